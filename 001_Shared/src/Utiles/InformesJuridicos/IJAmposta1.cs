//
//  Requerimiento INFORMES JURÍDICOS:
//  http://es.wikipedia.org/wiki/Anexo:Comarcas_de_Cataluña
//  Comarca: Terra Alta
//  Registro de la Propiedad de  Amposta  Nº 1
//

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Turns the plain text of a property-register note (NotaSimple) into structured fields by
    /// cutting the text into sections with regular expressions and then mining each section.
    /// Procesar strips page footers from TextoCompleto, then fills, in order, the pending diary
    /// entries, the property data, the ownership data and the charges, each step writing onto the
    /// same NotaSimple that it returns. Sections are cut between known headings (description,
    /// TITULARIDADES/TITULARES/TITULO, CARGAS, PRESENTACIÓN), and several field extractors try a
    /// chain of patterns, keeping the first that finds something. Every Obtener method catches
    /// exceptions and returns a fixed error text in place of the value, or an empty string for the
    /// ownership and charges section cutters, so one failing field does not stop the rest. When a
    /// pattern finds more than one candidate, the DatoMultiple value is stored rather than picking
    /// one.
    /// </summary>
    public class IJAmposta1 : UtilesProcesarNotas
    {
        /// <summary>
        /// The steps run in a fixed order. The footer removal comes first so that the section
        /// cutters below never capture footer text. ExtraerTitularidades must run before
        /// ExtraerCargas, because the charges step reads pNota.Titularidad.Notario, and Titularidad
        /// stays unset until ExtraerTitularidades creates it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes a footer made of the register site's address followed by "Página" or
            // "Pagina" and a page number. The \s+ between the parts also matches line breaks, so a
            // footer split over two lines is removed as well.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // Second footer form, with the abbreviation "Pág." or "Pag." before the page number.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Passes the ownership notary found by ExtraerTitularidades. This is why the ownership
            // step has to run first.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Cuts the ownership section out of the full text once. The holders, date, notary and
        /// title are read from the raw block because their patterns anchor on line breaks. Folio,
        /// tomo and libro are read from the whole note, where the "Datos Registrales:" label they
        /// need is searched.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lBloqueCompletoTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Only the stored copy is flattened, with \n turned into spaces and \r dropped. The
            // extractors below still receive the original block with its line breaks.
            pNota.Titularidad.Bloque = lBloqueCompletoTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(lBloqueCompletoTitularidades);

            pNota.Titularidad.Fecha = ObtenerFecha(lBloqueCompletoTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(lBloqueCompletoTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(lBloqueCompletoTitularidades);

            // These three search the full text, not the block, because each pattern anchors on the
            // "Datos Registrales:" label.
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds DatosFinca from the description section. Most fields are read from the flattened
        /// description. The property number and the section are read from the full text, and the
        /// IDUFIR and cadastral reference fall back to the full text when the description yields
        /// nothing.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            //------------------------------DATOS DE LA FINCA------------------------------------------------------
            pNota.DatosFinca = new DatosFinca();
            //Texto Bloque: Descripción + Direccion + NºFinca + etc...
            string lDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Every later reader of DescripcionFinca gets this single-line form, so their patterns
            // see spaces where the note had line breaks.
            pNota.DatosFinca.DescripcionFinca = lDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The property number is taken from the "Datos Registrales:" area of the full text,
            // not from the description.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // The fallback only fires on an empty result. After an exception ObtenerIdufir returns
            // a non-empty error text, so in that case the full text is not searched.
            if (pNota.DatosFinca.Idufir.Length == 0)
            {
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            }
            // Same description-first, full-text-second rule as for the IDUFIR; an error text
            // likewise stops the fallback.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
            {
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
        }

        /// <summary>
        /// Builds the charges list. The raw CARGAS section is kept on the note, the section is
        /// split into separate entries, and each entry becomes one Cargas object whose fields are
        /// all read from that entry's flattened text. The list is replaced, not appended to, on
        /// each call.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                //------------------------------CARGAS------------------------------------------------------
                pNota.Cargas = new List<Cargas>();
                //Texto Bloque: CARGAS
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Each string in lCargas is taken as the full text of one charge. An empty list
                // leaves pNota.Cargas empty but not null.
                List<string> lCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas lCarga;
                foreach (string lCarga_EnBruto in lCargas)
                {
                    lCarga = new Cargas();
                    // Flattened first, so every field extractor below, and CargaEsHipoteca, sees
                    // single-line text.
                    lCarga.Descripcion = lCarga_EnBruto.Replace("\n", " ").Replace("\r", "");
                    lCarga.Capital = ObtenerCapitalCarga(lCarga.Descripcion);
                    lCarga.Costas = ObtenerCostasCarga(lCarga.Descripcion);
                    lCarga.Entidad = ObtenerBancoCarga(lCarga.Descripcion);
                    lCarga.Hipoteca = CargaEsHipoteca(lCarga.Descripcion);
                    lCarga.Titulo = ObtenerTituloCarga(lCarga.Descripcion);
                    // The ownership notary is handed to the notary extractor together with the
                    // charge text.
                    lCarga.Notario = ObtenerNotarioCarga(lCarga.Descripcion, pNotarioTitular);
                    lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga.Descripcion);
                    lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga.Descripcion);
                    lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga.Descripcion);
                    lCarga.NumeroInscripcion = ObtenerNumInscripcion(lCarga.Descripcion);
                    pNota.Cargas.Add(lCarga);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Thin wrapper. Its result is assigned in Procesar before any other section is read.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Returns the text between a line holding only "DESCRIPCIÓN DE LA FINCA" or "DATOS DE LA
        /// FINCA" (optionally indented) and the next line holding only TITULARIDADES, TITULARES or
        /// TITULO, with an optional colon. Singleline lets the lazy .*? cross line breaks and stop
        /// at the first closing heading. For example, "\nDATOS DE LA FINCA\nUrbana:
        /// vivienda...\nTITULARIDADES\n" gives "Urbana: vivienda...". It returns "" if either
        /// heading is absent.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                Match match = Regex.Match(pText, @"(?<=\n(\s+|)(DESCRIPCI[OÓ]N|DATOS)\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)(TITULARIDADES|TITULARES|TITULO(\s+|)(\:|))(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A failed Regex.Match has an empty Value, so the length test is what tells a
                // match from no match.
                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries five patterns in turn and keeps the first non-empty match, then flattens and trims
        /// it. Callers pass the already flattened description, so line-break alternatives inside
        /// the patterns meet spaces instead.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string lEncontrado = "";
            try
            {
                // text is a flattened copy used by the four fallback patterns; the primary pattern
                // runs on pText as given.
                string text = pText.Replace("\n", " ").Replace("\r", "");
                //REGEX PRINCIPAL
                Match match = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\s+p[uú]blica)(\:|\s+\:)).*?(?=(\n|\s+|\,\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n|Referencia|Localiz|Situac|Nº(\s+|)ORDEN))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // The primary pattern takes what follows "Localización:", "Dirección:" or "Vía
                // pública:" up to the next label, such as Ref., Nº ORDEN, Superficie, Cuota or
                // Referencia, preceded by a line break, spaces or a comma. For example,
                // "Dirección: Calle Mayor 5, Superficie: 80 m2" yields " Calle Mayor 5", which is
                // trimmed at the end.
                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;
                else
                {
                    //REGEX SECUNDARIA
                    match = Regex.Match(text, @"((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))((n[uú]mero|edificio)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(n[uú]mero|edificio)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana|edificio|partida)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|la\s+cual|con\s+vari[oa]s|se\s+accede|por\s+la|CUOTA|y\s+por\s+el\s+fondo|Mirando|Dicha|\s+parte|se\s+alza|Linda|(y|(?!y))(\s+|(?!\s+))con\s+distribuc|se\s+destina|por\s+d[oó]nde|se\s+halla|que\s+ocupa|es\s+de(l|)\s+tipo|(esta|la)\s+(vivienda|planta)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0) lEncontrado = match.Value;
                    else
                    {
                        // The third pattern starts after "sito/sita/situado en (el|la|esta)" at a
                        // word such as término, terme, villa, vila or pago. It ends at the same
                        // kind of descriptive stop words as the other fallbacks.
                        match = Regex.Match(text, @"(?<=(sit[oa]|situad[oa])\s+(en|a)\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rm(ino|e)|villa|pago|terme|vil(\·l)a).*?(?=(\,|\;|y|(?!Dr)\.|)(\s+|)(ocupa|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)mide|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|con\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|se\s+distrib|forma\s+|con\s+vari[oa]s|se\s+accede|por\s+la|CUOTA|y\s+por\s+el\s+fondo|Mirando|Dicha|\s+parte|se\s+alza|Linda|(y|(?!y))(\s+|(?!\s+))con\s+distribuc|se\s+destina|por\s+d[oó]nde|se\s+halla|que\s+ocupa|es\s+de(l|)\s+tipo|(esta|la)\s+(vivienda|planta)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (match != null && match.Value.Length > 0) lEncontrado = match.Value;
                        else
                        {
                            // The fourth pattern starts straight at a street-type word, with no
                            // floor phrase before it, and uses the same stop words.
                            match = Regex.Match(text, @"(calle|carrer(s|)|calles|pasaje|paseo|passeig|passatge|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y|(!Dr)\.|)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|con\s+vari[oa]s|se\s+accede|por\s+la|CUOTA|y\s+por\s+el\s+fondo|Mirando|Dicha|\s+parte|se\s+alza|Linda|(y|(?!y))(\s+|(?!\s+))con\s+distribuc|se\s+destina|por\s+d[oó]nde|se\s+halla|que\s+ocupa|es\s+de(l|)\s+tipo|(esta|la)\s+(vivienda|planta)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (match != null && match.Value.Length > 0) lEncontrado = match.Value;
                            else
                            {
                                // The last pattern needs the sequence "planta ...", "puerta ..."
                                // and "número ...", each part up to 120 letters, digits, spaces or
                                // commas, before the remaining address text.
                                match = Regex.Match(text, @"planta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)puerta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+(\,|)(\s+|)n[uú]mero(s|)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|con\s+vari[oa]s|se\s+accede|por\s+la|CUOTA|y\s+por\s+el\s+fondo|Mirando|Dicha|\s+parte|se\s+alza|Linda|(y|(?!y))(\s+|(?!\s+))con\s+distribuc|se\s+destina|por\s+d[oó]nde|se\s+halla|que\s+ocupa|es\s+de(l|)\s+tipo|(esta|la)\s+(vivienda|planta)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;
                            }
                        }
                    }
                }

                // Flattening is repeated here because the primary pattern worked on pText, which
                // may still hold line breaks.
                lEncontrado = lEncontrado.Replace("\n", " ");
                lEncontrado = lEncontrado.Replace("\r", "");

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries eight patterns from most to least specific. At each level a single match is taken,
        /// more than one gives DatoMultiple, and none moves on to the next level. Afterwards, if
        /// the result contains "es de " (in any case), only the text after it is kept. For example,
        /// "total es de 75 m2" becomes " 75 m2" and then "75 m2" after trimming.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lEncontrado = "";
            try
            {
                string text = pText.Replace("\n", " ").Replace("\r", "");
                //REGEX PRINCIPAL
                MatchCollection coincidencias = Regex.Matches(pText, @"(?<=((?i)(total\s+superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+|superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+total\s+|superf[ií]c(i|)e\s+total\s+(constru[ií]da|edificada)\s+)(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))(es\s+|)de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // The rule repeated at every level: exactly one match is the answer, and several
                // matches store DatoMultiple instead of guessing.
                if (coincidencias != null && coincidencias.Count > 0)
                {
                    // The primary pattern needs a phrase like "superficie construida total de",
                    // "total superficie edificada de" or "superficie total construida de",
                    // optionally followed by "con parte proporcional de las zonas comunes" or "de
                    // la vivienda", and by "es". It then takes text lazily up to the first unit
                    // word: cuadrados, decímetros, área(s), m2 or m². For example, "superficie
                    // construida total de 80 m2, ..." gives "80 m2".
                    if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                    else lEncontrado = DatoMultiple;
                }
                else
                {   //REGEX SECUNDARIA
                    // The second pattern: "superficie (total) construida (aproximada) de", with
                    // the same optional qualifiers. It also accepts centímetros as a closing unit.
                    coincidencias = Regex.Matches(pText, @"(?<=((?i)superf[ií]c(i|)e(\s+total|(?!\s+total))\s+constru[ií]da\s+(aproximada\s+|(?!aproximada\s+))(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|cent[ií]metros|(?>!(dec|cent)[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (coincidencias != null && coincidencias.Count > 0)
                    {
                        if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                        else lEncontrado = DatoMultiple;
                    }
                    else
                    {   //REGEX TERCIARIA
                        // The third pattern takes the useful area after "superficie útil de" (also
                        // spelled "suerficie"), with an optional comma after "útil".
                        coincidencias = Regex.Matches(pText, @"(?<=((?i)su(p|)erf[ií]cie\s+[uú]til(\,|)\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (coincidencias != null && coincidencias.Count > 0)
                        {
                            if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                            else lEncontrado = DatoMultiple;
                        }
                        else
                        {   //REGEX CUARTA
                            // The fourth pattern takes the text after "de superficie (construida)
                            // útil", with no "de" needed before the figure.
                            coincidencias = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+(constru[ií]da\s+|)[uú]til(\,|)\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (coincidencias != null && coincidencias.Count > 0)
                            {
                                if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                else lEncontrado = DatoMultiple;
                            }
                            else
                            {   //REGEX QUINTA
                                // The fifth pattern runs RightToLeft. The figure after "superficie
                                // (aproximada|total) de" is limited to 1–100 letters, digits,
                                // commas, dots, spaces or hyphens, ends in a unit, and must be
                                // followed by a comma, semicolon, period or " y".
                                coincidencias = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+((aproximada|total)\s+|)de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=(\,|\;|\.|\s+y))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                if (coincidencias != null && coincidencias.Count > 0)
                                {
                                    if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                    else lEncontrado = DatoMultiple;
                                }
                                else
                                {   //REGEX SEXTA
                                    // The sixth pattern, also RightToLeft: the same bounded figure
                                    // after "de superficie", without the trailing punctuation
                                    // requirement.
                                    coincidencias = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (coincidencias != null && coincidencias.Count > 0)
                                    {
                                        if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                        else lEncontrado = DatoMultiple;
                                    }
                                    else
                                    {   //REGEX SEPTIMA
                                        // The seventh pattern takes the text after "Mide"
                                        // (optional colon) up to the first unit word.
                                        coincidencias = Regex.Matches(pText, @"(?<=Mide(\s+|)(\:|(?!\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (coincidencias != null && coincidencias.Count > 0)
                                        {
                                            if (coincidencias.Count == 1)
                                            {
                                                lEncontrado = coincidencias[0].Value;
                                                // Cuts an explanatory tail that starts at an
                                                // optional comma and "de los cuales" or "de los
                                                // que". For example, " 900 metros, de los cuales 120
                                                // metros cuadrados" becomes " 900 metros".
                                                lEncontrado = Regex.Replace(lEncontrado, @"(?<=.*?)(\,|)(\s+|)de\s+los\s+(cuales|que).*?$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            }
                                            else lEncontrado = DatoMultiple;
                                        }
                                        else
                                        {   //REGEX OCTAVA
                                            // The last pattern takes the text after "ocupa una
                                            // superficie (de)" up to the first unit word. If it
                                            // fails too, the result stays "".
                                            coincidencias = Regex.Matches(pText, @"(?<=ocupa\s+una\s+superf[ií]cie\s+(de\s+|(?!de\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (coincidencias != null && coincidencias.Count > 0)
                                            {
                                                if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                                else lEncontrado = DatoMultiple;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //--- Limpieza del resto del resultado, texto irrelevante.
                if (!(lEncontrado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) < 0))
                    lEncontrado = lEncontrado.Substring(lEncontrado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);

                // The result is flattened and trimmed whichever level produced it, including the
                // DatoMultiple value.
                lEncontrado = lEncontrado.Replace("\n", " ");
                lEncontrado = lEncontrado.Replace("\r", "");

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the property number found after "Datos Registrales:" and, at any distance
        /// further on, the first "Finca" with an optional colon. It takes 1–9 digits or dots, then
        /// an optional slash, up to 9 more digits or dots and up to 4 letters. For example, "Datos
        /// Registrales: ... Finca: 1.234/B" gives "1.234/B".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string lEncontrado = "";
            try
            {
                Match match = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:.*?Finca(\s+|)(\:|)(\s+|))([0-9.]){1,9}((\/|)([0-9.]){0,9}[A-Za-z]{0,4})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;

                lEncontrado = lEncontrado.Replace("\n", " ");
                lEncontrado = lEncontrado.Replace("\r", "");

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Tries ten patterns for the participation share in common elements, with the same rule as
        /// the area extractor: one match wins, several give DatoMultiple, none falls through. Many
        /// of the later patterns end in a lookbehind on "por ciento", "%", "por 100" or "per cent",
        /// so the lazy match stops right after the first percentage marker.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string lEncontrado = "";
            try
            {
                string text = pText.Replace("\n", " ").Replace("\r", "");
                //REGEX PRINCIPAL
                MatchCollection coincidencias = Regex.Matches(pText, @"(?<=((Se\s+le\s+asigna|tiene\s+asignad[oa])\s+(una\s+cuota|un\s+coeficiente)\s+(de\s+participación\s+|(?!de\s+participaci[oó]n))(en\s+los\s+elementos\s+comunes\s+(en\s+relación\s+al\s+total\s+complejo\s+urbanístico\s+|(?!en\s+relación\s+al\s+total\s+complejo\s+urbanístico\s+))|)(general\s+|)|(otro\s+particular\s+de\s+escalera\s+|en\s+relaci[oó]n\s+(a\s+este|al\s+)\s+edificio\s+))de(l|(?!l))\s+)[0-9,.%' ]{2,20}(por\s+(ciento|100)|)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // The primary pattern: "Se le asigna"/"tiene asignado(a)" then "una cuota"/"un
                // coeficiente", optional qualifiers, then "de" or "del". It takes 2–20 characters
                // from digits, comma, dot, %, apostrophe and space, plus an optional "por
                // ciento"/"por 100". For example, "Se le asigna una cuota de 2,50 por ciento"
                // gives "2,50 por ciento".
                if (coincidencias != null && coincidencias.Count > 0)
                {
                    if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                    else lEncontrado = DatoMultiple;
                }
                else
                {   //REGEX SECUNDARIA
                    coincidencias = Regex.Matches(pText, @"(?<=((Se\s+le\s+asigna|tiene\s+asignad[oa])\s+(una\s+cuota|un\s+coeficiente)\s+(de\s+participación\s+|(?!de\s+participaci[oó]n))(en\s+relaci[oó]n\s+al\s+valor\s+total\s+del\s+inmueble(\,|)|(?!en\s+relaci[oó]n\s+al\s+valor\s+total\s+del\s+inmueble(\,|)))(\s+|)(y\s+|(?!y\s+))(en\s+los\s+elementos\s+(y\s+gastos\s+|)comunes\s+(del\s+mismo(\,|)(\s+|)|(?!del\s+mismo(\,|)(\s+|)))(en\s+relaci[oó]n\s+al\s+total\s+complejo\s+urban[íi]stico\s+|(?!en\s+relaci[oó]n\s+al\s+total\s+complejo\s+urban[íi]stico\s+))|)(general\s+|)|(otro\s+particular\s+de\s+escalera\s+|en\s+relaci[oó]n\s+(a\s+este|al\s+)\s+edificio\s+))de(l|(?!l))\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' ]{4,120}(por\s+(ciento|100)|)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // The second pattern allows longer qualifiers such as "en relación al valor
                    // total del inmueble" or "en los elementos y gastos comunes del mismo". It
                    // also takes a looser value of 4–120 characters that may include letters, so
                    // written-out figures are caught.
                    if (coincidencias != null && coincidencias.Count > 0)
                    {
                        if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                        else lEncontrado = DatoMultiple;
                    }
                    else
                    {   //REGEX TERCIARIA
                        coincidencias = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(GENERAL|(?!GENERAL))(\s+|(?!\s+))(\:|\.\-)(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' ]{4,120}(?=(\.(?!\d+))|\-|REFERENCIA\s+CA[DT]ASTR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        // The third pattern uses a label form: CUOTA or COEFICIENTE(S), optional
                        // "DE PARTICIPACIÓN" and "GENERAL", then ":" or ".-", up to 220 characters
                        // of lead-in text, then the value. The value ends at a period not followed
                        // by digits, a hyphen, or "REFERENCIA CATASTRAL", so a decimal point such
                        // as in "2.50" does not end it.
                        if (coincidencias != null && coincidencias.Count > 0)
                        {
                            if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                            else lEncontrado = DatoMultiple;
                        }
                        else
                        {   //REGEX CUARTA
                            coincidencias = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)de\s+participaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)de(?!l|\s+la)(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            // The fourth pattern: "cuota/coeficiente de participación" plus up to
                            // 220 characters, then "de" not followed by "l" or " la", and the text
                            // up to the first percentage marker.
                            if (coincidencias != null && coincidencias.Count > 0)
                            {
                                if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                else lEncontrado = DatoMultiple;
                            }
                            else
                            {   //REGEX QUINTA
                                coincidencias = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)|(CUOTA|COEFICIENTE)(S|)(\s+|).*?(\,|)\s+y)(\s+|)((en\s+el\s+(valor\s+total\s+|total\s+valor\s+)del\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,60}))\s+de(l|(?!l))(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                // The fifth pattern anchors on "en el valor total del ..." (or
                                // "total valor") after the label, possibly after an earlier clause
                                // joined by "y".
                                if (coincidencias != null && coincidencias.Count > 0)
                                {
                                    if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                    else lEncontrado = DatoMultiple;
                                }
                                else
                                {   //REGEX SEXTA
                                    coincidencias = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)de\s+participaci[oó]n(\s+|)del(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    // The sixth pattern takes the text right after
                                    // "cuota/coeficiente de participación del" up to the first
                                    // percentage marker.
                                    if (coincidencias != null && coincidencias.Count > 0)
                                    {
                                        if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                        else lEncontrado = DatoMultiple;
                                    }
                                    else
                                    {   //REGEX SEPTIMA
                                        coincidencias = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)\:|([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)\:.*?)(\s+|)(General|particular|Parquing|especial)(\s+del\s+edificio|\s+escalera\s+[A-Z]|\s+con\s+respecto\s+.*?\:|(?!\s+del\s+edificio|\s+escalera\s+[A-Z]|\s+con\s+respecto\s+.*?\:))(\s+|)(\,|(?!\,))(\:|(?!\:))(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        // The seventh pattern handles labelled lists such as
                                        // "Cuota: General del edificio, ..." or "particular
                                        // escalera B:". It takes the value after the qualifier
                                        // (General, particular, Parquing, especial) up to the
                                        // first percentage marker.
                                        if (coincidencias != null && coincidencias.Count > 0)
                                        {
                                            if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                            else lEncontrado = DatoMultiple;
                                        }
                                        else
                                        {   //REGEX OCTAVA
                                            coincidencias = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)(\:|\.\-)|(CUOTA|COEFICIENTE)(S|)(\s+|)(\:|\.\-).*?y)(\s+|)(General(?!\s+del\s+edificio|)|particular)\s+de(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            // The eighth pattern: after "Cuota:" or "Cuota.-",
                                            // then "General" or "particular" followed by "de", the
                                            // text up to the first percentage marker.
                                            if (coincidencias != null && coincidencias.Count > 0)
                                            {
                                                if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                                else lEncontrado = DatoMultiple;
                                            }
                                            else
                                            {
                                                //REGEX NOVENA
                                                coincidencias = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFI(CI|)E[NM]T(E|)(S|(?!S)))(\s+|(?!\s+))(DE(L|(?!L))\s+|(?!DE(L|(?!L))\s+))(PARTICIPACI[OÓ]N|(?!PARTICIPACI[OÓ]N))(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)de\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9',.%' ]{4,120}(?=(\.(?!\d+))|\-|REFERENCIA\s+CA[TD]ASTR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                // The ninth pattern is like the third, but with the
                                                // label's "DEL"/"DE" and "PARTICIPACIÓN" optional
                                                // and the value introduced by "de". It accepts the
                                                // spellings COEFIENTE/COEFIEMTE and stops at the
                                                // same period, hyphen or cadastral-reference
                                                // boundary.
                                                if (coincidencias != null && coincidencias.Count > 0)
                                                {
                                                    if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                                    else lEncontrado = DatoMultiple;
                                                }
                                                else
                                                {
                                                    //REGEX DÉCIMA
                                                    coincidencias = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)(\:|\.\-)|([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)(\:|\.\-).*?)(\s+|)(General|particular|Parquing|especial)(\s+del\s+edificio|\s+escalera\s+[A-Z]|(?!\s+del\s+edificio|\s+escalera\s+[A-Z]))(\s+|)(\,|(?!\,))(\:|(?!\:))(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    // The tenth pattern is the seventh without the "con
                                                    // respecto ...:" variant; a single match is taken,
                                                    // as at every level.
                                                    if (coincidencias != null && coincidencias.Count > 0)
                                                    {
                                                        if (coincidencias.Count == 1) lEncontrado = coincidencias[0].Value;
                                                        else lEncontrado = DatoMultiple;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                lEncontrado = lEncontrado.Replace("\n", " ");
                lEncontrado = lEncontrado.Replace("\r", "");

                // Same flatten-and-trim step as the other extractors.
                return lEncontrado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Takes the digits after "Sección " (exactly one space), for example "Sección 3" gives
        /// "3". Otherwise it takes the digits before "ª Sección", for example "2ª Sección" gives
        /// "2". Only the first occurrence is used, and the result is "" if neither form appears.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline)) lEncontrado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline)) lEncontrado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Finds the numeric IDUFIR after one of its labels: "IDUFIR", optionally wrapped in
        /// hyphens or parentheses, "Identificador Único de Finca Registral", or "Identificador
        /// Único (de la finca) (Floti)". An optional colon or opening parenthesis may follow the
        /// label. The digits must be followed by whitespace, ")", "." or "-", so a number at the
        /// very end of the input is not taken. For example, "IDUFIR: 12345678901234 " gives
        /// "12345678901234".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Only the first labelled number is used; the caller searches the full note if
                // this returns "".
                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Finds the cadastral reference after labels such as "Referencia catastral", "Ref. cat."
        /// or "Refª catastral", with an optional "número"/"nº" and separators like ":", ".-" or
        /// middle dots. The code must be 14–50 letters, digits, slashes or hyphens, followed by a
        /// period, comma, semicolon, line break, a new capitalised word, trailing numbers, middle
        /// dots, " y" or the end of text. For example, "Referencia catastral:
        /// 1234567AB1234C0001XY." gives "1234567AB1234C0001XY".
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the ownership section: from a line holding only TITULARIDADES, TITULARES or
        /// TITULO (optional colon, trailing spaces, tabs or \r allowed) to the line holding only
        /// CARGAS. The pattern has no IgnoreCase, so both headings must be upper case. The opening
        /// heading is the one that closes the description section.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                Match match = Regex.Match(pText, @"(?<=\n(\s+|)(TITULARIDADES|TITULARES|TITULO(\s+|)(\:|))[ \t\r]*\n).*?(?=\n(\s+|)(CARGAS(\s+|)(\:|))(\s+|)\n)", RegexOptions.Singleline);
                // A failed match leaves "", so the holders, date, notary and title extractors then
                // all work on an empty string.
                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the field extractors, this returns an empty string on error, so no error
                // text ends up in Titularidad.Bloque.
                return String.Empty;
            }
        }

        /// <summary>
        /// Collects the holder names. Each name is 5–100 upper-case letters, digits, spaces, dots,
        /// commas or hyphens, starting at the beginning of the text or of a line, and not starting
        /// with a digit or dot. It must be followed by ", con DNI/CIF &lt;id&gt;", by an ID line
        /// and then a "Particip..." line, or directly by a "Particip..." line. Names are joined
        /// with "; ", for example "ABC DEF; GHI JKL".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(^|\n)(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((\,|(?!\,))(\s+|(?!\s+))con\s+DNI\/CIF(\s+|\n)[A-Z0-9]{5,10}|\n[A-Z0-9]{5,10}\n(\s+|)Particip|(?!\n[A-Z0-9]{5,10})\n(\s+|)Particip))", RegexOptions.Singleline);
                if (coincidencias != null && coincidencias.Count > 0)
                {
                    String lTexto;
                    foreach (Match match in coincidencias)
                    {
                        if (match != null && match.Value.Length > 0)
                        {
                            lTexto = match.Value.Replace("\n", " ").Trim();
                            // In "ABC DEF, con DNI/CIF X1234567" the match is "ABC DEF, " because
                            // lower-case "con" stops the class. Trimming leaves "ABC DEF,", and
                            // this line drops the final comma.
                            if (lTexto.EndsWith(",")) lTexto = lTexto.Substring(0, lTexto.LastIndexOf(","));
                            // Skips a name already present anywhere in the accumulated text,
                            // compared case-insensitively. This removes repeats, but also drops a
                            // name that is a substring of an earlier one.
                            if (!lEncontrado.ToUpper().Contains(lTexto.ToUpper().Trim())) lEncontrado += lTexto.Trim() + "; ";
                        }
                    }
                }
                lEncontrado = lEncontrado.TrimEnd().TrimStart();
                // Every kept name was appended with "; ", so after trimming the last separator is
                // a lone ";", which is cut here.
                if (lEncontrado.EndsWith(";")) lEncontrado = lEncontrado.Substring(0, lEncontrado.LastIndexOf(";"));
                return lEncontrado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the values after "Fecha escritura:", "Fecha documento:" or "Fecha
        /// inscripción:", each running to the end of its line or to Tomo, Libro, Folio or Inscrip.
        /// Distinct values are joined with " , ", so two values A and B give "A , B".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(Fecha\s+(escritura|documento|inscripci[oó]n))(\s+|)\:(\s+|(?!\s+))).*?(?=\n|Tomo|Libro|Folio|Inscrip)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match match in coincidencias)
                {
                    // An empty match is never added, because every string contains "". A value
                    // already present, ignoring case, is skipped too.
                    if (!lEncontrado.ToUpper().Contains(match.Value.ToUpper().Trim())) lEncontrado += match.Value.Trim() + " , ";
                }
                // Each value was appended with " , ", so when any was added, the last three
                // characters are that separator and are removed.
                if (!(lEncontrado.IndexOf(" , ") == -1)) lEncontrado = lEncontrado.Substring(0, lEncontrado.Length - " , ".Length);

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects what follows a line starting with NOTARIO (optional colon) up to the end of the
        /// line or "Poblac", joined with "; ". The result also reaches every charge through
        /// ExtraerCargas.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                MatchCollection coincidencias = Regex.Matches(pText, @"(?<=\n(\s+|)NOTARIO(\s+|(?!\s+))(\:|(?!\:))).*?(?=\n|Poblac)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match match in coincidencias)
                {
                    if (!lEncontrado.ToUpper().Contains(match.Value.ToUpper().Trim())) lEncontrado += match.Value.Trim() + "; ";
                }
                lEncontrado = lEncontrado.TrimEnd().TrimStart();
                // Removes the last separator, left as ";" after trimming.
                if (lEncontrado.EndsWith(";")) lEncontrado = lEncontrado.Substring(0, lEncontrado.LastIndexOf(";"));

                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects title names: after "Título:", up to 240 upper-case characters (which may
        /// include line breaks) and an optional " por", it takes 1–40 upper-case letters, digits,
        /// spaces or commas. These must end before a line break (optionally preceded by " y"),
        /// "Notario", "Autoridad" or "Poblaci". For example, "Título: COMPRAVENTA\n" gives
        /// "COMPRAVENTA".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                MatchCollection coincidencias = Regex.Matches(pText, @"(?<=((?i)(T[ií]tulo(\s+|)\:(\n|(?!\n))(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\n]{0,240}(\s+por|(?!\s+por))(\s+|)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,40}(?=((\s+y(\s+|)|)\n|Notario|Autoridad|Poblaci))", RegexOptions.Singleline);
                foreach (Match match in coincidencias)
                {
                    // Same rules as for the dates: empty or already present values are skipped,
                    // and the values are joined with " , ".
                    if (!lEncontrado.ToUpper().Contains(match.Value.ToUpper().Trim())) lEncontrado += match.Value.Trim() + " , ";
                }
                if (!(lEncontrado.IndexOf(" , ") == -1)) lEncontrado = lEncontrado.Substring(0, lEncontrado.Length - " , ".Length);

                // Any line break left in a kept value is flattened after the joining.
                lEncontrado = lEncontrado.Replace("\n", " ").Replace("\r", "");
                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Takes the folio number: digits or dots after "Folio" (optional colon), where "Folio"
        /// lies within 200 characters after "Datos Registrales:". Those characters may be letters,
        /// digits, spaces, punctuation, line breaks or colons. For example, "Datos Registrales:
        /// Tomo 1.234 Libro 56 Folio 78" gives "78".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                Match match = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\- '\n:]{0,200}(\s+|)Folio(\s+|)(\:|)(\s+|))([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Value is "" on a failed match, so the length test decides; the null test never
                // trips.
                if (match.Value != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Stricter than folio and libro: "Tomo" must come right after "Datos Registrales:", with
        /// only whitespace between them. In the same example the result is "1.234".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string lEncontrado = "";
            try
            {

                //REGEX PRINCIPAL
                Match match = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:(\s+|)Tomo(\s+|)(\:|)(\s+|))([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // As for the folio, an empty Value means no tomo was found, and "" is returned.
                if (match.Value != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Same scheme as the folio, but "Libro" must lie within 100 characters of the label. In
        /// the example above the result is "56".
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                Match match = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\- '\n:]{0,100}(\s+|)Libro(\s+|)(\:|)(\s+|))([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match.Value != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the charges section: from a line holding only CARGAS (optional colon) to the
        /// line holding only PRESENTACIÓN (optional colon). Here the match ignores case. The
        /// closing heading is where ObtenerBloqueAsientosPendientesDiario starts reading.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string lEncontrado = "";
            try
            {
                //REGEX PRINCIPAL
                Match match = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS(\s+|)(\:|)\n).*?(?=\n(\s+|)(PRESENTACI[OÓ]N(\s+|)(\:|))(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) lEncontrado = match.Value;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On error this returns an empty string rather than an error text, so
                // BloqueCompletoCargas never holds an error message.
                return String.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lEncontrado = new List<string>();
                return lEncontrado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Reports whether a charge text mentions a mortgage. It looks for "HIPOTECA" in any case,
        /// directly followed by a space, period, comma, colon or line break, or for "hipoteca
        /// constituída". The character after the word matters: "HIPOTECA a favor" gives true,
        /// "HIPOTECARIO" alone gives false. The method has no try/catch, so a null text throws.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool lEncontrado = false;
            // Each check converts the whole text again, and the first hit ends the chain.
            if (!(pText.ToUpper().IndexOf("HIPOTECA ") == -1)) lEncontrado = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA.") == -1)) lEncontrado = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA,") == -1)) lEncontrado = true;
            else if (!(pText.ToLower().IndexOf("hipoteca constituída") == -1)) lEncontrado = true;
            else if (!(pText.ToLower().IndexOf("hipoteca:") == -1)) lEncontrado = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA\n") == -1)) lEncontrado = true;
            return lEncontrado;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lEncontrado = "";
            try
            {
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string lEncontrado = "";
                return lEncontrado;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the pending diary entries. If the note contains the exact sentence "No existen
        /// documentos presentados en el libro diario" (case-sensitive), a fixed "nothing pending"
        /// message is returned. Otherwise it takes the text after the "PRESENTACIÓN:" heading. If
        /// nothing is found, DatoNoHallado is returned, so the result is never empty.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lEncontrado = "";
            try
            {
                // The sentence check runs before the section is read, so a note containing both
                // the sentence and a PRESENTACIÓN section reports nothing pending.
                if (!(pText.IndexOf("No existen documentos presentados en el libro diario") == -1))
                {
                    lEncontrado = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Unlike the charges pattern, this heading must be upper case and must carry
                    // the colon. The section ends at the first line starting with "ADVERTENCIAS",
                    // "Amposta a" or "Lo relacionado, es conforme y tiene".
                    Match match = Regex.Match(pText, @"(?<=\n(\s+|)PRESENTACI[OÓ]N(\s+|)\:(\s+|)\n).*?(?=\n(\s+|)(ADVERTENCIAS|Amposta\s+a|Lo\s+relacionado\,\s+es\s+conforme\s+y\s+tiene))", RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0) lEncontrado = match.Value;
                }
                // An empty result is replaced by DatoNoHallado before trimming, so callers can
                // tell "nothing found" from a real section.
                if (lEncontrado.Length == 0) lEncontrado = DatoNoHallado;

                return lEncontrado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
