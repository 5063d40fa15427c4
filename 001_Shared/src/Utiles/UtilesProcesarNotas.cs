/*
 * Works out which property registry office issued a nota simple and sends the note to the parser
 * for that office, or to a generic extraction when no parser is listed for it. ProcesarNota calls
 * ExtraerRegistro on TextoCompleto, compares the returned name with fixed labels, and takes
 * whatever the chosen parser's Procesar returns as the result. The generic Procesar fills the same
 * note in place in a fixed order: pending diary entries, property data, ownership, then charges.
 * The charges step reads the notary that the ownership step stored. Ownership fields are read from
 * an ownership block, and folio, tomo and libro are searched again in the whole text when the
 * block yields nothing.
 */
using System;
using System.Linq;
using Shared.Utiles.InformesJuridicos;
using Shared.Utiles;

namespace Shared.Utiles
{
    public partial class UtilesProcesarNotas
    {
        #region Constantes
        /// <summary>
        /// Separator lines kept as constant text; being protected const, they are fixed at compile
        /// time and visible to derived classes.
        /// </summary>
        protected const string separadorA = "-------------------------------------------------------------------------------";
        protected const string separadorB = "===============================================================================";
        protected const string separadorC = "----------------------------------------------------------------------";

        /// <summary>
        /// Sentinel for a field that could not be found; ExtraerTitularidades compares folio, tomo
        /// and libro against this exact text to decide whether to search the whole note again, so
        /// changing the text here changes which results trigger that second search.
        /// </summary>
        protected const string DatoNoHallado = "Dato no hallado";
        /// <summary>
        /// Sentinel for a field found more than once; unlike DatoNoHallado, ExtraerTitularidades
        /// does not treat this value as a reason to search the whole note again.
        /// </summary>
        protected const string DatoMultiple = "Se han hallado varias ocurrencias";
        protected const string FincaLibreCargas = "Finca Libre Cargas";
        protected const string NoHayCargasRegistradas = "No hay cargas registradas";
        protected const string SinAsientosPendientes = "Sin asientos pendientes de registro";
      
        /// <summary>
        /// A full sentence rather than a short label; since it is a const string, any code that
        /// compares text with it needs an exact match, accents included.
        /// </summary>
        protected const string FinCargas = "La finca de que se trata no tiene más cargas";

        /// <summary>
        /// Integer limits shared as protected constants, so derived classes read the same values
        /// and a change here affects all of them at once.
        /// </summary>
        protected const int LongitudMaximaDescripcionBanco = 36;
        protected const int LongitudMaximaDescripcionTitulo = 50;
        protected const int LongitudMaximaImporte = 150;
        protected const int LongitudMaximaNotario = 35;
        protected const int LongitudMaximaFecha = 100;
        protected const int LongitudMinimaCarga = 50;
        protected const int LongitudMaximaCoeficiente = 100;
        protected const int LongitudMaximaNumFinca = 15;

        #endregion

        // METODOS PUBLICOS
        //--------------------
        public NotaSimple ProcesarNota(NotaSimple pNota)
        {
            // The switch compares strings ordinally and is case-sensitive, so a label must equal
            // ExtraerRegistro's result exactly, spaces and parentheses included; e.g. "BRIVETRO 1"
            // matches but "BRIVETRO  1" or "Brivetro 1" falls to default. An empty result from a
            // failed extraction matches no label and also goes to default.
            switch (this.ExtraerRegistro(pNota.TextoCompleto))
            {
                case "BRIVETRO 1":
                    // Each case builds a new parser instance, so no parser state carries over from
                    // one note to the next. The note variable is replaced by the parser's return
                    // value, which the caller receives instead of the object it passed in.
                    pNota = new IJBrivetro1().Procesar(pNota);
                    break;
                case "BRIVETRO 2":
                    pNota = new IJBrivetro2().Procesar(pNota);
                    break;
                case "BRIVETRO 4":
                    pNota = new IJBrivetro4().Procesar(pNota);
                    break;
                case "BRIVETRO 5":
                    pNota = new IJBrivetro5().Procesar(pNota);
                    break;
                case "BRIVETRO 6":
                    pNota = new IJBrivetro6().Procesar(pNota);
                    break;
                case "TERRASSA 1":
                    pNota = new IJTerrassa1().Procesar(pNota);
                    break;
                case "TERRASSA 2":
                    pNota = new IJTerrassa2().Procesar(pNota);
                    break;
                case "TERRASSA 3":
                    pNota = new IJTerrassa3().Procesar(pNota);
                    break;
                case "TERRASSA 5":
                    pNota = new IJTerrassa5().Procesar(pNota);
                    break;
                case "CALVIA 1":
                    pNota = new IJCalvia1().Procesar(pNota);
                    break;
                case "CALVIA 2":
                    pNota = new IJCalvia2().Procesar(pNota);
                    break;
                case "ALACANT 5":
                    pNota = new IJAlicante5().Procesar(pNota);
                    break;
                case "CASTELLO DE LA PLANA 1":
                    pNota = new IJCastellon1().Procesar(pNota);
                    break;
                case "NULES 1":
                    pNota = new IJNules().Procesar(pNota);
                    break;
                // These labels keep the bracketed alternate name because ExtraerRegistro appends
                // the following line whenever it contains "VILA - REAL", even though it has a
                // dash: "VILLARREAL" followed by a line "( VILA - REAL ) 1" becomes "VILLARREAL (
                // VILA - REAL ) 1".
                case "VILLARREAL ( VILA - REAL ) 1":
                    pNota = new IJVillarreal1().Procesar(pNota);
                    break;
                case "VILLARREAL ( VILA - REAL ) 2":
                    pNota = new IJVillarreal2().Procesar(pNota);
                    break;
                case "VILLARREAL ( VILA - REAL ) 3":
                    pNota = new IJVillarreal3().Procesar(pNota);
                    break;
                // Labels without a number match when ExtraerRegistro did not append the following
                // line, which it skips when that line contains a dash and not "VILA - REAL".
                case "VINAROZ":
                    pNota = new IJVinaros().Procesar(pNota);
                    break;
                case "VALENCIA 3":
                    pNota = new IJValencia3().Procesar(pNota);
                    break;
                case "VALENCIA 4":
                    pNota = new IJValencia4().Procesar(pNota);
                    break;
                case "VALENCIA 12":
                    pNota = new IJValencia12().Procesar(pNota);
                    break;
                case "VALENCIA 13":
                    pNota = new IJValencia13().Procesar(pNota);
                    break;
                case "SAGUNTO ( SAGUNT ) 2":
                    pNota = new IJSagunt2().Procesar(pNota);
                    break;
                case "PICASSENT 2":
                    pNota = new IJPicassent2().Procesar(pNota);
                    break;
                case "BARCELONA 3":
                    pNota = new IJBarcelona3().Procesar(pNota);
                    break;
                case "BARCELONA 6":
                    pNota = new IJBarcelona6().Procesar(pNota);
                    break;
                // As with Villarreal, the bracketed part must be in the text that ExtraerRegistro
                // returns, spacing included, for this label to match.
                case "IBIZA ( EIVISSA ) 2":
                    pNota = new IJEivissa2().Procesar(pNota);
                    break;
                case "IBIZA ( EIVISSA ) 3":
                    pNota = new IJEivissa3().Procesar(pNota);
                    break;
                case "CASTELLO DE LA PLANA 2":
                    pNota = new IJCastellon2().Procesar(pNota);
                    break;
                case "LUCENA DEL CID":
                    pNota = new IJLucena().Procesar(pNota);
                    break;
                case "MANRESA 1":
                    pNota = new IJManresa1().Procesar(pNota);
                    break;
                case "ALACANT 3":
                    pNota = new IJAlicante3().Procesar(pNota);
                    break;
                case "TORREVIEJA 1":
                    pNota = new IJTorrevieja1().Procesar(pNota);
                    break;
                case "TORREVIEJA 3":
                    pNota = new IJTorrevieja3().Procesar(pNota);
                    break;
                case "MURCIA 6":
                    pNota = new IJMurcia6().Procesar(pNota);
                    break;
                case "ROSES 1":
                    pNota = new IJRoses1().Procesar(pNota);
                    break;
                case "ROSES 2":
                    pNota = new IJRoses2().Procesar(pNota);
                    break;
                case "JAVEA ( XABIA ) 2":
                    pNota = new IJJavea2().Procesar(pNota);
                    break;
                case "ELDA 2":
                    pNota = new IJElda2().Procesar(pNota);
                    break;
                case "SITGES":
                    pNota = new IJSitges().Procesar(pNota);
                    break;
                case "ORIHUELA 1":
                    pNota = new IJOrihuela1().Procesar(pNota);
                    break;
                case "ORIHUELA 2":
                    pNota = new IJOrihuela2().Procesar(pNota);
                    break;
                case "TORRENT 2":
                    pNota = new IJTorrent2().Procesar(pNota);
                    break;
                case "GRANOLLERS 2":
                    pNota = new IJGranollers2().Procesar(pNota);
                    break;
                case "L'HOSPITALET DE LLOBREGAT 4":
                    pNota = new IJHospitalet4().Procesar(pNota);
                    break;
                case "ALMORADI":
                    pNota = new IJAlmoradi().Procesar(pNota);
                    break;
                case "MANRESA 2":
                    pNota = new IJManresa2().Procesar(pNota);
                    break;
                case "MAJADAHONDA 2":
                    pNota = new IJMajadahonda2().Procesar(pNota);
                    break;
                case "GARBETIX 1":
                    pNota = new IJGarbetix1().Procesar(pNota);
                    break;
                case "LANVALIN 1":
                    pNota = new IJLanvalin1().Procesar(pNota);
                    break;
                case "TORREDEMBARRA":
                    pNota = new IJTorredembarra().Procesar(pNota);
                    break;
                case "CERDANYOLA DEL VALLES 2":
                    pNota = new IJCerdanyola2().Procesar(pNota);
                    break;
                case "RUBI 2":
                    pNota = new IJRubi2().Procesar(pNota);
                    break;
                case "CAMBRILS":
                    pNota = new IJCambrils().Procesar(pNota);
                    break;
                case "BADAJOZ 1":
                    pNota = new IJBadajoz1().Procesar(pNota);
                    break;
                case "BADALONA 2":
                    pNota = new IJBadalona2().Procesar(pNota);
                    break;
                case "JEREZ DE LOS CABALLEROS":
                    pNota = new IJJerezDeLosCaballeros().Procesar(pNota);
                    break;
                case "ILLESCAS 1":
                    pNota = new IJIllescas1().Procesar(pNota);
                    break;
                case "MURCIA 8":
                    pNota = new IJMurcia8().Procesar(pNota);
                    break;
                case "VALENCIA 5":
                    pNota = new IJValencia5().Procesar(pNota);
                    break;
                case "PALMA DE MALLORCA 6":
                    pNota = new IJPalma6().Procesar(pNota);
                    break;
                case "MANILVA":
                    pNota = new IJManilva().Procesar(pNota);
                    break;
                case "L'ESCALA":
                    pNota = new IJLEscala().Procesar(pNota);
                    break;
                case "CIEZA 1":
                    pNota = new IJCieza1().Procesar(pNota);
                    break;
                case "VILADECANS":
                    pNota = new IJViladecans().Procesar(pNota);
                    break;
                case "BENIDORM 2":
                    pNota = new IJBenidorm2().Procesar(pNota);
                    break;
                case "PALMA DE MALLORCA 2":
                    pNota = new IJPalma2().Procesar(pNota);
                    break;
                case "LLEIDA 3":
                    pNota = new IJLleida3().Procesar(pNota);
                    break;
                case "PALMA DE MALLORCA 11":
                    pNota = new IJPalma11().Procesar(pNota);
                    break;
                case "MANRESA 4":
                    pNota = new IJManresa4().Procesar(pNota);
                    break;
                case "SANT CUGAT DEL VALLES 1":
                    pNota = new IJSantCugat1().Procesar(pNota);
                    break;
                case "ILLESCAS 2":
                    pNota = new IJIllescas2().Procesar(pNota);
                    break;
                case "COLMENAR VIEJO 1":
                    pNota = new IJColmenarViejo1().Procesar(pNota);
                    break;
                case "CANOVELLES":
                    pNota = new IJCanovelles().Procesar(pNota);
                    break;
                case "BARCELONA 2":
                    pNota = new IJBarcelona2().Procesar(pNota);
                    break;
                case "NULES 3":
                    pNota = new IJNules3().Procesar(pNota);
                    break;
                case "EL PRAT DE LLOBREGAT":
                    pNota = new IJElPratDeLlobregat().Procesar(pNota);
                    break;
                case "INCA 1":
                    pNota = new IJInca1().Procesar(pNota);
                    break;
                case "VERA":
                    pNota = new IJVera().Procesar(pNota);
                    break;
                case "BARCELONA 22":
                    pNota = new IJBarcelona22().Procesar(pNota);
                    break;
                case "BARCELONA 8":
                    pNota = new IJBarcelona8().Procesar(pNota);
                    break;
                case "BARCELONA 7":
                    pNota = new IJBarcelona7().Procesar(pNota);
                    break;
                case "ZAMORA 1":
                    pNota = new IJZamora1().Procesar(pNota);
                    break;
                case "MOLLET DEL VALLES":
                    pNota = new IJMolletDelValles().Procesar(pNota);
                    break;
                // The slash is part of the office name as printed, so the label keeps it verbatim;
                // only the trailing number separates this case from the one for office 1.
                case "OROPESA DEL MAR/ORPESA 2":
                    pNota = new IJOropesa2().Procesar(pNota);
                    break;
                case "MADRID 16":
                    pNota = new IJMadrid16().Procesar(pNota);
                    break;
                case "BARCELONA 15":
                    pNota = new IJBarcelona15().Procesar(pNota);
                    break;
                case "BARCELONA 5":
                    pNota = new IJBarcelona5().Procesar(pNota);
                    break;
                case "VILANOVA I LA GELTRU 2":
                    pNota = new IJVilanovaILaGeltru2().Procesar(pNota);
                    break;
                case "IBIZA ( EIVISSA ) 4":
                    pNota = new IJEivissa4().Procesar(pNota);
                    break;
                case "BARCELONA 1":
                    pNota = new IJBarcelona1().Procesar(pNota);
                    break;
                case "CASTELLO DE LA PLANA 3":
                    pNota = new IJCastellon3().Procesar(pNota);
                    break;
                case "SANT BOI DE LLOBREGAT":
                    pNota = new IJSantBoiDeLlobregat().Procesar(pNota);
                    break;
                case "BERGA":
                    pNota = new IJBerga().Procesar(pNota);
                    break;
                case "OROPESA DEL MAR/ORPESA 1":
                    pNota = new IJOropesaDelMar1().Procesar(pNota);
                    break;
                case "GUADALAJARA 2":
                    pNota = new IJGuadalajara2().Procesar(pNota);
                    break;
                case "BARCELONA 21":
                    pNota = new IJBarcelona21().Procesar(pNota);
                    break;
                case "MONTCADA I REIXAC":
                    pNota = new IJMontcadaiReixac().Procesar(pNota);
                    break;
                case "IBIZA ( EIVISSA ) 1":
                    pNota = new IJEivissa1().Procesar(pNota);
                    break;
                case "PUIGCERDA":
                    pNota = new IJPuigcerda().Procesar(pNota);
                    break;
                case "BRIVOLIO 1":
                    pNota = new IJBrivolio1().Procesar(pNota);
                    break;
                case "VALENCIA 9":
                    pNota = new IJValencia9().Procesar(pNota);
                    break;
                case "VALENCIA 14":
                    pNota = new IJValencia14().Procesar(pNota);
                    break;
                case "YECLA":
                    pNota = new IJYecla().Procesar(pNota);
                    break;
                case "MAHON":
                    pNota = new IJMahon().Procesar(pNota);
                    break;
                case "SANTIAGO DE COMPOSTELA 1":
                    pNota = new IJSantiagoCompostela1().Procesar(pNota);
                    break;
                case "BENICARLO":
                    pNota = new IJBenicarlo().Procesar(pNota);
                    break;
                case "VILANOVA I LA GELTRU 1":
                    pNota = new IJVilanovaILaGeltru1().Procesar(pNota);
                    break;
                case "MADRID 35":
                    pNota = new IJMadrid35().Procesar(pNota);
                    break;
                case "FELANITX 2":
                    pNota = new IJFelanitx2().Procesar(pNota);
                    break;
                case "GAVA":
                    pNota = new IJGava().Procesar(pNota);
                    break;
                case "POBLA DE VALLBONA":
                    pNota = new IJPobladeVallbona().Procesar(pNota);
                    break;
                case "BARCELONA 14":
                    pNota = new IJBarcelona14().Procesar(pNota);
                    break;
                case "ALCOBENDAS 1":
                    pNota = new IJAlcobendas1().Procesar(pNota);
                    break;
                case "PALMA DE MALLORCA 10":
                    pNota = new IJPalma10().Procesar(pNota);
                    break;
                case "SANT FELIU DE GUIXOLS":
                    pNota = new IJSantFeliudeGuixols().Procesar(pNota);
                    break;
                case "POZUELO DE ALARCON 1":
                    pNota = new IJPozueloDeAlarcon1().Procesar(pNota);
                    break;
                case "ALCIRA 2":
                    pNota = new IJAlcira2().Procesar(pNota);
                    break;
                case "MANACOR 1":
                    pNota = new IJManacor1().Procesar(pNota);
                    break;
                case "BARCELONA 16":
                    pNota = new IJBarcelona16().Procesar(pNota);
                    break;
                case "MADRID 20":
                    pNota = new IJMadrid20().Procesar(pNota);
                    break;
                case "FELANITX 1":
                    pNota = new IJFelanitx1().Procesar(pNota);
                    break;
                case "MADRID 28":
                    pNota = new IJMadrid28().Procesar(pNota);
                    break;
                case "BARCELONA 18":
                    pNota = new IJBarcelona18().Procesar(pNota);
                    break;
                case "BARCELONA 11":
                    pNota = new IJBarcelona11().Procesar(pNota);
                    break;
                case "SUECA":
                    pNota = new IJSueca().Procesar(pNota);
                    break;
                case "OLIVA":
                    pNota = new IJOliva().Procesar(pNota);
                    break;
                case "CALAFELL":
                    pNota = new IJCalafell().Procesar(pNota);
                    break;
                case "LANVALIN 2":
                    pNota = new IJLanvalin2().Procesar(pNota);
                    break;
                case "CIUTADELLA DE MENORCA":
                    pNota = new IJMenorca().Procesar(pNota);
                    break;
                case "MURCIA 1":
                    pNota = new IJMurcia1().Procesar(pNota);
                    break;
                case "ALCUDIA":
                    pNota = new IJAlcudia().Procesar(pNota);
                    break;
                case "MANACOR 2":
                    pNota = new IJManacor2().Procesar(pNota);
                    break;
                case "SANTA COLOMA DE GRAMANET 2":
                    pNota = new IJSantaColoma2().Procesar(pNota);
                    break;
                case "TUI":
                    pNota = new IJTui().Procesar(pNota);
                    break;
                case "MONCADA 1":
                    pNota = new IJMoncada1().Procesar(pNota);
                    break;
                case "SAGUNTO ( SAGUNT ) 1":
                    pNota = new IJSagunt1().Procesar(pNota);
                    break;
                case "ALCIRA 1":
                    pNota = new IJAlcira1().Procesar(pNota);
                    break;
                case "BRIVOLIO 3":
                    pNota = new IJBrivolio3().Procesar(pNota);
                    break;
                case "MONDOÑEDO":
                    pNota = new IJMondonedo().Procesar(pNota);
                    break;
                case "ESTEPA":
                    pNota = new IJEstepa().Procesar(pNota);
                    break;
                case "MOGUER":
                    pNota = new IJMoguer().Procesar(pNota);
                    break;
                case "HUELVA 1":
                    pNota = new IJHuelva1().Procesar(pNota);
                    break;
                case "LORA DEL RIO":
                    pNota = new IJLoraDelRio().Procesar(pNota);
                    break;
                case "SEVILLA 3":
                    pNota = new IJSevilla3().Procesar(pNota);
                    break;
                case "AYAMONTE":
                    pNota = new IJAyamonte().Procesar(pNota);
                    break;
                case "CAZALLA DE LA SIERRA":
                    pNota = new IJCazallaDeLaSierra().Procesar(pNota);
                    break;
                case "SANLUCAR LA MAYOR 1":
                    pNota = new IJSanlucarLaMayor1().Procesar(pNota);
                    break;
                case "SEVILLA 8":
                    pNota = new IJSevilla8().Procesar(pNota);
                    break;
                case "SAN AGUSTIN DE GUADALIX":
                    pNota = new IJSanAgustinDeGuadalix().Procesar(pNota);
                    break;
                case "SAN JAVIER 2":
                    pNota = new IJSanJavier2().Procesar(pNota);
                    break;
                case "EL EJIDO 2":
                    pNota = new IJElEjido2().Procesar(pNota);
                    break;
                case "CORDOBA 4":
                    pNota = new IJCordoba4().Procesar(pNota);
                    break;
                case "ANTEQUERA":
                    pNota = new IJAntequera().Procesar(pNota);
                    break;
                case "CANGAS DE ONIS":
                    pNota = new IJCangasDeOnis().Procesar(pNota);
                    break;
                case "ALBACETE 1":
                    pNota = new IJAlbacete1().Procesar(pNota);
                    break;
                case "ALGECIRAS 2":
                    pNota = new IJAlgeciras2().Procesar(pNota);
                    break;
                case "CHIPIONA":
                    pNota = new IJChipiona().Procesar(pNota);
                    break;
                case "JEREZ DE LA FRONTERA 1":
                    pNota = new IJJerezDeLaFrontera1().Procesar(pNota);
                    break;
                case "SEVILLA 2":
                    pNota = new IJSevilla2().Procesar(pNota);
                    break;
                case "ECIJA":
                    pNota = new IJEcija().Procesar(pNota);
                    break;
                case "UTRERA 2":
                    pNota = new IJUtrera2().Procesar(pNota);
                    break;
                case "ALMONTE":
                    pNota = new IJAlmonte().Procesar(pNota);
                    break;
                case "HUELVA 3":
                    pNota = new IJHuelva3().Procesar(pNota);
                    break;
                case "VILAFRANCA DEL PENEDES":
                    pNota = new IJVilafrancaDelPenedes1().Procesar(pNota);   
                    break;
                case "L'HOSPITALET DE LLOBREGAT 1":
                    pNota = new IJHospitalet1().Procesar(pNota);
                    break;
                case "MARTORELL 2":
                    pNota = new IJMartorell2().Procesar(pNota);
                    break;
                case "L'HOSPITALET DE LLOBREGAT 5":
                    pNota = new IJHospitalet5().Procesar(pNota);
                    break;
                case "AMPOSTA 1":
                    pNota = new IJAmposta1().Procesar(pNota);
                    break;
                case "MARTORELL 3":
                    pNota = new IJMartorell3().Procesar(pNota);
                    break;
                case "ESPLUGUES DE LLOBREGAT":
                    pNota = new IJEsplugues().Procesar(pNota);
                    break;
                case "BALAGUER":
                    pNota = new IJBalaguer().Procesar(pNota);
                    break;
                // ExtraerRegistro does not append the following line when the name contains "PUNTA
                // UMBRIA", unless that line contains "VILA - REAL", so this label carries no
                // number.
                case "PUNTA UMBRIA":
                    pNota = new IJPuntaUmbria().Procesar(pNota);
                    break;
                case "HUELVA 2":
                    pNota = new IJHuelva2().Procesar(pNota);
                    break;
                default:
                    // Any other name, including the empty string from a failed extraction, goes to
                    // the generic Procesar of this same instance, which fills the note in place.
                    pNota = this.Procesar(pNota);
                    break;
            }
            // Callers should use this return value, because a parser may return a different object
            // from the one that was passed in.
            return pNota;
        }

        /// <summary>
        /// The generic extraction (registradores.org layout). Offices without a parser of their
        /// own inherit it; the parsers that have one hide it with their own Procesar.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Asientos pendientes de despacho
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);

            // Datos de inscripción de la finca (Al Tomo, Inscripción, E.Registral, etc.
            this.ExtraerDatosFinca(pNota);

            // Titularidad
            this.ExtraerTitularidades(pNota);

            // Estudiamos las cargas
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // Returns the same instance it was given, filled in place. The order above matters:
            // ExtraerCargas reads pNota.Titularidad.Notario, and ExtraerTitularidades is what
            // replaces Titularidad with a new object for this note, so moving the charges step
            // first would read whatever Titularidad the note held before, possibly null.
            return pNota;
        }

        /// <summary>
        /// Finds the first "Registrador de la Propiedad de" heading, takes the rest of that line as
        /// the office name and, under the rule below, adds the whole next line as the office
        /// number. It returns the trimmed result, or whatever it had built so far if any step
        /// throws.
        /// </summary>
        public string ExtraerRegistro(string nota)
        {
            // Declared outside the try so that the catch can return whatever part of the name was
            // built before an exception.
            string retorno = String.Empty;
            try
            {
                // Searches a copy with newlines turned into spaces. The test is ">= 0", so a
                // heading at the very start of the note is found too. A null note throws here
                // and the catch returns the empty string.
                if (nota.Replace('\n', ' ').IndexOf("Registrador de la Propiedad de") >= 0)
                {
                    // Replace(char, char) keeps the string length, so this index is valid in the
                    // original nota as well, which the newline search on the next lines depends
                    // on.
                    int posInicio = nota.Replace('\n', ' ').IndexOf("Registrador de la Propiedad de");
                    posInicio += "Registrador de la Propiedad de".Length;
                    // The search runs on the original nota because the replaced copy has no
                    // newlines left. posFin is the end of the heading line.
                    int posFin = nota.IndexOf("\n", posInicio);
                    // For "...Registrador de la Propiedad de BRIVETRO\n1\n...", retorno becomes "
                    // BRIVETRO" with its leading space. If the name stands alone on the next line
                    // ("...de\nBRIVETRO 1\n"), posFin equals posInicio and retorno is empty, so
                    // the next line supplies the whole name. If no newline follows the heading,
                    // posFin is -1, Substring throws and the catch returns the empty string.
                    retorno = nota.Replace('\n', ' ').Substring(posInicio, posFin - posInicio);
                    // Takes the whole line that follows the office name. For a one-line heading
                    // such as "Registrador de la Propiedad de BRIVETRO" followed by "1", this line
                    // holds "1" and is used as the office number. If there is no later newline,
                    // IndexOf returns -1, the length goes negative, Substring throws, and the
                    // catch returns the name without the number.
                    string textoaux = nota.Replace('\n', ' ').Substring(posFin + 1, nota.IndexOf("\n", posFin + 1) - (posFin + 1));
                    // && binds tighter than ||, so the next line is added when it has no dash and
                    // the name is not Punta Umbria, or whenever it contains "VILA - REAL". "1" is
                    // added to "BRIVETRO"; a next line holding a dash is not added, and this also
                    // holds for the Punta Umbria office.
                    if (!textoaux.Contains("-") && !retorno.Contains("PUNTA UMBRIA") || textoaux.Contains("VILA - REAL"))
                    {
                        // A single space joins the two parts, which is why the labels in
                        // ProcesarNota read "BRIVETRO 1" rather than "BRIVETRO1".
                        retorno = $"{retorno} {textoaux}";
                    }
                    retorno = retorno.Replace("\n", "");
                }

                // Trim removes the space left after "de" and any surrounding whitespace: "
                // BRIVETRO 1" becomes "BRIVETRO 1", the label in ProcesarNota. A note with no
                // heading returns the empty string.
                return retorno.Trim();
            }
            catch (Exception)
            {

                // Returns the value as it stood when the exception occurred, without trimming.
                // This is empty if the failure came before the name was read, or the raw name such
                // as " BRIVETRO" if it came while reading the number line. Neither value equals a
                // label in ProcesarNota, so the note takes the generic path.
                return retorno;
            }
        }

        // METODOS PRIVADOS
        //--------------------
        #region Metodos privados
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Every ownership field below is parsed from this one block, not from the whole note,
            // except for the folio, tomo and libro fallbacks.
            string bloque = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad is created on each run, so values left from an earlier run on the
            // same note are dropped rather than merged.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloque;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloque);
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloque);
            // Stored here because Procesar passes this value to ExtraerCargas right after this
            // method returns.
            pNota.Titularidad.Notario = this.ObtenerNotario(bloque);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloque);
            // Date, notary and title are taken only from the block, while folio, tomo and libro
            // get a second search below.
            pNota.Titularidad.Folio = this.ObtenerFolio(bloque);          
            // Either the not-found sentinel or an empty string leads to a second search over the
            // whole note. The sentinel is checked first, and a DatoMultiple result is kept as it
            // is. If the whole-text search also fails, its result replaces the first one.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            // Same fallback as for the folio. Tomo is retried on its own, so a note can have a
            // tomo from the whole text and a folio from the block.
            pNota.Titularidad.Tomo = this.ObtenerTomo(bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            // Last of the three fallbacks. The whole-text search can pick up a value from outside
            // the ownership section whenever the block did not contain one.
            pNota.Titularidad.Libro = this.ObtenerLibro(bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }
        #endregion
    }
}
