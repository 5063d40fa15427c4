/*
 * Parses the text of a property registry note into the fields of a NotaSimple object by using
 * chains of regular expressions. Procesar first removes page-break footers from TextoCompleto. It
 * then fills, in this order, the pending-entries text, the property data, the ownership data and
 * the charges, changing the object it was given and returning it. Sections are found by their
 * underlined headings (DESCRIPCIÓN/DATOS DE LA FINCA, TITULARIDAD, CARGAS). Each field extractor
 * searches either its own section or the whole text. Most extractors return an empty string when
 * nothing matches and a fixed Spanish error text when an exception is caught, so the caller gets a
 * string back instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Has no fields of its own; the DatoMultiple and DatoNoHallado markers used below come from
    /// UtilesProcesarNotas.
    /// </summary>
    public class IJHospitalet5 : UtilesProcesarNotas
    {
        /// <summary>
        /// Changes pNota in place and returns the same reference. The order of the steps matters:
        /// ExtraerCargas reads pNota.Titularidad.Notario, and that object is only assigned, as a
        /// new Titularidad, by ExtraerTitularidades on the line before.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Limpiamos el texto eliminando la URL que aparece en los saltos de página junto al número de página
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // The second pass removes the abbreviated 'Pág.' footer form. Both passes run before
            // any section search, so a footer that falls inside a section does not end up in the
            // extracted values.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");

            // Depends only on the cleaned full text, so it could run at any point after the footer
            // removal.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// The raw block, with its line breaks, goes to the holder, date and title extractors,
        /// whose patterns rely on newlines. The notary search receives the flattened Bloque. Folio,
        /// tomo and libro are searched in the whole text, not in this block.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Carriage returns are dropped and line feeds become spaces, so each CRLF turns into
            // exactly one space.
            pNota.Titularidad.Bloque = lBloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(lBloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(lBloqueTitularidades);
            // The value stored here is also the one that Procesar later passes into ExtraerCargas.
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(lBloqueTitularidades);
            // Folio, tomo and libro are all read from the same kind of row: a capitalised label
            // followed by numbers. Tomo is the first number, libro the second and folio the third
            // (see ObtenerFolio).
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A new DatosFinca is created on every call, so earlier values from a previous run are
            // not kept.
            pNota.DatosFinca = new DatosFinca();
            // The raw description keeps its line breaks for ObtenerSuperficieConstruida and
            // ObtenerCoeficienteFinca, whose first patterns stop at '\n'. Only the stored
            // DescripcionFinca is flattened.
            string lDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = lDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(lDescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The whole text is searched again only when the first result is exactly empty. An
            // error text from the catch block has a non-zero length and is kept as the value.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(lDescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // Same rule as for Direccion: the full text is searched only when the first search
            // gave an empty string.
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // The same empty-then-retry rule applies to the cadastral reference.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces both pNota.Cargas and pNota.BloqueCompletoCargas on each call. Each piece
        /// returned by SepararBloqueCargas becomes one Cargas entry, and all of its fields are
        /// derived from the flattened Descripcion.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> lListaCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas lCarga;
                foreach (string lDatosCarga in lListaCargas)
                {
                    lCarga = new Cargas();
                    // Every field below reads the flattened Descripcion, so their patterns see
                    // spaces where the source text had line breaks.
                    lCarga.Descripcion = lDatosCarga.Replace("\n", " ").Replace("\r", "");
                    lCarga.Capital = ObtenerCapitalCarga(lCarga.Descripcion);
                    lCarga.Costas = ObtenerCostasCarga(lCarga.Descripcion);
                    lCarga.Entidad = ObtenerBancoCarga(lCarga.Descripcion);
                    lCarga.Hipoteca = CargaEsHipoteca(lCarga.Descripcion);
                    lCarga.Titulo = ObtenerTituloCarga(lCarga.Descripcion);
                    lCarga.Notario = ObtenerNotarioCarga(lCarga.Descripcion, pNotarioTitular);
                    lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga.Descripcion);
                    lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga.Descripcion);
                    lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga.Descripcion);
                    lCarga.NumeroInscripcion = ObtenerNumInscripcion(lCarga.Descripcion);
                    pNota.Cargas.Add(lCarga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The result is the pending-entries text, or the DatoNoHallado marker when nothing is
        /// found.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {   
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region AUXILIAR

        private string ObtenerDescripcionFinca(string pText)
        {
            string lRet = "";

            try
            {
                // Takes exactly the text between the underlined description heading and the
                // underlined TITULARIDAD(ES) heading. For example, '____ DESCRIPCIÓN DE LA FINCA
                // ____\nPiso 1...\n____ TITULARIDADES ____' gives 'Piso 1...'. If either heading
                // is missing the result is empty.
                Match lMatch = Regex.Match(pText, @"(?<=([_-]){10,40}(\s+){0,1}(DESCRIPCI[OÓ]N|DATOS)\s+DE\s+LA\s+FINCA(\s+){0,1}([_-]){10,40}\n).*?(?=([_-]){10,40}(\s+){0,1}TITULARIDAD(ES|)(\s+){0,1}([_-]){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns a Match object rather than null, so the Length test is what
                // tells a hit from a miss.
                if (lMatch != null && lMatch.Value.Length > 0)
                    lRet = lMatch.Value;

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error texts are returned as normal values, so ExtraerDatosFinca stores them in
                // the field and carries on.
                return "Error al obtener la Descripción";
            }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string lRet = "";

            try
            {
                // lTexto is a flattened copy used by the fallback stages. The first stage runs on
                // pText as given, because its closing lookahead also accepts a line break.
                string lTexto = pText.Replace("\n", " ").Replace("\r", "");

                // Stage one, labelled form: the text after 'Localización:', 'Dirección:' or 'Vía
                // pública:' up to the next label, such as Ref., Superficie, Cuota or Referencia.
                // For example, 'Dirección: Calle Mayor 5\nSuperficie: 80 m2' gives ' Calle Mayor
                // 5', which is trimmed at the end.
                Match lMatch = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\s+p[uú]blica)(\:|\s+\:)).*?(?=(\n|\s+|\,\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n|Referencia|Localiz|Situac|Nº(\s+|)ORDEN))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;
                else
                {
                    // Stage two needs a 'piso' or 'planta' part, then optional 'escalera/puerta'
                    // and 'número' parts of up to 60 letters, digits, spaces or commas each, then
                    // a street word such as calle, carrer, avenida or plaza. It stops before
                    // punctuation followed by a descriptive phrase. For example, 'Piso primero,
                    // calle Mayor 5, con una superficie' gives 'Piso primero, calle Mayor 5'.
                    lMatch = Regex.Match(lTexto, @"((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;

                    else
                    {
                        // Stage three takes text after 'sito/situado en (el/la/esta)' that starts
                        // with a district word such as término, villa or pago. The separator
                        // before the closing phrase is optional here, so the value can also end
                        // right before words like 'tiene' or 'superficie'.
                        lMatch = Regex.Match(lTexto, @"(?<=(sit[oa]|situad[oa])\s+(en|a)\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rm(ino|e)|villa|pago|terme|vil(\·l)a).*?(?=(\,|\;|y|(?!Dr)\.|)(\s+|)(ocupa|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)mide|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|con\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;

                        else
                        {
                            // Stage four is the street-word pattern of stage two without the
                            // required piso/planta prefix. It also adds paseo and passatge, plus a
                            // few closing phrases: 'con varios', CUOTA and 'y por el fondo'.
                            lMatch = Regex.Match(lTexto, @"(calle|carrer(s|)|calles|pasaje|paseo|passeig|passatge|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|con\s+vari[oa]s|CUOTA|y\s+por\s+el\s+fondo))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;

                            else
                            {
                                // Stage five, the last one, needs 'planta ... puerta ... número(s)
                                // ...' in that order, each part up to 120 characters, followed by
                                // any text up to the same closing phrases.
                                lMatch = Regex.Match(lTexto, @"planta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)puerta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+(\,|)(\s+|)n[uú]mero(s|)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;
                            }
                        }
                    }
                }
                // A stage-one match comes from unflattened text and can span lines, so line breaks
                // are normalised here whatever stage produced the value.
                lRet = lRet.Replace("\n", " ");
                lRet = lRet.Replace("\r", "");
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        private string ObtenerSuperficieConstruida(string pText)
        {
            string lRet = "";

            try
            {
                //Superficie Construida

                string lTexto = pText.Replace("\n", " ").Replace("\r", "");

                // Stage one, labelled built area: the text after 'Superficie(s): ... Construida:'
                // through the first unit word (cuadrados, decímetros, m2, m², áreas). A separator,
                // a line break, the next 'WORD:' label, Estado, División, Cuota or Coeficiente
                // must follow. For example, 'Superficies: Útil: 70 m2 Construida: 85 m2\n' gives '
                // 85 m2'.
                MatchCollection lMatchCollection = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:.*?constru[ií]da(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente)|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatchCollection != null && lMatchCollection.Count > 0)
                {
                    // More than one match means the description gives several areas, so the
                    // DatoMultiple marker is returned instead of picking one of them.
                    if (lMatchCollection.Count == 1) lRet = lMatchCollection[0].Value; else lRet = DatoMultiple;
                }
                else
                {
                    // Stage two, written built area: 'superficie (total) construida/edificada
                    // (total) ... es de / de / :' followed by the amount through its unit. A
                    // comma, semicolon, dot or hyphen must follow. For example, 'superficie
                    // construida de 90 metros cuadrados.' gives '90 metros cuadrados'.
                    lMatchCollection = Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))(constru[ií]da|edificada)(\s+|(?!\s+))(total(\s+|\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\s+de\s+|de\s+(?!es)|\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lMatchCollection != null && lMatchCollection.Count > 0)
                    {
                        if (lMatchCollection.Count == 1) lRet = lMatchCollection[0].Value; else lRet = DatoMultiple;
                    }
                    else
                    {
                        // Stage three, reached only when no built area was found: the labelled
                        // useful area, 'Superficie(s): ... Útil:', or 'Útil' followed directly by
                        // '('.
                        lMatchCollection = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:.*?[úu]til(\s+|)(\:|(?=\())))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente)|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lMatchCollection != null && lMatchCollection.Count > 0)
                        {
                            if (lMatchCollection.Count == 1) lRet = lMatchCollection[0].Value; else lRet = DatoMultiple;
                        }
                        else
                        {
                            // Stage four, labelled land area after 'Superficie: Terreno:'.
                            // Centiáreas is also accepted as a unit. A comma ends the value only
                            // when it is not followed, within 90 letters, by another áreas unit,
                            // so 'una hectárea, veinte áreas.' is kept as one value.
                            lMatchCollection = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:(\s+|)terreno(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|centi[aá]rea(s|)|(?!centi)[aá]rea(s|)))(?=\,(?!(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ, ]{1,90}(\s+|)[aá]rea(s|))|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lMatchCollection != null && lMatchCollection.Count > 0)
                            {
                                if (lMatchCollection.Count == 1) lRet = lMatchCollection[0].Value; else lRet = DatoMultiple;
                            }
                            else
                            {
                                // Stage five, written useful area on flattened text: 'superficie
                                // útil (aproximada) (con parte proporcional... / de la vivienda)
                                // de'. There is no closing lookahead, so the value stops at the
                                // first unit word. A closing parenthesis right after m2 or m² is
                                // included.
                                lMatchCollection = Regex.Matches(lTexto, @"(?<=((?i)su(p|)erf[ií]cie\s+[uú]til(\s+aproximada|)(\,|)\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (lMatchCollection != null && lMatchCollection.Count > 0)
                                {
                                    if (lMatchCollection.Count == 1) lRet = lMatchCollection[0].Value; else lRet = DatoMultiple;
                                }
                                else
                                {
                                    // Last stage: any 'superficie (aproximada) (es) de' followed
                                    // by 1 to 80 letters, digits or punctuation that end in a
                                    // unit, then a comma, dot, ' y' or ' aprox'. RightToLeft makes
                                    // the scan run backwards from the end of the text.
                                    lMatchCollection = Regex.Matches(lTexto, @"(?<=((?i)superf[ií]cie\s+(aproximada\s+|)(es\s+|(?!es\s+))de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,80}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=(\,|\;|\.|\s+y|\s+aprox))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (lMatchCollection != null && lMatchCollection.Count > 0)
                                    {
                                        if (lMatchCollection.Count == 1) lRet = lMatchCollection[0].Value; else lRet = DatoMultiple;
                                    }
                                }
                            }
                        }
                    }
                }

                // Removes everything up to and including the first 'es de ' left by a written-out
                // match, so 'es de 90 m2' becomes ' 90 m2', which is trimmed below.
                if (lRet.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0) lRet = lRet.Substring(lRet.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + ("es de").Length);

                // If the value contains a bracketed number such as '(85,50)', every parenthesis in
                // the value is removed. For example, 'ochenta y cinco metros (85,50) m2' becomes
                // 'ochenta y cinco metros 85,50 m2'.
                Match lMatch = Regex.Match(lRet, @"\([0-9, .']{1,}\)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0) lRet = lRet.Replace("(", string.Empty).Replace(")", string.Empty);

                lRet = lRet.Replace("\n", " ");
                lRet = lRet.Replace("\r", "");
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string lRet = "";

            try
            {
                // Takes the number after 'FINCA DE ... Nº: ': 1 to 9 digits or dots, an optional
                // slash part and up to four letters. It must be followed by ' (por', a dot not
                // followed by a digit, a line end, IDUFIR or CÓDIGO IDENTIF. For example, 'FINCA
                // DE X Nº: 12.345/B (por' gives '12.345/B'.
                Match lMatch = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\s+\(por|\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+C[OÓ]DIGO\s+IDENTIF)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lRet = lMatch.Value;
                
                lRet = lRet.Replace("\n", " ");
                lRet = lRet.Replace("\r", "");
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            string lRet = "";

            try
            {
                string lTexto = pText.Replace("\n", " ").Replace("\r", "");

                // Stage one runs on raw text: after CUOTA or COEFICIENTE and an optional colon, up
                // to an optional percent wording, and the next line must start with 'Nº (de)
                // Orden', 'Nro. Orden' or 'Ref'. For example, 'Cuota: 2,50%\nRef. catastral' gives
                // ' 2,50%'.
                MatchCollection lMatchCollection = Regex.Matches(pText, @"(?<=(CUOTA|COEFI(CI|)E[NM]TE)(\s+|(?!\s+))(\:|(?!\:))).*?(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s))|(?!%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s))))(?=(\n|)(\s+|)(N(º|ro\.)\s+(de\s+|)Orden|Ref))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatchCollection != null && lMatchCollection.Count > 0)
                {
                    if (lMatchCollection.Count == 1)
                        lRet = lMatchCollection[0].Value;
                    else
                        lRet = DatoMultiple;
                }
                else
                {
                    // Stage two, on flattened text: 'cuota/coeficiente(s) (de participación) de'
                    // followed by 4 to 120 letters, digits, quotes, commas, dots, % or spaces. The
                    // run is greedy and dots are in the class, so it ends at the last dot not
                    // followed by a digit, hyphen or REFERENCIA CATASTR within that range. For
                    // example, a text ending 'cuota de participación de 2,5 por ciento.' gives
                    // '2,5 por ciento'.
                    lMatchCollection = Regex.Matches(lTexto, @"(?<=(CUOTA|COEFI(CI|)E[NM]TE)(S|(?!S))(\s+|(?!\s+))(de\s+participaci[oó]n\s+|(?!de\s+participaci[oó]n\s+))de\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9',.% ]{4,120}(?=(\.(?!\d+))|\-|REFERENCIA\s+CATASTR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lMatchCollection != null && lMatchCollection.Count > 0)
                    {
                        if (lMatchCollection.Count == 1)
                            lRet = lMatchCollection[0].Value;
                        else
                            lRet = DatoMultiple;
                    }
                    else
                    {
                        // Stage three allows up to 220 characters between 'de participación' and a
                        // later 'de' that is not 'del' or 'de la'. It then takes text lazily up to
                        // 'por ciento', '%', 'por/per 100' or 'per cent', with the unit included.
                        lMatchCollection = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)de\s+participaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)de(?!l|\s+la)(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lMatchCollection != null && lMatchCollection.Count > 0)
                        {
                            if (lMatchCollection.Count == 1) lRet = lMatchCollection[0].Value; else lRet = DatoMultiple;
                        }
                    }
                }

                lRet = lRet.Replace("\n", " ");
                lRet = lRet.Replace("\r", "");
                return lRet.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string lRet = "";

            try
            {
                // 'Sección 3' and '3ª Sección' both give '3'. The first form wins when both
                // appear, each form takes its first occurrence, and the single literal space means
                // 'Sección\n3' is not matched.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lRet = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lRet = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string lRet = "";

            try
            {
                // Takes the digit run on the line right after 'FINCA de ... Nº: n', where that
                // line may end in a 'Sección ...' part. It must be followed by a line break,
                // 'Naturaleza' or underscores. For example, 'FINCA DE X Nº:
                // 1234\n0123456789\nNaturaleza' gives '0123456789'.
                Match lMatch = Regex.Match(pDatosFinca, @"(?<=FINCA\s+de\s+.*?Nº(\s+|)\:(\s+|)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,3})((\s+|)Secci[oó]n.*?|(?!(\s+|)Secci[oó]n.*?))\n)[0-9]{1,}(?=\n|(\n|)Naturaleza|(\n|)_{1,})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;
                
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lRet = "";

            try
            {
                // Accepts many spellings of the label: Referencia catastral, Ref. cat., Ref.ª
                // catastral, an optional número/nº, a colon or '.-', with middle dots or line
                // breaks between the parts. It then takes 14 to 50 letters, digits, slashes or
                // hyphens. The value must end at punctuation, a line break, a capitalised word, a
                // run of numbers, middle dots, ' y' or the end of the text.
                Match lMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lRet = lMatch.Value;
                
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ObtenerBloqueTitularidades(string pText)
        {
            string lRet = "";

            try
            {
                // Keeps the block's line breaks because the holder, date and title extractors
                // depend on them. On an exception it returns an empty string, not an error text,
                // so ExtraerTitularidades always gets a usable string.
                Match lMatch = Regex.Match(pText, @"(?<=([_-]){10,40}(\s+){0,1}TITULARIDAD(ES|)(\s+){0,1}([_-]){10,40}\n).*?(?=([_-]){10,40}(\s+){0,1}CARGAS(\s+){0,1}([_-]){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;

                return lRet.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerTitulares(string pText)
        {
            string lRet = "";

            try
            {
                // No IgnoreCase here, so only capitalised header lines that start with TITULAR or
                // NOMBRE are removed, together with the line break before them. The next line
                // removes ruler lines of ten or more dashes or spaces in the same way.
                pText = Regex.Replace(pText, @"(\n|^)(\s+|)(TITULAR|NOMBRE)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}(?=\n)", "", RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"(\n|^)(\s+|)[- ]{10,}(?=\n)", "", RegexOptions.Singleline).Trim();

                // Finds candidate rows: a run of 5 to 100 capitals, digits, spaces, dots, commas
                // or hyphens that does not start with up to three digits or dots. The run is
                // followed by a letter-and-digits token, a line starting 'digits,', four numbers
                // ending the line, 'n/n del', or simply the end of the line. It is case-sensitive,
                // so holder names must be in capitals.
                MatchCollection lMatchCollection = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del|(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$))", RegexOptions.Singleline);
                if (lMatchCollection != null && lMatchCollection.Count > 0)
                {
                    foreach (Match lMatch in lMatchCollection)
                    {
                        // First reduction: the name part before a token such as '12345678-A',
                        // 'A-12345678' or '1.234.567A', with whitespace on both sides. The letters
                        // are optional here, unlike in the row pattern. The name class includes
                        // spaces and digits, so the greedy run stops at the last position where
                        // such a token still follows.
                        Match lInternoMatch = Regex.Match(lMatch.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", RegexOptions.Singleline);
                        if (lInternoMatch != null && lInternoMatch.Value.Length > 0)
                        {
                            string lTemp = lInternoMatch.Value.Replace("\n", " ").Trim();
                            if (lTemp.EndsWith(",")) lTemp = lTemp.Substring(0, lTemp.LastIndexOf(",")); //Quitamos la coma del final
                            // Duplicates are removed by case-insensitive substring test. A name
                            // already contained in the list is skipped, and so is a shorter name
                            // that is part of a name added earlier.
                            if (!lRet.ToUpper().Contains(lTemp.ToUpper().Trim()))
                                lRet += lTemp.Trim() + "; ";
                        }
                        else
                        {
                            // Second reduction: the name before four or five numbers, the last one
                            // followed by a line break or other whitespace.
                            lInternoMatch = Regex.Match(lMatch.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (lInternoMatch != null && lInternoMatch.Value.Length > 0)
                            {
                                string lTemp = lInternoMatch.Value.Replace("\n", " ").Trim();
                                if (lTemp.EndsWith(",")) lTemp = lTemp.Substring(0, lTemp.LastIndexOf(",")); //Quitamos la coma del final
                                if (!lRet.ToUpper().Contains(lTemp.ToUpper().Trim()))
                                    lRet += lTemp.Trim() + "; ";
                            }
                            else
                            {
                                // Third reduction: the name before a dotted group such as '
                                // 12.3.', or before a line that starts with digits and a comma.
                                lInternoMatch = Regex.Match(lMatch.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (lInternoMatch != null && lInternoMatch.Value.Length > 0)
                                {
                                    string lTemp = lInternoMatch.Value.Replace("\n", " ").Trim();
                                    if (lTemp.EndsWith(",")) lTemp = lTemp.Substring(0, lTemp.LastIndexOf(",")); //Quitamos la coma del final
                                    if (!lRet.ToUpper().Contains(lTemp.ToUpper().Trim()))
                                        lRet += lTemp.Trim() + "; ";
                                }
                                else
                                {
                                    // Fourth reduction: the name before a fraction followed by
                                    // 'del'. For example, 'AAAA BBBB 50/100 del' gives 'AAAA
                                    // BBBB'.
                                    lInternoMatch = Regex.Match(lMatch.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    if (lInternoMatch != null && lInternoMatch.Value.Length > 0)
                                    {
                                        string lTemp = lInternoMatch.Value.Replace("\n", " ").Trim();
                                        if (lTemp.EndsWith(",")) lTemp = lTemp.Substring(0, lTemp.LastIndexOf(",")); //Quitamos la coma del final
                                        if (!lRet.ToUpper().Contains(lTemp.ToUpper().Trim()))
                                            lRet += lTemp.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
                }

                lRet = lRet.TrimEnd().TrimStart();
                if (lRet.EndsWith(";")) lRet = lRet.Substring(0, lRet.LastIndexOf(";")); //Quitamos el punto y coma del final

                return lRet.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string lRet = "";

            try
            {
                // Collects every phrase after 'Fecha:', 'el día', 'de/con fecha', 'número de
                // protocolo N, el (día)' or 'inscrita el (día)'. Each phrase ends at a comma, a
                // semicolon, a dot not followed by a digit, otorgado, por, ' en ', ante,
                // acreditativo or a dashed line. Because of that dot rule, 'DD.MM.AAAA' stays
                // whole.
                MatchCollection lMatchCollection = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|acreditativ[ao]|\n(\s+|)(\-){1,})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match lMatch in lMatchCollection)
                {
                    string lTemp = lMatch.Value.Trim().Replace("\n", " ").Replace("\r", "");
                    // A phrase already contained in the result, ignoring case, is skipped; the
                    // others are joined with ' , '.
                    if (!lRet.ToUpper().Contains(lTemp.ToUpper().Trim()))
                        lRet += lTemp.Trim() + " , ";
                }
                // Removes the ' , ' that was added after the last value. The IndexOf check only
                // confirms that at least one value was appended.
                if (lRet.IndexOf(" , ") != -1) lRet = lRet.Substring(0, lRet.Length - (" , ").Length);

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha"; ;
            }
        }

        private string ObtenerNotario(string pText)
        {
            string lRet = "";

            try
            {
                // Stage one: 'Autorizada/Constituida/otorgada de/en PLACE,' with a place of 1 to
                // 90 characters, or the verb directly followed by 'por/ante'. After that come an
                // optional 'el notario/juzgado' and an optional Don/Doña/D. The name runs up to a
                // comma, semicolon, inscripción, ' el día', sustituto, ' el <number>' or ' con'/'
                // en'. For example, 'Autorizada en X, por el notario Don AAA BBB, el día' gives
                // 'AAA BBB'.
                MatchCollection lMatchCollection = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()#&0-9;]{1,90}(\,)\s+((por|ante)\s+|(?!(por|ante)\s+))((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+(con|en)\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatchCollection.Count > 0)
                {
                    foreach (Match lMatch in lMatchCollection)
                    {
                        string lTemp = lMatch.Value.Trim().Replace("\n", " ").Replace("\r", "");
                        if (!lRet.ToUpper().Contains(lTemp.ToUpper())) lRet += lTemp.Trim() + "; ";
                    }
                }
                else
                {
                    // Stage two runs only when stage one found nothing. It also allows 'el día
                    // d/m/yy(yy),' between the verb and the place, and the place must be followed
                    // by 'por' or 'ante'.
                    lMatchCollection = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(el\s+d[ií]a\s+\d+\/\d+\/[0-9.]{2,5}(\,|)\s+|(?!el\s+d[ií]a\s+\d+\/\d+\/[0-9.]{2,5}(,|)\s+))((de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()#&0-9;]{1,90}(\,)(\s+)|(?!(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()#&0-9;]{1,90}(\,)(\s+)))((por|ante)\s+)((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+(con|en)\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lMatchCollection.Count > 0)
                    {
                        foreach (Match lMatch in lMatchCollection)
                        {
                            string lTemp = lMatch.Value.Trim().Replace("\n", " ").Replace("\r", "");
                            if (!lRet.ToUpper().Contains(lTemp.ToUpper())) lRet += lTemp.Trim() + "; ";
                        }
                    }
                    else
                    {
                        // Stage three needs only '(por/ante) su/el/la notario/notaria/juzgado
                        // (Don...)', with no authorising verb before it.
                        lMatchCollection = Regex.Matches(pText, @"(?<=(((por|ante)\s+|(?!(por|ante)\s+))((su|el|la|el\/la)\s+(notari[oa]|notario\/a|juzgado)\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+(con|en)\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lMatchCollection.Count > 0)
                        {
                            foreach (Match lMatch in lMatchCollection)
                            {
                                string lTemp = lMatch.Value.Trim().Replace("\n", " ").Replace("\r", "");
                                if (!lRet.ToUpper().Contains(lTemp.ToUpper())) lRet += lTemp.Trim() + "; ";
                            }
                        }
                    }
                }

                // The trailing '; ' separator is trimmed to ';' here and then removed by the next
                // line.
                lRet = lRet.TrimEnd().TrimStart();
                if (lRet.EndsWith(";")) lRet = lRet.Substring(0, lRet.LastIndexOf(";")); //Quitamos el punto y coma del final

                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string lRet = "";

            try
            {
                // Takes the text after 'por título de' or 'Adquirida por (título de)', lazily up
                // to a closing clause. Closing clauses include ', en virtud', a dot not followed
                // by ' DE HIPOTECA', 'con car', Formalizada, Autorizada, ' para ', mediante, 'por
                // la', dueño/a, 'en subasta' and a line break. For example, 'Adquirida por título
                // de compraventa, en virtud de' gives 'compraventa'.
                MatchCollection lMatchCollection = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+(t[ií]tulo\s+de|(?!t[ií]tulo\s+de)))).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+|(\,|(?!\,))(\s+|)mediante|por\s+la|dueñ[oa]|en\s+sub(h|)asta|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match lMatch in lMatchCollection)
                {
                    string lTemp = lMatch.Value.Replace("\n", " ").Trim();

                    // A value is skipped when the result already contains it followed by ' , ',
                    // that is, when it equals or ends an earlier entry, ignoring case.
                    if (!lRet.ToUpper().Contains(lTemp.ToUpper() + " , "))
                        lRet += lTemp + " , ";
                }
                if (lRet.IndexOf(" , ") != -1) lRet = lRet.Substring(0, lRet.Length - (" , ").Length);
                lRet = lRet.Replace("\n", " ");
                lRet = lRet.Replace("\r", "");
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string lRet = "";

            try
            {
                // Reads the first row in the whole text where a line-leading label in capitals,
                // digits or punctuation is followed by three or four numbers; the fourth may end
                // in ª. Folio is the third number, so 'LABEL 1234 56 78 3\n' gives '78'. No
                // IgnoreCase is set, so a label with lowercase letters does not qualify.
                Match lMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+(ª|)|(?!\s+\d+(ª|)))\n)", RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lRet = lMatch.Value;
                
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string lRet = "";

            try
            {
                // Tomo is the first number of the same kind of row; 'LABEL 1234 56 78 3\n' gives
                // '1234'.
                Match lMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+(ª|)|(?!\s+\d+(ª|)))\n)", RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lRet = lMatch.Value;

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string lRet = "";

            try
            {
                // Libro is the second number of that row; 'LABEL 1234 56 78 3\n' gives '56'.
                Match lMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-']{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+(ª|)|(?!\s+\d+(ª|)))\n)", RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lRet = lMatch.Value;
                
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        private string ObtenerBloqueCargas(string pText)
        {
            string lRet = "";

            try
            {
                // Starts after 'CARGAS', an underline of 10 to 70 underscores or dashes, and a
                // line break. It ends before the first line that starts with ten or more
                // underscores, DOCUMENTOS, OBSERVACIONES or AVISO. On an exception it returns an
                // empty string, so ExtraerCargas still gets a string to split.
                Match lMatch = Regex.Match(pText, @"(?<=CARGAS(\s+|)[_-]{10,70}\n).*?(?=\n(\s+|)(_{10,120}(\s+|)|DOCUMENTOS|OBSERVACIONES|AVISO))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lRet = lMatch.Value;

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lRet = new List<string>();
                return lRet;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool lRet = false;

            // Gives true as soon as one check finds 'hipoteca' followed by a space, dot, comma,
            // colon or line feed, or the phrase 'hipoteca constituída'. ToUpper and ToLower make
            // every check case-insensitive.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lRet = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lRet = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lRet = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lRet = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lRet = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lRet = true;

            return lRet;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string lRet = "";

            try
            {
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lRet = "";
            try
            {
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string lRet = "";

            try
            {
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string lRet = "";

            try
            {
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string lRet = "";

            try
            {
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lRet = "";

            try
            {
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lRet = "";

            try
            {
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lRet = "";

            try
            {
                return lRet;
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
                string lRet = "";
                return lRet;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lRet = "";

            try
            {
                // This check is case-sensitive and looks anywhere in the text. When the phrase is
                // found, a fixed sentence is returned without looking for the pending-entries
                // block.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    lRet = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Otherwise takes the text after the phrase about the closing of the Libro
                    // Diario on the day before the note was issued. It stops at a run of 50 to 100
                    // underscores, ADVERTENCIA, AVISO or one other listed line start. Line breaks
                    // inside the block are kept.
                    Match lMatch = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=(_){50,100}|ADVERTENCIA|\n[EÉ]cija|AVISO)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lMatch != null && lMatch.Value.Length > 0) lRet = lMatch.Value;
                }

                // When there was no match, the empty result is replaced by the DatoNoHallado
                // marker before trimming.
                if (lRet.Length == 0) lRet = DatoNoHallado;

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
