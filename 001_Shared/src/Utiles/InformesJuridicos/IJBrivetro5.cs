using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJBrivetro5 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the note from its full text and returns the same instance. Order matters: the
        /// owner block must be read before the charges, because each charge falls back to the
        /// owner's notary when it names none.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Titularidad must already be set here. ExtraerTitularidades always assigns it, so the
            // notary found there is passed on.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #region Métodos de Extracción de Información

        /// <summary>
        /// Reads the owner block, then the owners, date, notary, title, and the registry folio,
        /// tomo and libro. Folio, tomo and libro are first looked for inside the block and then in
        /// the full text when the block gives nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // The stored block has line breaks turned into spaces, but the lookups below use the
            // raw block, because their patterns depend on "\n".
            pNota.Titularidad.Bloque = lBloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(lBloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(lBloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(lBloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(lBloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(lBloqueTitularidades);
            // A value of DatoNoHallado or an empty string both mean "not found", so the full text
            // is searched next.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(lBloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(lBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Fills the property details. Address, share, IDUFIR and cadastral reference are first
        /// looked for in the description section and then in the full text when the section gives
        /// an empty result. Area, registry number and section are always read from the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string text = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the full-text retry. An error string from the catch
            // block does not.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        /// <summary>
        /// Builds the list of charges. A block that was not found gives one placeholder charge with
        /// every field set to DatoNoHallado. A block stating the property is free of charges gives
        /// an empty list.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two origin headings are removed before the block is stored or split, so they
            // never show up as separate charges.
            string lBloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = lBloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // ObtenerBloqueCargas returns DatoNoHallado when the block was not found or not cut.
            if (lBloqueCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas
                {
                    Entidad = DatoNoHallado, 
                    FechaEscritura = DatoNoHallado, 
                    FechaInscripcion = DatoNoHallado, 
                    Notario = DatoNoHallado, 
                    Titulo = DatoNoHallado, 
                    Descripcion = DatoNoHallado
                });
            }
            else
            {
                // The "no charges recorded" check ignores case. The "free of charges" check is an
                // exact match.
                if (lBloqueCargas == FincaLibreCargas || lBloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //No hay Cargas
                }
                else
                {
                    List<string> lListaCargas = SepararBloqueCargas(lBloqueCargas);
                    foreach (string carga in lListaCargas)
                    {
                        pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = CargaEsHipoteca(carga),
                            Titulo = ObtenerTituloCarga(carga),
                            Notario = ObtenerNotarioCarga(carga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(carga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(carga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(carga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(carga),
                            Descripcion = carga.Replace("\n", " ").Replace("\r", " ").Replace("-", ""),
                            Capital = ObtenerCapitalCarga(carga),
                            Costas = ObtenerCostasCarga(carga),
                            NumeroInscripcion = ObtenerNumInscripcion(carga)
                        });
                    }
                }
            }
        }
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion

        #region Métodos de Obtención de Información

        /// <summary>
        /// Reads the registry property number that follows "Nº:" up to the line end. Results longer
        /// than 6 characters are cut at known words that follow the number. Results longer than 15
        /// characters are cut at the first space. No "Nº:" gives an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string lNumeroFinca = "";
            try
            {
                if (pText.IndexOf("Nº:") != -1)
                {
                    int lPos = pText.IndexOf("Nº:");
                    lPos += "Nº:".Length;
                    // With no line break after "Nº:", lPos2 is -1, Substring throws, and the catch
                    // returns the error text.
                    int lPos2 = pText.IndexOf("\n", lPos);
                    lNumeroFinca = pText.Substring(lPos, lPos2 - lPos).Trim();
                    //le doy BIS, ya que se habían dado casos de que tomara numeros excesivamente largos
                    if (lNumeroFinca.Length > 6 && !lNumeroFinca.EndsWith("BIS"))
                    {
                        if (lNumeroFinca.IndexOf("IDUFIR") != -1)
                            lNumeroFinca = lNumeroFinca.Substring(0, lNumeroFinca.IndexOf("IDUFIR"));
                        else if (lNumeroFinca.IndexOf("de la sección") != -1)
                            lNumeroFinca = lNumeroFinca.Substring(0, lNumeroFinca.IndexOf("de la sección"));
                        else
                        {
                            // A "." ends the number at that point. For example, "12345 de la
                            // sección." with no other marker becomes "12345 de la sección",
                            // because "de la sección" was already checked above; "123456.Finca"
                            // becomes "123456".
                            if (lNumeroFinca.IndexOf(".") != -1)
                                lNumeroFinca = lNumeroFinca.Substring(0, lNumeroFinca.IndexOf("."));
                            else if (lNumeroFinca.IndexOf("\n") != -1)
                                lNumeroFinca = lNumeroFinca.Substring(0, lNumeroFinca.IndexOf("\n"));
                        }
                    }
                    if (lNumeroFinca.Length > LongitudMaximaNumFinca)
                    {
                        lPos2 = lNumeroFinca.IndexOf(" ");
                        if (lPos2 != -1)
                            lNumeroFinca = lNumeroFinca.Substring(0, lPos2);
                    }
                }
                return lNumeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Finds the property address. The large regex is tried first, then a chain of fixed
        /// markers ("Vía Pública:", "Lindante:", "sita en", "calle", and so on) in a set order.
        /// Each marker cuts up to the first stop it finds. The result has line breaks turned into
        /// spaces. Any index that is out of range ends in the catch, which returns error text
        /// instead of throwing.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string lDireccion = "";
            try
            {
                string lDatosFinca = pText.Replace("\n", " ").Replace("\r", "");
                // The regex starts at a floor or door word ("piso", "planta", "escalera",
                // "puerta"), then takes an optional number or building, then a street type word,
                // and ends before the first descriptive verb or phrase ("ocupa", "con frente",
                // "superficie", "Linda", and so on). Adding a stop phrase changes where every
                // address ends.
                Match lMUrbanaDir = Regex.Match(lDatosFinca, @"((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))((n[uú]mero|edificio)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(n[uú]mero|edificio)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana|edificio|partida)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|la\s+cual|con\s+vari[oa]s|se\s+accede|por\s+la|CUOTA|y\s+por\s+el\s+fondo|Mirando|Dicha|\s+parte|se\s+alza|Linda|(y|(?!y))(\s+|(?!\s+))con\s+distribuc|se\s+destina|por\s+d[oó]nde|se\s+halla|que\s+ocupa|es\s+de(l|)\s+tipo|(esta|la)\s+(vivienda|planta)|(\;|\,|)(\s+|)est[aá]\s+compuest|(\s+|(?!\s+))con\s+(entrada|recibidor)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                int pos;
                if (lMUrbanaDir != null && lMUrbanaDir.Value.Length > 0)
                    lDireccion = lMUrbanaDir.Value;
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Vía Pública:".Length;
                    int pos2 = pText.IndexOf("\n", pos);
                    // With no line end after "Vía Pública:", the address stops at "Referencia
                    // Catastral:", or at "Situación:" when that comes first.
                    if (pos2 == -1 && pText.IndexOf("Referencia Catastral:", pos) != -1)
                    {
                        pos2 = pText.IndexOf("Referencia Catastral:", pos);
                        if (pText.IndexOf("Situación:", pos) != -1 && pos2 > pText.IndexOf("Situación:", pos))
                            pos2 = pText.IndexOf("Situación:", pos);
                    }
                    lDireccion = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    pos = pText.IndexOf("Lindante:");
                    pos += "Lindante:".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    lDireccion = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=entrada( |\n)por( |\n)).*?número.*?(?=\;|\.|\,)"))
                {
                    lDireccion = Regex.Match(pText, @"(?<=entrada( |\n)por( |\n)).*?número.*?(?=\;|\.|\,)").Value.Trim();
                    if (lDireccion.StartsWith("la "))
                        lDireccion = lDireccion.Substring("la ".Length);
                }
                else if ((pText.IndexOf("sita en") != -1 || pText.IndexOf("sito en") != -1) && (pText.IndexOf("sita en la planta") == -1 || pText.IndexOf("sita en la planta") != pText.IndexOf("sita en")))
                {
                    pos = pText.IndexOf("sita en");
                    if (pos != -1)
                        pos += "sita en".Length;
                    else
                    {
                        pos = pText.IndexOf("sito en");
                        pos += "sito en".Length;
                    }
                    int pos2 = pText.IndexOf(".", pos);
                    // The address ends at the earliest of ".", ", que consta de" and ", que
                    // tiene". Each of the two phrases replaces the end only when it is found
                    // before the current end.
                    if (pos2 == -1 || (pText.IndexOf(", que consta de", pos) != -1 && pos2 > pText.IndexOf(", que consta de", pos)))
                        pos2 = pText.IndexOf(", que consta de", pos);
                    if (pos2 == -1 || (pText.IndexOf(", que tiene", pos) != -1 && pos2 > pText.IndexOf(", que tiene", pos)))
                        pos2 = pText.IndexOf(", que tiene", pos);
                    lDireccion = pText.Substring(pos, pos2 - pos).Trim();
                }
                else
                {
                    if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        int pos2 = pText.IndexOf(".", pos);
                        int pos3 = pText.IndexOf(",", pos);
                        if (pos2 == -1 && pText.IndexOf("número ", pos) != -1)
                        {
                            pos2 = pText.IndexOf("número ", pos);
                            if (pText.IndexOf(" ", pos2 + "número ".Length) != -1)
                                pos2 = pText.IndexOf(" ", pos2 + "número ".Length);
                        }
                        // When the first comma after "calle" starts ", número", the comma after
                        // the number is used instead, so the house number stays in the address.
                        // For example, "calle Mayor, número 5, planta 2" gives "calle Mayor,
                        // número 5".
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == pos3)
                            pos3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                        // The earlier of the "," and "." ends is used. A -1 comma is skipped.
                        if (pos3 < pos2 && pos3 != -1)
                            lDireccion = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                        else
                        {
                            // A line break before the "." is taken as the end, so the address
                            // stays on one line.
                            if (pText.Substring(pos, pos2 - pos).Contains("\n"))
                                pos2 = pText.IndexOf("\n", pos);

                            lDireccion = pText.Substring(pos, pos2 - pos);
                            // When "domicilio profesional" appears after the charges heading, the
                            // "calle" found is taken as belonging to that address rather than the
                            // property's, and the result is set to empty.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                lDireccion = "";
                        }
                    }
                    else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        int pos2 = pText.IndexOf(",", pos);
                        int pos3 = pText.IndexOf(".", pos);
                        if (pText.IndexOf("calle", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("calle", pos, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pText.IndexOf(" números", pos) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", pos) + " números".Length) != -1)
                            {
                                // Searches for "y" alone and not " y ". The end is moved to the
                                // first "y" after " números", then on to the next comma. For
                                // example, "números 3 y 5, planta" ends after "5".
                                pos2 = pText.IndexOf("y", pText.IndexOf(" números", pos) + " números".Length);
                                if (pText.IndexOf(",", pos2) != -1)
                                    pos2 = pText.IndexOf(",", pos2);
                            }
                        }
                        else if (pText.IndexOf(" número", pos) != -1)
                            pos2 = pText.IndexOf(",", pText.IndexOf(" número", pos) + " número".Length);

                        if (pos3 < pos2 && pos3 != -1)
                            lDireccion = pText.Substring(pos, pos3 - pos);
                        else if (pos2 != -1)
                            lDireccion = pText.Substring(pos, pos2 - pos);

                        if (lDireccion.IndexOf("SUPERFICIE") != -1)
                            lDireccion = lDireccion.Substring(0, lDireccion.IndexOf("SUPERFICIE"));

                        lDireccion = lDireccion.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        pos = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "Vivienda situada ".Length;
                        int pos2 = pText.IndexOf(".-", pos);
                        if (pos2 == -1 && pText.IndexOf(".", pos) != -1)
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 != -1 && pText.IndexOf("Tiene una superficie ", pos) != -1 && pos2 > pText.IndexOf("Tiene una superficie ", pos))
                            pos2 = pText.IndexOf("Tiene una superficie ", pos);
                        lDireccion = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                    {
                        pos = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "Situada en ".Length;
                        int pos2 = pText.IndexOf(".", pos);
                        // The dot in "AV." is an abbreviation, not the end of the address, so the
                        // end is searched again at " una superficie".
                        if (pText.IndexOf("AV.", pos) != -1 && pText.IndexOf("AV.", pos) + "AV".Length == pos2)
                            pos2 = -1;
                        if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(" una superficie", pos) != -1 && pos2 > pText.IndexOf(" una superficie", pos)))
                            pos2 = pText.IndexOf(" una superficie", pos);
                        if (pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase);
                        lDireccion = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        // Every " y" and " con" is removed from the cut text, including inside
                        // longer words that contain them.
                        lDireccion = lDireccion.Replace(" y", "");
                        lDireccion = lDireccion.Replace(" con", "");
                        if (lDireccion.EndsWith(","))
                            lDireccion = lDireccion.Remove(lDireccion.LastIndexOf(","));
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        pos = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "señalada con ".Length;
                        int pos2 = pText.IndexOf(".-", pos);
                        if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pos2))
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 != -1)
                            lDireccion = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        // After "URBANA:", any text before the first "." on the same line is
                        // skipped, and the address runs to "Número de Propiedad Horizontal:".
                        if (pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pText.IndexOf("\n", pos) || pText.IndexOf("\n", pos) == -1)
                            pos = pText.IndexOf(".", pos) + 1;
                        int pos2 = pText.IndexOf("Número de Propiedad Horizontal:", pos, StringComparison.CurrentCultureIgnoreCase);
                        lDireccion = pText.Substring(pos, pos2 - pos);
                    }
                    else if (Regex.IsMatch(pText, @"(?<=señalado( |\n)con( |\n)).*?número.*?(?=\;|\.|\,)"))
                    {
                        lDireccion = Regex.Match(pText, @"(?<=señalado( |\n)con( |\n)).*?número.*?(?=\;|\.|\,)").Value.Trim();
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        int pos2 = -1, pos3 = -1;
                        int pos4 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (pos4 != -1 && (pos4 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            pos2 = pText.IndexOf(",", pos4);
                            pos3 = pText.IndexOf(".", pos4);
                            if (pText.IndexOf(", números", pos4) != -1 && pos2 == pText.IndexOf(", números", pos4))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", pos4) + ", números".Length) != -1)
                                {
                                    pos2 = pText.IndexOf("y", pText.IndexOf(", números", pos4) + ", números".Length);
                                    if (pText.IndexOf(",", pos2) != -1)
                                        pos2 = pText.IndexOf(",", pos2);
                                }
                            }
                            if (pText.IndexOf(", número", pos4) != -1 && pos2 == pText.IndexOf(", número", pos4))
                                pos2 = pText.IndexOf(",", pText.IndexOf(", número", pos4) + ", número".Length);
                        }
                        else
                        {
                            pos4 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (pos4 != -1 && (pos4 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                pos2 = pText.IndexOf(",", pos4);
                                pos3 = pText.IndexOf(".", pos4);
                            }
                            else
                            {
                                pos4 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (pos4 != -1)
                                {
                                    pos2 = pText.IndexOf(",", pos4);
                                    pos3 = pText.IndexOf(".", pos4);
                                }
                                else
                                {
                                    pos4 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    // "avinguda" is only used when it comes after "planta".
                                    if (pos4 > pos && pos4 != -1)
                                    {
                                        pos2 = pText.IndexOf(",", pos4);
                                        pos3 = pText.IndexOf(".", pos4);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos4 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (pos4 != -1)
                                        {
                                            pos2 = pText.IndexOf(",", pos4);
                                            pos3 = pText.IndexOf(".", pos4);
                                            if (pText.IndexOf(", número", pos4) != -1 && pos2 == pText.IndexOf(", número", pos4))
                                                pos2 = pText.IndexOf(",", pText.IndexOf(", número", pos4) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos4 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (pos4 != -1)
                                        {
                                            if (pText.IndexOf("Planta", pos4, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                pos2 = pText.IndexOf("Planta", pos4, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", pos4, StringComparison.CurrentCultureIgnoreCase) != -1 && pos2 != -1 && pText.IndexOf("Puerta", pos4, StringComparison.CurrentCultureIgnoreCase) > pos2)
                                                {
                                                    pos2 = pText.IndexOf("Puerta", pos4, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", pos2) != -1)
                                                        pos2 = pText.IndexOf("\n", pos2);
                                                }
                                            }
                                            else
                                                pos2 = pText.IndexOf("\n", pos4, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos4 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (pos4 != -1)
                                            pos2 = pText.IndexOf(".", pos4, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }
                        // With no street word found, the address runs from "planta" to the next
                        // ".". When the street word comes before "planta", the address starts at
                        // the street word instead.
                        if (pos4 == -1)
                            pos2 = pText.IndexOf(".", pos);
                        else if (pos4 < pos)
                            pos = pos4;
                        // The nearer of the "." and "," ends is used. With neither, the result is
                        // DatoNoHallado and not an empty string.
                        if (pos3 < pos2 && pos3 != -1)
                            lDireccion = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                        else if (pos2 != -1)
                            lDireccion = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        else
                            lDireccion = DatoNoHallado;
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        pos = pText.IndexOf("Vía Pública:");
                        pos += "Vía Pública:".Length;
                        int pos2 = pText.IndexOf("\n", pos);
                        lDireccion = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        int pos2 = pText.IndexOf(",", pos);
                        if (pText.Substring(pos, pos2 - pos).Contains("\n"))
                            pos2 = pText.IndexOf("\n", pos);

                        lDireccion = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        pos = pText.IndexOf("acceso por el ");
                        pos += "acesso por el ".Length;
                        int pos2 = pText.IndexOf(",", pos);
                        lDireccion = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        int pos2 = pText.IndexOf(".", pos);
                        int pos3 = pText.IndexOf(",", pos);
                        if (pos2 != -1 && pos2 < pos3)
                            lDireccion = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        else
                            lDireccion = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        int pos2 = pText.IndexOf(".", pos);
                        int pos3 = pText.IndexOf(",", pos);
                        if (pos2 != -1 && pos2 < pos3)
                            lDireccion = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        else
                            lDireccion = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                    }
                }
                // Cuts off an area line that was taken in along with the address.
                if (lDireccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int pos2 = lDireccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                        lDireccion = lDireccion.Substring(0, pos2);
                }
                lDireccion = lDireccion.Replace("\r\n", " ");
                lDireccion = lDireccion.Replace("\n", " ");
                lDireccion = lDireccion.Replace("\r", " ");
                return lDireccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Reads the built area as text, units included. Two regexes run first. Exactly one match
        /// is used as it is, and more than one gives DatoMultiple. After that come marker
        /// fallbacks. The final pass removes a leading "aproximada " or "de ", and every ":". An
        /// empty result means none of the patterns matched.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lSuperficieConstruida = "";
            try
            {
                // Line breaks become spaces before matching, so phrases split over two lines still
                // match.
                pText = pText.Replace("\n", " ");
                //C-DESCRIPCION_FINCA-01-PARAMETROS
                MatchCollection mSuperficieConstruida1 = Regex.Matches(pText, @"(?<=((?i)superf[ií]c(i|)e(\s+total|(?!\s+total))\s+constru[ií]da(\,|)\s+(aproximada\s+|(?!aproximada\s+))((con|inclu[ií]da\s+la)\s+parte\s+proporcional\s+de\s+l[oa]s\s+(zonas|elementos)\s+comunes(\,|)\s+|de\s+la\s+vivienda\s+|(?!(con|inclu[ií]da\s+la)\s+parte\s+proporcional\s+de\s+l[oa]s\s+(zonas|elementos)\s+comunes(\,|)\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|cent[ií]metros|(?>!(dec|cent)[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mSuperficieConstruida1 != null && mSuperficieConstruida1.Count > 0)
                {
                    if (mSuperficieConstruida1.Count == 1)
                        lSuperficieConstruida = mSuperficieConstruida1[0].Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else
                {
                    //C-DESCRIPCION_FINCA-02-PARAMETROS
                    mSuperficieConstruida1 = Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da(\s+|(?!\s+))(total(\s+|\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\s+de\s+|de\s+(?!es)|\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (mSuperficieConstruida1 != null && mSuperficieConstruida1.Count > 0)
                    {
                        if (mSuperficieConstruida1.Count == 1)
                            lSuperficieConstruida = mSuperficieConstruida1[0].Value;
                        else
                            lSuperficieConstruida = DatoMultiple;
                    }
                    else
                    {
                        //C-DESCRIPCION_FINCA-03
                        if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int pos = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                            // Only one "superficie construida de" may appear. A second one means
                            // several areas, so the result is DatoMultiple.
                            if (pos == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                            {
                                pos += "superficie construida de".Length;
                                int pos2 = pText.IndexOf("cuadrados", pos, StringComparison.CurrentCultureIgnoreCase);
                                // When "cuadrados" is missing, pos2 becomes 8 and Substring
                                // throws, so the catch returns the error text.
                                pos2 += "cuadrados".Length;
                                lSuperficieConstruida = pText.Substring(pos, pos2 - pos);
                            }
                            else
                                lSuperficieConstruida = DatoMultiple;
                        }
                        //C-DESCRIPCION_FINCA-04
                        else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int pos = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                            pos += "superfície ".Length;
                            int pos2 = pText.IndexOf("cuadrados", pos, StringComparison.CurrentCultureIgnoreCase);
                            if (pos2 == -1)
                            {
                                // The Catalan unit word "quadrats" is used when the Spanish
                                // "cuadrados" is not found.
                                pos2 = pText.IndexOf("quadrats", pos, StringComparison.CurrentCultureIgnoreCase);
                                pos2 += "quadrats".Length;
                            }
                            else
                                pos2 += "cuadrados".Length;
                            lSuperficieConstruida = pText.Substring(pos, pos2 - pos);
                        }
                        //C-DESCRIPCION_FINCA-05
                        else if (pText.IndexOf("construida") != -1)
                        {
                            //Calculo 1 Match
                            MatchCollection mSuperfConstr1 = Regex.Matches(pText, @"(?<=superficie( |\n)construida).*?(?=cuadrados)");
                            // More than one "superficie construida" phrase before "cuadrados"
                            // gives DatoMultiple. Otherwise the first "construida" is used.
                            if (mSuperfConstr1 != null && mSuperfConstr1.Count > 1)
                                lSuperficieConstruida = DatoMultiple;
                            else
                            {
                                int pos = pText.IndexOf("construida");
                                pos += "construida".Length;
                                int pos2 = pText.IndexOf("cuadrados", pos);
                                if (pos2 != -1)
                                    pos2 += "cuadrados".Length;
                                if (pText.IndexOf("de ", pos) != -1 && pText.IndexOf("de ", pos) < pos2)
                                    pos = pText.IndexOf("de ", pos) + "de".Length;
                                lSuperficieConstruida = pText.Substring(pos, pos2 - pos).Trim();
                                if (lSuperficieConstruida.IndexOf(",") == 0)
                                    lSuperficieConstruida = lSuperficieConstruida.Substring(1);
                            }
                        }
                        //C-DESCRIPCION_FINCA-06
                        else
                        {
                            if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int pos = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                                // LastIndexOf searches for "superficie" without the trailing
                                // space, so any second mention, even followed by ":", counts as
                                // several areas and gives DatoMultiple.
                                if (pos == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    pos += "superficie ".Length;
                                    int pos2 = 0;
                                    if (pText.ToUpper().IndexOf("CUADRADOS", pos) != -1)
                                    {
                                        pos2 = pText.ToUpper().IndexOf("CUADRADOS", pos);
                                        // A "." found before "CUADRADOS" ends the area there, so
                                        // the unit word may be left out of the result.
                                        if (pText.IndexOf(".", pos) < pos2)
                                            pos2 = pText.IndexOf(".", pos);
                                        if (pText.IndexOf("de ", pos) != -1 && pText.IndexOf("de ", pos) < pos2)
                                            pos = pText.IndexOf("de ", pos) + "de ".Length;
                                    }
                                    else if (pText.IndexOf("m²", pos) != -1)
                                        pos2 = pText.IndexOf("m²", pos);
                                    else if (pText.IndexOf("m2", pos) != -1)
                                        pos2 = pText.IndexOf("m2", pos);
                                    else if (pText.IndexOf(",", pos) != -1)
                                        pos2 = pText.IndexOf(",", pos);
                                    // A pos2 of 0 means no end marker was found, and the area is
                                    // left empty.
                                    if (pos2 != 0)
                                        lSuperficieConstruida = pText.Substring(pos, pos2 - pos);
                                    if (lSuperficieConstruida.Contains(";"))
                                        lSuperficieConstruida = lSuperficieConstruida.Substring(0, lSuperficieConstruida.IndexOf(";"));
                                }
                                else
                                    lSuperficieConstruida = DatoMultiple;
                            }
                            else if (pText.IndexOf("EXTENSION:") != -1)
                            {
                                int pos = pText.IndexOf("EXTENSION:");
                                pos += "EXTENSION:".Length;
                                int pos2 = pText.IndexOf("cuadrados", pos);
                                lSuperficieConstruida = pText.Substring(pos, pos2 - pos).Trim();
                            }
                            else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int pos = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                                pos += " mide ".Length;
                                int pos2 = pText.IndexOf("cuadrados", pos);
                                if (pos2 != -1)
                                    pos2 += "cuadrados".Length;
                                lSuperficieConstruida = pText.Substring(pos, pos2 - pos).Trim();
                            }
                        }
                    }
                }
                lSuperficieConstruida = lSuperficieConstruida.Replace("\n", " ");
                // Replace removes every "aproximada " and every "de " in the text, not only the
                // leading one. For example, "aproximada de 80 metros" becomes "de 80 metros" in
                // the first step and "80 metros" in the second.
                if (lSuperficieConstruida.StartsWith("aproximada "))
                    lSuperficieConstruida = lSuperficieConstruida.Replace("aproximada ", string.Empty);
                if (lSuperficieConstruida.StartsWith("de "))
                    lSuperficieConstruida = lSuperficieConstruida.Replace("de ", string.Empty);

                lSuperficieConstruida = lSuperficieConstruida.Replace("útil:", "");
                lSuperficieConstruida = lSuperficieConstruida.Replace(":", "");

                return lSuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Returns the text between the description and owner headings, as one line with
        /// underscores removed. When the description heading is missing, the result is an empty
        /// string, and the callers then search the full text.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string lDescripcionFinca = "";
            try
            {
                if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    int pos = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    pos += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    int pos2 = pText.IndexOf("______________ TITULARIDADES _________________", pos);
                    // With no owner heading after the description heading, pos2 is -1, Substring
                    // throws, and the catch returns error text. That text is not empty, so the
                    // callers do not fall back to the full text.
                    lDescripcionFinca = pText.Substring(pos, pos2 - pos).Replace("\n", "\r\n").Trim();
                    lDescripcionFinca = lDescripcionFinca.Replace("_", "");
                }
                lDescripcionFinca = lDescripcionFinca.Replace("\n", " ");
                lDescripcionFinca = lDescripcionFinca.Replace("\r", " ");
                lDescripcionFinca = lDescripcionFinca.TrimEnd().TrimStart();
                return lDescripcionFinca;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Reads the share (cuota or coeficiente) of the property. Four regexes are tried in turn;
        /// one match is used as it is and several give DatoMultiple. After that come fixed labels
        /// in a set order. Finally, a result that holds two "por ciento" or two "%" becomes
        /// DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string lCoeficiente = "";
            try
            {
                //C-DESCRIPCION_FINCA-01-PARAMETROS
                MatchCollection mCoeficienteFinca = Regex.Matches(pText, @"(?<=(?i)((Se\s+(le\s+|(?!le\s+))asigna|tiene\s+asignad[oa]|Le\s+corresponde)\s+(a\s+este\s+departamento\s+|(?!a\s+este\s+departamento\s+))(una\s+cuota|un\s+coeficiente)\s+(de\s+participación\s+|(?!de\s+participaci[oó]n))(en\s+relaci[oó]n\s+al\s+valor\s+total\s+del\s+inmueble(\,|)|(?!en\s+relaci[oó]n\s+al\s+valor\s+total\s+del\s+inmueble(\,|)))(\s+|)(y\s+|(?!y\s+))(en\s+los\s+elementos\s+(y\s+gastos\s+|)comunes\s+(del\s+mismo(\,|)(\s+|)|(?!del\s+mismo(\,|)(\s+|)))(en\s+relaci[oó]n\s+al\s+total\s+complejo\s+urban[íi]stico\s+|(?!en\s+relaci[oó]n\s+al\s+total\s+complejo\s+urban[íi]stico\s+))|)(general\s+|)|(otro\s+particular\s+de\s+escalera\s+|en\s+relaci[oó]n\s+(a\s+este|al\s+)\s+edificio\s+))de(l|(?!l))\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,.%' ]{4,120}((?i)por\s+(ciento|100))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mCoeficienteFinca != null && mCoeficienteFinca.Count > 0)
                {
                    if (mCoeficienteFinca.Count == 1)
                        lCoeficiente = mCoeficienteFinca[0].Value;
                    else
                        lCoeficiente = DatoMultiple;
                }
                else
                {
                    //C-DESCRIPCION_FINCA-02-PARAMETROS
                    mCoeficienteFinca = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)de\s+participaci[oó]n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,60}\:).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (mCoeficienteFinca != null && mCoeficienteFinca.Count > 0)
                    {
                        if (mCoeficienteFinca.Count == 1)
                            lCoeficiente = mCoeficienteFinca[0].Value;
                        else
                            lCoeficiente = DatoMultiple;
                    }
                    else
                    {
                        //C-DESCRIPCION_FINCA-03-PARAMETROS
                        mCoeficienteFinca = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)(\:|)|([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)\:.*?)(\s+|)(General|particular|Parquing|especial)(\s+del\s+edificio|\s+escalera\s+[A-Z]|\s+con\s+respecto\s+.*?\:|\s+(en\s+los\s+elementos\s+comunes|respecto\s+a\s+).*?\s+de\s+(?!(la|que))|(?!\s+del\s+edificio|\s+escalera\s+[A-Z]|\s+con\s+respecto\s+.*?\:|\s+(en\s+los\s+elementos\s+comunes|respecto\s+a\s+).*?\s+de\s+(?!(la|que))))(\s+|)(\,|(?!\,))(\:|(?!\:))(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (mCoeficienteFinca != null && mCoeficienteFinca.Count > 0)
                        {
                            if (mCoeficienteFinca.Count == 1)
                                lCoeficiente = mCoeficienteFinca[0].Value;
                            else
                                lCoeficiente = DatoMultiple;
                        }
                        else
                        {
                            //C-DESCRIPCION_FINCA-04-PARAMETROS
                            mCoeficienteFinca = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\,|)\s+en\s+relaci[oó]n\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,60}\s+de\s+(?!(la|que)))).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (mCoeficienteFinca != null && mCoeficienteFinca.Count > 0)
                            {
                                if (mCoeficienteFinca.Count == 1)
                                    lCoeficiente = mCoeficienteFinca[0].Value;
                                else
                                    lCoeficiente = DatoMultiple;
                            }
                            else
                            {
                                //C-DESCRIPCION_FINCA-05
                                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int pos = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "Coeficiente:".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                    if (lCoeficiente.Contains("OBSERVACIONES"))
                                        lCoeficiente = lCoeficiente.Substring(0, lCoeficiente.IndexOf("OBSERVACIONES"));
                                }
                                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int pos = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "General:".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                }
                                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int pos = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "Total cuota de participación".Length;
                                    if (pText.IndexOf(":", pos) != -1)
                                        pos = pText.IndexOf(":", pos) + 1;
                                    int pos2 = pText.IndexOf(".", pos);
                                    if (pos2 > pos)
                                        lCoeficiente = pText.Substring(pos, pos2 - pos);
                                }
                                else if (pText.IndexOf("Cuota de Participación:") != -1)
                                {
                                    int pos = pText.IndexOf("Cuota de Participación:");
                                    pos += "Cuota de Participación:".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    if (pos2 > pos)
                                        lCoeficiente = pText.Substring(pos, pos2 - pos);
                                }
                                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int pos = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "cuota de ".Length;
                                    // "participación" directly after "cuota de " is skipped along
                                    // with one extra character, usually the following space or
                                    // colon.
                                    if (pText.IndexOf("participación", pos, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", pos, StringComparison.CurrentCultureIgnoreCase) == pos)
                                        pos = pText.IndexOf("participación", pos, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                    // Keeps only the text after the last "del ", or after the last
                                    // "de " when the text has no "de otro ". This drops a leading
                                    // phrase such as "participación en el valor total del".
                                    if (lCoeficiente.IndexOf("del ") != -1)
                                    {
                                        pos = lCoeficiente.LastIndexOf("del ");
                                        pos += "del ".Length;
                                        lCoeficiente = lCoeficiente.Substring(pos);
                                    }
                                    else if (lCoeficiente.LastIndexOf("de ") != -1 && lCoeficiente.LastIndexOf("de otro ") == -1)
                                    {
                                        pos = lCoeficiente.LastIndexOf("de ");
                                        pos += "de ".Length;
                                        lCoeficiente = lCoeficiente.Substring(pos);
                                    }
                                }
                                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int pos = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "Cuota:".Length;
                                    // The first "." may be a decimal point, for example in
                                    // "0.42148 %". It is used as the end only when it comes before
                                    // the line end, when there is no line end, or when the line
                                    // end is fewer than 15 characters away.
                                    int pos2 = pText.IndexOf(".", pos);// //Falso Match 0.42148 %
                                    int pos3 = pText.IndexOf("\n", pos);
                                    if ((pos2 != -1 && (pos2 < pos3 || pos3 == -1 || (pos3 - pos < 15))))
                                        lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                    else
                                    {
                                        if (pos3 != -1)
                                            lCoeficiente = pText.Substring(pos, pos3 - pos).Trim();
                                        else if (pText.IndexOf(",", pos) != -1)
                                        {
                                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", pos) < pText.IndexOf("por ciento"))
                                                lCoeficiente = pText.Substring(pos, pText.IndexOf("por ciento", pos) - pos).Trim();
                                            else
                                                lCoeficiente = pText.Substring(pos, pText.IndexOf(",", pos) - pos).Trim();
                                        }
                                    }
                                    if (lCoeficiente.IndexOf("por ciento") != -1)
                                        lCoeficiente = lCoeficiente.Substring(0, lCoeficiente.IndexOf("por ciento") + "por ciento".Length);
                                    // A value cut at a decimal point that ends in " por" has "
                                    // ciento." added so the text reads complete.
                                    if (lCoeficiente.EndsWith(" por"))
                                        lCoeficiente += " ciento.";
                                    if (lCoeficiente.IndexOf(" Nro") != -1)
                                        lCoeficiente = lCoeficiente.Substring(0, lCoeficiente.IndexOf(" Nro"));
                                    if (lCoeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        lCoeficiente = lCoeficiente.Remove(lCoeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                                }
                                else if (Regex.IsMatch(pText, @"(?<=cuota( |\n)del).*(?<=por( |\n)ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                {
                                    lCoeficiente = Regex.Match(pText, @"(?<=cuota( |\n)del).*(?<=por( |\n)ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                                }
                                else if (pText.IndexOf("cuota del ") != -1)
                                {
                                    int pos = pText.IndexOf("cuota del ");
                                    pos += "cuota del ".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                }
                                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                                {
                                    int pos = pText.IndexOf("CUOTA GENERAL:");
                                    pos += "CUOTA GENERAL:".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                }
                                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                                {
                                    int pos = pText.IndexOf("CUOTA GENERAL de");
                                    pos += "CUOTA GENERAL de".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                }
                                else if (pText.IndexOf("Cuota ") != -1)
                                {
                                    int pos = pText.IndexOf("Cuota ");
                                    pos += "Cuota ".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos);
                                }
                                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    int pos = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "CUOTAS:".Length;
                                    int pos2 = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                                    if (pos2 != -1)
                                        pos2 += "POR CIENTO.".Length;
                                    else if (pos2 == -1 && pText.IndexOf(".", pos) != -1)
                                        pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos).Trim();
                                }
                                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                                {
                                    int pos = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                                    pos += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    // A "." fewer than 4 characters after the label is taken as a
                                    // decimal point, for example in "0.421632%", and the next "."
                                    // is used as the end.
                                    if (pos2 - pos < 4)
                                        pos2 = pText.IndexOf(".", pos2 + 1);   //Falso Match 0.421632%
                                    lCoeficiente = pText.Substring(pos, pos2 - pos);
                                }
                                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                                {
                                    int pos = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                                    pos += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                                    int pos2 = pText.IndexOf(".", pos);
                                    lCoeficiente = pText.Substring(pos, pos2 - pos);
                                }
                                else if (Regex.IsMatch(pText, @"(?<=CUOTA GENERAL).*(por(| ) ciento)"))
                                {
                                    Match m = Regex.Match(pText, @"(?<=CUOTA GENERAL).*(por(| ) ciento)");
                                    if (m.Value.LastIndexOf("de ") != -1)
                                        lCoeficiente = m.Value.Substring(m.Value.LastIndexOf("de ") + "de ".Length);
                                }
                                else if (pText.IndexOf("CUOTA GENERAL") != -1)
                                {
                                    int pos = pText.IndexOf("CUOTA GENERAL");
                                    int pos2 = pText.IndexOf("por ciento", pos);
                                    if (pos2 != -1)
                                    {
                                        pos2 += "por ciento".Length;
                                        string lTexto = pText.Substring(pos, pos2 - pos);
                                        pos = lTexto.LastIndexOf("de ");
                                        if (pos != -1)
                                            pos += "de ".Length;
                                        lCoeficiente = lTexto.Substring(pos);
                                    }
                                }
                            }
                        }
                    }
                }
                // Two "por ciento" or two "%" in one value mean it lists several shares, so
                // DatoMultiple is used instead.
                if (lCoeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && lCoeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != lCoeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    lCoeficiente = DatoMultiple;
                else if (lCoeficiente.IndexOf("%") != -1 && lCoeficiente.IndexOf("%") != lCoeficiente.LastIndexOf("%"))
                    lCoeficiente = DatoMultiple;

                lCoeficiente = lCoeficiente.Replace("\r\n", " ");
                lCoeficiente = lCoeficiente.Replace("\r", " ");
                lCoeficiente = lCoeficiente.Replace("\n", " ");

                return lCoeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Reads the registry section number. It tries "Sección N", then "Nª Sección", then several
        /// fixed labels. An empty result means none matched.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string lSeccion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lSeccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lSeccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else
                {
                    int pos;
                    if (pText.IndexOf("SECC.") != -1)
                    {
                        pos = pText.IndexOf("SECC.");
                        pos += "SECC.".Length;
                        int pos2 = pText.IndexOf(" ", pos);
                        lSeccion = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("ª Sección ") != -1)
                    {
                        // Takes the text up to and including "ª" and then keeps the last word of
                        // it. For example, "de la 2ª Sección " gives " 2ª", which is then trimmed
                        // to "2ª".
                        int pos2 = pText.IndexOf("ª Sección ") + 1;
                        lSeccion = pText.Substring(0, pos2);
                        pos = lSeccion.LastIndexOf(" ");
                        lSeccion = lSeccion.Substring(pos);
                    }
                    else if (pText.IndexOf("Sección ") != -1)
                    {
                        pos = pText.IndexOf("Sección ");
                        pos += "Sección ".Length;
                        int pos2 = pText.IndexOf(" ", pos);
                        // An end more than 4 characters after the label means the section was not
                        // a short token. A "." and then a line end are tried as the end. When both
                        // are still too far away, the section is left empty.
                        if (pos2 > pos + 4)
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 > pos + 4)
                            pos2 = pText.IndexOf("\n", pos);
                        if (!(pos2 > pos + 4))
                            lSeccion = pText.Substring(pos, pos2 - pos).Replace("\n", "\r\n");
                    }
                    else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "de la sección ".Length;
                        int pos2 = pText.IndexOf("de", pos);
                        lSeccion = pText.Substring(pos, pos2 - pos).Replace("\n", "\r\n");
                    }
                }
                return lSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Reads the IDUFIR, the unique registry id, as digits only. It looks first after an IDUFIR
        /// label, then after "FINCA DE ... Nº: &lt;number&gt;" at the end of a line. An empty
        /// result means no label was found.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string lIdufir = "";
            try
            {
                // The label may be "IDUFIR" between optional dashes, "Identificador Único de Finca
                // Registral", or "Identificador Único [de la finca] (Floti)". It may be followed
                // by a colon, a line break or "(". The digits must be followed by whitespace, ")"
                // or ".".
                Match mMatch1 = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mMatch1 != null && mMatch1.Value.Length > 0)
                    lIdufir = mMatch1.Value;
                else
                {
                    mMatch1 = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})\s+)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (mMatch1 != null && mMatch1.Value.Length > 0)
                        lIdufir = mMatch1.Value;
                }
                return lIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Reads the cadastral reference as 14 to 50 characters of digits, capital letters, "/" and
        /// "-". The match is case sensitive except for the inline (?i) part of the label. This
        /// keeps the capital-letter rule for the reference.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lReferenciaCatastral = "";
            try
            {
                // The reference must end at a punctuation mark, a line break, a capitalised word,
                // trailing numbers, middle dots, " y" or the end of the text. These stops keep a
                // following word from being taken into the reference.
                Match mRefeCastr = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (mRefeCastr != null && mRefeCastr.Value.Length > 0)
                    lReferenciaCatastral = mRefeCastr.Value;

                return lReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Returns the owner block, which lies between the owner heading and the charges heading.
        /// Two layouts are handled: underscore rulers and plain heading lines. Any missing end
        /// marker makes Substring throw, and the catch returns an empty string.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string lTitularidad = "";
            try
            {
                int pos, pos2;
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    pos = pText.IndexOf("_________________ TITULARIDADES __________________");
                    pos += "_________________ TITULARIDADES __________________".Length;
                    pos2 = pText.IndexOf("__________________ CARGAS __________________", pos);
                    if (pos2 == -1 && pText.IndexOf("_____________________CARGAS ______________________", pos) != -1)
                        pos2 = pText.IndexOf("_____________________CARGAS ______________________", pos);
                    else if (pos2 == -1 && Regex.IsMatch(pText, @"(?=____ CARGAS)"))
                        pos2 = Regex.Match(pText, @"(?=____ CARGAS)").Index;
                    lTitularidad = pText.Substring(pos, pos2 - pos);
                    lTitularidad = lTitularidad.Replace("_", "");
                }
                else if (pText.IndexOf("\nTITULARIDADES\n") != -1)
                {
                    pos = pText.IndexOf("\nTITULARIDADES\n");
                    pos += "\nTITULARIDADES\n".Length;
                    pos2 = pText.ToUpperInvariant().IndexOf("\nCARGAS VIGENTES", pos);
                    if (pos2 == -1 && pText.ToUpperInvariant().IndexOf("\nCARGAS\n", pos) != -1)
                    {
                        // In the plain layout with more than one owner entry, the charges follow
                        // the first entry. A "SE HACE CONSTAR:" found before "CARGAS" therefore
                        // ends the block early.
                        pos2 = pText.ToUpperInvariant().IndexOf("\nCARGAS\n", pos);
                        //En el caso de que haya mas de una titularidad, cargas están a continuación de la primera, por eso miramos si existe una segunda titularidad
                        if (pText.IndexOf("\nSE HACE CONSTAR:", pos) != -1 && pText.IndexOf("\nSE HACE CONSTAR:", pos) < pos2)
                            pos2 = pText.IndexOf("\nSE HACE CONSTAR:", pos);
                    }
                    lTitularidad = pText.Substring(pos, pos2 - pos);
                }
                return lTitularidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Builds the owner names as a list separated by "; ". Three strategies are used in order:
        /// regex lines followed by an id, a share or a numbers column; a table layout with 8-digit
        /// ids; and a comma and "DNI/NIF" walk. Names already in the list, compared without case,
        /// are not added again.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string lTitulares = "";
            try
            {
                // Removes table header lines (TITULAR or NOMBRE) and dashed rule lines first, so
                // they are not taken as names.
                string lTexto = Regex.Replace(pText, @"(\n|^)(\s+|)(TITULAR|NOMBRE)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}(?=\n)", "", RegexOptions.Singleline).Trim();
                lTexto = Regex.Replace(lTexto, @"(\n|^)(\s+|)[- ]{10,}(?=\n)", "", RegexOptions.Singleline).Trim();
                // A name is 5 to 100 capital letters, digits or punctuation, followed by an id (8
                // digits plus a letter, or a letter plus 7 to 14 digits), a "n," share, four
                // number columns, or "n/n del". Changing these id shapes changes who counts as an
                // owner.
                MatchCollection mTitulares = Regex.Matches(lTexto, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del|(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$))", RegexOptions.Singleline);
                if (mTitulares != null && mTitulares.Count > 0)
                {
                    foreach (Match m in mTitulares)
                    {
                        //Personas Fisicas
                        Match mFisica = Regex.Match(m.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", RegexOptions.Singleline);
                        if (mFisica != null && mFisica.Value.Length > 0)
                        {
                            string lTitular = mFisica.Value.Replace("\n", " ").Trim();
                            if (lTitular.EndsWith(","))
                                lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));
                            // Matching by substring means a name already contained in a longer one
                            // is skipped. For example, "PEREZ LOPEZ" is not added after "JUAN
                            // PEREZ LOPEZ".
                            if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                lTitulares += lTitular.Trim() + "; ";
                        }
                        else
                        {
                            mFisica = Regex.Match(m.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (mFisica != null && mFisica.Value.Length > 0)
                            {
                                string lTitular = mFisica.Value.Replace("\n", " ").Trim();
                                if (lTitular.EndsWith(","))
                                    lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));
                                if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                    lTitulares += lTitular.Trim() + "; ";
                            }
                            else
                            {
                                //Personas Jurídicas
                                mFisica = Regex.Match(m.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (mFisica != null && mFisica.Value.Length > 0)
                                {
                                    string lTitular = mFisica.Value.Replace("\n", " ").Trim();
                                    if (lTitular.EndsWith(","))
                                        lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));
                                    if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                        lTitulares += lTitular.Trim() + "; ";
                                }
                                else
                                {
                                    //Personas Jurídicas
                                    mFisica = Regex.Match(m.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    if (mFisica != null && mFisica.Value.Length > 0)
                                    {
                                        string lTitular = mFisica.Value.Replace("\n", " ").Trim();
                                        if (lTitular.EndsWith(","))
                                            lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));
                                        if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                            lTitulares += lTitular.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
                } //C-TITULARIDAD-05-PARAMETROS
                else if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    int pos = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    if (pos != -1)
                        pos += "\n------------------------------------------ ------------ ------ ----- ----- ----\n".Length;
                    string[] stringSeparators = new string[] { "\n" };
                    string[] lines = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string linea in lines)
                    {
                        // In the table layout, the owner is the text before an id of 8 digits plus
                        // a letter, or a letter plus 8 digits. A leading "Casado con" or "Casada
                        // con" is removed.
                        Match mTitular = Regex.Match(linea, @"[0-9]{8}[A-Za-z]");
                        if (!mTitular.Success)
                            mTitular = Regex.Match(linea, @"[A-Za-z][0-9]{8}");
                        if (mTitular.Success)
                        {
                            string lTitular = linea.Substring(0, mTitular.Index).TrimStart();
                            if (lTitular.StartsWith("Casado con"))
                                lTitular = lTitular.Substring("Casado con".Length);
                            else if (lTitular.StartsWith("Casada con"))
                                lTitular = lTitular.Substring("Casada con".Length);
                            if (!lTitulares.ToUpperInvariant().Contains(lTitular.ToUpperInvariant().Trim()))
                                lTitulares += lTitular + "; ";
                        }
                    }

                    if (lTitulares.LastIndexOf("; ") != -1)
                        lTitulares = lTitulares.Remove(lTitulares.LastIndexOf("; "));
                }
                else if (pText.IndexOf(",") != -1)
                {
                    int pos = 0;
                    int pos2 = 0;
                    bool bTituOk = true;
                    // Walks the owner list one entry at a time, using each comma or "DNI/NIF" as
                    // the end of a name. The walk stops when no end marker or id label is left.
                    while (bTituOk)
                    {
                        pos2 = pText.IndexOf(",", pos);
                        // "DNI/NIF" replaces the comma as the end only when it comes first. A
                        // missing "DNI/NIF" gives -1, which is never greater than a found comma.
                        if (pos2 < pText.IndexOf("DNI/NIF", pos))
                            pos2 = pText.IndexOf("DNI/NIF", pos);
                        if (pos2 != 0 && pos2 != -1)
                        {
                            string lSocio = pText.Substring(pos, pos2 - pos).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            // "con", "y", "Don" and "Doña" are removed as whole words, and "-" only
                            // where it does not join two parts of a name.
                            lSocio = QuitarPalabrasDeEnlace(lSocio);
                            if (lSocio.EndsWith(","))
                                lSocio = lSocio.Substring(0, lSocio.Length - 1);
                            if (!lTitulares.Contains(lSocio))
                                lTitulares += lSocio + "; ";
                            // separadorC marks the next owner when it is present. Otherwise the
                            // next start is taken after the next "y " or ", " that follows a
                            // second id label, and the walk stops when there is neither.
                            int pos3 = pText.IndexOf(separadorC, pos2);
                            if (pos3 == -1)
                            {
                                string lDnioCif = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(lDnioCif) != -1)
                                {
                                    int pos4 = pText.IndexOf(lDnioCif, pos) + lDnioCif.Length;
                                    if (pText.IndexOf(lDnioCif, pos4) != -1)
                                    {
                                        //Multiples Titulares, personas Físicas
                                        pos = pText.IndexOf("y ", pos4);
                                        if (pText.IndexOf(", ", pos4) != -1 && (pos > pText.IndexOf(", ", pos4) || pos == -1))
                                            pos = pText.IndexOf(", ", pos4) + ", ".Length;
                                        else if (pos != -1)
                                            pos += "y ".Length;
                                        else
                                            bTituOk = false;
                                    }
                                    else
                                        bTituOk = false;
                                }
                                else
                                    bTituOk = false;
                            }
                            else
                                pos = pos3 + separadorC.Length;
                        }
                        else
                            bTituOk = false;
                    }
                }

                lTitulares = lTitulares.TrimEnd().TrimStart();
                if (lTitulares.EndsWith(";"))
                    lTitulares = lTitulares.Substring(0, lTitulares.LastIndexOf(";"));
                if (lTitulares.EndsWith(","))
                    lTitulares = lTitulares.Substring(0, lTitulares.LastIndexOf(","));
                // Text from "en cuanto a" onward describes the share of ownership, not a name, and
                // is dropped.
                if (lTitulares.IndexOf("en cuanto a") != -1)
                    lTitulares = lTitulares.Substring(0, lTitulares.IndexOf("en cuanto a"));

                return lTitulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Collects the title dates as a list separated by " , ". The regex takes text after
        /// "Fecha:", "el día", "de fecha", "con fecha" or "inscrita el" up to the first stop word
        /// or punctuation. Keyword loops follow when the regex finds nothing.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string lFechaTitularidad = "";
            try
            {
                // A "." followed by a digit does not end the date, so "1.234" style numbers inside
                // it are kept.
                MatchCollection mFechaTitularidad = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|acreditativ[ao]|\n(\s+|)(\-){1,})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mFechaTitularidad != null && mFechaTitularidad.Count > 0)
                {
                    foreach (Match m in mFechaTitularidad)
                    {
                        string lFecha = m.Value.Trim().Replace("\n", " ").Replace("\r", "");
                        if (!lFechaTitularidad.ToUpper().Contains(lFecha.ToUpper().Trim()))
                            lFechaTitularidad += lFecha.Trim() + " , ";
                    }
                }
                else if (pText.IndexOf("fecha") != -1)
                {
                    int pos = 0;
                    // Each pass moves pos past the current "fecha", so the loop always ends.
                    while (pText.IndexOf("fecha", pos) != -1)
                    {
                        pos = pText.IndexOf("fecha", pos);
                        pos += "fecha".Length;
                        int pos2 = 0;
                        int pos3 = pText.IndexOf(",", pos);
                        int pos4 = pText.IndexOf(".", pos);
                        if (pos3 != -1 && (pos3 < pos4 || pos4 == -1))
                        {
                            if (pText.IndexOf(",", pos) != -1)
                                pos2 = pText.IndexOf(",", pos);
                        }
                        else
                        {
                            if (pText.IndexOf(".", pos) != -1)
                                pos2 = pText.IndexOf(".", pos);
                            if (pos2 > pos)
                            {
                                string lTextoFecha = pText.Substring(pos, pos2 - pos);
                                lTextoFecha = lTextoFecha.Replace("\n", " ");
                                // A last word of one character before the "." means the dot
                                // belongs to an abbreviation or initial. The end moves on to the
                                // next "." and then to the first "," after it.
                                if (lTextoFecha.LastIndexOf(" ") != -1 && lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pos2 + 1 && pText.IndexOf(".", pos2 + 1) != -1)
                                        pos2 = pText.IndexOf(".", pos2 + 1);
                                    else if (pText.Length >= pos2 + 1 && pText.IndexOf(" ", pos2 + 1) != -1)
                                        pos2 = pText.IndexOf(" ", pos2 + 1);
                                    if (pos2 >= pText.IndexOf(".", pos) && pText.IndexOf(",", pText.IndexOf(".", pos)) != -1)
                                        pos2 = pText.IndexOf(",", pText.IndexOf(".", pos));
                                }
                            }
                        }
                        // Text that contains "a favor de" is a clause about the beneficiary, not a
                        // date, and is skipped.
                        if (pos2 != 0 && !lFechaTitularidad.Contains(pText.Substring(pos, pos2 - pos).Trim()) && pText.Substring(pos, pos2 - pos).IndexOf("a favor de") == -1)
                            lFechaTitularidad += pText.Substring(pos, pos2 - pos).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    int pos = pText.IndexOf("Fecha ");
                    pos += "Fecha ".Length;
                    int pos2 = pText.IndexOf(",", pos);
                    lFechaTitularidad = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int pos = 0;
                    while (pText.IndexOf("Fecha: ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Fecha: ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "Fecha: ".Length;
                        int pos2 = pText.IndexOf(".\n", pos);
                        if (pos2 == -1 && pText.IndexOf("\n", pos) != -1)
                            pos2 = pText.IndexOf("\n", pos);
                        else if (pos2 == -1 && pText.LastIndexOf(".") != -1)
                            pos2 = pText.LastIndexOf(".");
                        if (!lFechaTitularidad.Contains(pText.Substring(pos, pos2 - pos)))
                            lFechaTitularidad += pText.Substring(pos, pos2 - pos) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    int pos = pText.IndexOf("en fecha");
                    pos += "en fecha".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    lFechaTitularidad = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    pText = pText.Replace("el\ndía", "el día");
                    int pos = 0;
                    while (pText.IndexOf("el día", pos) != -1)
                    {
                        pos = pText.IndexOf("el día", pos);
                        pos += "el día".Length;
                        int pos2 = pText.IndexOf(",", pos);
                        int pos3 = pText.IndexOf(".", pos);
                        if (pos3 != -1 && pos3 < pos2)
                        {
                            if (!lFechaTitularidad.Contains(pText.Substring(pos, pos3 - pos)))
                            {
                                string lTextoFecha = pText.Substring(pos, pos3 - pos);
                                lTextoFecha = lTextoFecha.Replace("\n", " ");
                                if (lTextoFecha.LastIndexOf(" ") != -1 && lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pos3 + 1 && pText.IndexOf(".", pos3 + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", pos3 + 1) != -1 && pText.IndexOf(",", pos3 + 1) != -1 && pText.IndexOf(".", pos3 + 1) < pText.IndexOf(",", pos3 + 1))
                                            pos3 = pText.IndexOf(".", pos3 + 1);
                                        else if (pText.IndexOf(".", pos3 + 1) != -1 && pText.IndexOf(",", pos3 + 1) != -1 && pText.IndexOf(".", pos3 + 1) > pText.IndexOf(",", pos3 + 1))
                                            pos3 = pText.IndexOf(",", pos3 + 1);
                                    }
                                    else if (pText.Length >= pos3 + 1 && pText.IndexOf(",", pos3 + 1) != -1)
                                    {
                                        pos3 = pText.IndexOf(",", pos3 + 1);
                                    }
                                }
                                // The cut is taken from pText.Trim(), so the indices line up only
                                // when the text has no leading whitespace.
                                lFechaTitularidad += pText.Trim().Substring(pos, pos3 - pos).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (pos2 != -1)
                        {
                            if (pText.IndexOf("\n-", pos) != -1 && pText.IndexOf("\n-", pos) < pos2)
                                pos2 = pText.IndexOf("\n-", pos);
                            if (!lFechaTitularidad.Contains(pText.Substring(pos, pos2 - pos)))
                                lFechaTitularidad += pText.Trim().Substring(pos, pos2 - pos).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // This removes the trailing " , " separator by length and assumes the list ends
                // with it. The Fecha-label loop at 1224 always ends with it.
                if (lFechaTitularidad.IndexOf(" , ") != -1)
                    lFechaTitularidad = lFechaTitularidad.Substring(0, lFechaTitularidad.Length - " , ".Length);

                lFechaTitularidad = lFechaTitularidad.Replace("de inicio de la hipoteca es el ", "");
                lFechaTitularidad = lFechaTitularidad.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                lFechaTitularidad = lFechaTitularidad.Replace("\n", " ");
                lFechaTitularidad = lFechaTitularidad.Replace("\r", " ");
                return lFechaTitularidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Reads the notary name of the owner title. One marker is chosen, in order: "autorizada
        /// en", "ante su notario", "ante el notario", "DON", "DOÑA", "autorizada por", "Notario".
        /// For DON, DOÑA and Notario, all names found are joined with " , ". ObtenerNotarioCarga
        /// later splits this list on that separator.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string lTitNotario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pos, pos2;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    pos = 0;
                    // Only the last "autorizada en" is kept, because each pass overwrites
                    // lTitNotario. pos++ moves past the current match.
                    while (pText.IndexOf("autorizada en ", pos) != -1)
                    {
                        pos = pText.IndexOf("autorizada en ", pos);
                        if (pText.IndexOf("por", pos) != -1)
                        {
                            pos = pText.IndexOf("por", pos);
                            pos += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("ante su notario", pos, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", pos) != -1)
                            pos = pText.IndexOf(",", pos) + 1;
                        if (pText.IndexOf("Don ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("Don ", pos, StringComparison.CurrentCultureIgnoreCase) + "Don ".Length;
                        else if (pText.IndexOf("Doña ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("Doña ", pos, StringComparison.CurrentCultureIgnoreCase) + "Doña ".Length;
                        pos2 = pText.IndexOf(",", pos);
                        if ((pos2 == -1 && pText.IndexOf(".", pos) != -1) || (pos2 != -1 && pText.IndexOf(".", pos, pos2 - pos) != -1))
                            pos2 = pText.IndexOf(".", pos);
                        else if (pos2 == -1 && pText.IndexOf("-", pos) != -1)
                            pos2 = pText.IndexOf("-", pos);
                        if (pText.IndexOf("nº", pos) != -1 && pText.IndexOf("nº", pos) < pos2)
                            pos2 = pText.IndexOf("nº", pos);

                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos);

                        lTitNotario = pText.Substring(pos, pos2 - pos).Trim();
                        pos++;
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "ante su notario ".Length;
                    pos2 = pText.IndexOf(". -", pos);
                    if (pos2 < pText.IndexOf(". ", pos))
                        pos2 = pText.IndexOf(". ", pos);
                    if (pText.IndexOf(" Tomo:", pos) != -1 && pText.IndexOf(" Tomo:", pos) < pos2)
                        pos2 = pText.IndexOf(" Tomo:", pos);
                    if (pText.IndexOf(", ", pos) != -1 && pText.IndexOf(", ", pos) < pos2 && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        pos2 = pText.IndexOf(", ", pos);
                    lTitNotario = pText.Substring(pos, pos2 - pos);
                    lTitNotario = lTitNotario.Replace("DON ", "");
                    lTitNotario = lTitNotario.Replace("DOÑA ", "");
                    lTitNotario = lTitNotario.Replace("Don ", "");
                    lTitNotario = lTitNotario.Replace("Doña ", "");
                    if (lTitNotario.EndsWith("."))
                        lTitNotario = lTitNotario.Remove(lTitNotario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Prueba Salto de Linea
                    pText = pText.Replace("\r", "");
                    pos = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    pos += "ante el notario".Length;
                    if (pText.IndexOf(" DON ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf(" DON ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf(" DOÑA ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += " DOÑA ".Length;
                    }
                    pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1)
                        pos2 = pText.IndexOf("el dia", pos);
                    lTitNotario = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = 0;
                    while (pText.IndexOf("DON ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("DON ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "DON ".Length;
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("el", pos);
                        if (pos2 == -1 || (pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pos2))
                            pos2 = pText.IndexOf(".", pos);
                        else if (pos2 != -1 && pText.IndexOf(" en ", pos, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", pos, StringComparison.CurrentCultureIgnoreCase) < pos2)
                            pos2 = pText.IndexOf(" en ", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < pos2)
                            pos2 = pText.IndexOf("con número");
                        if (pos2 > pos && !lTitNotario.Contains(pText.Substring(pos, pos2 - pos)))
                            lTitNotario += pText.Substring(pos, pos2 - pos) + " , ";
                    }
                    // Removes the trailing " , ". This assumes at least one name was added; with
                    // none, Substring throws and the catch returns error text.
                    lTitNotario = lTitNotario.Substring(0, lTitNotario.Length - 3);
                    if (lTitNotario.IndexOf(" - ") != -1)
                    {
                        pos2 = lTitNotario.IndexOf(" - ");
                        lTitNotario = lTitNotario.Substring(0, pos2);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = 0;
                    while (pText.IndexOf("DOÑA", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("DOÑA", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "DOÑA".Length;
                        pos2 = pText.IndexOf(",", pos);
                        if (pText.IndexOf(" en ", pos) != -1 && pText.IndexOf(" en ", pos) < pos2)
                            pos2 = pText.IndexOf(" en ", pos);
                        if (pText.IndexOf("con número") != -1 && (pos2 == -1 || (pos2 != -1 && pText.IndexOf("con número") < pos2)))
                            pos2 = pText.IndexOf("con número");
                        if (!lTitNotario.Contains(pText.Substring(pos, pos2 - pos)))
                            lTitNotario += pText.Substring(pos, pos2 - pos) + " , ";
                    }
                    lTitNotario = lTitNotario.Substring(0, lTitNotario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    pos = 0;
                    while (pText.IndexOf("autorizada por ", pos) != -1)
                    {
                        pos = pText.IndexOf("autorizada por ", pos);
                        pos += "autorizada por ".Length;

                        pos2 = pText.IndexOf(",", pos);
                        lTitNotario = pText.Substring(pos, pos2 - pos);
                        if (lTitNotario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos2++;
                            int pos3 = pText.IndexOf(",", pos2);
                            lTitNotario = pText.Substring(pos2, pos3 - pos2);
                        }
                    }
                    if (lTitNotario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = lTitNotario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        pos2 = lTitNotario.IndexOf(" en ", pos);
                        lTitNotario = lTitNotario.Substring(pos, pos2 - pos);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = 0;
                    while (pText.IndexOf("Notario ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Notario ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "Notario ".Length;
                        // "Notario de <place>, <name>," puts the name after the first comma. Any
                        // other form has the name straight after "Notario ".
                        if (pText.Substring(pos, 2) != "de")
                        {
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(".", pos) != -1 && pos2 > pText.IndexOf(".", pos)))
                                pos2 = pText.IndexOf(".", pos);
                            if (lTitNotario.IndexOf(pText.Substring(pos, pos2 - pos)) == -1)
                                lTitNotario += pText.Substring(pos, pos2 - pos) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", pos) != -1)
                            {
                                pos = pText.IndexOf(",", pos);
                                pos += ",".Length;
                                pos2 = pText.IndexOf(",", pos);
                                if (pos2 != -1)
                                    lTitNotario += pText.Substring(pos, pos2 - pos) + " , ";
                            }
                        }
                    }
                }
                lTitNotario = lTitNotario.Replace("\r", "");
                if (lTitNotario.EndsWith(" , "))
                    lTitNotario = lTitNotario.Substring(0, lTitNotario.LastIndexOf(" , "));
                if (lTitNotario.EndsWith(","))
                    lTitNotario = lTitNotario.Substring(0, lTitNotario.LastIndexOf(","));
                return lTitNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Collects the titles of acquisition, for example "compraventa", as a list separated by "
        /// , ". The regex is used first, then "título de", then the known titles in
        /// DefinicionTitulos, which are added in upper case.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string lTituloTitu = "";
            try
            {
                MatchCollection mTituloTitu = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+(t[ií]tulo\s+de|(?!t[ií]tulo\s+de)))).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,|(?!\,))(\s+|)mediante|por\s+la|dueñ[oa]|en\s+sub(h|)asta|en\s+escrit|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mTituloTitu != null && mTituloTitu.Count > 0)
                {
                    foreach (Match m in mTituloTitu)
                    {
                        string lTitulo = m.Value.Replace("\n", " ").Trim();
                        if (!lTituloTitu.ToUpper().Contains(lTitulo.ToUpper() + " , "))
                            lTituloTitu += lTitulo + " , ";
                    }
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    int pos = 0;
                    while (pText.IndexOf("título de", pos) != -1)
                    {
                        pos = pText.IndexOf("título de", pos);
                        pos += "título de".Length;
                        int pos2 = pText.IndexOf(".", pos);
                        // When the text up to the next "." is longer than 50 characters, the title
                        // ends at the next "," instead.
                        if (pos2 - pos > 50)
                        {
                            pos2 = pText.IndexOf(",", pos);
                        }
                        if (!lTituloTitu.Contains(pText.Substring(pos, pos2 - pos).Trim()))
                            lTituloTitu += pText.Substring(pos, pos2 - pos).Trim() + " , ";
                    }
                }
                else
                {
                    for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                    {
                        int pos = 0;
                        while (pText.IndexOf(DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf(DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                            pos += DefinicionTitulos[j].Length;
                            if (!lTituloTitu.ToUpper().Contains(DefinicionTitulos[j].ToUpper()))
                                lTituloTitu += DefinicionTitulos[j].ToUpper() + " , ";
                        }
                    }
                }
                if (lTituloTitu.IndexOf(" , ") != -1)
                    lTituloTitu = lTituloTitu.Substring(0, lTituloTitu.Length - " , ".Length);
                lTituloTitu = lTituloTitu.Replace("\r\n", " ");
                return lTituloTitu.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Reads the registry folio. In the table layout, folio is the third of the four number
        /// columns after the name (tomo, libro, folio, inscription). The dashed header is used
        /// next, and then the last "folio " in the text.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string lFolioTitu = "";
            try
            {
                Match mFolioTitu = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+(ª|)|(?!\s+\d+(ª|)))\n)", RegexOptions.Singleline);
                if (mFolioTitu.Value != null && mFolioTitu.Value.Length > 0)
                {
                    lFolioTitu = mFolioTitu.Value;
                }
                else
                {
                    //C-TITULARIDAD-05-PARAMETROS
                    if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                    {
                        int pos = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                        pos += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                        int pos2 = pText.IndexOf("\n", pos + 1);
                        string lineaTabla = pText.Substring(pos, pos2 - pos);
                        string[] p = lineaTabla.Split(' ');
                        // Takes the second-to-last space-separated field of the first table line.
                        // The table is read as "... tomo libro folio inscripción", so the fields
                        // from the end are 4 = tomo, 3 = libro and 2 = folio.
                        lFolioTitu = p[p.Count() - 2];
                    }
                    else
                    {
                        pText = pText.Replace("\n", " ");
                        if (pText.LastIndexOf("folio ") != -1)
                        {
                            int pos = pText.LastIndexOf("folio ");
                            pos += "folio ".Length;
                            int pos2 = pText.IndexOf(" ", pos);
                            // A folio longer than 5 characters is not taken. A "." and then a ","
                            // are tried as the end, and when both are still too far away the folio
                            // stays empty.
                            if (pos2 > pos + 5)
                            {
                                pos2 = pText.IndexOf(".", pos);
                                if (pos2 > pos + 5)
                                    pos2 = pText.IndexOf(",", pos);
                            }
                            if (pos2 == -1 && pText.IndexOf(".", pos) != -1)
                                pos2 = pText.IndexOf(".", pos);
                            if (pos2 == -1)
                                lFolioTitu = pText.Substring(pos);
                            else if (!(pos2 > pos + 5))
                                lFolioTitu = pText.Substring(pos, pos2 - pos);
                        }
                    }
                }
                lFolioTitu = lFolioTitu.Replace(",", "");
                return lFolioTitu.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Reads the registry tomo. It is the first of the number columns after a name, or the
        /// fourth field from the end of the table line, or the last "tomo "/"Tomo" in the text.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string lTomoTitu = "";
            try
            {
                Match mTomoTitu = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+(ª|)|(?!\s+\d+(ª|)))\n)", RegexOptions.Singleline);
                if (mTomoTitu.Value != null && mTomoTitu.Value.Length > 0)
                {
                    lTomoTitu = mTomoTitu.Value;
                }
                else
                {
                    //C-TITULARIDAD-05-PARAMETROS
                    if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                    {
                        int pos = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                        pos += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                        int pos2 = pText.IndexOf("\n", pos + 1);
                        string lineaTabla = pText.Substring(pos, pos2 - pos);
                        string[] p = lineaTabla.Split(' ');
                        lTomoTitu = p[p.Count() - 4];
                    }
                    else
                    {
                        if (pText.LastIndexOf("tomo ") != -1)
                        {
                            int pos = pText.LastIndexOf("tomo ");
                            pos += "tomo ".Length;
                            int pos2 = pText.IndexOf(" ", pos);
                            if (pos2 > pos + 5)
                            {
                                pos2 = pText.IndexOf(",", pos);
                                if (pos2 > pos + 5)
                                    pos2 = pText.IndexOf(".", pos);
                            }
                            if (!(pos2 > pos + 5))
                                lTomoTitu = pText.Substring(pos, pos2 - pos);
                            lTomoTitu = lTomoTitu.Replace(",", "");
                        }
                        else if (pText.LastIndexOf("Tomo") != -1)
                        {
                            int pos = pText.LastIndexOf("Tomo");
                            pos += "Tomo".Length;
                            int pos2 = pText.IndexOf(" ", pos);
                            // When "Tomo" is followed at once by a space, the number is taken up
                            // to the next space after it.
                            if (pos == pos2)
                            {
                                pos2 = pText.IndexOf(" ", pos + 1);
                            }
                            if (pos2 > pos + 5)
                            {
                                pos2 = pText.IndexOf(",", pos);
                                if (pos2 > pos + 5)
                                    pos2 = pText.IndexOf(".", pos);
                            }
                            if (!(pos2 > pos + 5))
                                lTomoTitu = pText.Substring(pos, pos2 - pos);
                            lTomoTitu = lTomoTitu.Replace(",", string.Empty);
                        }
                    }
                }
                return lTomoTitu.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Reads the registry libro. It is the second of the number columns, or the third field
        /// from the end of the table line, or the last "libro "/"Libro" in the text.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string lLibroTitu = "";
            try
            {
                Match mLibroTitu = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+(ª|)|(?!\s+\d+(ª|)))\n)", RegexOptions.Singleline);
                if (mLibroTitu.Value != null && mLibroTitu.Value.Length > 0)
                {
                    lLibroTitu = mLibroTitu.Value;
                }
                else
                {
                    //C-TITULARIDAD-05-PARAMETROS
                    if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                    {
                        int pos = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                        pos += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                        int pos2 = pText.IndexOf("\n", pos + 1);
                        string lineaTabla = pText.Substring(pos, pos2 - pos);
                        string[] p = lineaTabla.Split(' ');
                        lLibroTitu = p[p.Count() - 3];
                    }
                    else
                    {
                        if (pText.LastIndexOf("libro ") != -1)
                        {
                            int pos = pText.LastIndexOf("libro ");
                            pos += "libro ".Length;

                            int pos2 = pText.IndexOf(" ", pos);
                            if (pos2 > pos + 5 || pos2 == -1)
                            {
                                pos2 = pText.IndexOf(",", pos);
                                if (pos2 > pos + 5 || pos2 == -1)
                                    pos2 = pText.IndexOf(".", pos);
                            }
                            if (!(pos2 > pos + 5))
                                lLibroTitu = pText.Substring(pos, pos2 - pos);
                            lLibroTitu = lLibroTitu.Replace(",", "");
                        }
                        else if (pText.LastIndexOf("Libro ") != -1)
                        {
                            int pos = pText.LastIndexOf("Libro ");
                            pos += "Libro ".Length;
                            int pos2 = pText.IndexOf(" ", pos);
                            if (pos2 > pos + 5)
                            {
                                pos2 = pText.IndexOf(",", pos);
                                if (pos2 > pos + 5)
                                    pos2 = pText.IndexOf(".", pos);
                            }
                            else
                            {
                                pos2 = pText.IndexOf(".", pos);
                                if (pos2 > pos + 5)
                                    pos2 = pText.IndexOf(".", pos);
                            }
                            if (!(pos2 > pos + 5))
                                lLibroTitu = pText.Substring(pos, pos2 - pos);
                        }
                    }
                }

                return lLibroTitu.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the charges block, which runs from the charges heading to the next long
        /// underscore rule, with underscores removed. "Libre de cargas" gives FincaLibreCargas.
        /// DatoNoHallado means no charges heading was found, or an end marker was missing and the
        /// catch returned.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string lCargasText = DatoNoHallado;
            try
            {
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1 || Regex.IsMatch(pText, @"(?<=____ CARGAS)"))
                {
                    int pos = pText.IndexOf("_______________________ CARGAS _______________________");
                    if (pos != -1)
                        pos += "_______________________ CARGAS _______________________".Length;
                    else
                        pos = Regex.Match(pText, @"(?<=____ CARGAS)").Index;
                    int pos2 = pText.IndexOf("__________________________________________", pos);
                    lCargasText = pText.Substring(pos, pos2 - pos).Replace("_", "");
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    lCargasText = FincaLibreCargas;
                }
                return lCargasText.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return DatoNoHallado;
            }
        }
        /// <summary>
        /// Splits the charges block into one string per charge. The first layout uses a long dash
        /// rule followed by a line starting with "-" as the separator. Otherwise the text is
        /// cleaned of headings that are not charges and is then cut by "-\n" line endings, by title
        /// words from DefinicionTitulos, or by sentence ends. Every path ends in a shared pass that
        /// merges follow-on fragments into the previous charge and drops noise. Any exception
        /// returns an empty list, so the caller then records no charges.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> lResultado = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            try
            {
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] stringSeparators2 = new string[] { "----------------------------------------------------------------------\n" };
                    lResultado = pText.Split(stringSeparators2, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else
                {
                    string[] stringSeparators2 = new string[] { "-\n" };
                    // Joins amounts whose words carry a trailing dash, so that "-\n" below does
                    // not split a charge in the middle of its amount. For example, "CIEN EUROS CON
                    // DIEZ CENTIMOS-\n" stays in one piece.
                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");
                    // Removes each "- Por razón de la matriz <number>" line by its exact text,
                    // which includes the number read up to the line end. A second copy of the same
                    // text is removed along with the first, and the loop ends only when none is
                    // left.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        int m = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        string numFinca = pText.Substring(m, pText.IndexOf("\n", m) - m);
                        pText = pText.Replace("- Por razón de la matriz " + numFinca, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");
                    // Removes every "POR PROCEDENCIA DE LA FINCA" heading up to the end of its
                    // "Fecha de Documento" line, or up to its own line end. Each pass must shorten
                    // the text, otherwise the loop would not end.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int pos = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int pos2 = pText.IndexOf("Fecha de Documento", pos);
                        if (pos2 != -1)
                            pos2 = pText.IndexOf("\n", pos2);
                        else
                            pos2 = pText.IndexOf("\n", pos);
                        // When the heading ends on a line that begins with "y", the cut goes on to
                        // the end of that line as well, so a heading split over two lines is
                        // removed whole.
                        if (pos2 == pText.IndexOf("\ny", pos))
                            pos2 = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                        pText = pText.Replace(pText.Substring(pos, pos2 - pos), string.Empty);

                    }
                    listaBloquesCargasTmp = pText.Split(stringSeparators2, StringSplitOptions.RemoveEmptyEntries).ToList();
                    // More than one piece means the charges are separated by "-\n". Each piece may
                    // still hold several charges, and these are found again by their title words.
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (string car in listaBloquesCargasTmp)
                        {
                            string doc = car;
                            List<int> posiciones = new List<int>();
                            bool lEncontradoTitulo = false;
                            int pos = 0;
                            for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                            {
                                pos = 0;
                                bool lSeguirBuscando = true;
                                while (lSeguirBuscando)
                                {
                                    // Looks for a title word at the start of a line. When the
                                    // title sits alone on its line, the cut point moves past it,
                                    // so the next fragment starts after the title.
                                    if (doc.IndexOf("\n" + DefinicionTitulos[j] + " ", pos, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        if (doc.IndexOf(DefinicionTitulos[j] + "\n", pos, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pos = doc.IndexOf(DefinicionTitulos[j] + "\n", pos, System.StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[j] + "\n").Length;
                                        else
                                            pos = doc.IndexOf("\n" + DefinicionTitulos[j], pos, System.StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (doc.IndexOf(DefinicionTitulos[j] + ",", pos, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos = doc.IndexOf(DefinicionTitulos[j] + ",", pos, System.StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else
                                    {
                                        pos = doc.IndexOf("\n " + DefinicionTitulos[j], pos, System.StringComparison.CurrentCultureIgnoreCase);
                                    }

                                    if (pos != -1)
                                    {
                                        posiciones.Add(pos);
                                        lEncontradoTitulo = true;
                                        // Moves one character forward so the same occurrence is
                                        // not found again. This keeps the while loop finite.
                                        pos++;
                                    }
                                    else
                                        lSeguirBuscando = false;
                                }
                            }
                            if (!lEncontradoTitulo)
                                lResultado.Add(doc);
                            else
                            {
                                // Sorts the positions from every title into text order so they can
                                // be used as consecutive cut points.
                                posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();
                                if (posiciones.Count == 1)
                                    lResultado.Add(doc);
                                else if (posiciones.Count == 2 && (posiciones[1] - posiciones[0]) < 50)
                                    lResultado.Add(doc);
                                else
                                {
                                    // Each cut runs from one title position to the next, and the
                                    // last one runs to the end of the piece. Any text before the
                                    // first title is dropped.
                                    for (int i = 0; i <= posiciones.Count - 1; i++)
                                    {
                                        pos = posiciones[i];
                                        int pos2 = 0;
                                        if (i < posiciones.Count - 1)
                                        {
                                            pos2 = posiciones[i + 1];
                                        }
                                        else
                                        {
                                            pos2 = doc.Length;
                                        }
                                        lResultado.Add(doc.Substring(pos, pos2 - pos));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //Cagas que no vaian de guion en guión Parte 2
                        listaBloquesCargasTmp = pText.Split('\n').ToList();
                        // A line holding only "-" is a separator and is removed before the titles
                        // are matched line by line.
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Where(carga => carga.Trim() != "-").ToList();
                        string doc = string.Empty;
                        // This path applies when the first line is itself a title, ignoring dots
                        // and case. Each later line that is a title starts a new charge, and every
                        // other line is appended to the current one.
                        if (DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count() > 0)
                        {
                            foreach (string car in listaBloquesCargasTmp)
                            {
                                // Suffixes about the tax status are stripped, so a line such as
                                // "HIPOTECA: Transmisiones exenta" still matches a bare title.
                                string lTituloTmp = car.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (lTituloTmp.EndsWith("."))
                                    lTituloTmp = lTituloTmp.Substring(0, lTituloTmp.Length - 1);
                                List<string> lTitulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == lTituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                if (lTitulos.Count() == 0)
                                {
                                    doc = doc + " " + car;
                                }
                                else
                                {
                                    if (doc != string.Empty)
                                        lResultado.Add(doc);
                                    doc = car;
                                }
                            }
                            // The last charge being built is added after the loop, because no
                            // title follows it to trigger the add.
                            lResultado.Add(doc);
                        }
                        else
                        {
                            //Cuando carga empieza por -
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                string[] stringSeparators = new string[] { "- Carga de procedencia por" };
                                // Splits on the origin marker. Each part then loses everything up
                                // to its first ".", which removes the rest of the marker sentence.
                                listaBloquesCargasTmp = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                                foreach (string car in listaBloquesCargasTmp)
                                {
                                    doc = car;
                                    List<int> posiciones = new List<int>();
                                    bool lEncontradoTitulo = false;
                                    int pos = 0;
                                    for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                    {
                                        pos = 0;
                                        bool lSeguirBuscando = true;
                                        while (lSeguirBuscando)
                                        {
                                            if (doc.IndexOf("\n" + DefinicionTitulos[j] + " ", pos, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                pos = doc.IndexOf("\n" + DefinicionTitulos[j], pos, System.StringComparison.CurrentCultureIgnoreCase);
                                            else if (doc.IndexOf("\n " + DefinicionTitulos[j] + " ", pos, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                pos = doc.IndexOf("\n " + DefinicionTitulos[j], pos, System.StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                pos = 0;
                                            // A position of 0 counts as "not found" here, so a
                                            // title at the very start of the piece is not recorded
                                            // in this loop. Position 0 is added afterwards at
                                            // 1942.
                                            if (pos != -1 && pos != 0)
                                            {
                                                posiciones.Add(pos);
                                                lEncontradoTitulo = true;
                                                // Moves two characters forward, past the "\n" and
                                                // the first letter, so the same title is not matched
                                                // again.
                                                pos = pos + 2;
                                            }
                                            else
                                                lSeguirBuscando = false;
                                        }
                                    }
                                    if (!lEncontradoTitulo)
                                        lResultado.Add(doc);
                                    else
                                    {
                                        // Adds 0 so that the text before the first title found
                                        // inside the piece becomes its own charge.
                                        posiciones.Add(0);
                                        posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();
                                        for (int i = 0; i <= posiciones.Count - 1; i++)
                                        {
                                            pos = posiciones[i];
                                            int pos2 = 0;
                                            if (i < posiciones.Count - 1)
                                                pos2 = posiciones[i + 1];
                                            else
                                                pos2 = doc.Length;
                                            lResultado.Add(doc.Substring(pos, pos2 - pos));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The last fallback splits on line ends that come after "." or
                                // ",". Each part is then either split further by title or merged
                                // into the previous charge.
                                stringSeparators2 = new string[] { ".\n", ",\n" };
                                listaBloquesCargasTmp = pText.Split(stringSeparators2, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (string carga in listaBloquesCargasTmp)
                                {
                                    // Titles are compared in upper case against the original
                                    // casing of the part, so only upper-case titles in the text
                                    // mark a new charge here.
                                    bool lEncontradoTitulo = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Cast<string>().ToList().Count > 0;
                                    string res = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (lEncontradoTitulo)
                                    {
                                        string resTmp = res.Replace(":", " ").Replace("Una ", "").Trim();
                                        List<int> posiciones = new List<int>();
                                        int pos = 0;
                                        foreach (string titulo in DefinicionTitulos.Cast<string>().ToList())
                                        {
                                            pos = 0;
                                            bool lSeguirBuscando = true;
                                            while (lSeguirBuscando)
                                            {
                                                // A title that directly follows "DE LA\n" is part of
                                                // a phrase such as "... DE LA\nHIPOTECA", not the
                                                // start of a new charge, so it is not used as a cut
                                                // point.
                                                if (resTmp.IndexOf("\n" + titulo.ToUpper(), pos) != -1 && (resTmp.IndexOf("DE LA\n", pos) == -1 || (resTmp.IndexOf("DE LA\n", pos) != -1 && resTmp.IndexOf("DE LA\n", pos) + "DE LA".Length != resTmp.IndexOf("\n" + titulo.ToUpper(), pos))))
                                                {
                                                    pos = resTmp.IndexOf("\n" + titulo.ToUpper(), pos);
                                                    posiciones.Add(pos);
                                                    pos++;
                                                }
                                                else
                                                    lSeguirBuscando = false;
                                            }
                                        }
                                        if (posiciones.Count < 1)
                                        {
                                            if (res.Split(' ').Length > 1)
                                            {
                                                // A part that starts with its own second word plus
                                                // ":", such as "HIPOTECA: HIPOTECA ...", loses the
                                                // repeated first word.
                                                if (res.Split(' ')[0] == res.Split(' ')[1] + ":")
                                                    res = res.Substring(res.Split(' ')[0].Length);
                                                else if (res.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && res.IndexOf("TERMINOS:") != -1 && res.IndexOf("MODIFICACION DE LA HIPOTECA") < res.IndexOf("TERMINOS:"))
                                                {
                                                    //Caso de que no aparezca el CARGA, solo la modificación
                                                    pos = lResultado.Count - 1;
                                                    string lResTemp = res.Substring(res.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    res = res.Remove(res.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    lResultado.Add(res);
                                                    res = lResTemp;
                                                }
                                                else if (res.StartsWith("-CONSTITUIDA") || res.StartsWith("Constituida"))
                                                {
                                                    pos = lResultado.Count - 1;
                                                    // A part that begins with "Constituida" continues
                                                    // the previous charge. It is appended to that charge
                                                    // instead of being added on its own. This indexes
                                                    // lResultado.Count - 1, so it needs at least one
                                                    // earlier result; with none, the catch returns an
                                                    // empty list.
                                                    lResultado[pos] = lResultado[pos] + " " + res;
                                                    res = string.Empty;
                                                }
                                            }
                                            // The res text is added in every case. In the
                                            // "Constituida" branch it has already been set to
                                            // empty, and the shared pass at the end drops empty
                                            // text.
                                            lResultado.Add(res);
                                        }
                                        else
                                        {
                                            if (!posiciones.Contains(0))
                                                posiciones.Add(0);

                                            // Removes duplicate cut points and sorts them, so that
                                            // no empty piece is cut out.
                                            posiciones = posiciones.Cast<int>().GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                            for (int i = 0; i <= posiciones.Count - 1; i++)
                                            {
                                                pos = posiciones[i];
                                                int pos2 = 0;
                                                if (i < posiciones.Count - 1)
                                                    pos2 = posiciones[i + 1];
                                                else
                                                    pos2 = res.Length;
                                                // Pieces that hold origin references ("QUE PROCEDÍA
                                                // DE LA FINCA Nº:", "ASIENTO:", "TOMO:") are left
                                                // out of the charge list.
                                                if (res.Substring(pos, pos2 - pos).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && res.Substring(pos, pos2 - pos).IndexOf("ASIENTO:") == -1 && res.Substring(pos, pos2 - pos).IndexOf("TOMO:") == -1)
                                                {
                                                    //C-PENDIENTESDIARIO-02: HIPOTECA Y SERVIDUMBRE EN EL MISMO BLOQUE DE CARGA POR ENCIMA DE LA CONDICION DE QUE SOLO CUENTE EL FACTOR TITULO ANTIGUO DE LA CONDICION DE PROCEDENCIA
                                                    //De esta manera si la procedencia informa de una serviudumbre y la carga de la nota informa de la hipoteca de esa procedencia se almenacerán en el mismo bloque de carga.
                                                    if (res.Substring(pos, pos2 - pos).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        lResultado[lResultado.Count - 1] = lResultado[lResultado.Count - 1] + " " + res.Substring(pos, pos2 - pos);
                                                    else
                                                        lResultado.Add(res.Substring(pos, pos2 - pos));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A part without a title starts a new charge only when it
                                        // starts with "- ", starts with a margin note, or contains
                                        // "Esta finca queda afecta". Any other part is appended to
                                        // the previous charge.
                                        if (lResultado.Count == 0)
                                            lResultado.Add(res);
                                        else
                                        {
                                            if (res.StartsWith("- "))
                                                lResultado.Add(res);
                                            else if (res.StartsWith("Al margen de la inscripción"))
                                                lResultado.Add(res);
                                            else if (res.IndexOf("Esta finca queda afecta") != -1)
                                                lResultado.Add(res.Substring(res.IndexOf("Esta finca queda afecta")));
                                            else
                                                lResultado[lResultado.Count - 1] = lResultado[lResultado.Count - 1] + "\n" + res;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }

                // Shared pass over the split charges. It strips prefixes, drops noise, and merges
                // fragments that continue the previous charge.
                List<string> listaResultado = new List<string>();
                int i2;
                for (i2 = 0; i2 < lResultado.Count<string>(); i2++)
                {
                    string lCarga = lResultado[i2].Trim();
                    if (lCarga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int lPos = "Por razón de su procedencia, la siguiente carga:".Length;
                        lCarga = lCarga.Substring(lPos);
                        // When the text after the heading starts with "\n", two characters are
                        // dropped from the start of the rest.
                        if (lCarga.StartsWith("\n"))
                            lCarga = lCarga.Substring(2).Trim();
                        if (lCarga.StartsWith(")"))
                            lCarga = lCarga.Substring(1).Trim();
                    }
                    else if (lCarga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        lCarga = lResultado[i2].Substring(0, lResultado[i2].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (lCarga.EndsWith(")"))
                        lCarga = lResultado[i2].Substring(0, lResultado[i2].LastIndexOf("."));
                    else if (lCarga.StartsWith("Según nota al margen") || lCarga.StartsWith("hipoteca fue ") || lCarga.StartsWith("En relación con el préstamo") || lCarga.StartsWith("En relación al préstamo"))
                    {
                        // A charge that starts like a note on an earlier loan is appended to the
                        // last result. This needs an earlier result; with none, the catch returns
                        // an empty list.
                        int lUltimo = listaResultado.Count - 1;
                        listaResultado[lUltimo] = listaResultado[lUltimo] + lCarga;
                        lCarga = string.Empty;
                    }
                    else if (lCarga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        lCarga = string.Empty;
                    else if (lCarga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        lCarga = lCarga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (lCarga == "- cedula.")
                        lCarga = string.Empty;
                    else if (lCarga.Contains("- LIMITACION URBANISTICA."))
                        lCarga = lCarga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (lCarga.Contains("- SERVIDUMBRE."))
                        lCarga = lCarga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (lCarga.Contains("- AFECCIÓN."))
                        lCarga = lCarga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (lCarga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Splitting on the title gives more than 2 parts only when the title
                        // appears at least twice. The marker "- X." is then removed, because the
                        // title still appears elsewhere. Otherwise the marker is kept as "X.", so
                        // the charge keeps its title.
                        if (lCarga.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            lCarga = lCarga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            lCarga = lCarga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (lCarga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        if (lCarga.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            lCarga = lCarga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            lCarga = lCarga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (lCarga.Contains("- HIPOTECA."))
                    {
                        if (lCarga.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            lCarga = lCarga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            lCarga = lCarga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (lCarga.Contains("SERVIDUMBRE:"))
                    {
                        // The threshold here is 1, so any other text around "SERVIDUMBRE" is
                        // enough to drop the "SERVIDUMBRE:" prefix.
                        if (lCarga.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            lCarga = lCarga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            lCarga = lCarga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (lCarga.Contains("AFECCION:"))
                    {
                        if (lCarga.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            lCarga = lCarga.Replace("AFECCION:", string.Empty).Trim();
                        else if (lCarga.Contains(": Afección"))
                            lCarga = lCarga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            lCarga = lCarga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (lCarga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || lCarga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        int lUltimo = listaResultado.Count - 1;
                        listaResultado[lUltimo] = listaResultado[lUltimo] + lCarga;
                        lCarga = string.Empty;
                    }
                    else if (lCarga.StartsWith("Afección"))
                    {
                        if (lCarga.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            lCarga = lCarga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (lCarga.StartsWith("Hipoteca"))
                    {
                        if (lCarga.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            lCarga = lCarga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (lCarga.StartsWith("Servidumbre"))
                    {
                        if (lCarga.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            lCarga = lCarga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else
                    {
                        // A charge of a single word carries no data and is dropped.
                        if (lCarga.Split(' ').Count() <= 1)
                            lCarga = string.Empty;
                    }
                    // A charge that starts with "- FORMALIZADA", "- CONSTITUIDA" or "-
                    // VENCIMIENTO" continues the previous one. With no previous result it is
                    // dropped.
                    if (lCarga.Length > 0 && (lCarga.ToUpperInvariant().StartsWith("- FORMALIZADA") || lCarga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || lCarga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (listaResultado.LastOrDefault()!=null)
                            listaResultado[listaResultado.Count - 1] = listaResultado[listaResultado.Count - 1] + " " + lCarga;
                        lCarga = string.Empty;
                    }
                    // When the last charge ends in the middle of a phrase ("esta", "sujeta a la",
                    // "de la siguiente manera:"), the current text completes that phrase and is
                    // joined to it.
                    if (listaResultado.Count > 0 && listaResultado[listaResultado.Count - 1].EndsWith(" esta"))
                    {
                        listaResultado[listaResultado.Count - 1] = listaResultado[listaResultado.Count - 1] + " " + lCarga;
                        lCarga = string.Empty;
                    }
                    else if (listaResultado.Count > 0 && listaResultado[listaResultado.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaResultado[listaResultado.Count - 1] = listaResultado[listaResultado.Count - 1] + " " + lCarga;
                        lCarga = string.Empty;
                    }
                    else if (listaResultado.Count > 0 && listaResultado[listaResultado.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaResultado[listaResultado.Count - 1] = listaResultado[listaResultado.Count - 1] + " " + lCarga;
                        lCarga = string.Empty;
                    }
                    // Dash rules of different lengths are removed. The longer ones are removed
                    // first, so the 11-dash pass does not leave leftover pieces of them.
                    lCarga = lCarga.Replace("---------------------------------------------------------------------------------", "");
                    lCarga = lCarga.Replace("\n----------------------------------------------------------------------.", "");
                    lCarga = lCarga.Replace("-----------", "");
                    if (lCarga.Length > 0)
                        listaResultado.Add(lCarga);
                }
                lResultado = listaResultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }

            return lResultado;
        }
        /// <summary>
        /// True when the charge mentions "hipoteca" followed by a space, ".", ",", ":", a line
        /// break, or "constituída". Capitals are ignored in every check. A bare "HIPOTECA" at the
        /// very end of the text is not counted.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool lCargaEsHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lCargaEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lCargaEsHipoteca = true;

            return lCargaEsHipoteca;
        }
        /// <summary>
        /// Reads the charge title. A leading "-" in the first two characters means the title runs
        /// to the nearest ".", "," or line end within 50 characters. Otherwise the known title that
        /// appears earliest in the text is used, and a title found within the first 4 characters
        /// wins at once.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string lTituloCarga = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int pos = pText.IndexOf("-");
                    pos += "-".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    if (pos2 == -1 || pos2 - pos > 50)
                        pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1 || pos2 - pos > 50)
                        pos2 = pText.IndexOf("\n", pos);

                    if (pos2 != -1)
                    {
                        lTituloCarga = pText.Substring(pos, pos2 - pos);
                        // A title phrased "hipoteca a favor ..." is shortened to "HIPOTECA".
                        if (lTituloCarga.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            lTituloCarga = "HIPOTECA";
                    }
                    else
                    {
                        pos = 0;
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 != -1)
                            lTituloCarga = pText.Substring(pos, pos2 - pos);
                        else
                            lTituloCarga = DatoNoHallado;
                    }
                }
                else
                {
                    for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[j], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[j], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            lTituloCarga = DefinicionTitulos[j].ToUpper();
                            break; //Salim DEL FOR PORQUE :HE ENCONTRAT ELTITUL CORRECTE AMB LA POSICIo mes pEtIta
                        }
                        else if (pText.IndexOf(DefinicionTitulos[j], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (lTituloCarga == string.Empty)
                                lTituloCarga = DefinicionTitulos[j].ToUpper();
                            else
                            {
                                int posNueva = pText.IndexOf(DefinicionTitulos[j], StringComparison.CurrentCultureIgnoreCase);
                                int posAnterior = pText.IndexOf(lTituloCarga, StringComparison.CurrentCultureIgnoreCase);
                                if (posNueva < posAnterior)
                                    lTituloCarga = DefinicionTitulos[j].ToUpper();
                            }
                        }
                    }
                    // "AFECTA" within the first 15 characters, but not at 0, makes the title
                    // "AFECCION", whatever title was found before.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        lTituloCarga = "AFECCION";
                }
                return lTituloCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Reads the charge notary. About ten phrasings are tried in a set order. When the charge
        /// names no notary, any owner notary (pNotarioTitularidad, a list separated by " , ") that
        /// appears in the charge text is used, and the last one found wins.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lTitNotarioCarga = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pos, pos2;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Notario don ".Length;
                    pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1)
                        pos2 = pText.IndexOf(".", pos);
                    // " de " is compared with the comma without checking for -1. A missing " de "
                    // gives -1, which is less than any end, and Substring then throws into the
                    // catch.
                    if (pText.IndexOf(" de ", pos) < pos2)
                        pos2 = pText.IndexOf(" de ", pos);
                    lTitNotarioCarga = pText.Substring(pos, pos2 - pos);
                }
                else if (Regex.IsMatch(pText, @"(?<=Notario( de | )(.*?)(don|doña)).*?(?=\,|de fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection lNotarioCargaCol = Regex.Matches(pText, @"(?<=Notario( de | )(.*?)(don |doña )).*?(?=\,|de fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in lNotarioCargaCol)
                    {
                        if (!lTitNotarioCarga.ToUpperInvariant().Contains(m.Value.ToUpperInvariant()))
                            lTitNotarioCarga += m.Value + "; ";
                    }
                    if (lTitNotarioCarga.EndsWith("; "))
                        lTitNotarioCarga = lTitNotarioCarga.Substring(0, lTitNotarioCarga.LastIndexOf("; "));
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "don ".Length;
                    pos2 = pText.IndexOf(",", pos);
                    // A comma more than 35 characters away is too far for a name, so the "." is
                    // tried as the end.
                    if (pos2 == -1 || (pos2 - pos > LongitudMaximaNotario))
                        pos2 = pText.IndexOf(".", pos);
                    if (pos2 == -1 && pText.Length > LongitudMaximaNotario)
                        pos2 = LongitudMaximaNotario;
                    lTitNotarioCarga = pText.Substring(pos, pos2 - pos);
                    if (lTitNotarioCarga.Length > LongitudMaximaNotario)
                    {
                        pos = lTitNotarioCarga.LastIndexOf(" el ");
                        // A name longer than 35 characters is cut at its last " el ", which
                        // usually starts a date. With no " el ", Substring throws and the catch
                        // returns error text.
                        lTitNotarioCarga = lTitNotarioCarga.Substring(0, pos);
                    }
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        lTitNotarioCarga = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "doña ".Length;
                    pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1)
                        pos2 = pText.IndexOf(".", pos);
                    lTitNotarioCarga = pText.Substring(pos, pos2 - pos);
                    if (lTitNotarioCarga.Contains(" de las"))
                        lTitNotarioCarga = lTitNotarioCarga.Replace(" de las", "");
                    if (pos2 - pos > LongitudMaximaNotario)
                    {
                        string[] lTitNotarioCarg = lTitNotarioCarga.Split(' ');
                        // A name longer than 35 characters is cut to its first three words. A name
                        // with fewer than three words throws into the catch.
                        lTitNotarioCarga = string.Format("{0} {1} {2}", lTitNotarioCarg[0], lTitNotarioCarg[1], lTitNotarioCarg[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Autorizante :".Length;
                    if (pText.IndexOf(":", pos) != -1)
                        pos = pText.IndexOf(":", pos) + 1;
                    pos2 = pText.IndexOf("Notario de :", pos);
                    if (pos2 != -1)
                        lTitNotarioCarga = pText.Substring(pos, pos2 - pos).Trim();
                    if (lTitNotarioCarga.Length > 0)
                    {
                        if (lTitNotarioCarga.EndsWith("."))
                            lTitNotarioCarga = lTitNotarioCarga.Substring(0, lTitNotarioCarga.LastIndexOf("."));
                        lTitNotarioCarga = lTitNotarioCarga.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    pos += "notario de".Length;
                    pos2 = pText.IndexOf(".", pos);
                    int pos3 = pText.IndexOf(",", pos);
                    if (pos3 == -1 || (pos2 < pos3 && pos2 != -1))
                        lTitNotarioCarga = pText.Substring(pos, pos2 - pos).Trim();
                    else
                    {
                        lTitNotarioCarga = pText.Substring(pos, pos3 - pos).Trim();
                        // When "notario de <place>," is followed by a short part of 20 characters
                        // or less, that part is the place, and the name is taken from the next
                        // comma-delimited part.
                        if (lTitNotarioCarga.Length <= 20)
                        {
                            pos3++;
                            int pos4 = pText.IndexOf(",", pos3);
                            if (pos4 == -1)
                                pos4 = pText.IndexOf(".", pos3);
                            lTitNotarioCarga = pText.Substring(pos3, pos4 - pos3).Trim();
                        }
                    }
                    // City names that follow "notario de" are removed, so only the person is kept.
                    lTitNotarioCarga = lTitNotarioCarga.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (lTitNotarioCarga.Length > LongitudMaximaNotario)
                    {
                        if (lTitNotarioCarga.IndexOf("y") != -1)
                            lTitNotarioCarga = lTitNotarioCarga.Substring(0, lTitNotarioCarga.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    pos = pText.IndexOf("autorizada por ");
                    pos += "autorizada por ".Length;
                    pos2 = pText.IndexOf(",", pos);
                    lTitNotarioCarga = pText.Substring(pos, pos2 - pos);
                    if (lTitNotarioCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos2++;
                        int pos3 = pText.IndexOf(",", pos2);
                        if (pos3 != -1)
                            lTitNotarioCarga = pText.Substring(pos2, pos3 - pos2);
                        else
                            lTitNotarioCarga = lTitNotarioCarga.Substring(lTitNotarioCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (lTitNotarioCarga.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = lTitNotarioCarga.IndexOf("el Notario ");
                        pos += "el Notario ".Length;
                        pos2 = 0;
                        if (lTitNotarioCarga.IndexOf(" de ") != -1)
                            pos2 = lTitNotarioCarga.IndexOf(" de ");
                        lTitNotarioCarga = lTitNotarioCarga.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("el/la notario", pos, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        pos2 = pText.IndexOf(",", pos);
                        lTitNotarioCarga = pText.Substring(pos, pos2 - pos).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    pos = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", pos) != -1)
                    {
                        pos = pText.IndexOf("por", pos);
                        pos += "por".Length;
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 == -1 && pText.IndexOf("el día ", pos) != -1)
                            pos2 = pText.IndexOf("el día ", pos);
                        if (pText.IndexOf("Notario", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) > pos)
                        {
                            pos = pText.IndexOf("Notario", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase);
                            pos += "Notario".Length;
                        }
                        lTitNotarioCarga = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf(",", pos) != -1)
                    {
                        pos = pText.IndexOf(",", pos) + 1;
                        if (pText.IndexOf(",", pos) != -1)
                        {
                            pos2 = pText.IndexOf(",", pos);
                            lTitNotarioCarga = pText.Substring(pos, pos2 - pos).Trim();
                        }

                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    pos = pText.IndexOf(",", pos) + 1;
                    pos2 = pText.IndexOf(",", pos);
                    lTitNotarioCarga = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Población y notario:".Length;
                    pos2 = pText.IndexOf("Fecha", pos);
                    if (pos2 != -1 && pText.IndexOf(",", pos) != -1 && pText.IndexOf(",", pos) < pos2)
                        pos = pText.IndexOf(",", pos) + 1;
                    lTitNotarioCarga = pText.Substring(pos, pos2 - pos).Trim();
                }
                else
                {
                    int pos3, pos4;
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "notario ".Length;
                        pos3 = pText.IndexOf(",", pos);
                        pos4 = pText.IndexOf(".", pos);
                        if (pos3 != -1 && pos3 < pos4)
                            lTitNotarioCarga = pText.Substring(pos, pos3 - pos);
                        else
                            lTitNotarioCarga = pText.Substring(pos, pos4 - pos);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        pos += "notario,".Length;
                        string[] lPalabras = pText.Substring(pos).Trim().Split(' ');
                        lTitNotarioCarga = string.Format("{0} {1} {2}", lPalabras[0], lPalabras[1], lPalabras[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        pos += "notari".Length;
                        string[] lPalabras = pText.Substring(pos).Trim().Split(' ');
                        foreach (string lPalabra in lPalabras)
                        {
                            // Collects the words after "notari" while they are all capitals, which
                            // is how the name is written. The first mixed-case word ends the name.
                            if (lPalabra == lPalabra.ToUpper())
                                lTitNotarioCarga += " " + lPalabra;
                            else
                                break;
                        }
                    }
                    else
                    {
                        string[] stringSeparators = new string[] { " , " };
                        List<string> lNotarios = pNotarioTitularidad.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string notario in lNotarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(notario) != -1)
                                lTitNotarioCarga = notario;
                        }
                    }
                }
                // A date that follows the name, from "el día" onward, is dropped.
                if (lTitNotarioCarga.Contains("el día"))
                    lTitNotarioCarga = lTitNotarioCarga.Substring(0, lTitNotarioCarga.IndexOf("el día"));
                return lTitNotarioCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Reads the principal of the charge as text, up to and including the currency words. Many
        /// phrasings are tried in order. A result longer than 150 characters is cut down to its
        /// trailing all-capital words, which is how amounts are written out.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string lCapital = "";
            try
            {
                int pos, pos2;
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Principal: ".Length;
                    // Searches for "euros" from the start of the text, not from pos. When "euros"
                    // comes before "Principal: ", the length is negative and the catch returns
                    // error text.
                    pos2 = pText.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                        pos2 += "euros".Length;
                    else if (pText.IndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos2 = pText.IndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase);
                        pos2 += "céntimos".Length;
                    }
                    else
                        pos2 = pText.IndexOf("\n", pos);
                    lCapital = pText.Substring(pos, pos2 - pos);
                    if (lCapital.Contains(";"))
                        lCapital = lCapital.Substring(0, lCapital.IndexOf(";"));
                }
                else if (Regex.IsMatch(pText, @"(?<=préstamo.*?de).*?(?=\;|de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lCapital = Regex.Match(pText, @"(?<=préstamo.*?de).*?(?=\;|de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // "... pesetas, equivalentes a X euros" keeps only the euro part.
                    if (Regex.IsMatch(lCapital, @"(?<=equivalentes( |\n)a).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        lCapital = Regex.Match(lCapital, @"(?<=equivalentes( |\n)a).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    pos += "préstamo de ".Length;
                    pos2 = pText.IndexOf("EUROS", pos, StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                    {
                        // "CENTIMOS" extends the amount only when it lies within 150 characters of
                        // the start, so a later amount is not taken in.
                        if (pText.IndexOf("CENTIMOS", pos2) != -1 && pText.IndexOf("CENTIMOS", pos2) - pos < LongitudMaximaImporte)
                        {
                            pos2 = pText.IndexOf("CENTIMOS", pos2);
                            pos2 += "CENTIMOS".Length;
                        }
                        else
                            pos2 += "EUROS".Length;
                    }
                    else
                    {
                        pos2 = pText.ToUpper().IndexOf("PESETAS", pos);
                        pos2 += "PESETAS".Length;
                    }
                    lCapital = pText.Substring(pos, pos2 - pos);
                    if (lCapital.Contains("la cantidad de"))
                        lCapital = lCapital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("cantidad de");
                    int pos3 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    // The start is chosen from the first phrase found before "de principal", in
                    // order: "cantidad de", "quantitat de", "responder de", then the loan
                    // phrasings. The capital is the text from there to "de principal".
                    if (pos == -1 || pos > pos3)
                    {
                        pos = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (pos == -1 || pos > pos3)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            pos = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (pos == -1)
                            {
                                pos = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (pos != -1)
                                    pos += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "reclamación de".Length;
                                    if (pos != -1 && pText.IndexOf("un total de", pos) != -1)
                                        pos = pText.IndexOf("un total de", pos) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > pos)
                                        pos = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    pos += "importe global de".Length;
                                    // The search for "esta finca " is limited to the text before
                                    // "de principal", so the share for this property is read
                                    // instead of the global amount.
                                    if (pText.IndexOf("esta finca ", pos, pos3 - pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pos = pText.IndexOf("esta finca ", pos, pos3 - pos, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                pos += "responder de".Length;
                        }
                        else
                            pos += "quantitat de".Length;
                        if (pos != -1)
                            lCapital = pText.Substring(pos, pos3 - pos).Trim();
                    }
                    else if (pos != -1 && pos < pos3)
                    {
                        pos += "cantidad de".Length;
                        lCapital = pText.Substring(pos, pos3 - pos);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    pos = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "un principal de ".Length;
                    pos2 = 0;
                    if (pText.IndexOf("euros", pos) != -1)
                    {
                        pos2 = pText.IndexOf("euros", pos);
                        pos2 += "euros".Length;
                    }
                    else if (pText.IndexOf(",", pos) != -1)
                        pos2 = pText.IndexOf(",", pos);
                    lCapital = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    pos = pText.IndexOf("hipotecada por");
                    pos += "hipotecada por".Length;
                    pos2 = pText.IndexOf("de capital");
                    lCapital = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    pos = pText.IndexOf("crédito de");
                    pos2 = pText.IndexOf("de capital");
                    if (pos != -1)
                        pos += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            pos = pText.IndexOf("garantía de");
                            pos += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", pos, pos2 - pos) != -1)
                                pos = pText.IndexOf("la cantidad de ", pos, pos2 - pos) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            pos = pText.IndexOf("garantia de");
                            pos += "garantia de".Length;
                        }
                    }
                    if (pos != -1)
                        lCapital = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pos2 = pText.IndexOf("en concepto de límite del crédito");
                    pos = pText.IndexOf("hasta un máximo de");
                    if (pos != -1 && pos < pos2)
                    {
                        pos += "hasta un máximo de".Length;
                        lCapital = pText.Substring(pos, pos2 - pos).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pos = pText.IndexOf("Capital:");
                    pos += "Capital:".Length;
                    pos2 = pText.IndexOf(".", pos);
                    if (pText.IndexOf("Intereses:", pos) != -1 && pos2 != -1 && pos2 > pText.IndexOf("Intereses:", pos))
                        pos2 = pText.IndexOf("Intereses:", pos);
                    if (pos < pos2)
                        lCapital = pText.Substring(pos, pos2 - pos).Trim();
                    if (lCapital.IndexOf("Es de ") == 0)
                        lCapital = lCapital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    pos = pText.IndexOf("precio aplazado de");
                    pos += "precio aplazado de".Length;
                    pos2 = pText.IndexOf("euros", pos);
                    if (pos2 != -1)
                        pos2 += "euros".Length;
                    if (pos < pos2)
                        lCapital = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    pos = pText.IndexOf("principal :");
                    pos += "principal :".Length;
                    pos2 = pText.IndexOf(".", pos);
                    if (pos < pos2)
                        lCapital = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    pos = pText.IndexOf("Cantidad afecta:");
                    pos += "Cantidad afecta:".Length;
                    pos2 = pText.IndexOf("euros", pos);
                    pos2 = pText.IndexOf("euros", pos) + "euros".Length;
                    if (pos < pos2)
                        lCapital = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    pos = pText.IndexOf("deuda por la suma de");
                    pos += "deuda por la suma de".Length;
                    pos2 = pText.IndexOf("por principal", pos);
                    pos2 = pText.IndexOf("por principal", pos);
                    if (pos < pos2)
                        lCapital = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=cantidad( |\n)de).*(?=(por|de)( |\n)principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCapital = Regex.Match(pText, @"(?<=cantidad( |\n)de).*(?=(por|de)( |\n)principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=responder de(.*en total,)).*(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    lCapital = Regex.Match(pText, @"(?<=responder de(.*en total,)).*(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                if (lCapital.Length > LongitudMaximaImporte)
                {
                    string[] lCapitalTemp = lCapital.Split(' ');
                    string lCapitalTemp2 = string.Empty;
                    // Walks back from the last word while the words are all capitals. For example,
                    // "... por la cantidad de CIEN MIL EUROS" gives "CIEN MIL EUROS".
                    for (int i = lCapitalTemp.Length - 1; i >= 0; i--)
                    {
                        if (lCapitalTemp[i] == lCapitalTemp[i].ToUpper())
                            lCapitalTemp2 = string.Format("{0} {1}", lCapitalTemp[i], lCapitalTemp2);
                        else
                            break;
                    }
                    lCapital = lCapitalTemp2.Trim();
                }
                return lCapital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Reads the costs and expenses amount of a charge. The labelled layouts are tried first,
        /// then phrasings found before "para costas" and similar, by searching back from the phrase
        /// for the start of the amount. textoReverso is the charge text with line breaks turned
        /// into spaces. It is used wherever a phrase may span a line break.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string lCostas = "";
            try
            {
                string textoReverso = pText.Replace("\n", " ");
                int pos;
                int pos2;
                int i2;
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    pos = pText.IndexOf("Costas / Gastos: ");
                    pos += "Costas / Gastos: ".Length;
                    // When the costs label is followed at once by "Prestac. Accesorias:", the
                    // value is read after that second label.
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && pos == pText.IndexOf("Prestac. Accesorias:"))
                        pos = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    pos2 = pText.IndexOf("\n", pos);
                    lCostas = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    pos = pText.IndexOf("Intereses y Costas:");
                    pos += "Intereses y Costas:".Length;
                    pos2 = pText.IndexOf("\n", pos);
                    lCostas = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (textoReverso.IndexOf("costas y gastos: ") != -1)
                {
                    pos = textoReverso.IndexOf("costas y gastos: ");
                    pos += "costas y gastos: ".Length;
                    pos2 = textoReverso.ToUpper().IndexOf("EUROS", pos);
                    if (pos2 != -1)
                        pos2 += "EUROS".Length;
                    else
                    {
                        pos2 = textoReverso.ToUpper().IndexOf("PESETAS", pos);
                        pos2 += "PESETAS".Length;
                    }
                    lCostas = textoReverso.Substring(pos, pos2 - pos);
                }
                else if (textoReverso.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos2 = textoReverso.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (textoReverso.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos2 = textoReverso.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    // The costs amount is the text between the last "intereses de demora" and
                    // "para costas y gastos". It is then narrowed to the part after "la cantidad
                    // de", "y de", "y," or "que ascienden a".
                    pos = textoReverso.Substring(0, pos2).LastIndexOf("intereses de demora");
                    if (pos != -1 && pos < pos2)
                    {
                        pos += "intereses de demora".Length;
                        lCostas = textoReverso.Substring(pos, pos2 - pos);
                        if (lCostas.Contains("la cantidad de"))
                            lCostas = lCostas.Substring(lCostas.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (lCostas.Contains("y de"))
                            lCostas = lCostas.Substring(lCostas.IndexOf("y de") + "y de".Length);
                        else if (lCostas.Contains("y,"))
                            lCostas = lCostas.Substring(lCostas.IndexOf("y,") + "y,".Length).Trim();
                        else if (lCostas.Contains("que ascienden a"))
                        {
                            lCostas = lCostas.Substring(lCostas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (lCostas.IndexOf(",") != -1)
                                lCostas = lCostas.Substring(lCostas.IndexOf(",") + 1);
                        }
                        lCostas = lCostas.Replace(",", "").Trim();
                        lCostas = lCostas.Replace(" por ciento", "%");
                        if (lCostas.StartsWith("y"))
                            lCostas = lCostas.Substring(1);
                    }
                    else if (textoReverso.IndexOf("intereses ordinarios") != -1)
                    {
                        pos = textoReverso.IndexOf("intereses ordinarios");
                        pos = "intereses ordinarios".Length + pos;
                        if (textoReverso.IndexOf(";", pos) != -1 && textoReverso.IndexOf(";", pos) + 1 < pos2)
                            pos = textoReverso.IndexOf(";", pos) + 1;
                        lCostas = textoReverso.Substring(pos, pos2 - pos);
                    }
                    else
                    {
                        // Without "intereses de demora", the start is the last of these before the
                        // phrase, taken in this order: ", y", "la cantidad de", a ";" after "anual
                        // ", "anual ", " y de", " y ", "; ".
                        if (textoReverso.Substring(0, pos2).LastIndexOf(", y") != -1)
                        {
                            pos = textoReverso.Substring(0, pos2).LastIndexOf(", y");
                            pos += ", y".Length;
                        }
                        else if (textoReverso.Substring(0, pos2).LastIndexOf("la cantidad de") != -1)
                        {
                            pos = textoReverso.Substring(0, pos2).LastIndexOf("la cantidad de");
                            pos += "la cantidad de".Length;
                        }
                        else if (textoReverso.Substring(0, pos2).LastIndexOf("anual ") != -1 && textoReverso.Substring(0, pos2).LastIndexOf(";") > textoReverso.Substring(0, pos2).LastIndexOf("anual "))
                        {
                            pos = textoReverso.Substring(0, pos2).LastIndexOf(";");
                            pos += ";".Length;
                        }
                        else if (textoReverso.Substring(0, pos2).LastIndexOf("anual ") != -1)
                        {
                            pos = textoReverso.Substring(0, pos2).LastIndexOf("anual ");
                            pos += "anual ".Length;
                        }
                        else if (textoReverso.Substring(0, pos2).LastIndexOf(" y de ") != -1)
                        {
                            pos = textoReverso.Substring(0, pos2).LastIndexOf(" y de ");
                            pos += " y de ".Length;
                        }
                        else if (textoReverso.Substring(0, pos2).LastIndexOf(" y ") != -1)
                        {
                            pos = textoReverso.Substring(0, pos2).LastIndexOf(" y ");
                            pos += " y ".Length;
                        }
                        else if (textoReverso.Substring(0, pos2).LastIndexOf("; ") != -1)
                        {
                            pos = textoReverso.Substring(0, pos2).LastIndexOf("; ");
                            pos += "; ".Length;
                        }

                        lCostas = textoReverso.Substring(pos, pos2 - pos).Trim();
                        if (lCostas.EndsWith(","))
                            lCostas = lCostas.Remove(lCostas.LastIndexOf(","));
                        if (lCostas.IndexOf(" que") != -1)
                            lCostas = lCostas.Remove(lCostas.LastIndexOf(" que"));

                    }
                }
                else if (textoReverso.IndexOf("para costas") != -1)
                {
                    i2 = textoReverso.IndexOf("para costas");
                    pos = textoReverso.Substring(0, i2).LastIndexOf("intereses de demora");
                    if (pos == -1)
                    {
                        pos = textoReverso.Substring(0, i2).LastIndexOf("de ");
                        if (pos != -1 && pos < textoReverso.Length)
                            pos += "de ".Length;
                    }
                    else
                    {
                        pos += "intereses de demora".Length;
                        if (pos < textoReverso.IndexOf("la cantidad de", pos))
                        {
                            pos = textoReverso.IndexOf("la cantidad de", pos);
                            pos += "la cantidad de".Length;
                        }
                        else if (pos < textoReverso.IndexOf("y de", pos))
                        {
                            pos = textoReverso.IndexOf("y de", pos);
                            pos += "y de".Length;
                        }
                    }
                    if (pos < i2)
                    {
                        lCostas = textoReverso.Substring(pos, i2 - pos).Replace(",", "").Trim();
                        if (lCostas.StartsWith("y"))
                            lCostas = lCostas.Substring(1);
                        if (lCostas.IndexOf("equivalentes a") != -1)
                        {
                            i2 = lCostas.IndexOf("equivalentes a") + "equivalentes a".Length;
                            lCostas = lCostas.Substring(i2).Replace("-", "");
                        }
                    }
                }
                else if (textoReverso.IndexOf("de costas y gastos") != -1)
                {
                    i2 = textoReverso.IndexOf("de costas y gastos");
                    pos = textoReverso.Substring(0, i2).LastIndexOf("de ");
                    if (pos != -1 && pos < i2)
                    {
                        pos += "de ".Length;
                        if (textoReverso.IndexOf(";", pos, i2 - pos) != -1)
                            pos = textoReverso.IndexOf(";", pos, i2 - pos) + 1;
                        lCostas = textoReverso.Substring(pos, i2 - pos);
                        if (lCostas.Contains("EUROS"))
                            lCostas = lCostas.Substring(0, lCostas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (textoReverso.IndexOf("por costas:") != -1)
                {
                    pos = textoReverso.IndexOf("por costas:");
                    pos += "por costas:".Length;
                    i2 = -1;
                    if (textoReverso.IndexOf("CÉNTIMOS", pos) != -1)
                        i2 = textoReverso.IndexOf("CÉNTIMOS", pos) + "CÉNTIMOS".Length;
                    else if (textoReverso.IndexOf("CENTIMOS", pos) != -1)
                        i2 = textoReverso.IndexOf("CENTIMOS", pos) + "CENTIMOS".Length;
                    else if (textoReverso.IndexOf("EUROS", pos) != -1)
                        i2 = textoReverso.IndexOf("EUROS", pos) + "EUROS".Length;
                    if (i2 != -1)
                        lCostas = textoReverso.Substring(pos, i2 - pos);
                }
                else if (textoReverso.IndexOf("por costas.") != -1)
                {
                    i2 = textoReverso.IndexOf("por costas.");
                    // Keeps only the text before "por costas." and takes what follows its last ";"
                    // or ",".
                    textoReverso = textoReverso.Substring(0, i2);
                    pos = -1;
                    if (textoReverso.LastIndexOf(";") != -1)
                        pos = textoReverso.LastIndexOf(";") + ";".Length;
                    else if (textoReverso.LastIndexOf(",") != -1)
                        pos = textoReverso.LastIndexOf(",") + ",".Length;
                    if (pos != -1)
                        lCostas = textoReverso.Substring(pos);
                    if (lCostas.StartsWith(" y"))
                        lCostas = lCostas.Substring(lCostas.IndexOf(" y") + " y".Length);
                }
                else if (textoReverso.IndexOf("per a costes") != -1)
                {
                    i2 = textoReverso.IndexOf("per a costes");
                    pos = textoReverso.Substring(0, i2).LastIndexOf("de ");
                    if (pos != -1 && pos < i2)
                    {
                        pos += "de ".Length;
                        lCostas = textoReverso.Substring(pos, i2 - pos);
                    }
                }
                else if (textoReverso.IndexOf("per costes") != -1)
                {
                    i2 = textoReverso.IndexOf("per costes");
                    pos = textoReverso.Substring(0, i2).LastIndexOf("quantitat de ");
                    if (pos != -1 && pos < i2)
                    {
                        pos += "quantitat de ".Length;
                        lCostas = textoReverso.Substring(pos, i2 - pos);
                    }
                }
                else if (textoReverso.IndexOf("costas y gastos judiciales") != -1)
                {
                    pos = textoReverso.IndexOf("costas y gastos judiciales");
                    pos += "costas y gastos judiciales".Length;
                    i2 = textoReverso.IndexOf("euros", pos, StringComparison.CurrentCultureIgnoreCase);
                    i2 += "euros".Length;
                    lCostas = textoReverso.Substring(pos, i2 - pos);
                    lCostas = lCostas.Replace("de ", "");
                }
                else if (textoReverso.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pos = pText.IndexOf("Costas:");
                    pos += "Costas:".Length;
                    pos2 = pText.IndexOf(".", pos);
                    if (pText.IndexOf("Plazo", pos) != -1 && pos2 != -1 && pos2 > pText.IndexOf("Plazo", pos))
                        pos2 = pText.IndexOf("Plazo", pos);
                    if (pos < pos2)
                        lCostas = pText.Substring(pos, pos2 - pos).Trim();
                    if (lCostas.IndexOf("Son ") == 0)
                        lCostas = lCostas.Remove(0, "Son ".Length);
                }
                else if (textoReverso.IndexOf("por intereses y costas") != -1)
                {
                    textoReverso = textoReverso.Substring(0, textoReverso.IndexOf("por intereses y costas"));
                    pos = textoReverso.LastIndexOf("y") + 1;
                    lCostas = textoReverso.Substring(pos);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    pos = pText.IndexOf("\ncostas :");
                    pos = "\ncostas :".Length + pos;
                    pos2 = pText.IndexOf(".", pos);
                    lCostas = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    pos = pText.IndexOf("de costas por");
                    pos = "de costas por".Length + pos;
                    pos2 = 0;
                    // "€" ends the amount when present, else "euros". With neither, pos2 stays 0,
                    // and the following Substring gives a negative length, which leads to the catch.
                    if (pText.IndexOf("€", pos) != -1)
                        pos2 = pText.IndexOf("€", pos) + 1;
                    else if (pText.IndexOf("euros", pos) != -1)
                    {
                        pos2 = pText.IndexOf("euros", pos);
                        pos2 += "euros".Length;
                    }
                    lCostas = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    textoReverso = textoReverso.Replace("por\ncostas judiciales", "por costas judiciales");
                    pos = textoReverso.IndexOf("por costas judiciales");
                    pos2 = textoReverso.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (textoReverso.IndexOf(";", pos) != -1 && pos + "por costas judiciales".Length == textoReverso.IndexOf(";", pos))
                    {
                        pos2 = textoReverso.IndexOf("por costas judiciales", pos);
                        pos = textoReverso.Substring(0, pos2).LastIndexOf(";");
                    }
                    lCostas = textoReverso.Substring(pos, pos2 - pos);
                    lCostas = lCostas.Replace("de ", "");
                    lCostas = lCostas.Replace(";", "");
                }
                else if (Regex.IsMatch(textoReverso, @"(?<=\, y).*(?=por costas e intereses)"))
                {
                    lCostas = Regex.Match(textoReverso, @"(?<=\, y).*(?=por costas e intereses)").Value;
                }
                else if (textoReverso.IndexOf("por intereses de demora") != -1)
                {
                    i2 = textoReverso.IndexOf("por intereses de demora");
                    textoReverso = textoReverso.Substring(0, i2);
                    pos = -1;
                    if (textoReverso.LastIndexOf("de ") != -1)
                    {
                        pos = textoReverso.LastIndexOf("de ");
                        pos += "de ".Length;
                    }
                    lCostas = textoReverso.Substring(pos);
                }
                return lCostas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Reads the lender. Bank and savings-bank words come first, then a few named lenders, then
        /// the text after "a favor de". A result of more than 6 words is cut down to its leading
        /// all-capital words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string lBanco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pos, pos2;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (pos == -1)
                        pos = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (pos == -1)
                        pos = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = pText.IndexOf(",", pos);
                    lBanco = pText.Substring(pos, pos2 - pos);
                    // A lender name longer than 36 characters is cut at a line end. pText has no
                    // line ends at this point, so a name found as "BANCO BRIVETRO SA" or its
                    // variants becomes "BANCO BRIVETRO SA" instead, and any other name stays as it
                    // is.
                    if (lBanco.Length > LongitudMaximaDescripcionBanco)
                    {
                        pos2 = pText.IndexOf("\n", pos);
                        if (pos2 != -1)
                            lBanco = pText.Substring(pos, pos2 - pos);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            lBanco = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    lBanco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    lBanco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    pos = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    pos2 = pText.IndexOf(",", pos);
                    lBanco = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    lBanco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    pos = pText.IndexOf("AGENCIA");
                    pos2 = pText.IndexOf(",", pos);
                    lBanco = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    pos = pText.IndexOf("a favor de la entidad");
                    pos += "a favor de la entidad".Length;
                    pos2 = pText.IndexOf(",", pos);
                    lBanco = pText.Substring(pos, pos2 - pos);
                }
                else if (Regex.IsMatch(pText, @"(?<=a favor de).*?(?=\,|sobre)"))
                {
                    lBanco = Regex.Match(pText, @"(?<=a favor de).*?(?=\,|sobre)").Value.Trim();
                    if (lBanco.StartsWith("la "))
                        lBanco = lBanco.Substring("la ".Length);
                    if (lBanco.StartsWith("l "))
                        lBanco = lBanco.Substring("l ".Length);
                }

                string[] lTempEntidad = lBanco.Split(' ');
                if (lTempEntidad.Length > 6)
                {
                    lBanco = string.Empty;
                    for (int i = 0; i < lTempEntidad.Length; i++)
                    {
                        if (lTempEntidad[i] == lTempEntidad[i].ToUpper())
                            lBanco += " " + lTempEntidad[i];
                        else
                            break;
                    }
                }
                lBanco = lBanco.Replace("\n", " ");
                if (lBanco.EndsWith(";"))
                    lBanco = lBanco.Remove(lBanco.LastIndexOf(";"));
                return lBanco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Reads the deed date of a charge. The start is the last "escritura", or the first one
        /// when the last is "escritura hasta". It falls back to "escriptura" and "FORMALIZADA". The
        /// date is read after "día" when that word lies within 100 characters; otherwise labelled
        /// phrasings are tried. Notary and "autorizada" text after the date is removed at the end.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lFechaEscritura = "";
            try
            {
                int pos = pText.LastIndexOf("escritura");
                if (pos == pText.LastIndexOf("escritura hasta"))
                    pos = pText.IndexOf("escritura");
                if (pos == -1 && pText.IndexOf("escriptura") != -1)
                    pos = pText.IndexOf("escriptura");
                else if (pos == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    pos = pText.IndexOf("- FORMALIZADA");
                else if (pos == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    pos = pText.IndexOf("-FORMALIZADA");
                if (pos != -1)
                {
                    bool aplica = true;
                    int pos3 = -1;
                    if (pText.IndexOf("día", pos) != -1)
                        pos3 = pText.IndexOf("día", pos);
                    else if (pText.IndexOf("dia", pos) != -1)
                        pos3 = pText.IndexOf("dia", pos);
                    if (pos3 != -1 && pos3 - pos <= 100)
                        pos = pos3;
                    else
                        aplica = false;
                    int pos2;
                    if (aplica)
                    {
                        // Moves 4 characters past "día" or "dia", which includes the space after
                        // the word.
                        pos += "día ".Length;
                        pos2 = pText.IndexOf(".", pos);
                        string lTextoFecha = pText.Substring(pos, pos2 - pos);
                        // A last word of one character before the "." means the dot is part of an
                        // abbreviation, so the next "." is used as the end.
                        if (lTextoFecha.LastIndexOf(" ") != -1 && lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= pos2 + 1)
                                pos2 = pText.IndexOf(".", pos2 + 1);
                        }
                        if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos) && pText.IndexOf(",", pos) != -1))
                            pos2 = pText.IndexOf(",", pos);
                        else if (pos2 == -1 || (pos2 > pText.IndexOf(" que", pos) && pText.IndexOf(" que", pos) != -1))
                            pos2 = pText.IndexOf(" que", pos);
                        if (pos2 != -1 && pText.IndexOf(" ante", pos) != -1 && pText.IndexOf(" ante", pos) < pos2)
                            pos2 = pText.IndexOf(" ante", pos);
                        lFechaEscritura = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        pos = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", pos) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                pos = pText.IndexOf("Con Fecha ");
                                pos += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", pos) != -1)
                        {
                            pos = pText.IndexOf("de fecha ", pos);
                            pos += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", pos) != -1)
                        {
                            pos = pText.IndexOf("con la fecha ", pos);
                            pos += "con la fecha ".Length;
                        }
                        pos2 = pText.IndexOf(".", pos);
                        if (pos2 > pText.IndexOf(",", pos))
                            pos2 = pText.IndexOf(",", pos);
                        string lTextoFecha = pText.Substring(pos, pos2 - pos);
                        if (lTextoFecha.LastIndexOf(" ") != -1 && lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= pos2 + 1)
                                pos2 = pText.IndexOf(".", pos2 + 1);
                        }
                        lFechaEscritura = pText.Substring(pos, pos2 - pos).Trim();
                        // A value that is not in the form "d de month de yyyy", a date written in
                        // words, or "d/m/y" becomes DatoNoHallado.
                        if (!Regex.IsMatch(lFechaEscritura, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]")
                            && !Regex.IsMatch(lFechaEscritura, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
                            && !Regex.IsMatch(lFechaEscritura, @"[0-9]+/[0-9]+/[\d]"))
                            lFechaEscritura = DatoNoHallado;
                        // A leading "de " is removed by dropping its first 2 characters, which
                        // leaves the space for Trim.
                        if (lFechaEscritura.IndexOf("de ") != -1 && lFechaEscritura.IndexOf("de ") < 2)
                            lFechaEscritura = lFechaEscritura.Substring(2);
                        if (lFechaEscritura.IndexOf("- CONSTITUIDA") != -1)
                            lFechaEscritura = lFechaEscritura.Substring(0, lFechaEscritura.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        pos = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        pos += "el día".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        lFechaEscritura = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        pos = pText.IndexOf("escritura autorizada el");
                        pos += "escritura autorizada el".Length;
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 - pos > 100)
                            pos2 = -1;
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por el notario", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por la notaria", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos);
                        lFechaEscritura = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        pos = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", pos) != -1 && pText.IndexOf("fecha", pos) - pos < 100)
                        {
                            pos = pText.IndexOf("fecha", pos);
                            if (pos != -1)
                            {
                                pos += "fecha".Length;
                                pos3 = pText.IndexOf("que ha motivado", pos);
                                if (pos3 != -1)
                                    lFechaEscritura = pText.Substring(pos, pos3 - pos).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", pos) != -1)
                                {
                                    pos3 = pText.IndexOf(".", pos);
                                    if (pText.IndexOf("ante el Notario", pos) != -1 && pText.IndexOf("ante el Notario", pos) < pos3)
                                    {
                                        pos2 = pText.IndexOf("ante el Notario", pos);
                                        lFechaEscritura = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", pos) != -1 && pText.IndexOf(",", pos) < pos3)
                                    {
                                        pos2 = pText.IndexOf(",", pos);
                                        lFechaEscritura = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                                    }
                                    else pos2 = pText.IndexOf(".", pos);
                                    lFechaEscritura = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", pos) != -1 && pText.IndexOf(", el", pos) - pos < 100)
                        {
                            pos = pText.IndexOf(", el", pos);
                            pos += ", el".Length;
                            pos2 = pText.IndexOf(",", pos);
                            lFechaEscritura = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        pos = pText.IndexOf("escritura otorgada el");
                        if (pos == -1)
                            pos = pText.IndexOf("escritura otorgada en");
                        // Both phrases are the same length, so the "el" length also moves past
                        // "escritura otorgada en".
                        pos += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", pos) != -1 && pText.IndexOf("el", pos) > pos && pText.IndexOf("el", pos) < pText.IndexOf(", ante", pos))
                                pos = pText.IndexOf("el", pos) + "el".Length;
                        }
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por el notario", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 == -1 || (pText.IndexOf("de fecha ", pos) != -1 && pos2 < pText.IndexOf("de fecha ", pos)))
                        {
                            pos = pText.IndexOf("de fecha ", pos) + "de fecha ".Length;
                            pos2 = pText.IndexOf(",", pos);
                        }
                        if (pos2 == -1 || (pText.IndexOf("ante ", pos, pos2 - pos) != -1 && pos2 > pText.IndexOf("ante ", pos, pos2 - pos)))
                            pos2 = pText.IndexOf("ante ", pos, pos2 - pos);
                        lFechaEscritura = pText.Substring(pos, pos2 - pos);
                        lFechaEscritura = lFechaEscritura.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        pos = pText.IndexOf(" escritura de");
                        pos += " escritura de".Length;
                        pos2 = pText.IndexOf(",", pos);
                        lFechaEscritura = pText.Substring(pos, pos2 - pos);
                    }
                    else if (Regex.IsMatch(pText, @"(?<=Formalizada).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        string lTemp = Regex.Match(pText, @"(?<=Formalizada).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        lTemp = lTemp.Replace("\n", " ");
                        if (lTemp.IndexOf("en fecha") != -1)
                            pos = lTemp.IndexOf("en fecha") + "en fecha".Length;
                        else if (lTemp.IndexOf("de fecha") != -1)
                            pos = lTemp.IndexOf("de fecha") + "de fecha".Length;
                        lFechaEscritura = lTemp.Substring(pos);
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        pos = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        lFechaEscritura = pText.Substring(pos, pos2 - pos);
                        if (lFechaEscritura.EndsWith("."))
                            lFechaEscritura = lFechaEscritura.Substring(0, lFechaEscritura.LastIndexOf("."));
                        lFechaEscritura = lFechaEscritura.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        pos = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        pos2 = pText.IndexOf("Participación:", pos);
                        lFechaEscritura = pText.Substring(pos, pos2 - pos);
                    }
                }
                if (lFechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    lFechaEscritura = lFechaEscritura.Substring(0, lFechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (lFechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    lFechaEscritura = lFechaEscritura.Substring(0, lFechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (lFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    lFechaEscritura = lFechaEscritura.Substring(0, lFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (lFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    lFechaEscritura = lFechaEscritura.Substring(0, lFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return lFechaEscritura.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Reads the registration date of a charge. It uses, in order: an "Inscripción: ... Fecha:"
        /// label, a line starting with "Inscripción", "- CONSTITUIDA con fecha", "Constituída de/en
        /// fecha", and then the last "inscripción" followed by "fecha", "data", "de fecha", "día",
        /// "practicada el" or "suscrita en". Every "." is removed from the result.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lFechaInscripcion = "";
            try
            {
                int pos, pos2;
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    pos = pText.IndexOf("Fecha:", pos, StringComparison.CurrentCultureIgnoreCase);
                    if (pos != -1)
                    {
                        pos += "Fecha:".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        if (pos2 != -1)
                            lFechaInscripcion = pText.Substring(pos, pos2 - pos);
                        else if (pText.IndexOf("Población", pos) != -1)
                            lFechaInscripcion = pText.Substring(pos, pText.IndexOf("Población", pos) - pos);
                        else lFechaInscripcion = pText.Substring(pos);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    //C-CARGAS-FECHAINSCRIPCION-04-PARAMETROS
                    pos = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // Checks for "de fecha" anywhere but searches for it from pos. When it
                        // exists only before the "Inscripción" line, IndexOf gives -1 and pos
                        // becomes 7.
                        if (pText.IndexOf("de fecha") != -1)
                            pos = pText.IndexOf("de fecha", pos) + "de fecha".Length;
                        else
                            pos = pText.IndexOf("de", pos) + "de".Length;
                    }
                    pos2 = pText.IndexOf("\n", pos);
                    if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(".", pos) < pos2))
                        pos2 = pText.IndexOf(".", pos);

                    lFechaInscripcion = arreglarFecha(pText, pos, pos2);
                    if (lFechaInscripcion.EndsWith("."))
                        lFechaInscripcion = lFechaInscripcion.Substring(0, lFechaInscripcion.LastIndexOf("."));
                }
                else
                {
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        int pos3 = pText.IndexOf("- CONSTITUIDA");
                        if (pText.IndexOf("con la fecha ", pos3) != -1)
                        {
                            pos3 = pText.IndexOf("con la fecha ", pos3);
                            pos3 += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", pos3) != -1)
                        {
                            pos3 = pText.IndexOf("con fecha ", pos3);
                            pos3 += "con fecha ".Length;
                        }
                        int pos4 = pText.IndexOf(".", pos3);
                        string lTextoFecha = pText.Substring(pos3, pos4 - pos3);
                        if (lTextoFecha.LastIndexOf(" ") != -1 && lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= pos4 + 1)
                                pos4 = pText.IndexOf(".", pos4 + 1);
                        }
                        lFechaInscripcion = pText.Substring(pos3, pos4 - pos3).Trim();
                        // A leading "de " within the first three characters is removed by dropping
                        // those three characters.
                        if (lFechaInscripcion.IndexOf("de ") != -1 && lFechaInscripcion.IndexOf("de ") < 3)
                            lFechaInscripcion = lFechaInscripcion.Substring(3);
                    }
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        pos2 = pText.IndexOf("Constituída");
                        if (pText.IndexOf("de fecha ", pos2) != -1 || pText.IndexOf("de\nfecha ", pos2) != -1)
                        {
                            if (pText.IndexOf("de fecha ", pos2) != -1)
                                pos2 = pText.IndexOf("de fecha ", pos2);
                            else
                                pos2 = pText.IndexOf("de\nfecha ", pos2);
                            pos2 += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("en fecha ", pos2) != -1 || pText.IndexOf("en\nfecha ", pos2) != -1)
                        {
                            if (pText.IndexOf("en fecha ", pos2) != -1)
                                pos2 = pText.IndexOf("en fecha ", pos2);
                            else
                                pos2 = pText.IndexOf("en\nfecha ", pos2);
                            pos2 += "en fecha ".Length;
                        }
                        int pos3 = pText.IndexOf(".", pos2);
                        if (pos3 == -1 && pText.IndexOf("\n", pos2) != -1)
                            pos3 = pText.IndexOf("\n", pos2);
                        // A charge that ends with the word "Constituída" has no date after it, so
                        // the result is DatoNoHallado.
                        if (pText.EndsWith("Constituída"))
                            lFechaInscripcion = DatoNoHallado;
                        else
                            lFechaInscripcion = arreglarFecha(pText, pos2, pos3);
                    }
                    else
                    {
                        // Uses the last "inscripción", ignoring case, so the most recent entry
                        // gives the date.
                        pos2 = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("inscripció");
                        if (pos2 != -1)
                        {
                            if (pText.IndexOf("fecha", pos2) != -1)
                            {
                                pos2 = pText.IndexOf("fecha", pos2);
                                pos2 += "fecha ".Length;
                                int pos3 = pText.IndexOf(".", pos2);
                                if (pos3 == -1 || (pos3 > pText.IndexOf(",", pos2) && pText.IndexOf(",", pos2) != -1))
                                    pos3 = pText.IndexOf(",", pos2);
                                if (pos3 != -1)
                                {
                                    string lTextoFecha = pText.Substring(pos2, pos3 - pos2);
                                    lTextoFecha = lTextoFecha.Replace("\n", " ");
                                    if (lTextoFecha.LastIndexOf(" ") != -1 && lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= pos3 + 1)
                                        {
                                            if (pText.IndexOf("\n", pos3) != -1)
                                                pos3 = pText.IndexOf("\n", pos3);
                                            else if (pText.IndexOf(" Folio", pos3) != -1)
                                                pos3 = pText.IndexOf(" Folio", pos3);
                                            else
                                                pos3 = -1;
                                        }

                                        if (pos3 > pText.IndexOf(",", pos2) && pText.IndexOf(",", pos2) != -1)
                                            pos3 = pText.IndexOf(",", pos2);
                                    }

                                }

                                if (pos3 == -1)
                                    lFechaInscripcion = pText.Substring(pos2);
                                else
                                    lFechaInscripcion = pText.Substring(pos2, pos3 - pos2);
                                //Control ruido
                                if (lFechaInscripcion.IndexOf("al folio") != -1)
                                    lFechaInscripcion = lFechaInscripcion.Substring(0, lFechaInscripcion.IndexOf("al folio"));
                                lFechaInscripcion = lFechaInscripcion.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", pos2) != -1)
                            {
                                pos2 = pText.IndexOf("data", pos2);
                                pos2 += "data ".Length;
                                int pos3 = pText.IndexOf(".", pos2);
                                if (pos3 == -1 || (pos3 > pText.IndexOf(",", pos2) && pText.IndexOf(",", pos2) != -1))
                                    pos3 = pText.IndexOf(",", pos2);
                                if (pos3 == -1)
                                    pos3 = pText.IndexOf("\n", pos2);
                                if (pos3 == -1)
                                    lFechaInscripcion = pText.Substring(pos2);
                                else
                                    lFechaInscripcion = pText.Substring(pos2, pos3 - pos2);
                            }
                            else if (pText.IndexOf("de fecha ", 0, pos2) != -1)
                            {
                                pos2 = pText.IndexOf("de fecha ", 0, pos2);
                                pos2 += "de fecha ".Length;
                                int pos3 = pText.IndexOf(",", pos2);
                                if (pText.IndexOf("motivada por", pos2) != -1 && pText.IndexOf("motivada por", pos2) < pos3)
                                    pos3 = pText.IndexOf("motivada por", pos2);
                                if (pos3 == -1 && pText.IndexOf(".", pos2) != -1)
                                    pos3 = pText.IndexOf(".", pos2);
                                lFechaInscripcion = arreglarFecha(pText, pos2, pos3).Trim();
                            }
                            else if (pText.IndexOf("día", pos2, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", pos2) == -1 || pText.IndexOf("día de hoy", pos2) != pText.IndexOf("día", pos2, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                pos2 = pText.IndexOf("día", pos2);
                                pos2 += "dia ".Length;
                                int pos3 = pText.IndexOf(".", pos2);
                                if (pos3 == -1 || (pos3 > pText.IndexOf(",", pos2) && pText.IndexOf(",", pos2) != -1))
                                    pos3 = pText.IndexOf(",", pos2);
                                if (pos3 == -1)
                                    pos3 = pText.IndexOf("\n", pos2);
                                if (pos3 == -1)
                                    lFechaInscripcion = pText.Substring(pos2);
                                else
                                    lFechaInscripcion = pText.Substring(pos2, pos3 - pos2);
                            }
                            else if (pText.IndexOf("practicada el ", pos2) != -1)
                            {
                                pos2 = pText.IndexOf("practicada el ", pos2);
                                pos2 += "practicada el ".Length;
                                int pos3 = pText.IndexOf(",", pos2);
                                if (pos3 == -1 && pText.IndexOf(" en", pos2) != -1)
                                    pos3 = pText.IndexOf(" en", pos2);
                                lFechaInscripcion = pText.Substring(pos2, pos3 - pos2);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                pText = pText.Replace("\n", " ");
                                pos2 = pText.IndexOf("suscrita en ");
                                pos2 += "suscrita en ".Length;
                                if (pText.IndexOf(" el ", pos2) != -1)
                                    pos2 = pText.IndexOf(" el ", pos2) + " el ".Length;
                                int pos3 = pText.IndexOf(".", pos2);
                                lFechaInscripcion = arreglarFecha(pText, pos2, pos3);
                            }
                            else
                            {
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int pos3 = pText.LastIndexOf("fecha");
                                    if (pos3 < pos2)
                                    {
                                        pos3 += "fecha".Length;
                                        int pos4 = pText.IndexOf(",", pos3);
                                        if (pos4 == -1)
                                            pos4 = pText.IndexOf(".", pos3);
                                        string lTextoFecha = pText.Substring(pos3, pos4 - pos3);
                                        if (lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= pos4 + 1)
                                                pos4 = pText.IndexOf("\n", pos4);
                                        }
                                        lFechaInscripcion = pText.Substring(pos3, pos4 - pos3);
                                        if (lFechaInscripcion.EndsWith("."))
                                            lFechaInscripcion = lFechaInscripcion.Substring(0, lFechaInscripcion.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }
                lFechaInscripcion = lFechaInscripcion.Replace(".", "");
                return lFechaInscripcion.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Reads the maturity date of a charge from phrases such as "Vencimiento:", "vencimiento
        /// final el día", "PLAZO:" or "hasta el día". Values that are not dates ("vencimiento
        /// alnevexdo", "vencimiento del préstamo", or anything containing "MENSUALES") become
        /// empty.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lFechaVenci = "";
            try
            {
                int pos;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Vencimiento: El día".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    pos = pText.IndexOf("- VENCIMIENTO:");
                    pos += "- VENCIMIENTO:".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    lFechaVenci = arreglarFecha(pText, pos, pos2).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Vencimiento:".Length;
                    int pos2 = pText.IndexOf("\n", pos);
                    // After "Vencimiento:", the end is the nearer of the line end, a "-" and
                    // "PLAZO:".
                    if (pText.IndexOf("-", pos) != -1 && (pos2 == -1 || (pos2 != -1 && pos2 > pText.IndexOf("-", pos))))
                        pos2 = pText.IndexOf("-", pos);
                    if (pText.IndexOf("PLAZO:", pos) != -1 && pos2 > pText.IndexOf("PLAZO:", pos))
                        pos2 = pText.IndexOf("PLAZO:", pos);
                    lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    pos += "vencimiento final el día".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(" y ", pos) != -1 && pText.IndexOf(" y", pos) < pos2))
                        pos2 = pText.IndexOf(" y", pos);
                    lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if ((pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1) || (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1))
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    pos = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    pos += "fecha de vencimiento del".Length;
                    int pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1 || (pText.IndexOf(".", pos) != -1 && (pText.IndexOf(".", pos) < pos2)))
                    {
                        pos2 = pText.IndexOf(".", pos);
                        if (pos2 != -1)
                        {
                            string lTextoFecha = pText.Substring(pos, pos2 - pos);
                            if (lTextoFecha.LastIndexOf(" ") != -1 && lTextoFecha.Substring(lTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= pos2 + 1)
                                    pos2 = pText.IndexOf(".", pos2 + 1);
                            }
                        }
                    }
                    lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                    lFechaVenci = lFechaVenci.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    pos += "vencimiento el".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    lFechaVenci = arreglarFecha(pText, pos, pos2).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    pos = pText.IndexOf("PLAZO:");
                    pos += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", pos, StringComparison.CurrentCultureIgnoreCase) != -1 && pos == pText.IndexOf(" Hasta el", pos, StringComparison.CurrentCultureIgnoreCase))
                        pos = pText.IndexOf(" Hasta el", pos, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    if (pText.IndexOf(" el ", pos, StringComparison.CurrentCultureIgnoreCase) < pos2)
                        pos = pText.IndexOf(" el ", pos, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    lFechaVenci = arreglarFecha(pText, pos, pos2);
                    lFechaVenci = lFechaVenci.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    pos += "plazo de amortización".Length;
                    int pos2 = pText.IndexOf(",", pos);
                    if (pText.IndexOf("hasta el día", pos, pos2 - pos) != -1)
                        pos = pText.IndexOf("hasta el día", pos, pos2 - pos) + "hasta el día".Length;
                    lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    pos += "vencerá día".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    pos = pText.IndexOf("termina el", pos);
                    if (pos != -1)
                    {
                        pos += "termina el".Length;
                        int pos2 = pText.IndexOf(",", pos);
                        lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        pos = pText.IndexOf("hasta el día");
                        pos += "hasta el día".Length;
                        int pos2 = pText.IndexOf(".", pos);
                        int pos3 = pText.IndexOf(",", pos);
                        if (pos2 != -1 && (pos2 < pos3 || pos3 == -1))
                            lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                        else
                            lFechaVenci = pText.Substring(pos, pos3 - pos).Trim();
                        // This replaces the substring result just above with arreglarFecha for the
                        // same start, ending at the ".".
                        lFechaVenci = arreglarFecha(pText, pos, pos2);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        pos = pText.IndexOf("finaliza el día");
                        pos += "finaliza el día".Length;
                        int pos2 = pText.IndexOf(".", pos);
                        lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        pos = pText.IndexOf("exceder en ningún caso del día");
                        pos += "exceder en ningún caso del día".Length;
                        int pos2 = pText.IndexOf(",", pos);
                        lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                    }
                }

                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    // Searches again from pos with the default comparison, which can return -1
                    // when only a different-case match exists. The pos != -1 check below covers
                    // that.
                    pos = pText.IndexOf("en el termini de", pos);
                    if (pos != -1)
                    {
                        pos += "en el termini de".Length;
                        int pos2 = pText.IndexOf(",", pos);
                        lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int pos3 = pText.IndexOf("día", pos);
                    int pos4 = pText.IndexOf(",", pos);
                    int pos2 = pText.IndexOf(".", pos);
                    // "día" more than 100 characters after "vencimiento" is taken to belong to
                    // another clause, so the text after the next "el " is used instead.
                    if (pos3 != -1 && pos3 - pos < 100)
                    {
                        pos = pos3 + "día".Length;
                        if (pos4 != -1 && pos4 < pos2)
                            lFechaVenci = pText.Substring(pos, pos4 - pos).Trim();
                        else if (pos2 != -1)
                            lFechaVenci = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf("el ", pos, StringComparison.CurrentCultureIgnoreCase);
                            pos += "el ".Length;
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 != -1)
                                lFechaVenci = pText.Substring(pos, pos2 - pos);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    Match m = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    pos = pText.IndexOf(m.Value);
                    pos += m.Value.Length;
                    int pos2 = pText.IndexOf(";", pos);
                    if (pos2 == -1 || (pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pos2))
                        pos2 = pText.IndexOf(".", pos);
                    lFechaVenci = pText.Substring(pos, pos2 - pos);
                }

                if (lFechaVenci == "vencimiento alnevexdo" || lFechaVenci == "vencimiento del préstamo")
                    lFechaVenci = string.Empty;
                if (lFechaVenci.Contains("MENSUALES"))
                    lFechaVenci = string.Empty;
                return lFechaVenci.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// Reads the registration number: the digits after "inscripción" or
        /// "inscripción/anotación", or the letter or number after "anotación [preventiva de
        /// embargo] letra" or "anotación". The lookbehind leaves a leading space in the match,
        /// which Trim removes.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string lNumInscripcion = "";

                if (Regex.IsMatch(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase);
                    lNumInscripcion = m.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase);
                    lNumInscripcion = m.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=anotación(| preventiva( de embargo|)) letra) \w", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    Match m = Regex.Match(pText, @"(?<=anotación(| preventiva( de embargo|)) letra) \w", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    lNumInscripcion = m.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=anotación )(\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    Match m = Regex.Match(pText, @"(?<=anotación )(\d+|\w)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    lNumInscripcion = m.Value;
                }

                return lNumInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// Returns the pending diary entries. It reads the text after the fixed sentence for
        /// pending documents, or a fixed "no pending" phrase, or SinAsientosPendientes. When
        /// nothing is found, the result is DatoNoHallado and never an empty string.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lAsientosPendientes = "";
            try
            {
                int pos;
                int pos2;
                // The header sentence must match exactly, including its line breaks. Only the
                // first line after it is read.
                if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    pos = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    pos += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    pos2 = pText.IndexOf("\n", pos);
                    lAsientosPendientes = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    pos = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    pos += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    pos2 = pText.IndexOf("__________", pos);
                    lAsientosPendientes = pText.Substring(pos, pos2 - pos).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    lAsientosPendientes = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    pos = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    pos2 = pText.IndexOf(".", pos);
                    lAsientosPendientes = pText.Substring(pos, pos2 - pos);
                }
                else
                {
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        lAsientosPendientes = SinAsientosPendientes;
                }
                if (lAsientosPendientes.Length == 0)
                    lAsientosPendientes = DatoNoHallado;
                return lAsientosPendientes.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion

    }
}
