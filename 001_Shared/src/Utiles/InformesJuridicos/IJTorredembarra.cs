/*
 * Turns the full text of a land-registry simple note (NotaSimple.TextoCompleto) into structured
 * fields by cutting it up with regular expressions. Procesar runs four passes over the same text,
 * and each pass writes its own members of the note: ownership (holders, titles, the first deed's
 * date and notary, tomo/libro/folio), property data, the list of charges, and pending diary
 * entries. Sections are found by headings such as DESCRIPCIÓN DE LA FINCA, TITULARIDADES and
 * CARGAS. Each field is then pulled from its section with lookbehind/lookahead patterns. Most
 * helpers catch their own exceptions and return an empty string or a Spanish error text, so a
 * missing section mostly leaves fields empty rather than stopping the parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Only Procesar is public; every other member is a private step it calls directly or
    /// indirectly.
    /// </summary>
    public class IJTorredembarra : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills in and returns the same pNota instance. Each pass reads only TextoCompleto (plus
        /// members it wrote itself) and writes separate members, so the passes do not depend on
        /// each other's results. An exception in the first three passes propagates out of here,
        /// while the diary pass returns an error text instead.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);
            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The block is the text between TITULARIDADES and CARGAS, starting after the first
                // '---' line. Holders and titles are then split from it at 'protocolo N.' markers.
                String bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidad;
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidad);

                // Takes everything up to the first 'protocolo <digits>.', or the whole block when
                // there is none, so the date and notary come from the first listed title only.
                Regex reg = new Regex(@".*?(?=protocolo [0-9]*\.|\Z)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                String primerBloqueTitularidades = reg.Match(bloqueTitularidad).Value;

                pNota.Titularidad.Fecha = ExtraerFecha(primerBloqueTitularidades);
                pNota.Titularidad.Notario = ExtraerNotario(primerBloqueTitularidades);

                // The first line of that block ends with up to four space-separated number groups.
                // For example, '... 1234 567 89 2' splits into 1234, 567, 89, 2, and the first
                // three become Tomo, Libro and Folio.
                String line = primerBloqueTitularidades.Split('\n').First();
                Regex regtomolibroufolio = new Regex(@"[0-9]* [0-9]* [0-9]* [0-9]*\Z");

                String[] datoscompletos = regtomolibroufolio.Match(line).Value.Trim().Split(' ');
                
                // With no match, Value is empty and Split yields one empty element, so the count
                // is 1 and all three fields are set to empty strings.
                if (datoscompletos.Count() >= 3)
                {
                    pNota.Titularidad.Tomo = datoscompletos[0];
                    pNota.Titularidad.Libro = datoscompletos[1];
                    pNota.Titularidad.Folio = datoscompletos[2];
                }
                else
                {
                    pNota.Titularidad.Tomo = String.Empty;
                    pNota.Titularidad.Libro = String.Empty;
                    pNota.Titularidad.Folio = String.Empty;
                }                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                // DatosFinca is created first so that later lines can read DescripcionFinca back
                // from it.
                pNota.DatosFinca = new DatosFinca();
                String descripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto); 
                pNota.DatosFinca.DescripcionFinca = descripcionFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(descripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(descripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Seccion is always set empty by this parser.
                pNota.DatosFinca.Seccion = string.Empty;
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(descripcionFinca);
                // The IDUFIR is looked up in the description first and in the whole text only when
                // that gives an empty string. The error text ObtenerIdufir returns on an exception
                // is non-empty, so it is kept without a retry.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                // Uses the same description-then-full-text fallback as the IDUFIR above.
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                String bloqueCarga = ExtraerBloqueCargas(pNota.TextoCompleto);
                // The raw block is stored on the note in addition to being split into Cargas items
                // below.
                pNota.BloqueCompletoCargas = bloqueCarga;

                pNota.Cargas = new List<Cargas>();
                
                // Each charge starts at a 'POR PROCEDENCIA DE LA FINCA' or 'CARGA PROPIA DE LA
                // FINCA' heading and runs lazily to the next '---', the next heading or the end of
                // the block, so two charges never overlap. Because the options lack IgnoreCase,
                // the headings must be upper case.
                Regex cargacompleta = new Regex(@"(POR PROCEDENCIA DE LA FINCA|CARGA PROPIA DE LA FINCA).*?(?=---|\Z|POR PROCEDENCIA DE LA FINCA|CARGA PROPIA DE LA FINCA)", RegexOptions.Compiled | RegexOptions.Singleline);
                Match mycargacompleta = cargacompleta.Match(bloqueCarga);

                // Success is checked before each pass, so a charge block with no "POR
                // PROCEDENCIA" or "CARGA PROPIA" heading adds no Cargas.
                while (mycargacompleta.Success)
                {
                    Cargas c = new Cargas();
                    c.Descripcion = mycargacompleta.Value;
                    c.Capital = ObtenerCapital(mycargacompleta.Value);
                    // Costas is only searched when the word appears; otherwise it is set to an
                    // empty string.
                    if (mycargacompleta.Value.ToUpper().Contains("COSTAS"))
                        c.Costas = ObtenerCostas(mycargacompleta.Value);
                    else
                        c.Costas = "";
                    // A plain substring test: true for any charge text that mentions HIPOTECA
                    // anywhere, in any case.
                    c.Hipoteca = mycargacompleta.Value.ToUpper().Contains("HIPOTECA");
                    c.Titulo = ObtenerTituloCarga(mycargacompleta.Value);
                    c.Entidad = ObtenerBancoCarga(mycargacompleta.Value);
                    c.Notario = ObtenerNotarioCarga(mycargacompleta.Value);
                    c.NumeroInscripcion = ObtenerNumeroInscripcion(mycargacompleta.Value);
                    c.FechaEscritura = ObtenerFechaEscrituraCarga(mycargacompleta.Value);
                    c.FechaInscripcion = ObtenerFechaInscripcionCarga(mycargacompleta.Value);
                    c.FechaVencimiento = ObtenerFechaVencimientoCarga(mycargacompleta.Value);
                    pNota.Cargas.Add(c);

                    mycargacompleta = mycargacompleta.NextMatch();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The parameter is the full note text, not a NotaSimple.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(String pNota)
        {
            try
            {
                String pendientesSinProcesar = "";
                // The fixed 'no pending documents' phrase short-circuits to a Spanish summary.
                // Otherwise the text between the diary-closing sentence and the first '____' run
                // is returned, and it is empty when either marker is missing.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                    pendientesSinProcesar = "Sin asientos pendientes";
                else
                {
                    Regex reg = new Regex(@"(?<=al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:).*?(?=____)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    // Newlines are replaced first because this pattern has no Singleline option,
                    // so '.' would not cross line breaks.
                    pendientesSinProcesar = reg.Match(pNota.Replace('\n', ' ')).Value;
                }
                return pendientesSinProcesar.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
       
        private String ObtenerBloqueTitularidades(String pTexto)
        {
            try
            {
                // The greedy '.*' spans from the first TITULARIDADES to the last CARGAS in the
                // text, ignoring case.
                Regex regEntreTitularidadesYCargas = new Regex(@"(?<=TITULARIDADES).*(?=CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String sinCargas = regEntreTitularidadesYCargas.Match(pTexto).Value;
                // Underscores are stripped before the next step, so the '---' separator search
                // sees only dashes.
                sinCargas = sinCargas.Replace("_", "");
                // Keeps what follows the first '---' and newline, dropping the heading rows. With
                // no such separator the result is empty.
                regEntreTitularidadesYCargas = new Regex(@"(?<=---\n).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                sinCargas = regEntreTitularidadesYCargas.Match(sinCargas).Value;
                return sinCargas;
            }
            catch (Exception)
            {
                return String.Empty;
            }            
        }

        private String ExtraerTitulares(String pTitularidad)
        {
            try
            {
                String titularesEncontrados = "";
                pTitularidad = pTitularidad.Replace('\n', ' ');
                // Segments start at the beginning or right after each 'protocolo N.' and end
                // before the next one or at the end, giving one segment per protocol reference.
                Regex divisionTitularidades = new Regex(@"(?<=\A|protocolo [0-9]*\.).*?(?=protocolo [0-9]*\.|\Z)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // The name is the text before a digit. The '.[0-9]' alternative stops one
                // character before the character that precedes a digit, so 'ANA LOPEZ 12345' ends
                // before the space and yields 'ANA LOPEZ'.
                Regex nombreTitular = new Regex(@".*?(?=.[0-9]|[0-9]|\n|\Z)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                Match division = divisionTitularidades.Match(pTitularidad);
                do
                {
                    String Titular = division.Value;
                    String nombrelimpio = nombreTitular.Match(Titular).Value.Trim();
                    // A name is kept when it is 3 to 74 characters long and not already contained
                    // in the list. The check is by substring, so a name that appears inside an
                    // earlier one is also dropped.
                    if (nombrelimpio.Length > 2 && !titularesEncontrados.Contains(nombrelimpio) && nombrelimpio.Length < 75)
                        titularesEncontrados = String.Format("{0}{1}; ", titularesEncontrados, nombrelimpio);
                    division = division.NextMatch();
                } while (division.Success);

                // Drops the trailing '; '. When no name was kept, the string is empty, Substring
                // throws ArgumentOutOfRangeException, and the catch returns an empty string.
                titularesEncontrados = titularesEncontrados.Substring(0, titularesEncontrados.Length - 2);
                return titularesEncontrados;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private String ExtraerFecha(String pTexto)
        {
            try
            {
                // The date is the text between ', el día ' and ', con número', and it is empty
                // when the first title lacks either marker.
                Regex reg = new Regex(@"(?<=, el día ).*?(?=, con número)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String fecha = reg.Match(pTexto).Value;
                if (fecha.Length > 0)
                    fecha = fecha.Replace("\n", " ").Trim();
                return fecha;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private String ExtraerNotario(String pTexto)
        {
            try
            {
                Regex reg = new Regex(@"(?<=autorizada por ).*?(?=, en)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String notario = reg.Match(pTexto.Replace("\n", " ")).Value;
                // 'EL NOTARIO' is 10 characters long, so 'el Notario Don X' becomes ' Don X' and
                // then 'Don X' after Trim.
                if (notario.ToUpper().StartsWith("EL NOTARIO"))
                    notario = notario.Substring(10);
                return notario.Trim();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        //Y aquí se encuentra el titulo
        private String ExtraerTitulo(String pTexto)
        {
            try
            {
                String titulosEncontrados = "";
                pTexto = pTexto.Replace('\n', ' ');
                // Splits the text the same way as ExtraerTitulares, so titles line up with holders
                // segment by segment.
                Regex dividir = new Regex(@"(?<=\A|protocolo [0-9]*\.).*?(?=protocolo [0-9]*\.|\Z)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Greedy, so it runs from ', por título de ' to the last ', autorizada' in the
                // segment. Deduplication and '; ' joining follow ExtraerTitulares, but without its
                // length cap.
                Regex titulo = new Regex(@"(?<=, por título de ).*(?=, autorizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                Match dividido = dividir.Match(pTexto);
                do
                {
                    String dividida = dividido.Value;
                    String tituloLimpio = titulo.Match(dividida).Value.Trim();
                    if (tituloLimpio.Length > 2 && !titulosEncontrados.Contains(tituloLimpio))
                        titulosEncontrados = String.Format("{0}{1}; ", titulosEncontrados, tituloLimpio);
                    dividido = dividido.NextMatch();
                } while (dividido.Success);

                // With no title found, Substring throws on the empty string and the catch returns
                // an empty string.
                titulosEncontrados = titulosEncontrados.Substring(0, titulosEncontrados.Length - 2);
                return titulosEncontrados;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private String ExtraerDescripcionFinca(String pDatosFinca)
        {            
            try
            {
                // Lazy, so it runs from the description heading (Ó or O) to the first
                // TITULARIDADES; underscores are then removed.
                Regex reg = new Regex(@"(?<=DESCRIPCI[ÓO]N DE LA FINCA).*?(?=TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String descr = reg.Match(pDatosFinca).ToString();
                descr = descr.Replace("_", "");
                return descr;
            }
            catch (Exception)
            {
                return string.Empty;
            }             
        }

        private String ExtraerCoeficienteFinca(String pDatosFinca)
        {
            try
            {
                // Stops at the first '.', newline or end of text. A decimal comma survives ('del
                // 2,50 %.' gives '2,50 %'), but a decimal point ends the match.
                Regex reg = new Regex(@"(?<=coeficiente del).*?(?=\.|\n|\Z)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String coeficiente = reg.Match(pDatosFinca).ToString();
                return coeficiente.Replace('\n',' ').Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }            
        }

        private String ExtraerDireccionFinca(String pDatosFinca)
        {
            try
            {
                // Starts at the word Vía/Via itself, so the returned address includes it, and ends
                // before 'Referencia Catastral'. The result is empty if either is absent. Unlike
                // most helpers, exceptions here are rethrown.
                Regex regDireccion = new Regex(@"V[ií]a.*?(?=Referencia Catastral)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String direccion = regDireccion.Match(pDatosFinca).Value;
                return direccion.Replace('\n',' ').Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private String ExtraerNumeroFinca(String pDatosFinca)
        {
            try
            {
                // .NET allows variable-length lookbehind, so any run of letters, spaces and
                // accented letters may sit between 'FINCA DE' and 'Nº:'. The number is whatever
                // follows, up to IDUFIR.
                Regex reg = new Regex(@"(?<=FINCA DE [a-zA-Z áéíóúàèüñç]* Nº:).*?(?=IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline); 
                String nfinca = reg.Match(pDatosFinca).Value;
                return nfinca.Replace('\n',' ').Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private String ExtraerSuperficieFinca(String pDatosFinca)
        {
            try
            {
                String superficies = "";
                // The text runs from 'Superficies:' to whichever of Linderos or División
                // Horizontal comes first; newlines are flattened beforehand.
                Regex reg = new Regex(@"(?<=Superficies:).*?(?=Linderos|División Horizontal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                superficies = reg.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return superficies.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }            
        }

        private String ObtenerIdufir(String pDatosFinca)
        {
            String tempidufir = "";
            try 
	        {	        
                // The label may be 'IDUFIR' optionally between dashes, 'Identificador Único de
                // Finca(s) Registral(es)', or 'Identificador Único' with optional 'de (la) finca'
                // and '(Floti)', followed by an optional colon, newline and '('. Only the digit
                // run is returned, and it must be followed by whitespace, ')' or '.'. So 'IDUFIR:
                // 123456.' yields '123456', while digits at the very end of the text do not match.
                Match mymatchidufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);             
                if (mymatchidufir != null && mymatchidufir.Value.Length > 0)
                    tempidufir = mymatchidufir.Value;

                return tempidufir.TrimEnd().TrimStart();
	        }
	        catch (Exception)
	        {
                return "Error al obtener el Idufir";
	        }
        }

        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String tempreferencia = "";
            try
            {
                // The inline (?i) is scoped to the lookbehind group, so only the label ignores
                // case. The code itself is 14 to 50 digits, upper-case letters, '/' or '-', ending
                // at punctuation, a newline, a capitalised word, trailing numbers, middle dots, '
                // y' or the end of the text. For example, 'Ref. catastral: 1234567AB1234C0001XY.'
                // yields the code without the period.
                Match mymatchreferencia = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (mymatchreferencia != null && mymatchreferencia.Value.Length > 0)
                    tempreferencia = mymatchreferencia.Value;

                return tempreferencia.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ExtraerBloqueCargas(String pTexto)
        {
            try
            {
                // Lazy, so the block ends at the first 'Aviso' or 'Documentos Relativos'. Because
                // of IgnoreCase, it starts after the first 'Cargas' in any case, including the
                // CARGAS heading or any earlier mention of the word.
                Regex reg = new Regex("(?<=Cargas).*?(?=Aviso|Documentos Relativos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string bloquecargas = reg.Match(pTexto).Value;
                bloquecargas = bloquecargas.Replace("_", "");
                return bloquecargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private String ObtenerCapital(String pCarga)
        {
            try
            {
                String Tcapital = "";
                // Three alternatives, and the leftmost match in the text wins: 'respondiendo de X
                // euros' followed by 'de principal/capital', 'un principal de X euros', or up to
                // 150 characters after a colon ending in ' euros importe del principal'. For
                // example, 'respondiendo de 100.000 euros de principal' gives '100.000 euros'.
                Regex reg = new Regex(@"(?<=respondiendo de |respondiendo de\: ).*? euros(?= de principal| de capital)|(?<=un principal de ).*? euros|(?<=\:).{0,150} euros(?= importe del principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                Tcapital = reg.Match(pCarga.Replace('\n', ' ')).ToString();
                return Tcapital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private String ObtenerCostas(String pCarga)
        {
            try
            {
                pCarga = pCarga.Replace('\n', ' ');
                String Tcostas = "";
                // The patterns are tried in order, and each later one runs only when the current
                // result is empty or too long.
                Regex reg = new Regex(@"(?<=la cantidad de).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                Tcostas = reg.Match(pCarga).Value;
                if (Tcostas.Length == 0)
                {
                    reg = new Regex(@"(?<=unas costas .*? de ).*? euros(?=[.,;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    Tcostas = reg.Match(pCarga).ToString();
                }
                // The lazy match can still cross much of the charge text; a result over 100
                // characters is replaced by the ', de ... euros que se fijan' match, which may
                // itself be empty and so let the next fallbacks run.
                if (Tcostas.Length > 100)
                {
                    reg = new Regex(@"(?<=, de ).{0,75} euros(?= que se fijan)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    Tcostas = reg.Match(pCarga).ToString();
                }
                if (Tcostas.Length == 0)
                {
                    reg = new Regex(@"(?<=unas costas .*? que equivale a ).*? euros(?=[.,;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    Tcostas = reg.Match(pCarga).ToString();
                }
                if (Tcostas.Length == 0)
                {
                    reg = new Regex(@"(?<=, ).{0,25} euros(?= para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    Tcostas = reg.Match(pCarga).ToString();
                }
                return Tcostas.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private String ObtenerBancoCarga(String pText)
        {
            try
            {
                // The text after 'a favor de' runs up to the first ',', '.' or ';' or to 'con un
                // principal'.
                Regex reg = new Regex(@"(?<=a favor de).*?(?=[,.;]|con un principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String entidad = reg.Match(pText.Replace('\n', ' ')).Value;
                // Handles 'a favor del': 'a favor del Banco X' leaves 'l Banco X', which becomes
                // 'Banco X'.
                if (entidad.ToUpper().StartsWith("L "))
                    entidad = entidad.Substring(2);
                // For 'a favor de la entidad X', only the text after 'entidad ' is kept, giving
                // 'X'.
                if (entidad.ToUpper().Contains("ENTIDAD"))
                {
                    reg = new Regex(@"(?<=entidad ).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    entidad = reg.Match(entidad).Value;
                }
                return entidad.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private String ObtenerFechaEscrituraCarga(String pText)
        {
            try
            {
                // After 'escritura' and a later 'día' or 'el', a date shaped like 'N de month de
                // year' or 'N/N/N' is taken up to punctuation followed by a space. The month part
                // is 1 to 11 characters long.
                Regex reg = new Regex(@"(?<=escritura.*?(d[ií]a|el)).{1,24}( de |/).{1,11}( del?|/).*?(?=[,;.-] )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String fechaescritura = reg.Match(pText.Replace('\n', ' ')).Value;
                if (fechaescritura.Length == 0)
                {
                    // Fallback for charges described as starting on a date: the text after 'inicia
                    // el' up to punctuation or 'hasta'.
                    reg = new Regex(@"(?<=inicia el ).*?(?=[,.;-] |hasta)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fechaescritura = reg.Match(pText.Replace('\n', ' ')).Value;
                }
                return fechaescritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private String ObtenerFechaInscripcionCarga(String pText)
        {
            try
            {
                // The text after 'inscri...' and a later 'fecha' or 'día' is taken lazily up to
                // punctuation followed by a space. The fallback markers are 'nota de fecha' and
                // 'fecha de documento'.
                Regex reg = new Regex(@"(?<=inscri.*?(fecha|d[ií]a)).*?(?=[,.;-] )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String fechaInscripcion = reg.Match(pText.Replace('\n', ' ')).Value;
                if (fechaInscripcion.Length == 0)
                {
                    reg = new Regex(@"(?<=nota de fecha|fecha de documento).*?(?=[,.;-] )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fechaInscripcion = reg.Match(pText.Replace('\n', ' ')).Value;
                }
                // 'SE HALLA AFECTA' is 15 characters long, so that trailing phrase is cut off
                // exactly.
                if (fechaInscripcion.ToUpper().EndsWith("SE HALLA AFECTA"))
                    fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.Length - 15);
                // A result over 75 characters is discarded as not being a date.
                if (fechaInscripcion.Length > 75)
                    fechaInscripcion = "";
                return fechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private String ObtenerFechaVencimientoCarga(String pText)
        {
            try
            {
                // The second lookbehind '(?<=.*?)' always succeeds and adds no condition. Unlike
                // the deed date, the month part here allows only 1 to 7 characters.
                Regex reg = new Regex(@"(?<=venc(imiento|erá)|hasta el|siendo|final del pr[eé]stamo queda establecida)(?<=.*?).{1,24}( de |/).{1,7}( del?|/).*?(?=[.,;-] )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String fechaVencimiento = reg.Match(pText.Replace('\n', ' ')).Value;
                if (fechaVencimiento.Length == 0)
                {
                    // The fallbacks take free text after 'vencerá el' and then after 'hasta el',
                    // up to punctuation followed by a space.
                    reg = new Regex(@"(?<=vencerá el).*?(?=[.,;-] )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fechaVencimiento = reg.Match(pText.Replace('\n', ' ')).Value;
                }
                if (fechaVencimiento.Length == 0)
                {
                    reg = new Regex(@"(?<=hasta el).*?(?=[.,;-] )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    fechaVencimiento = reg.Match(pText.Replace('\n', ' ')).Value;
                }
                return fechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private String ObtenerNotarioCarga(String pText)
        {
            try
            {
                // The words 'el notario' are part of the match, not a lookbehind, so they stay in
                // the result, which is also not trimmed. The match ends at a dd/mm/yy(yy) date, a
                // protocol phrase, 'fecha', 'día' or the end of the text.
                Regex reg = new Regex(@"(el )?(el/la )?notario .*?(?=, el [0-9]{2}/[0-9]{2}/[0-9]{2,4}|(, con n[uú]mero de )?(Nº de )?protocolo|(de )?(con )?fecha|(el )?d[ií]a|\Z)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String notario = reg.Match(pText.Replace('\n', ' ')).Value;
                return notario;
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        private String ObtenerNumeroInscripcion(String pText)
        {
            try
            {
                // Takes one or two digits after 'inscripción ' followed by 'ª', 'a', a comma or a
                // space, so 'inscripción 3ª' gives '3'. A three-digit number does not match at
                // all.
                Regex reg = new Regex(@"(?<=inscripción )[0-9]{1,2}(?=ª|a|,| )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                String titulo = reg.Match(pText.Replace('\n', ' ')).Value;
                return titulo.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private String ObtenerTituloCarga(String pText)
        {
            try
            {
                // Returns the first DefinicionTitulos entry, in that collection's order, that
                // occurs in the charge text ignoring case, upper-cased. FirstOrDefault gives null
                // when no entry matches.
                String tituloEncontrado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return tituloEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
    }
}
