/*
 * Turns the plain text of a property note into the structured fields of a NotaSimple: pending
 * diary entries, property data, ownership and registered charges. Procesar strips page footers
 * from TextoCompleto and then runs the extractors in a fixed order. The charge step reads the
 * notary already found by the ownership step. Each Obtener method tries a cascade of regular
 * expressions and IndexOf/Substring searches, from most to least specific, and the first one that
 * yields text wins. Every Obtener method catches any exception and returns a fallback string, so
 * one failed field never stops the others. The fallback is usually a Spanish error message, and an
 * empty string for the two block finders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// The class body declares no fields. Every method works only on its arguments and locals, plus
    /// constants and the DefinicionTitulos array it reads by name, so nothing is carried between
    /// calls through this class's own members.
    /// </summary>
    public class IJHospitalet4 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates the note it is given and returns that same object. TextoCompleto is overwritten
        /// with the footer-free text, so callers see the cleaned text afterwards. Titularidad,
        /// DatosFinca, Cargas and the other fields are replaced, not merged.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes each footer made of the registry website address followed by "Página" or
            // "Pagina" and a page number. This stops a page break inside a section from leaving
            // text that would split a sentence or stop the section regexes from matching across
            // it. The dots in the address are unescaped, so each matches any character.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // Second pass for the abbreviated "Pág." form. Its "." is also unescaped, so any
            // single character after "Pág" or "Pag" is accepted before the whitespace and the
            // number.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");

            // Runs on the cleaned text before any other extractor and does not depend on the other
            // fields.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);

            // The order below matters. ExtraerDatosFinca is independent, but ExtraerCargas reads
            // pNota.Titularidad.Notario, which only ExtraerTitularidades assigns here, so
            // ownership must be extracted before charges.
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            // The ownership notary string can hold several names joined by " , ".
            // ObtenerNotarioCarga uses it as its last fallback when a charge text names no notary
            // itself.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Builds a fresh Titularidad from the ownership block. Titulares, Fecha, Notario and
        /// Titulo read only that block. Folio, Tomo and Libro scan the whole note, so they can pick
        /// up numbers from outside the ownership section.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // This is empty when the TITULARIDAD header or the following CARGAS header is missing.
            // The block-based extractors then receive an empty string and mostly return empty
            // values.
            string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills DatosFinca. The description is extracted first because the address, coefficient,
        /// IDUFIR and cadastral reference are searched in it first. Each of them falls back to the
        /// whole text only when that search returns an empty string.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string unText = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            // Text between the first "DESCRIPCION" and the next "TITULARIDAD", with line breaks
            // turned into spaces.
            pNota.DatosFinca.DescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);

            // The surface area is always searched in the full text, never in the description.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.TextoCompleto);

            // The fallback to the full text fires only on an empty result. An error message from a
            // failed search is non-empty, so it is kept as the address.
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);

            // The property number is read from the whole text, using the "FINCA DE ... Nº:" header
            // or a bare "Finca N".
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);

            // Same description-then-full-text pattern as the address: only an empty result
            // triggers the second search.
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // The section is read from the full text only.
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);

            // IDUFIR and cadastral reference follow the same two-step search. Each regex needs a
            // label before the value, so the description is searched first and the full note only
            // when nothing was found there.
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds the charge list from the "CARGAS VIGENTES" block. pNotarioTitular is passed
        /// through to the notary extractor, so a charge with no notary of its own can reuse one of
        /// the ownership notaries.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Empty both when the header is missing and when the closing "VIGENCIAS" line is
            // missing, because the extractor's catch returns an empty string.
            string bloqueCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
            
            // 29/07/13 14:17 Anadimos la linea de texto que nos añade la web.
            bloqueCargas = bloqueCargas.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");


            // The stored block is the one after the two website labels were removed, so it can
            // differ from the raw text.
            pNota.BloqueCompletoCargas = bloqueCargas;

            // The list is always replaced, so charges from an earlier run on the same note are
            // discarded.
            pNota.Cargas = new List<Cargas>();
            // ObtenerBloqueCargas returns an empty string, not DatoNoHallado, when "CARGAS
            // VIGENTES" is absent, so an empty block is also treated as not found.
            if (bloqueCargas == DatoNoHallado || bloqueCargas.Length == 0)
            {
                // A single placeholder row, with every text field set to DatoNoHallado, marks that
                // the charge section could not be located. The free-of-charges case below instead
                // leaves the list empty.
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
            else if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
            }
            else
            {
                // Reached only when the block is neither missing nor exactly one of the two
                // no-charges texts. Those texts are compared whole, so a block that merely
                // contains such a phrase is still split into charges.
                List<string> cargasSeparadas = this.SepararBloqueCargas(bloqueCargas);

                // Each segment becomes one Cargas whose fields are extracted independently. A
                // failure inside one extractor only puts that extractor's error message into its
                // own field. Descripcion keeps the whole segment, with line breaks turned into
                // spaces.
                foreach (string cargasEnEscritura in cargasSeparadas)
                    pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = this.CargaEsHipoteca(cargasEnEscritura),
                            Titulo = ObtenerTituloCarga(cargasEnEscritura),
                            Notario = ObtenerNotarioCarga(cargasEnEscritura, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(cargasEnEscritura),
                            FechaEscritura = ObtenerFechaEscrituraCarga(cargasEnEscritura),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(cargasEnEscritura),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(cargasEnEscritura),
                            Descripcion = cargasEnEscritura.Replace("\n", " ").Replace("\r", " "),
                            Capital = this.ObtenerCapitalCarga(cargasEnEscritura),
                            Costas = this.ObtenerCostasCarga(cargasEnEscritura),
                            NumeroInscripcion = this.ObtenerNumInscripcion(cargasEnEscritura)
                        });
            }
        }

        /// <summary>
        /// Delegates to the block finder on the full text. An empty block is replaced by
        /// DatoNoHallado there.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Metodos Privados

        #region Finca

        /// <summary>
        /// Returns the property number from the "FINCA DE &lt;place&gt; Nº:" header. If that fails
        /// it returns the digits after a bare "Finca", and otherwise an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = string.Empty;
            try
            {
                // The lookbehind needs "FINCA DE … Nº: ". The value is one to nine digits or dots,
                // then an optional slash with more digits and up to four letters. It must end
                // before " (por", a period not followed by a digit, a line break, "IDUFIR" or
                // "CÓDIGO IDENTIF". For example, "FINCA DE X Nº: 12345/B\n" yields "12345/B".
                Match matches = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\s+\(por|\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+C[OÓ]DIGO\s+IDENTIF)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match never returns null; an empty Value is what signals no match here.
                if (matches != null && matches.Value.Length > 0)
                    resultado = matches.Value;
                else
                    if (Regex.IsMatch(pText, @"(?<=Finca) \d+"))
                    {
                        // Case-sensitive fallback. The value keeps its leading space, which the
                        // trims below remove.
                        resultado = Regex.Match(pText, @"(?<=Finca) \d+").Value;
                    }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Called twice by ExtraerDatosFinca, first with the flattened description and then with
        /// the full text. It tries, in order: a labelled field, four regex families keyed on floor,
        /// place or street words, and then a long chain of IndexOf heuristics keyed on single
        /// keywords. The first non-empty result wins, is cut at "\nSUPERFICIE" and is flattened to
        /// one line.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direction = "";
            try
            {
                // Line breaks become spaces and carriage returns vanish, so a street name broken
                // across lines stays one run for the later regexes. The labelled regex and the
                // IndexOf heuristics still use pText, and rely on its line breaks as terminators.
                string unText = pText.Replace("\n", " ").Replace("\r", "");
                // Labelled form: the text after "Localización:", "Dirección:" or "Vía pública:",
                // up to the next label preceded by a line break or whitespace. Those labels are
                // Ref., Nº ORDEN, Superficie, Cuota, Con una, Descripción, Referencia and Localiz.
                // Singleline lets the lazy match span lines. "Dirección: CALLE A 5\nSuperficie:
                // 80" gives " CALLE A 5".
                Match match = Regex.Match(pText, @"(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\s+p[uú]blica)(\:|\s+\:)).*?(?=(\n|\s+)(Ref\.|Nº(\s+|)ORDEN|Superf[ií]cie|Cuota|Con\s+una\s+|Descripci[oó]n|Referencia|Localiz))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (match != null && match.Value.Length > 0)
                    direction = match.Value;
                else
                {
                    // Floor-first form: "piso" or "planta" followed by up to 60 letters, digits,
                    // spaces or commas, optionally "escalera"/"puerta" and "número" groups of the
                    // same shape, then a Spanish or Catalan street-type word. The text then runs
                    // lazily up to a comma, semicolon, "y" or period followed by a clause word
                    // such as "ocupa", "con frente", "superficie", "tiene" or "destinada". Each
                    // optional group is either consumed or skipped through a negative lookahead.
                    match = Regex.Match(unText, @"((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    if (match != null && match.Value.Length > 0)
                        direction = match.Value;
                    else
                    {
                        // Place form: after "sito/situado en (el/la/esta)" comes a word such as
                        // término, villa, pago or terme, and the text runs up to the same kind of
                        // clause word. The lookbehind keeps "situado en" out of the result, and
                        // here the punctuation before the clause word is optional.
                        match = Regex.Match(unText, @"(?<=(sit[oa]|situad[oa])\s+(en|a)\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rm(ino|e)|villa|pago|terme|vil(\·l)a).*?(?=(\,|\;|y|(?!Dr)\.|)(\s+|)(ocupa|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)mide|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|con\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        
                        if (match != null && match.Value.Length > 0)
                            direction = match.Value;
                        else
                        {
                            // Street form without a floor prefix: a street-type word anywhere, and
                            // the text up to a clause word. In this family "CUOTA" and "y por el
                            // fondo" are extra stops.
                            match = Regex.Match(unText, @"(calle|carrer(s|)|calles|pasaje|paseo|passeig|passatge|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|con\s+vari[oa]s|CUOTA|y\s+por\s+el\s+fondo))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            
                            if (match != null && match.Value.Length > 0)
                                direction = match.Value;
                            else
                            {
                                // Floor, door and number form without a street word: "planta …
                                // puerta … número(s) …", each followed by up to 120 word
                                // characters, then the text up to a clause word.
                                match = Regex.Match(unText, @"planta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)puerta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+(\,|)(\s+|)n[uú]mero(s|)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                
                                if (match != null && match.Value.Length > 0)
                                    direction = match.Value;
                                else if (pText.IndexOf("LOCALIZACION FISICA") != -1 && pText.IndexOf("Dirección:") != -1)
                                {
                                    direction = Regex.Match(pText, @"(?<=Dirección:).*?(?=Portal)").Value;
                                    // Middle dots separate words in this layout. A middle dot not
                                    // followed by an ASCII letter is dropped, every remaining one
                                    // becomes a space, and periods are removed.
                                    // "Dirección:·CALLE·A·Portal" captures "·CALLE·A·" and ends as
                                    // "CALLE A".
                                    direction = Regex.Replace(direction, @"·(?![A-Za-z])", "");
                                    direction = direction.Replace("·", " ").Replace(".", "").Trim();
                                }
                                else
                                {

                                    // From here on, each branch is chosen by which keyword is
                                    // present, in a fixed order. An earlier branch therefore wins
                                    // even when a later branch's keyword appears first in the
                                    // text.
                                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // The start moves from "sector" to the first "calle" after
                                        // it, or else the first "Avenida". The period and comma
                                        // ends are measured from "sector".
                                        int i = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                                        int aux = pText.IndexOf(",", i);
                                        int j = pText.IndexOf(".", i);

                                        if (pText.IndexOf("calle", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            i = pText.IndexOf("calle", i, StringComparison.CurrentCultureIgnoreCase);
                                        else if (pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            i = pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase);

                                        // A house-number list "números N y M" spans commas, so the
                                        // end moves to the first comma after the "y" that follows
                                        // it. For "sector 3, calle A, números 5 y 7, con …" the
                                        // start moves to "calle" and the result is "calle A,
                                        // números 5 y 7", provided no period comes earlier.
                                        if (pText.IndexOf(" números", i) != -1)
                                        {
                                            if (pText.IndexOf(" y ", pText.IndexOf(" números", i) + " números".Length) != -1)
                                            {
                                                aux = pText.IndexOf("y", pText.IndexOf(" números", i) + " números".Length);

                                                if (pText.IndexOf(",", aux) != -1)
                                                    aux = pText.IndexOf(",", aux);
                                            }
                                        }
                                        else if (pText.IndexOf(" número", i) != -1)
                                            aux = pText.IndexOf(",", pText.IndexOf(" número", i) + " número".Length);

                                        // The earlier of the period and the chosen comma ends the
                                        // address. With neither, direction stays empty.
                                        if (j < aux && j != -1)
                                            direction = pText.Substring(i, j - i);
                                        else if (aux != -1)
                                            direction = pText.Substring(i, aux - i);

                                        // Cuts the value before an uppercase "SUPERFICIE" that the
                                        // span ran into.
                                        if (direction.IndexOf("SUPERFICIE") != -1)
                                            direction = direction.Substring(0, direction.IndexOf("SUPERFICIE"));

                                        direction = direction.Replace("\r\n", " ");
                                    }
                                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                                            || pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                               pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
                                               pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))
                                    {
                                        // Reached only when "planta" is absent or comes after
                                        // "Vivienda situada ", so a floor mentioned before it is
                                        // handled by the floor branch further down.
                                        int i = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                                        i += ("Vivienda situada ").Length;
                                        // The end prefers ".-" over a plain period; a plain period
                                        // is used only when no ".-" follows. "Tiene una superficie
                                        // " cuts earlier when it comes first. "Vivienda situada en
                                        // la calle A, 5. Tiene una superficie …" gives "en la
                                        // calle A, 5".
                                        int aux = pText.IndexOf(".-", i);
                                        if (aux == -1 && pText.IndexOf(".", i) != -1)
                                            aux = pText.IndexOf(".", i);

                                        if (aux != -1 && pText.IndexOf("Tiene una superficie ", i) != -1 && aux > pText.IndexOf("Tiene una superficie ", i))
                                            aux = pText.IndexOf("Tiene una superficie ", i);

                                        direction = pText.Substring(i, aux - i);                                        
                                    }
                                    else if (Regex.IsMatch(pText, @"(?<=sit(o|a) en)(.*)número \d+"))
                                    {
                                        // The greedy ".*" without Singleline stays on one line. It
                                        // takes everything from "sito en" or "sita en" to the last
                                        // "número N" on that line, leading space included.
                                        direction = Regex.Match(pText, @"(?<=sit(o|a) en)(.*)número \d+").Value;
                                    }
                                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("situada en la planta") == -1)
                                    {
                                        // Matches "Situada en " in any casing, but is skipped when
                                        // the exact lowercase "situada en la planta" occurs
                                        // anywhere.
                                        int i = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                                        i += ("Situada en ").Length;
                                        // The first period ends the address, unless it is the
                                        // period of an "AV." abbreviation. In that case the end
                                        // falls back to " una superficie" or " en l'actuació",
                                        // which also cut earlier when they precede the period.
                                        int aux = pText.IndexOf(".", i);

                                        if (pText.IndexOf("AV.", i) != -1 && pText.IndexOf("AV.", i) + "AV".Length == aux)
                                            aux = -1;

                                        if (aux == -1 || (aux != -1 && pText.IndexOf(" una superficie", i) != -1 && aux > pText.IndexOf(" una superficie", i)))
                                        {
                                            aux = pText.IndexOf(" una superficie", i);
                                        }
                                        if (aux == -1 || (aux != -1 && pText.IndexOf(" en l'actuació", i) != -1 && aux > pText.IndexOf(" en l'actuació", i)))
                                        {
                                            aux = pText.IndexOf(" en l'actuació", i);
                                        }
                                        // If "Avenida" follows, the address starts there, dropping
                                        // the words between "Situada en" and the avenue.
                                        if (pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            i = pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase);

                                        direction = pText.Substring(i, aux - i).Replace("\r\n", " ");
                                        // Plain substring removals of " y" and " con" wherever
                                        // they occur; a trailing comma is then dropped.
                                        direction = direction.Replace(" y", "");
                                        direction = direction.Replace(" con", "");
                                        if (direction.EndsWith(",")) direction = direction.Remove(direction.LastIndexOf(","));
                                    }
                                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                                        && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                                            || pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                               pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
                                               pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))
                                    {
                                        // Requires "señalada con " and no "Plaza de aparcamiento
                                        // señalada con". A "planta" before the phrase sends the
                                        // text to the floor branch instead.
                                        int i = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                                        i += ("señalada con ").Length;
                                        int aux = pText.IndexOf(".-", i);
                                        // Because ".-" begins with a period, the end is always the
                                        // first period after "señalada con ".
                                        if (aux == -1 || (aux != -1 && pText.IndexOf(".", i) != -1 && pText.IndexOf(".", i) < aux))
                                            aux = pText.IndexOf(".", i);

                                        if (aux != -1)
                                            direction = pText.Substring(i, aux - i);
                                    }
                                    else if (pText.IndexOf("entrada por") != -1)
                                    {
                                        // Text after "entrada por" up to the next period; a
                                        // leading "la " article is then skipped.
                                        int i = pText.IndexOf("entrada por");
                                        i += ("entrada por").Length;
                                        int j = pText.IndexOf(".", i);
                                        direction = pText.Substring(i, j - i).TrimStart();
                                        if (direction.StartsWith("la"))
                                            direction = direction.Substring(direction.IndexOf("la ") + ("la ").Length);

                                    }

                                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // Floor fallback. It looks for a street anchor in a fixed
                                        // priority: calle (if before any carretera), carretera (if
                                        // before any polígono), polígono, avinguda (only after
                                        // "planta"), avenida, RONDA, PLAZA. A comma end goes into
                                        // aux1 and a period end into aux2. The address is then cut
                                        // from the anchor or from "planta", whichever comes first.
                                        int aux1, aux2, aux3, i = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                                        aux1 = -1;
                                        aux2 = -1;
                                        aux3 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);

                                        // "calle" is the anchor when it exists and either comes
                                        // before "carretera" or no "carretera" exists.
                                        if (aux3 != -1 && (aux3 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                                        {
                                            aux1 = pText.IndexOf(",", aux3);
                                            aux2 = pText.IndexOf(".", aux3);

                                            // Same number-list handling as the sector branch. When
                                            // the first comma belongs to ", números" and " y "
                                            // follows, the end moves to the comma after that "y".
                                            if (pText.IndexOf(", números", aux3) != -1 && aux1 == pText.IndexOf(", números", aux3))
                                            {
                                                if (pText.IndexOf(" y ", pText.IndexOf(", números", aux3) + ", números".Length) != -1)
                                                {
                                                    aux1 = pText.IndexOf("y", pText.IndexOf(", números", aux3) + ", números".Length);

                                                    if (pText.IndexOf(",", aux1) != -1)
                                                        aux1 = pText.IndexOf(",", aux1);
                                                }
                                            }
                                            // When the first comma belongs to ", número", the end
                                            // is the next comma. For "calle A, número 5, planta
                                            // 2." the anchor is "calle", aux1 skips to the comma
                                            // before "planta", the period comes later, and the
                                            // result is "calle A, número 5".
                                            if (pText.IndexOf(", número", aux3) != -1 && aux1 == pText.IndexOf(", número", aux3))
                                                aux1 = pText.IndexOf(",", pText.IndexOf(", número", aux3) + ", número".Length);
                                        }
                                        else
                                        {
                                            aux3 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);

                                            if (aux3 != -1 && (aux3 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                                            {
                                                aux1 = pText.IndexOf(",", aux3);
                                                aux2 = pText.IndexOf(".", aux3);
                                            }
                                            else
                                            {
                                                aux3 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);

                                                if (aux3 != -1)
                                                {
                                                    aux1 = pText.IndexOf(",", aux3);
                                                    aux2 = pText.IndexOf(".", aux3);
                                                } // if "avinguda"
                                                else
                                                {
                                                    aux3 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);

                                                    // "avinguda" counts only after "planta"; otherwise
                                                    // the avenida, RONDA and PLAZA checks follow.
                                                    if (aux3 > i && aux3 != -1)
                                                    {
                                                        aux1 = pText.IndexOf(",", aux3);
                                                        aux2 = pText.IndexOf(".", aux3);
                                                    } // if "avenida"
                                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        aux3 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);

                                                        if (aux3 != -1)
                                                        {
                                                            aux1 = pText.IndexOf(",", aux3);
                                                            aux2 = pText.IndexOf(".", aux3);

                                                            if (pText.IndexOf(", número", aux3) != -1 && aux1 == pText.IndexOf(", número", aux3))
                                                                aux1 = pText.IndexOf(",", pText.IndexOf(", número", aux3) + ", número".Length);

                                                        }
                                                    } // if "RONDA"
                                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        aux3 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);

                                                        if (aux3 != -1)
                                                        {

                                                            // For a RONDA anchor, the end is the line break
                                                            // after a later "Puerta", or else the "Planta"
                                                            // position. When no "Planta" follows, it is the line
                                                            // end. aux2 stays -1, so only this end is used.
                                                            if (pText.IndexOf("Planta", aux3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            {
                                                                aux1 = pText.IndexOf("Planta", aux3, StringComparison.CurrentCultureIgnoreCase);

                                                                if (pText.IndexOf("Puerta", aux3, StringComparison.CurrentCultureIgnoreCase) != -1
                                                                    && aux1 != -1 && pText.IndexOf("Puerta", aux3, StringComparison.CurrentCultureIgnoreCase) > aux1)
                                                                {
                                                                    aux1 = pText.IndexOf("Puerta", aux3, StringComparison.CurrentCultureIgnoreCase);
                                                                    if (pText.IndexOf("\n", aux1) != -1)
                                                                        aux1 = pText.IndexOf("\n", aux1);
                                                                }
                                                            }
                                                            else
                                                                aux1 = pText.IndexOf("\n", aux3, StringComparison.CurrentCultureIgnoreCase);
                                                        }
                                                    } // if "PLAZA"
                                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        aux3 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);

                                                        if (aux3 != -1)
                                                        {
                                                            // For a PLAZA anchor only the period end is set, and
                                                            // it goes into aux1.
                                                            aux1 = pText.IndexOf(".", aux3, StringComparison.CurrentCultureIgnoreCase);
                                                        }
                                                    }

                                                }
                                            }
                                        }

                                        // With no anchor, the address runs from "planta" to the
                                        // next period. An anchor before "planta" moves the start
                                        // back to the anchor, while an anchor after "planta"
                                        // leaves the start at "planta".
                                        if (aux3 == -1)
                                            aux1 = pText.IndexOf(".", i);
                                        else if (aux3 < i)
                                            i = aux3;

                                        // The period end is used when it comes before the comma
                                        // end, and otherwise the comma end. With neither,
                                        // DatoNoHallado is stored.
                                        if (aux2 < aux1 && aux2 != -1)
                                            direction = pText.Substring(i, aux2 - i).Replace("\r\n", " ");
                                        else if (aux1 != -1)
                                            direction = pText.Substring(i, aux1 - i).Replace("\r\n", " ");
                                        else
                                            direction = DatoNoHallado;

                                    }
                                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // Fallback on the first "calle": the value ends at the
                                        // first comma or period, with the same ", número" skip.
                                        // When no period exists, the end is the space after the
                                        // word that follows "número ".
                                        int i = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                                        int j = pText.IndexOf(".", i);
                                        int aux = pText.IndexOf(",", i);

                                        if (j == -1 && pText.IndexOf("número ", i) != -1)
                                        {
                                            j = pText.IndexOf("número ", i);

                                            if (pText.IndexOf(" ", j + "número ".Length) != -1)
                                                j = pText.IndexOf(" ", j + "número ".Length);
                                        }

                                        // Compares with the first ", número" in the whole text,
                                        // not the one after "calle", so the skip applies only when
                                        // both coincide.
                                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == aux)
                                            aux = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                                        if (aux < j && aux != -1)
                                            direction = pText.Substring(i, aux - i).Replace("\r\n", " ");
                                        else
                                        {
                                            // When the span to the period crosses a line, the end
                                            // pulls back to the first line break.
                                            if (pText.Substring(i, j - i).Contains("\n"))
                                                j = pText.IndexOf("\n", i);

                                            direction = pText.Substring(i, j - i);

                                            // Caso en que el domicilio profesional del notario aparece después de las cargas.
                                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1
                                                && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                                direction = "";
                                        }
                                    }
                                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // "carrer" branch: up to the next comma, or to the first
                                        // line break if the span crosses one.
                                        int i = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                                        int aux = pText.IndexOf(",", i);

                                        if (pText.Substring(i, aux - i).Contains("\n"))
                                            aux = pText.IndexOf("\n", i);

                                        direction = pText.Substring(i, aux - i).Trim();
                                    }
                                    else if (pText.IndexOf("acceso por el ") != -1)
                                    {
                                        // Text following the phrase up to the next comma,
                                        // flattened to one line.
                                        int i = pText.IndexOf("acceso por el ");
                                        i += ("acesso por el ").Length;
                                        int aux = pText.IndexOf(",", i);

                                        direction = pText.Substring(i, aux - i).Replace("\r\n", " ");
                                    }

                                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // Ends at the earlier of the next period and comma. The
                                        // start is found case-insensitively, so "Carretera"
                                        // matches any casing.
                                        int i = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                                        int j = pText.IndexOf(".", i);
                                        int aux = pText.IndexOf(",", i);

                                        if (j != -1 && j < aux)
                                            direction = pText.Substring(i, j - i).Replace("\r\n", " ");
                                        else
                                            direction = pText.Substring(i, aux - i).Replace("\r\n", " ");
                                    }

                                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // Same earlier-of-period-and-comma rule for the first
                                        // "Local". Because the search is case-insensitive, longer
                                        // words that begin with "local" also match.
                                        int i = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                                        int j = pText.IndexOf(".", i);
                                        int aux = pText.IndexOf(",", i);

                                        if (j != -1 && j < aux)
                                            direction = pText.Substring(i, j - i).Replace("\r\n", " ");
                                        else
                                            direction = pText.Substring(i, aux - i).Replace("\r\n", " ");
                                    }
                                }
                            }
                        }
                    }
                }

                // 29/07/13 11:13 Amadimos un nuevo caso donde no sacamos bien la dirección.
                if (direction.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Cuts a value that ran into a "SUPERFICIE" line. Only values copied from
                    // pText can still hold that line break, since the regex branches on unText
                    // have none left.
                    int aux = direction.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (aux != -1)
                        direction = direction.Substring(0, aux);
                }

                // 29/07/13 13:53 Cuando el dato encontrado es muy largo.
                direction = direction.Replace("\r\n", " ");
                // The CRLF pass runs first, so each CRLF becomes one space. Any lone \n or \r left
                // after it also becomes a space.
                direction = direction.Replace("\n", " ");
                direction = direction.Replace("\r", " ");

                return direction.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Finds the built area through a chain of fifteen pattern families, from "superficie
        /// construida total" down to a bare "de … de superficie". Most families use Matches and
        /// apply one rule: one match gives the value, several give DatoMultiple, and only zero
        /// moves on to the next family. A family with several matches therefore stops the search,
        /// even if a later family would find a single value.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficieConstruida = "";
            try
            {
                // Line breaks become spaces so the phrases can span lines; carriage returns stay.
                pText = pText.Replace("\n", " ");

                MatchCollection matches;

                // Matches "total superficie construida/edificada" in any of three word orders.
                // Optional parts follow: "con parte proporcional de las zonas comunes" or "de la
                // vivienda", then "es" and "de". The value runs lazily up to a unit word such as
                // cuadrados, decímetros, áreas, m2 or m². "superficie construida total de 85,50
                // metros cuadrados" yields "85,50 metros cuadrados".
                matches = Regex.Matches(pText, @"(?<=((?i)(total\s+superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+|superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+total\s+|superf[ií]c(i|)e\s+total\s+(constru[ií]da|edificada)\s+)(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))(es\s+|)de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (matches != null && matches.Count > 0)
                {
                    if (matches.Count == 1)
                        superficieConstruida = matches[0].Value;
                    else
                        superficieConstruida = DatoMultiple;
                }
                else
                {
                    // Looser constructed form: "superficie (total) construida/edificada/en junto",
                    // an optional comma, "aproximada", proportional-share or "del edificio"
                    // phrases, then "de". Here centímetros joins the unit list.
                    matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]c(i|)e(\s+total|(?!\s+total))\s+(constru[ií]da|edificada|en\s+junto)(\,|)(\s+|)(aproximada\s+|(?!aproximada\s+))((con|incluyendo\s+la)\s+parte\s+proporcional\s+de\s+(l[ao]s\s+|)(zonas|elementos)\s+comunes\s+|de\s+la\s+vivienda\s+|(?!(con|incluyendo\s+la)\s+parte\s+proporcional\s+de\s+(l[ao]s|)\s+(zonas|elementos)\s+comunes\s+|de\s+la\s+vivienda\s+))(del\s+edificio(\,|)(\s+|)|(?!del\s+edificio(\,|)(\s+|)))de\s+))(.*?((?i)cuadrados|dec[ií]metros|cent[ií]metros|(?>!(dec|cent)[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    if (matches != null && matches.Count > 0)
                    {
                        if (matches.Count == 1)
                            superficieConstruida = matches[0].Value;
                        else
                            superficieConstruida = DatoMultiple;
                    }
                    else
                    {
                        // Useful-area form: "superficie útil (aproximada)" with the same optional
                        // qualifiers.
                        matches = Regex.Matches(pText, @"(?<=((?i)su(p|)erf[ií]cie\s+[uú]til(\s+aproximada|)(\,|)\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                        if (matches != null && matches.Count > 0)
                        {
                            if (matches.Count == 1)
                                superficieConstruida = matches[0].Value;
                            else
                                superficieConstruida = DatoMultiple;
                        }
                        else
                        {
                            // Labelled form "Superficies: … construida:". The value ends at
                            // punctuation, a line break, the next capitalised label with a colon,
                            // "Estado", "División", "Cuota", "Coeficiente" or the end of the text.
                            matches = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:.*?constru[ií]da(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente)|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (matches != null && matches.Count > 0)
                            {
                                if (matches.Count == 1)
                                    superficieConstruida = matches[0].Value;
                                else
                                    superficieConstruida = DatoMultiple;
                            }
                            else
                            {
                                // Matches "de/con una superficie (construida) útil (total) de",
                                // with the "de" required once.
                                matches = Regex.Matches(pText, @"(?<=((?i)(de|con\s+una)\s+superf[ií]cie\s+(constru[ií]da\s+|)[uú]til(\s+total|(?!\s+total))(\,|)(\s+de(?!\s+de))\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (matches != null && matches.Count > 0)
                                {
                                    if (matches.Count == 1)
                                        superficieConstruida = matches[0].Value;
                                    else
                                        superficieConstruida = DatoMultiple;
                                }
                                else
                                {
                                    // Generic "superficie (aproximada) (es) de", then 1 to 80
                                    // letters, digits, spaces, commas, dots or hyphens ending in a
                                    // unit. It must be followed by a comma, semicolon, period, "
                                    // y" or " aprox". RightToLeft changes the scan direction, not
                                    // the counting rule.
                                    matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+(aproximada\s+|)(es\s+|(?!es\s+))de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,80}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=(\,|\;|\.|\s+y|\s+aprox))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);

                                    if (matches != null && matches.Count > 0)
                                    {
                                        if (matches.Count == 1)
                                            superficieConstruida = matches[0].Value;
                                        else
                                            superficieConstruida = DatoMultiple;
                                    }
                                    else
                                    {
                                        // "de superficie" followed by up to 100 such characters
                                        // and a unit, with no trailing context required.
                                        matches = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);

                                        if (matches != null && matches.Count > 0)
                                        {
                                            if (matches.Count == 1)
                                                superficieConstruida = matches[0].Value;
                                            else
                                                superficieConstruida = DatoMultiple;
                                        }
                                        else
                                        {
                                            // "Mide", with an optional colon, lazily up to a unit.
                                            matches = Regex.Matches(pText, @"(?<=Mide(\s+|)(\:|(?!\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (matches != null && matches.Count > 0)
                                            {
                                                if (matches.Count == 1)
                                                {
                                                    // 09/09/15 19:00 Corregimos para que en caso de que nos saque un útil, excluirlo.
                                                    superficieConstruida = matches[0].Value;
                                                    // Drops an optional comma, "de los cuales" or "de
                                                    // los que", and everything after it. "Mide: 100 de
                                                    // los cuales 80 metros cuadrados" becomes " 100"
                                                    // before trimming.
                                                    superficieConstruida = Regex.Replace(superficieConstruida, @"(?<=.*?)(\,|)(\s+|)de\s+los\s+(cuales|que).*?$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                }
                                                else
                                                    superficieConstruida = DatoMultiple;
                                            }
                                            else
                                            {
                                                // "ocupa una superficie", optionally a 10 to 40
                                                // character aside between commas, then an optional
                                                // "de" and the value up to a unit.
                                                matches = Regex.Matches(pText, @"(?<=ocupa\s+una\s+superf[ií]cie(\s+|)(\,|(?!\,))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{10,40}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{10,40}))(\s+|)(\,|(?!\,))(\s+|)(de\s+|(?!de\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);

                                                if (matches != null && matches.Count > 0)
                                                {
                                                    if (matches.Count == 1)
                                                        superficieConstruida = matches[0].Value;
                                                    else
                                                        superficieConstruida = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // Labelled "Superficies: … útil:" form, with the
                                                    // same terminators as the constructed one.
                                                    matches = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:.*?[úu]til(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|[aá]rea(s|)))(?=\,|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    if (matches != null && matches.Count > 0)
                                                    {
                                                        if (matches.Count == 1)
                                                            superficieConstruida = matches[0].Value;
                                                        else
                                                            superficieConstruida = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // Labelled "Superficies: terreno:" form, where
                                                        // "centiárea(s)" is also a unit. A comma ends the
                                                        // value only when it is not followed by a run of
                                                        // letters ending in "área(s)", so worded
                                                        // hectare-and-area amounts stay together.
                                                        matches = Regex.Matches(pText, @"(?<=(superf[ií]cie(s|)\:(\s+|)terreno(\s+|)\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²|centi[aá]rea(s|)|(?!centi)[aá]rea(s|)))(?=\,(?!(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ, ]{1,90}(\s+|)[aá]rea(s|))|\;|\.|\-|\n|(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,}(\s+|)\:|(\s+|)(Estado|Divisi[oó]n|Cuota|Coeficiente))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                        if (matches != null && matches.Count > 0)
                                                        {
                                                            if (matches.Count == 1)
                                                                superficieConstruida = matches[0].Value;
                                                            else
                                                                superficieConstruida = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // "construida (total)", with an optional "superficie
                                                            // (total)" before it and any uppercase words after
                                                            // it, then "es de", "de" or a colon. The value runs
                                                            // up to cuadrados, decímetros, m2 or m² followed by
                                                            // punctuation.
                                                            matches = Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da(\s+|(?!\s+))(total(\s+|\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\s+de\s+|de\s+(?!es)|\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\,|\;|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                            if (matches != null && matches.Count > 0)
                                                            {
                                                                if (matches.Count == 1)
                                                                    superficieConstruida = matches[0].Value;
                                                                else
                                                                    superficieConstruida = DatoMultiple;
                                                            }
                                                            else
                                                            {
                                                                // "superficie (incluido …) (es) de", with Catalan
                                                                // spellings (quadrats, metres, àrees). It must be
                                                                // followed by a comma, semicolon, period, " y", "
                                                                // aprox" or " de los".
                                                                matches = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+(inclu[ií]d[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,80}|)(es\s+|(?!es\s+))de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,80}((?i)(cuadrados|quadrats|dec[ií]metr[eo]s|mil[ií]metr[eo]s|\s+metr[eo]s|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]re[ea](s|(?!s))))(?=(\,|\;|\.|\s+y|\s+aprox|\s+de\s+los))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                if (matches != null && matches.Count > 0)
                                                                {
                                                                    if (matches.Count == 1)
                                                                        superficieConstruida = matches[0].Value;
                                                                    else
                                                                        superficieConstruida = DatoMultiple;
                                                                }
                                                                else
                                                                {
                                                                    // Dot-separated layout "Sup. Const.:·N·" or "Sup.
                                                                    // Útil:·N·". One match is taken as is. With several,
                                                                    // a single constructed value other than "0.00" is
                                                                    // preferred, then a single useful one; otherwise the
                                                                    // result stays empty rather than DatoMultiple. "Sup.
                                                                    // Const.:·0.00·Sup. Útil:·75.20·" gives "75.20".
                                                                    matches = Regex.Matches(pText, @"(?<=Sup\.(\s+|)(Const\.|[ÚU]til)(\s+|)\:(\·|(?!\·))).*?(?=\·)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                    if (matches != null && matches.Count > 0)
                                                                    {
                                                                        if (matches.Count == 1)
                                                                            superficieConstruida = matches[0].Value;
                                                                        else
                                                                        {
                                                                            matches = Regex.Matches(pText, @"(?<=Sup\.(\s+|)(Const\.)(\s+|)\:(\·|(?!\·))).*?(?=\·)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                            if (matches.Count == 1 && matches[0].Value != "0.00")
                                                                                superficieConstruida = matches[0].Value;
                                                                            else
                                                                            {
                                                                                matches = Regex.Matches(pText, @"(?<=Sup\.(\s+|)([ÚU]til)(\s+|)\:(\·|(?!\·))).*?(?=\·)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                                if (matches.Count == 1 && matches[0].Value != "0.00")
                                                                                    superficieConstruida = matches[0].Value;
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Last resort, and case-sensitive: "de", then up to
                                                                        // 80 uppercase letters, digits, commas, dots,
                                                                        // spaces, hyphens or "²" right before " de
                                                                        // superficie". "de 120 M² de superficie" yields "120
                                                                        // M²".
                                                                        matches = Regex.Matches(pText, @"(?<=de\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,.² \-]{1,80}(?=\s+de\s+superf[ií]cie)", RegexOptions.Singleline);
                                                                        if (matches != null && matches.Count > 0)
                                                                        {
                                                                            if (matches.Count == 1)
                                                                                superficieConstruida = matches[0].Value;
                                                                            else
                                                                                superficieConstruida = DatoMultiple;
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
                                }
                            }
                        }
                    }
                }
                superficieConstruida = superficieConstruida.Replace("\n", " ");

                /////////////////////////////////////// para nuevas expresiones
                if (superficieConstruida.StartsWith("aproximada ")) superficieConstruida = superficieConstruida.Replace("aproximada ", string.Empty);
                if (superficieConstruida.StartsWith("de ")) superficieConstruida = superficieConstruida.Replace("de ", string.Empty);
                // Labelled families can carry "útil:" or colons into the value; both are removed
                // before the final trim.
                superficieConstruida = superficieConstruida.Replace("útil:", "");
                superficieConstruida = superficieConstruida.Replace(":", "");
                /////////////////////////////////////// para nuevas expresiones
                return superficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text after the first "DESCRIPCION" up to the next case-sensitive
        /// "TITULARIDAD", flattened to one line. It is empty when no "DESCRIPCION" exists.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcionFinca = string.Empty;
            try
            {
                // ToUpperInvariant maps each character to one character, so an index found in the
                // uppercased copy is valid in pText. An accented "DESCRIPCIÓN" does not match this
                // unaccented search.
                if (pText.ToUpperInvariant().IndexOf("DESCRIPCION") != -1)
                {
                    int indiceInicio = pText.ToUpperInvariant().IndexOf("DESCRIPCION");
                    indiceInicio += ("DESCRIPCION").Length;
                    // Without a "TITULARIDAD" after the label, the index is -1, Substring throws,
                    // and the catch returns the error text. The later searches on that message
                    // come back empty, so each field falls back to the full text.
                    int indiceFin = pText.IndexOf("TITULARIDAD", indiceInicio);
                    descripcionFinca = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }

                descripcionFinca = descripcionFinca.Replace("\n", " ");
                descripcionFinca = descripcionFinca.Replace("\r", " ");
                return descripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Metodo que extrae el coeficiente del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Tries a numeric "Coeficiente:" value first, then several labelled phrases read up to
            // a period or "POR CIENTO". Any result that quotes "por ciento" or "%" more than once
            // becomes DatoMultiple.
            string coeficiente = "";
            try
            {
                // Case-sensitive "Coeficiente:", any run of middle dots, then a signed decimal.
                // "Coeficiente:··12.5·" gives "12.5".
                if (Regex.IsMatch(pText, @"(?<=Coeficiente:\·*?)[-+]?[0-9]*\.?[0-9]+"))
                {
                    coeficiente = Regex.Match(pText, @"(?<=Coeficiente:\·*?)[-+]?[0-9]*\.?[0-9]+").Value;
                }
                else
                {
                    // "Coeficiente:" in any casing, with the text up to the next period, so a dot
                    // inside the number ends the value there. Any "OBSERVACIONES" the value runs
                    // into is cut off.
                    if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int i = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                        i += ("Coeficiente:").Length;
                        int j = pText.IndexOf(".", i);
                        coeficiente = pText.Substring(i, j - i).Trim();

                        if (coeficiente.Contains("OBSERVACIONES"))
                            coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("OBSERVACIONES"));
                    }
                    else if (pText.IndexOf("coeficiente de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "coeficiente de", optionally followed by "participación de", up to "POR
                        // CIENTO" in any casing. "coeficiente de participación de 2,15 por ciento"
                        // gives "2,15" after the final trim.
                        int i = pText.IndexOf("coeficiente de ", StringComparison.CurrentCultureIgnoreCase);
                        i += ("coeficiente de ").Length;

                        if (pText.IndexOf("participación de", i) != -1)
                            i = pText.IndexOf("participación de", i) + ("participación de").Length;

                        int j = pText.IndexOf("POR CIENTO", i, StringComparison.CurrentCultureIgnoreCase);

                        if (j > i)
                            coeficiente = pText.Substring(i, j - i);

                    }
                    else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // After "Total cuota de participación", the value starts past the next
                        // colon, wherever it is, and ends at the next period.
                        int i = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                        i += "Total cuota de participación".Length;

                        if (pText.IndexOf(":", i) != -1)
                            i = pText.IndexOf(":", i) + 1;

                        int j = pText.IndexOf(".", i);
                        if (j > i)
                            coeficiente = pText.Substring(i, j - i);
                    }
                    else if (pText.IndexOf("Cuota de Participación:") != -1)
                    {
                        // Exact-case label; the value runs up to the next period.
                        int i = pText.IndexOf("Cuota de Participación:");
                        i += ("Cuota de Participación:").Length;

                        int j = pText.IndexOf(".", i);
                        if (j > i)
                            coeficiente = pText.Substring(i, j - i);
                    }
                    else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "cuota de", skipping "participación" and one more character when it
                        // follows immediately, up to the next period. The value is then reduced to
                        // what follows the last "del ", or else to what follows the last "de "
                        // when there is no "de otro ". "cuota de participación en los elementos
                        // comunes del 3,5%." gives "3,5%".
                        int i = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                        i += ("cuota de ").Length;

                        if (pText.IndexOf("participación", i, StringComparison.CurrentCultureIgnoreCase) != -1
                            && pText.IndexOf("participación", i, StringComparison.CurrentCultureIgnoreCase) == i)
                            i = pText.IndexOf("participación", i, StringComparison.CurrentCultureIgnoreCase) + ("participación").Length + 1;

                        int j = pText.IndexOf(".", i);
                        coeficiente = pText.Substring(i, j - i).Trim();

                        if (coeficiente.IndexOf("del ") != -1)
                        {
                            i = coeficiente.LastIndexOf("del ");
                            i += ("del ").Length;
                            coeficiente = coeficiente.Substring(i);
                        }
                        else if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                        {
                            i = coeficiente.LastIndexOf("de ");
                            i += ("de ").Length;
                            coeficiente = coeficiente.Substring(i);
                        }
                    }
                    else if (pText.IndexOf("cuota del ") != -1)
                    {
                        int i = pText.IndexOf("cuota del ");
                        i += ("cuota del ").Length;
                        int j = pText.IndexOf(".", i);
                        coeficiente = pText.Substring(i, j - i).Trim();
                    }
                }

                // Two mentions of "por ciento", or two "%" signs, mean several quotas were
                // captured. "2,5 por ciento y 1,5 por ciento" becomes DatoMultiple.
                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1
                    && coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                    coeficiente = DatoMultiple;

                coeficiente = coeficiente.Replace("\r\n", " ");
                coeficiente = coeficiente.Replace("\r", " ");
                coeficiente = coeficiente.Replace("\n", " ");
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }


        /// <summary>
        /// Metodo que extrae la sección del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            // Looks for the section in four forms, in priority order: "SECC." followed by a token,
            // "Nª Sección", "Sección X" with a short X, and "de la sección X de".
            string seccion = "";
            try
            {
                // Token after "SECC." up to the next space.
                if (pText.IndexOf("SECC.") != -1)
                {
                    int i = pText.IndexOf("SECC.");
                    i += ("SECC.").Length;
                    int j = pText.IndexOf(" ", i);
                    seccion = pText.Substring(i, j - i);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the text up to and including the "ª" and returns its last
                    // space-separated word. "Tomo 10, 2ª Sección " gives "2ª".
                    string cadena = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);

                    int i = cadena.LastIndexOf(" ");
                    seccion = cadena.Substring(i);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    int i = pText.IndexOf("Sección ");
                    i += ("Sección ").Length;
                    // The value must end within four characters of its start: first at a space,
                    // then at a period, then at a line break. A longer token leaves seccion empty.
                    // "Sección 3ª del" gives "3ª". Line breaks in the value become CRLF.
                    int j = pText.IndexOf(" ", i);

                    if (j > i + 4)
                        j = pText.IndexOf(".", i);

                    if (j > i + 4)
                        j = pText.IndexOf("\n", i);

                    if (j <= i + 4)
                        seccion = pText.Substring(i, j - i).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "de la sección" in any casing, up to the next case-sensitive "de". "de la
                    // sección segunda de" gives "segunda".
                    int i = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    i += ("de la sección ").Length;
                    int j = pText.IndexOf("de", i);
                    seccion = pText.Substring(i, j - i).Replace("\n", "\r\n");
                }
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the digits after an IDUFIR or "Identificador Único de Finca Registral"-style
        /// label. Dashes, a colon, a line break and an opening parenthesis may come between label
        /// and digits. The digits must be followed by whitespace or ")", so a number at the very
        /// end of the text is not taken. "IDUFIR: 12345 " yields "12345".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {

                Match matches = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (matches != null && matches.Value.Length > 0)
                    resultado = matches.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns 14 to 50 uppercase letters, digits, slashes or hyphens after a "Referencia
        /// catastral", "Ref. cat." or "Ref. cad." label. "número"/"nº", a colon, middle dots or
        /// line breaks may come between label and value. The label is case-insensitive through the
        /// inline (?i), but the value class is not, so a lowercase letter ends it.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                Match matches = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (matches != null && matches.Value.Length > 0)
                    resultado = matches.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion Finca

        #region Titularidad

        /// <summary>
        /// The ownership block is the text between a line holding only "TITULARIDAD" or
        /// "TITULARIDADES" (optionally with a colon) and the next line holding a "CARGAS", "CARGAS
        /// VIGENTES" or "CARGAS DE LA FINCA" header. Matching is case-sensitive, and the lazy match
        /// stops at the first such header.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloqueTitularidades = string.Empty;
            try
            {
                Match matches = Regex.Match(pText, @"(?<=\n(\s+|)TITULARIDAD(ES|)(\s+|)(\:|)(\s+|)\n).*?(?=\n(\s+|)CARGAS(\s+VIGENTES|\s+DE\s+LA\s+FINCA|)(\s+|)(\:|)(\s+|)\n)", RegexOptions.Singleline);

                if (matches != null && matches.Value.Length > 0)
                    bloqueTitularidades = matches.Value;

                return bloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a "; "-separated list of owner names. With ". Naturaleza" markers, the names are
        /// the word runs before each marker; otherwise it walks comma- and ID-label-delimited
        /// segments. Finally, trailing separators and anything from "en cuanto a" onward are
        /// dropped.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titular = "";
            try
            {
                // Three to seven pieces, each a word plus one following character, ending right
                // before ". Naturaleza". "AAA BBB CCC. Naturaleza" matches "AAA BBB CCC". Without
                // Singleline, the extra character cannot be a line break.
                if (Regex.IsMatch(pText, @"(\w+(.)){3,7}(?=\. Naturaleza)"))
                {
                    MatchCollection titularesColleccion = Regex.Matches(pText, @"(\w+(.)){3,7}(?=\. Naturaleza)");

                    foreach (Match titulares in titularesColleccion)
                    {
                        // Each new name goes in front, so the list comes out in reverse text
                        // order. A name already contained in the list, even as part of another, is
                        // skipped.
                        if (!titular.Contains(titulares.Value))
                            titular = titulares.Value + "; " + titular;
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    // ent is the start of the current segment and sep is its end.
                    int ent = 0, sep = 0;
                    bool realizarBucle = true;

                    while (realizarBucle)
                    {
                        // The segment ends at the next comma, or at the next "DNI/NIF" when that
                        // comes first. If no comma follows, an existing "DNI/NIF" ends it.
                        sep = pText.IndexOf(",", ent);
                        if (sep < pText.IndexOf("DNI/NIF", ent))
                            sep = pText.IndexOf("DNI/NIF", ent);

                        // A separator at position 0, or none at all, stops the walk.
                        if (sep != 0 && sep != -1)
                        {
                            // "y DON" and "y DOÑA" become ";". Line breaks, honorifics and every
                            // "con", "y" and "-" substring are then stripped.
                            string auxiliar = pText.Substring(ent, sep - ent).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();

                            auxiliar = auxiliar.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").
                            Replace("-", "").Trim();
                            auxiliar = auxiliar.Replace("Doña", "").Replace("Don", "");
                            auxiliar = auxiliar.Replace("DOÑA", "").Replace("DON", "");
                            if (auxiliar.EndsWith(",")) auxiliar = auxiliar.Substring(0, auxiliar.Length - 1);

                            // A segment already contained in the list is skipped. New entries are
                            // appended in text order, each followed by "; ".
                            if (!titular.Contains(auxiliar))
                                titular = titular + auxiliar + "; ";

                            // The next segment normally starts after the separadorC marker. When
                            // none follows, the walk jumps to the next owner using the ID label
                            // instead.
                            int auxSepA = pText.IndexOf(separadorC, sep);
                            if (auxSepA == -1)
                            {
                                string dniNifAux;
                                // The label searched is "DNI/NIF" if it appears anywhere, else
                                // "DNI/CIF".
                                if (pText.IndexOf("DNI/NIF") != -1)
                                    dniNifAux = "DNI/NIF";
                                else
                                    dniNifAux = "DNI/CIF";

                                if (pText.IndexOf(dniNifAux) != -1)
                                {
                                    int auxDniNifInicio = pText.IndexOf(dniNifAux, ent) + dniNifAux.Length;
                                    // The walk continues only when a further ID label follows the
                                    // current one. It restarts after the nearer of the next "y "
                                    // or ", " past the current label; otherwise this was the last
                                    // owner.
                                    if (pText.IndexOf(dniNifAux, auxDniNifInicio) != -1)
                                    {
                                        ent = pText.IndexOf("y ", auxDniNifInicio);
                                        int auxComa = pText.IndexOf(", ", auxDniNifInicio);
                                        if (ent == -1 && auxComa == -1)
                                            realizarBucle = false;
                                        else if (auxComa != -1 && (ent > auxComa || ent == -1))
                                            ent = auxComa + ", ".Length;
                                        else
                                            ent += "y ".Length;
                                    }
                                    else
                                        realizarBucle = false;
                                }
                                else
                                    realizarBucle = false;
                            }
                            else
                                ent = auxSepA + separadorC.Length;
                        }
                        else
                            realizarBucle = false;
                    }
                }
                // Final cleanup: trims, drops one trailing ";" or ",", and cuts at "en cuanto a",
                // leaving any space before it.
                titular = titular.TrimEnd().TrimStart();
                if (titular.EndsWith(";")) titular = titular.Substring(0, titular.LastIndexOf(";"));
                if (titular.EndsWith(",")) titular = titular.Substring(0, titular.LastIndexOf(","));
                if (titular.IndexOf("en cuanto a") != -1)
                    titular = titular.Substring(0, titular.IndexOf("en cuanto a"));

                return titular;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Metodo que extrae la fecha del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            // Collects every date-like phrase in the block and joins the distinct ones with " , ",
            // in text order.
            string fecha = "";
            try
            {
                // A date starts after "Fecha:", "el día", "de fecha", "con fecha", "número de
                // protocolo N, el (día)" or "inscrita el (día)". It runs lazily to a comma,
                // semicolon, a period not followed by a digit, "otorgado", "por", " en ", "ante"
                // or "acreditativo". The digit rule keeps dotted dd.mm.aaaa values whole.
                MatchCollection fechasColleccion = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|acreditativ[ao])", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (fechasColleccion.Count > 0)
                {
                    foreach (Match match in fechasColleccion)
                    {
                        // The comparison is case-insensitive and by containment, so a date already
                        // inside a longer collected date is not added again.
                        if (!fecha.ToUpper().Contains(match.Value.ToUpper().Trim()))
                            fecha = fecha + match.Value.Trim() + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=(de|con) fecha).*?(?=;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    MatchCollection matchesFecha = Regex.Matches(pText, @"(?<=(de|con) fecha).*?(?=;)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    foreach (Match match in matchesFecha)
                    {
                        string auxFecha = match.Value.Replace("\n", " ");
                        if (!fecha.Contains(auxFecha))
                        {
                            fecha = auxFecha + " , " + fecha;
                        }
                    }
                }
                // Removes the final " , " separator. Every entry is appended with one, so this
                // check only confirms the list is non-empty.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                // Removes two fixed phrases that these lookbehinds can capture.
                fecha = fecha.Replace("de inicio de la hipoteca es el ", "");
                fecha = fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                fecha = fecha.Replace("\n", " ");
                fecha = fecha.Replace("\r", " ");
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Metodo que extrae el notario del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            // Returns the notary of the ownership entries, with the first phrase present choosing
            // the strategy. "autorizada en" and "autorizada por" keep only the last occurrence.
            // The "DON", "DOÑA" and "Notario" branches collect every distinct name joined with " ,
            // ", which ObtenerNotarioCarga later splits on.
            string notario = "";
            try
            {
                // The text is flattened once, so every index below refers to one-line text.
                pText = pText.Replace("\n", " ");

                if (pText.IndexOf("autorizada en ") != -1)
                {
                    int indiceInicio = 0;
                    // Each pass moves from "autorizada en" past the next "por" (else "ante su
                    // notario", else a comma) and past a following "Don ". The name ends at the
                    // comma, unless a period comes first, or at a hyphen when there is no comma,
                    // and before any earlier "nº". It is overwritten each pass. "autorizada en X
                    // por Don AAA BBB, el día" gives "AAA BBB".
                    while (pText.IndexOf("autorizada en ", indiceInicio) != -1)
                    {

                        indiceInicio = pText.IndexOf("autorizada en ", indiceInicio);

                        if (pText.IndexOf("por", indiceInicio) != -1)
                        {
                            indiceInicio = pText.IndexOf("por", indiceInicio);
                            indiceInicio += ("por").Length;
                        }
                        else if (pText.IndexOf("ante su notario", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indiceInicio = pText.IndexOf("ante su notario", indiceInicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", indiceInicio) != -1)
                            indiceInicio = pText.IndexOf(",", indiceInicio) + 1;

                        if (pText.IndexOf("Don ", indiceInicio) != -1)
                            indiceInicio = pText.IndexOf("Don ", indiceInicio) + ("Don ").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        // IndexOf with a count looks for a period strictly inside the span before
                        // the comma.
                        if ((indiceFin == -1 && pText.IndexOf(".", indiceInicio) != -1)
                            || (indiceFin != -1 && pText.IndexOf(".", indiceInicio, indiceFin - indiceInicio) != -1))
                            indiceFin = pText.IndexOf(".", indiceInicio);
                        else if (indiceFin == -1 && pText.IndexOf("-", indiceInicio) != -1)
                            indiceFin = pText.IndexOf("-", indiceInicio);

                        if (pText.IndexOf("nº", indiceInicio) != -1 && pText.IndexOf("nº", indiceInicio) < indiceFin)
                            indiceFin = pText.IndexOf("nº", indiceInicio);

                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf(".", indiceInicio);

                        notario = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                        indiceInicio++;
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Text after "ante su notario " up to the first ". " (a ". -" starts with
                    // one). It is cut earlier at " Tomo:" and, when "Don " or "Doña " appears
                    // anywhere, at the next ", ". Honorifics and a final period are then removed.
                    int indiceInicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("ante su notario ").Length;
                    int indiceFin = pText.IndexOf(". -", indiceInicio);

                    if (indiceFin < pText.IndexOf(". ", indiceInicio))
                        indiceFin = pText.IndexOf(". ", indiceInicio);

                    if (pText.IndexOf(" Tomo:", indiceInicio) != -1 && pText.IndexOf(" Tomo:", indiceInicio) < indiceFin)
                        indiceFin = pText.IndexOf(" Tomo:", indiceInicio);

                    if ((pText.IndexOf(", ", indiceInicio) != -1) && (pText.IndexOf(", ", indiceInicio) < indiceFin) && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        indiceFin = pText.IndexOf(", ", indiceInicio);

                    notario = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                    notario = notario.Replace("DON ", "");
                    notario = notario.Replace("DOÑA ", "");
                    notario = notario.Replace("Don ", "");
                    notario = notario.Replace("Doña ", "");

                    if (notario.EndsWith(".")) notario = notario.Remove(notario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    // Carriage returns are removed first. The name starts after a following "DON "
                    // or "DOÑA " in any casing and ends at the next comma or, without one, at "el
                    // dia".
                    int indiceInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("ante el notario").Length;

                    if (pText.IndexOf(" DON ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = pText.IndexOf(" DON ", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += (" DON ").Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = pText.IndexOf(" DOÑA ", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += (" DOÑA ").Length;
                    }

                    int indiceFin = pText.IndexOf(",", indiceInicio);

                    if (indiceFin == -1)
                        indiceFin = pText.IndexOf("el dia", indiceInicio);

                    notario = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Every "DON " in any casing starts a name that ends at the next comma, or
                    // else the next "el". The end is pulled back to an earlier period, " en " or
                    // "con número". Distinct names are appended with " , ", the last separator is
                    // removed, and anything from " - " onward is cut.
                    int indiceInicio = 0;

                    while (pText.IndexOf("DON ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = pText.IndexOf("DON ", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += ("DON ").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf("el", indiceInicio);

                        if (indiceFin == -1 || (pText.IndexOf(".", indiceInicio) != -1 && pText.IndexOf(".", indiceInicio) < indiceFin))
                            indiceFin = pText.IndexOf(".", indiceInicio);
                        else if (indiceFin != -1 && pText.IndexOf(" en ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) < indiceFin)
                            indiceFin = pText.IndexOf(" en ", indiceInicio, StringComparison.CurrentCultureIgnoreCase);

                        // "con número" is looked up from the start of the text, so it shortens the
                        // name only when its first occurrence lies inside the span.
                        if (indiceFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < indiceFin)
                            indiceFin = pText.IndexOf("con número");

                        if (indiceFin > indiceInicio && !notario.Contains(pText.Substring(indiceInicio, indiceFin - indiceInicio)))
                            notario = notario + pText.Substring(indiceInicio, indiceFin - indiceInicio) + " , ";

                    }
                    notario = notario.Substring(0, notario.Length - 3);

                    if (notario.IndexOf(" - ") != -1)
                    {
                        int indiceFin = notario.IndexOf(" - ");
                        notario = notario.Substring(0, indiceFin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same collection for "DOÑA": each name ends at the next comma, an earlier "
                    // en ", or an earlier first "con número".
                    int indiceInicio = 0;

                    while (pText.IndexOf("DOÑA", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = pText.IndexOf("DOÑA", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += ("DOÑA").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        if (pText.IndexOf(" en ", indiceInicio) != -1 && pText.IndexOf(" en ", indiceInicio) < indiceFin)
                            indiceFin = pText.IndexOf(" en ", indiceInicio);

                        if (pText.IndexOf("con número") != -1 && (indiceFin == -1 || (indiceFin != -1 && pText.IndexOf("con número") < indiceFin)))
                            indiceFin = pText.IndexOf("con número");

                        if (!notario.Contains(pText.Substring(indiceInicio, indiceFin - indiceInicio)))
                            notario = notario + pText.Substring(indiceInicio, indiceFin - indiceInicio) + " , ";
                    }

                    notario = notario.Substring(0, notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // The last occurrence wins. When the piece up to the comma is a "Notario de
                    // <place>" phrase, the name is the next comma-delimited piece instead.
                    // "autorizada por el Notario de X, AAA BBB, el día" gives "AAA BBB" after the
                    // final trim.
                    int indiceInicio = 0;
                    while (pText.IndexOf("autorizada por ", indiceInicio) != -1)
                    {

                        indiceInicio = pText.IndexOf("autorizada por ", indiceInicio);
                        indiceInicio += ("autorizada por ").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        notario = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indiceFin++;
                            int indiceFin2 = pText.IndexOf(",", indiceFin);
                            notario = pText.Substring(indiceFin, indiceFin2 - indiceFin);
                        }

                    }
                    // For the "el/la notario/a … en" wording, only the name between those words is
                    // kept.
                    if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = notario.IndexOf("el/la notario/a") + ("el/la notario/a").Length;
                        int indiceFin = notario.IndexOf(" en ", indiceInicio);
                        notario = notario.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = 0;

                    // For each "Notario ", if the next two characters are not "de", the name runs
                    // to the comma or an earlier period. If they are "de", the place comes first,
                    // and the name is the piece between the following two commas. "Notario de X,
                    // AAA BBB, el día" adds "AAA BBB".
                    while (pText.IndexOf("Notario ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = pText.IndexOf("Notario ", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += ("Notario ").Length;

                        if (pText.Substring(indiceInicio, 2) != "de")
                        {
                            int indiceFin = pText.IndexOf(",", indiceInicio);

                            if (indiceFin == -1 || (indiceFin != -1 && pText.IndexOf(".", indiceInicio) != -1 && indiceFin > pText.IndexOf(".", indiceInicio)))
                                indiceFin = pText.IndexOf(".", indiceInicio);

                            if (notario.IndexOf(pText.Substring(indiceInicio, indiceFin - indiceInicio)) == -1)
                                notario = notario + pText.Substring(indiceInicio, indiceFin - indiceInicio) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", indiceInicio) != -1)
                            {
                                indiceInicio = pText.IndexOf(",", indiceInicio);
                                indiceInicio += (",").Length;

                                int indiceFin = pText.IndexOf(",", indiceInicio);

                                if (indiceFin != -1 && notario.IndexOf(pText.Substring(indiceInicio, indiceFin - indiceInicio)) == -1)
                                    notario = notario + pText.Substring(indiceInicio, indiceFin - indiceInicio) + " , ";
                            }
                        }
                    }
                    notario = notario.Replace("Don/ña", "");
                }
                // Common cleanup for every branch: carriage returns, the words "el notario" and
                // "el Notario", and one trailing " , " or ",".
                notario = notario.Replace("\r", "");
                notario = notario.Replace("el notario", "").Replace("el Notario", "");

                if (notario.EndsWith(" , "))
                    notario = notario.Substring(0, notario.LastIndexOf(" , "));

                if (notario.EndsWith(","))
                    notario = notario.Substring(0, notario.LastIndexOf(","));

                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Metodo que extrae el titulo del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                MatchCollection matchesTitulo = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+(t[ií]tulo\s+de|(?!t[ií]tulo\s+de)))).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (matchesTitulo.Count > 0)
                {
                    foreach (Match match in matchesTitulo)
                    {
                        string auxTexto = match.Value.Replace("\n", " ").Trim();
                        if (!titulo.ToUpper().Contains(auxTexto.ToUpper() + " , "))
                            titulo = titulo + auxTexto + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripción (\d+)) (.*)(?=del)"))
                {
                    titulo = Regex.Match(pText, @"(?<=inscripción (\d+)) (.*)(?=del)").Value.Replace("(", "").Replace(")", "");
                }
                else
                    for (int i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int indiceInicio = 0;
                        while (pText.IndexOf(this.DefinicionTitulos[i], indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indiceInicio = pText.IndexOf(this.DefinicionTitulos[i], indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                            indiceInicio += (this.DefinicionTitulos[i]).Length;
                            if (!titulo.ToUpper().Contains(this.DefinicionTitulos[i].ToUpper()))
                                titulo = titulo + this.DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);

                titulo = titulo.Replace("\r\n", " ");

                return titulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string matches = "";
            try
            {
                Match match = Regex.Match(pText, @"(?<=(\s+|)Tomo(\s+|)(\:|)(\s+|)[0-9.]{1,}(\s+|)Libro(\s+|)(\:|)(\s+|)[0-9.]{1,}(\s+|)Folio(\s+|)(\:|)(\s+|))[0-9.]{1,}", RegexOptions.Singleline);

                if (match.Value != null && match.Value.Length > 0) matches = match.Value;
                else
                    if (Regex.IsMatch(pText, @"(?<=Folio) \d+", RegexOptions.IgnoreCase))
                    {
                        matches = Regex.Match(pText, @"(?<=Folio) \d+", RegexOptions.IgnoreCase).Value;
                    }
                    else
                    {
                        pText = pText.Replace("\n", " ");

                        if (pText.LastIndexOf("folio ") != -1)
                        {
                            int auxL = pText.LastIndexOf("folio ");
                            auxL += ("folio ").Length;
                            int auxL2 = pText.IndexOf(" ", auxL);

                            if (auxL2 > auxL + 5)
                            {
                                auxL2 = pText.IndexOf(".", auxL);

                                if (auxL2 > auxL + 5)
                                    auxL2 = pText.IndexOf(",", auxL);
                            }

                            if (auxL2 == -1 && pText.IndexOf(".", auxL) != -1)
                                auxL2 = pText.IndexOf(".", auxL);

                            if (auxL2 == -1)
                                matches = pText.Substring(auxL);
                            else if (auxL2 <= auxL + 5)
                                matches = pText.Substring(auxL, auxL2 - auxL);
                        }
                    }

                matches = matches.Replace(",", "");

                return matches.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string matches = "";
            try
            {
                Match match = Regex.Match(pText, @"(?<=Tomo(\s+|)(\:|)(\s+|))[0-9.]{1,}(?=(\s+|)Libro)", RegexOptions.Singleline);

                if (match.Value != null && match.Value.Length > 0) matches = match.Value;
                else
                    if (Regex.IsMatch(pText, @"(?<=Tomo) \d+", RegexOptions.IgnoreCase))
                    {
                        matches = Regex.Match(pText, @"(?<=Tomo) \d+", RegexOptions.IgnoreCase).Value;
                    }
                    else
                    {
                        if (pText.LastIndexOf("tomo ") != -1)
                        {
                            int i = pText.LastIndexOf("tomo ");
                            i += ("tomo ").Length;

                            int j = pText.IndexOf(" ", i);

                            if (j > i + 5)
                            {
                                j = pText.IndexOf(",", i);
                                if (j > i + 5)
                                    j = pText.IndexOf(".", i);
                            }

                            if (j <= i + 5)
                                matches = pText.Substring(i, j - i);

                            matches = matches.Replace(",", "");
                        }
                        else if (pText.LastIndexOf("Tomo") != -1)
                        {
                            int i = pText.LastIndexOf("Tomo");
                            i += ("Tomo").Length;
                            int j = pText.IndexOf(" ", i);

                            if (i == j)
                            {
                                j = pText.IndexOf(" ", i + 1);
                            }
                            
                            if (j > i + 5)
                            {
                                j = pText.IndexOf(",", i);
                                if (j > i + 5)
                                    j = pText.IndexOf(".", i);
                            }

                            if (j <= i + 5)
                                matches = pText.Substring(i, j - i);

                            matches = matches.Replace(",", string.Empty);
                        }
                    }

                return matches.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string matches = "";
            try
            {
                Match match = Regex.Match(pText, @"(?<=Tomo(\s+|)(\:|)(\s+|)[0-9.]{1,}(\s+|)Libro(\s+|)(\:|)(\s+|))[0-9.]{1,}(?=(\s+|)Folio)", RegexOptions.Singleline);

                if (match.Value != null && match.Value.Length > 0) matches = match.Value;
                else
                    if (Regex.IsMatch(pText, @"(?<=Libro) \d+", RegexOptions.IgnoreCase))
                    {
                        matches = Regex.Match(pText, @"(?<=Libro) \d+", RegexOptions.IgnoreCase).Value;
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        int auxL = pText.LastIndexOf("Libro ");
                        auxL += ("Libro ").Length;
                        int auxL2 = pText.IndexOf(" ", auxL);

                        if (auxL2 > auxL + 5)
                        {
                            auxL2 = pText.IndexOf(",", auxL);
                            if (auxL2 > auxL + 5)
                                auxL2 = pText.IndexOf(".", auxL);
                        }
                        else
                        {
                            auxL2 = pText.IndexOf(".", auxL);
                            if (auxL2 > auxL + 5)
                                auxL2 = pText.IndexOf(".", auxL);
                        }

                        if (auxL2 <= auxL + 5)
                            matches = pText.Substring(auxL, auxL2 - auxL);
                    }

                return matches.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion Titularidad

        #region Cargas

        /// <summary>
        /// Metodo que extrae el bloque de cargas del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string bloqueCargas = string.Empty;
            try
            {
                if (pText.IndexOf("CARGAS VIGENTES") != -1)
                {
                    int indiceInicio = pText.IndexOf("CARGAS VIGENTES");
                    indiceInicio += ("CARGAS VIGENTES").Length;
                    int indiceFin = pText.IndexOf("VIGENCIAS\n", indiceInicio);

                    bloqueCargas = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }

                return bloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            List<String> solucion = new List<String>();
            List<String> preSolucion = new List<String>();
            List<int> index = new List<int>();
            List<string> final = new List<string>();

            try
            {
                String[] divisionCargas = Regex.Split(pText, @"En la finca|Por procedencia de la finca");
                foreach (string texto in divisionCargas)
                {
                    if (texto.Length > 0)
                    {
                        string aux = texto.Replace("\n", " ");
                        int j = aux.IndexOf("Folio ");

                        if (j != -1)
                        {
                            j += ("Folio ").Length;
                            j = aux.IndexOf(" ", j + 1);
                            aux = aux.Remove(0, j);
                        }
                        final.Add(aux.Trim());
                    }
                }

                return final;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                resultado = true;

            return resultado;
        }

        /// <summary>
        /// Metodo que extrae el título de la carga del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                if ((pText.IndexOf("-") == 0) || (pText.IndexOf("-") == 1))
                {
                    int indiceInicio = pText.IndexOf("-");
                    indiceInicio += ("-").Length;
                    int indiceFin = pText.IndexOf(".", indiceInicio);

                    if (indiceFin == -1 || indiceFin - indiceInicio > 50)
                        indiceFin = pText.IndexOf(",", indiceInicio);

                    if (indiceFin == -1 || indiceFin - indiceInicio > 50)
                        indiceFin = pText.IndexOf("\n", indiceInicio);

                    if (indiceFin != -1)
                    {
                        titulo = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                        // 01/08/13 10:15 Arreglamos para que nos saque en vez de como título basura, la hipoteca.
                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        indiceInicio = 0;
                        indiceFin = pText.IndexOf(",", indiceInicio);

                        if (indiceFin != -1)
                            titulo = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                        else
                            titulo = DatoNoHallado;
                    }
                }
                // 29/07/13 14:20 buscamos un caso donde no encuentre el título con el sistema inicial.
                else if (pText.IndexOf("Afecta a la HIPOTECA", StringComparison.CurrentCultureIgnoreCase) != -1)
                    titulo = "HIPOTECA";
                else
                {
                    for (int i = 0; i <= this.DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        // para casos en los que directamente la carga es HIPOTECA-GARANTIA,BLA BLA BLA
                        if (pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = this.DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (titulo == string.Empty)
                                titulo = this.DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int auxPrimera = pText.IndexOf(this.DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int auxSegunda = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);

                                if (auxPrimera < auxSegunda)
                                    titulo = this.DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    // Si tiene el afecta antes de la palabra título
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        titulo = "AFECCION";
                }

                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");

                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("Notario don ").Length;
                    int indiceFin = pText.IndexOf(",", indiceInicio);

                    if (indiceFin == -1)
                        indiceFin = pText.IndexOf(".", indiceInicio);

                    if (pText.IndexOf(" de ", indiceInicio) != -1 && pText.IndexOf(" de ", indiceInicio) < indiceFin)
                        indiceFin = pText.IndexOf(" de ", indiceInicio);

                    notario = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("don ").Length;
                    int indiceFin = pText.IndexOf(",", indiceInicio);

                    if (indiceFin == -1 || indiceFin - indiceInicio > LongitudMaximaNotario)
                        indiceFin = pText.IndexOf(".", indiceInicio);

                    if (indiceFin == -1 && pText.Length > LongitudMaximaNotario)
                        indiceFin = LongitudMaximaNotario;

                    notario = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                    if (notario.Length > LongitudMaximaNotario)
                    {
                        indiceInicio = notario.LastIndexOf(" el ");
                        notario = notario.Substring(0, indiceInicio);
                    }

                    // 01/08/13 10:53 Arreglado un caso donde la carga extraía como notario un mandatario verbal.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        notario = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("doña ").Length;
                    int indiceFin = pText.IndexOf(",", indiceInicio);

                    if (indiceFin == -1)
                        indiceFin = pText.IndexOf(".", indiceInicio);

                    notario = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    if (notario.Contains(" de las"))
                        notario = notario.Replace(" de las", "");

                    if (indiceFin - indiceInicio > LongitudMaximaNotario)
                    {
                        string[] tempSplit = notario.Split(' ');
                        notario = string.Format("{0} {1} {2}", tempSplit[0], tempSplit[1], tempSplit[2]);
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("notario de").Length;

                    int indiceFin = pText.IndexOf(".", indiceInicio);
                    int indicFin2 = pText.IndexOf(",", indiceInicio);

                    if (indicFin2 == -1 || ((indiceFin < indicFin2) && indiceFin != -1))
                        notario = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    else
                    {
                        notario = pText.Substring(indiceInicio, indicFin2 - indiceInicio).Trim();

                        if (!(notario.Length > 20))
                        {
                            indicFin2++;
                            indiceFin = pText.IndexOf(",", indicFin2);

                            if (indiceFin == -1)
                                indiceFin = pText.IndexOf(".", indicFin2);

                            notario = pText.Substring(indicFin2, indiceFin - indicFin2).Trim();
                        }
                    }

                    notario = notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "").Replace("Brivetro", "").Replace("Barcelona", "").Replace("Terrassa", "");

                    if (notario.Length > LongitudMaximaNotario)
                    {
                        indicFin2 = notario.IndexOf("y");
                        if (indicFin2 != -1)
                            notario = notario.Substring(0, indicFin2);
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    int indiceInicio = pText.IndexOf("autorizada por ");
                    indiceInicio += ("autorizada por ").Length;

                    int indiceFin = pText.IndexOf(",", indiceInicio);

                    notario = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                    if (notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceFin++;
                        int indiceFin2 = pText.IndexOf(",", indiceFin);

                        if (indiceFin2 != -1)
                            notario = pText.Substring(indiceFin, indiceFin2 - indiceFin);
                        else
                            notario = notario.Substring(notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + ("notario de").Length);
                    }
                    else if (notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = notario.IndexOf("el Notario ");
                        indiceInicio += ("el Notario ").Length;

                        int indiceFin2 = 0;

                        if (notario.IndexOf(" de ") != -1)
                            indiceFin2 = notario.IndexOf(" de ");

                        notario = notario.Substring(indiceInicio, indiceFin2 - indiceInicio);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = pText.IndexOf("el/la notario", indiceInicio, StringComparison.CurrentCultureIgnoreCase) + ("el/la notario").Length;
                        indiceFin = pText.IndexOf(",", indiceInicio);
                        notario = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int indiceInicio = pText.IndexOf("autorizada en ");

                    if (pText.IndexOf("por", indiceInicio) != -1)
                    {
                        indiceInicio = pText.IndexOf("por", indiceInicio);
                        indiceInicio += ("por").Length;
                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        if (indiceFin == -1 && pText.IndexOf("el día ", indiceInicio) != -1)
                            indiceFin = pText.IndexOf("el día ", indiceInicio);

                        if (pText.IndexOf("Notario", indiceInicio, indiceFin - indiceInicio, StringComparison.CurrentCultureIgnoreCase) > indiceInicio)
                        {
                            indiceInicio = pText.IndexOf("Notario", indiceInicio, indiceFin - indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                            indiceInicio += ("Notario").Length;
                        }

                        notario = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf(",", indiceInicio) != -1)
                        {
                            indiceInicio = pText.IndexOf(",", indiceInicio) + 1;

                            if (pText.IndexOf(",", indiceInicio) != -1)
                            {
                                int indiceFin = pText.IndexOf(",", indiceInicio);
                                notario = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                            }
                        }
                    }

                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio = pText.IndexOf(",", indiceInicio) + 1;
                    int indiceFin = pText.IndexOf(",", indiceInicio);
                    notario = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();

                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int indiceInicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += ("notario ").Length;
                        int j = pText.IndexOf(",", indiceInicio);
                        int k = pText.IndexOf(".", indiceInicio);

                        if (j != -1 && j < k)
                            notario = pText.Substring(indiceInicio, j - indiceInicio);
                        else
                            notario = pText.Substring(indiceInicio, k - indiceInicio);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int indiceInicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += ("notario,").Length;

                        string notarioAuxiliar = pText.Substring(indiceInicio).Trim();

                        string[] tempSplit = notarioAuxiliar.Split(' ');
                        notario = string.Format("{0} {1} {2}", tempSplit[0], tempSplit[1], tempSplit[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int indiceInicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += ("notari").Length;

                        string notarioAuxiliar = pText.Substring(indiceInicio).Trim();
                        string[] tempSplit = notarioAuxiliar.Split(' ');

                        foreach (string i in tempSplit)
                        {
                            if ((i == i.ToUpper()))
                                notario = notario + " " + i;
                            else
                                break;
                        }
                    }
                    else
                    {
                        List<string> notarios = pNotarioTitularidad.Split(new[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string i in notarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(i) != -1)
                                notario = i;
                        }
                    }
                }
                if (notario.Contains("el día"))
                    notario = notario.Substring(0, notario.IndexOf("el día"));

                notario = notario.Replace("Don/ña", "");

                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("préstamo de ").Length;
                    int indiceFin = pText.IndexOf("EUROS", indiceInicio, StringComparison.CurrentCultureIgnoreCase);

                    if (indiceFin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", indiceFin) != -1 && pText.IndexOf("CENTIMOS", indiceFin) - indiceInicio < LongitudMaximaImporte)
                        {
                            indiceFin = pText.IndexOf("CENTIMOS", indiceFin);
                            indiceFin += ("CENTIMOS").Length;
                        }
                        else
                            indiceFin += ("EUROS").Length;
                    }
                    else
                    {
                        indiceFin = pText.ToUpper().IndexOf("PESETAS", indiceInicio);
                        indiceFin += ("PESETAS").Length;
                    }

                    capital = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                    if (capital.Contains("la cantidad de"))
                        capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("cantidad de");
                    int indiceFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (indiceInicio == -1 || indiceInicio > indiceFin)
                    {
                        indiceInicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);

                        if (indiceInicio == -1 || indiceInicio > indiceFin)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            indiceInicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);

                            if (indiceInicio == -1)
                            {
                                indiceInicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (indiceInicio != -1)
                                    indiceInicio += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("préstec concedit de").Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("reclamación de").Length;

                                    // Nos salía el capital cuando ponía pérdidas irreversibles.
                                    if (indiceInicio != -1 && pText.IndexOf("un total de", indiceInicio) != -1)
                                        indiceInicio = pText.IndexOf("un total de", indiceInicio) + ("un total de").Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("en garantía de").Length;

                                    // Arreglamos para el caso de que comience por "importe"
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > indiceInicio)
                                        indiceInicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + ("importe de").Length;

                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("en garantia de").Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("préstamo concedido de").Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("un préstamo por").Length;
                                }
                                else if (pText.IndexOf("por ", 0, indiceFin, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("por ", 0, indiceFin, StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("por ").Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += (", de").Length;

                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceInicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    indiceInicio += ("importe global de").Length;

                                    if (pText.IndexOf("esta finca ", indiceInicio, indiceFin - indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        indiceInicio = pText.IndexOf("esta finca ", indiceInicio, indiceFin - indiceInicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;

                                }
                            }
                            else
                                indiceInicio += ("responder de").Length;
                        }
                        else
                            indiceInicio += ("quantitat de").Length;

                        if (indiceInicio != -1)
                            capital = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    else if ((indiceInicio != -1) && (indiceInicio < indiceFin))
                    {
                        indiceInicio += ("cantidad de").Length;
                        capital = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }

                    if (capital.IndexOf("equivalentes a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceInicio = capital.IndexOf("equivalentes a", StringComparison.CurrentCultureIgnoreCase);
                        indiceInicio += ("equivalentes a").Length;
                        capital = capital.Substring(indiceInicio);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    int indiceInicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("un principal de ").Length;
                    int indiceFin = 0;

                    if (pText.IndexOf("euros", indiceInicio) != -1)
                    {
                        indiceFin = pText.IndexOf("euros", indiceInicio);
                        indiceFin += ("euros").Length;
                    }
                    else if (pText.IndexOf(",", indiceInicio) != -1)
                        indiceFin = pText.IndexOf(",", indiceInicio);

                    capital = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    int indiceInicio = pText.IndexOf("hipotecada por");
                    indiceInicio += ("hipotecada por").Length;
                    int indiceFin = pText.IndexOf("de capital");
                    capital = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    int indiceInicio = pText.IndexOf("crédito de");
                    int indiceFin = pText.IndexOf("de capital");

                    if (indiceInicio != -1)
                        indiceInicio += ("crédito de").Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            indiceInicio = pText.IndexOf("garantía de");
                            indiceInicio += "garantía de".Length;

                            if (pText.IndexOf("la cantidad de ", indiceInicio, indiceFin - indiceInicio) != -1)
                                indiceInicio = pText.IndexOf("la cantidad de ", indiceInicio, indiceFin - indiceInicio) + ("la cantidad de ").Length;

                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            indiceInicio = pText.IndexOf("garantia de");
                            indiceInicio += ("garantia de").Length;
                        }
                        else if (pText.IndexOf("respondiendo la finca por") != -1)
                        {
                            indiceInicio = pText.IndexOf("respondiendo la finca por");
                            indiceInicio += ("respondiendo la finca por").Length;
                        }
                    }

                    if (indiceInicio != -1)
                        capital = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {

                    pText = pText.Replace("\n", " ");
                    int indiceFin = pText.IndexOf("en concepto de límite del crédito");
                    int indiceInicio = pText.IndexOf("hasta un máximo de");

                    if (indiceInicio != -1 && indiceInicio < indiceFin)
                    {
                        indiceInicio += ("hasta un máximo de").Length;
                        capital = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    int indiceInicio = pText.IndexOf("precio aplazado de");
                    indiceInicio += ("precio aplazado de").Length;
                    int indiceFin = pText.IndexOf("euros", indiceInicio);

                    if (indiceFin != -1)
                        indiceFin += ("euros").Length;

                    if (indiceInicio < indiceFin)
                        capital = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    int indiceInicio = pText.IndexOf("deuda por la suma de");
                    indiceInicio += ("deuda por la suma de").Length;
                    int indiceFin = pText.IndexOf("por principal", indiceInicio);

                    int aux = pText.IndexOf("por principal", indiceInicio);
                    if (indiceInicio < aux)
                        capital = pText.Substring(indiceInicio, aux - indiceInicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("por principal") != -1)
                {
                    string textoSinRetorno = pText.Replace("\n", " ");
                    int indiceFin = textoSinRetorno.IndexOf("por principal");
                    int indiceInicio = 0;

                    if (textoSinRetorno.IndexOf("cantidad de") != -1 && textoSinRetorno.IndexOf("cantidad de") < indiceFin)
                    {
                        indiceInicio = textoSinRetorno.IndexOf("cantidad de") + ("cantidad de").Length;
                        // The start is just after "cantidad de" unless "equivalentes a" lies between
                        // it and "por principal". In that case the euro amount that follows is taken.
                        if (textoSinRetorno.IndexOf("equivalentes a") != -1 && textoSinRetorno.IndexOf("equivalentes a") > indiceInicio && textoSinRetorno.IndexOf("equivalentes a") < indiceFin)
                            indiceInicio = textoSinRetorno.IndexOf("equivalentes a") + ("equivalentes a").Length;

                        capital = textoSinRetorno.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (capital.EndsWith(","))
                            capital = capital.Substring(0, capital.LastIndexOf(","));

                        capital = capital.Replace(", ", "");
                    }
                }
                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("en garantía de").Length;
                    int indiceFin = pText.IndexOf("CÉNTIMOS", StringComparison.CurrentCultureIgnoreCase);

                    if (indiceFin == -1 && pText.IndexOf("EUROS", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indiceFin = pText.IndexOf("EUROS", StringComparison.CurrentCultureIgnoreCase);
                        indiceFin += ("EUROS").Length;
                    }
                    else if (indiceFin != -1)
                        indiceFin += ("CÉNTIMOS").Length;

                    if (indiceFin != -1)
                    {
                        if (indiceFin > indiceInicio && pText.IndexOf("suma de", indiceInicio, indiceFin - indiceInicio) != -1)
                            indiceInicio = pText.IndexOf("suma de", indiceInicio, indiceFin - indiceInicio) + ("suma de").Length;

                        capital = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    // Caso 3839836
                    if (Regex.IsMatch(capital, @"(?<=\-).*(?<=(\-|C(E|É)NTIMOS))"))
                    {
                        capital = Regex.Match(capital, @"(?<=\-).*(?<=(\-|C(E|É)NTIMOS))").Value;

                        if (capital.EndsWith("-"))
                            capital = capital.Substring(0, capital.LastIndexOf("-"));
                    }
                }

                // comprobaciones filtro
                if (capital.Length > LongitudMaximaImporte)
                {
                    string[] tempSplit = capital.Split(' ');
                    string tempCapital = string.Empty;

                    for (int ii = tempSplit.Length - 1; ii >= 0; ii--)
                    {
                        if ((tempSplit[ii] == tempSplit[ii].ToUpper()))
                            tempCapital = string.Format("{0} {1}", tempSplit[ii], tempCapital);
                        else
                            break;
                    }

                    capital = tempCapital.Trim();
                }

                capital = capital.Replace("la suma de", "");

                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                string auxTexto = pText.Replace("\n", " ");
                if (auxTexto.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceFin = auxTexto.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (auxTexto.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        indiceFin = auxTexto.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    int indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("intereses de demora");

                    if ((indiceInicio != -1) && (indiceInicio < indiceFin))
                    {
                        indiceInicio += ("intereses de demora").Length;
                        costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (costas.Contains("la cantidad de"))
                            costas = costas.Substring(costas.IndexOf("la cantidad de") + ("la cantidad de").Length);
                        else if (costas.Contains("y de"))
                            costas = costas.Substring(costas.IndexOf("y de") + ("y de").Length);
                        else if (costas.Contains("y,"))
                            costas = costas.Substring(costas.IndexOf("y,") + ("y,").Length).Trim();
                        else if (costas.Contains("que ascienden a"))
                        {
                            costas = costas.Substring(costas.IndexOf("que ascienden a") + ("que ascienden a").Length).Trim();
                            if (costas.IndexOf(",") != -1)
                                costas = costas.Substring(costas.IndexOf(",") + 1);
                        }
                        costas = costas.Replace(" por ciento", "%");
                        if (costas.StartsWith("y")) costas = costas.Substring(1);
                    }
                    else if (auxTexto.IndexOf("intereses ordinarios") != -1)
                    {
                        indiceInicio = auxTexto.IndexOf("intereses ordinarios");
                        indiceInicio = ("intereses ordinarios").Length + indiceInicio;

                        if (auxTexto.IndexOf(";", indiceInicio) != -1 && auxTexto.IndexOf(";", indiceInicio) + 1 < indiceFin)
                            indiceInicio = auxTexto.IndexOf(";", indiceInicio) + 1;

                        costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    else
                    {
                        if (auxTexto.Substring(0, indiceFin).LastIndexOf(", y") != -1)
                        {
                            indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf(", y");
                            indiceInicio += ", y".Length;
                        }
                        else if (auxTexto.Substring(0, indiceFin).LastIndexOf("la cantidad de") != -1)
                        {
                            indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("la cantidad de");
                            indiceInicio += "la cantidad de".Length;
                        }
                        else if (auxTexto.Substring(0, indiceFin).LastIndexOf("anual ") != -1 && auxTexto.Substring(0, indiceFin).LastIndexOf(";") > auxTexto.Substring(0, indiceFin).LastIndexOf("anual "))
                        {
                            indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf(";");
                            indiceInicio += ";".Length;
                        }
                        else if (auxTexto.Substring(0, indiceFin).LastIndexOf("anual ") != -1)
                        {
                            indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("anual ");
                            indiceInicio += ("anual ").Length;
                        }
                        else if (auxTexto.Substring(0, indiceFin).LastIndexOf(" y de ") != -1)
                        {
                            indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf(" y de ");
                            indiceInicio += (" y de ").Length;
                        }
                        else if (auxTexto.Substring(0, indiceFin).LastIndexOf(" y ") != -1)
                        {
                            indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf(" y ");
                            indiceInicio += (" y ").Length;
                        }
                        else if (auxTexto.Substring(0, indiceFin).LastIndexOf("; ") != -1)
                        {
                            indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("; ");
                            indiceInicio += ("; ").Length;
                        }

                        costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio).Trim();

                        if (costas.EndsWith(",")) costas = costas.Remove(costas.LastIndexOf(","));
                        if (costas.IndexOf(" que") != -1) costas = costas.Remove(costas.LastIndexOf(" que"));
                    }
                }
                else if (auxTexto.IndexOf("para costas") != -1)
                {
                    int indiceFin = auxTexto.IndexOf("para costas");
                    int indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("intereses de demora");
                    if (indiceInicio == -1)
                    {
                        indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("de ");

                        if (indiceInicio != -1 && indiceInicio < indiceFin)
                            indiceInicio += ("de ").Length;
                    }
                    else
                    {
                        indiceInicio += ("intereses de demora").Length;

                        if (indiceInicio < auxTexto.IndexOf("la cantidad de", indiceInicio))
                        {
                            indiceInicio = auxTexto.IndexOf("la cantidad de", indiceInicio);
                            indiceInicio += ("la cantidad de").Length;
                        }
                        else if (indiceInicio < auxTexto.IndexOf("y de", indiceInicio))
                        {
                            indiceInicio = auxTexto.IndexOf("y de", indiceInicio);
                            indiceInicio += ("y de").Length;
                        }
                    }

                    if (indiceInicio < indiceFin)
                    {
                        costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio).Replace(",", "").Trim();
                        if (Regex.IsMatch(costas, @"(?<=\-).*(?=\-)"))
                            costas = Regex.Match(costas, @"(?<=\-).*(?=\-)").Value;

                        if (costas.StartsWith("y")) costas = costas.Substring(1);
                    }
                }
                else if (auxTexto.IndexOf("de costas y gastos") != -1)
                {
                    int indiceFin = auxTexto.IndexOf("de costas y gastos");
                    int indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("de ");

                    if (indiceInicio != -1 && indiceInicio < indiceFin)
                    {
                        if (indiceInicio == auxTexto.Substring(0, indiceFin).LastIndexOf("de demora") && pText.Substring(0, indiceFin).LastIndexOf(",") != -1)
                            indiceInicio = pText.Substring(0, indiceFin).LastIndexOf(",") + 1;
                        else
                            indiceInicio += ("de ").Length;

                        if (auxTexto.IndexOf(";", indiceInicio, indiceFin - indiceInicio) != -1)
                            indiceInicio = auxTexto.IndexOf(";", indiceInicio, indiceFin - indiceInicio) + 1;

                        costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (costas.Contains("EUROS"))
                            costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (auxTexto.IndexOf("per a costes") != -1)
                {
                    int indiceFin = auxTexto.IndexOf("per a costes");
                    int indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("de ");

                    if (indiceInicio != -1 && indiceInicio < indiceFin)
                    {
                        indiceInicio += ("de ").Length;
                        costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio);
                    }

                }
                else if (auxTexto.IndexOf("per costes") != -1)
                {
                    int indiceFin = auxTexto.IndexOf("per costes");
                    int indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf("quantitat de ");

                    if (indiceInicio != -1 && indiceInicio < indiceFin)
                    {
                        indiceInicio += ("quantitat de ").Length;
                        costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                }
                else if (auxTexto.IndexOf("costas y gastos judiciales") != -1)
                {
                    int indiceInicio = auxTexto.IndexOf("costas y gastos judiciales");
                    indiceInicio += ("costas y gastos judiciales").Length;
                    int indiceFin = auxTexto.IndexOf("euros", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                    indiceFin += ("euros").Length;

                    costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio);
                    costas = costas.Replace("de ", "");
                }
                else if (auxTexto.IndexOf("por intereses y costas") != -1)
                {
                    auxTexto = auxTexto.Substring(0, auxTexto.IndexOf("por intereses y costas"));
                    int indiceInicio = auxTexto.LastIndexOf("y") + 1;
                    costas = auxTexto.Substring(indiceInicio);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    int indiceInicio = pText.IndexOf("de costas por");
                    indiceInicio = ("de costas por").Length + indiceInicio;
                    int indiceFin = 0;

                    if (pText.IndexOf("€", indiceInicio) != -1)
                        indiceFin = pText.IndexOf("€", indiceInicio) + 1;
                    else
                    {
                        indiceFin = pText.IndexOf("euros", indiceInicio);
                        indiceFin += ("euros").Length;
                    }
                    costas = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    auxTexto = auxTexto.Replace("por\ncostas judiciales", "por costas judiciales");
                    int indiceInicio = auxTexto.IndexOf("por costas judiciales");
                    int indiceFin = auxTexto.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);

                    if (auxTexto.IndexOf(";", indiceInicio) != -1 && indiceInicio + ("por costas judiciales").Length == auxTexto.IndexOf(";", indiceInicio))
                    {
                        indiceFin = auxTexto.IndexOf("por costas judiciales", indiceInicio);
                        indiceInicio = auxTexto.Substring(0, indiceFin).LastIndexOf(";");
                    }

                    costas = auxTexto.Substring(indiceInicio, indiceFin - indiceInicio);
                    costas = costas.Replace("de ", "");
                    costas = costas.Replace(";", "");
                }

                costas = costas.Replace("la suma de", "");

                if (costas.IndexOf("equivalentes a", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = costas.IndexOf("equivalentes a", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("equivalentes a").Length;
                    costas = costas.Substring(indiceInicio);
                }

                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }


        /// <summary>
        /// Metodo que extrae la entidad de la carga del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            string entidad = "";
            try
            {
                pText = pText.Replace("\n", " ");

                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (indiceInicio == -1)
                        indiceInicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (indiceInicio == -1)
                        indiceInicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    int indiceFin = pText.IndexOf(",", indiceInicio);
                    entidad = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                    if (entidad.Length > LongitudMaximaDescripcionBanco)
                    {
                        indiceFin = pText.IndexOf("\n", indiceInicio);

                        if (indiceFin != -1)
                            entidad = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            entidad = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    entidad = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    entidad = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    int indiceInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    int indiceFin = pText.IndexOf(",", indiceInicio);
                    entidad = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    entidad = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    int indiceInicio = pText.IndexOf("AGENCIA");
                    int indiceFin = pText.IndexOf(",", indiceInicio);
                    entidad = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    int indiceInicio = pText.IndexOf("a favor de la entidad");
                    indiceInicio += ("a favor de la entidad").Length;
                    int indiceFin = pText.IndexOf(",", indiceInicio);
                    entidad = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }
                string[] tempSplit = entidad.Split(' ');

                if (tempSplit.Length > 6)
                {
                    entidad = string.Empty;

                    for (int ii = 0; ii < tempSplit.Length; ii++)
                    {
                        if ((tempSplit[ii] == tempSplit[ii].ToUpper()))
                            entidad = entidad + " " + tempSplit[ii];
                        else
                            break;
                    }
                }

                entidad = entidad.Replace("\n", " ");

                if (entidad.EndsWith(";")) entidad = entidad.Remove(entidad.LastIndexOf(";"));

                return entidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Metodo que extrae la fecha del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fecha = "";
            try
            {
                /*********************************** Acotamos el bloque de texto a partir de donde se encuentre la palabra escritura ***********************************/
                int indiceInicio = pText.LastIndexOf("escritura");

                if (indiceInicio == pText.LastIndexOf("escritura hasta"))
                    indiceInicio = pText.IndexOf("escritura");

                if (indiceInicio == -1 && pText.IndexOf("escriptura") != -1)
                    indiceInicio = pText.IndexOf("escriptura");
                else if (indiceInicio == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    indiceInicio = pText.IndexOf("- FORMALIZADA");
                else if (indiceInicio == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    indiceInicio = pText.IndexOf("-FORMALIZADA");

                if (indiceInicio != -1)
                {
                    /*********************************** Comprobación de si se encuentra la palabra "día" ***********************************/
                    bool encontradoDia = true;
                    int indiceDia = -1;

                    if (pText.IndexOf("día", indiceInicio) != -1)
                        indiceDia = pText.IndexOf("día", indiceInicio);
                    else if (pText.IndexOf("dia", indiceInicio) != -1)
                        indiceDia = pText.IndexOf("dia", indiceInicio);

                    if (indiceDia == -1 || indiceDia - indiceInicio > 100)
                        encontradoDia = false;
                    else
                        indiceInicio = indiceDia;

                    /*********************************** Se ha encontrado la palabra "día" ***********************************/
                    if (encontradoDia)
                    {
                        indiceInicio += ("día ").Length;
                        int indiceFin = pText.IndexOf(".", indiceInicio);

                        string fechaAux = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (fechaAux.LastIndexOf(" ") != -1 && fechaAux.Substring(fechaAux.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            // Si hay más de un punto
                            if (pText.Length >= indiceFin + 1)
                                indiceFin = pText.IndexOf(".", indiceFin + 1);
                        }

                        if (indiceFin == -1 || (indiceFin > pText.IndexOf(",", indiceInicio) && pText.IndexOf(",", indiceInicio) != -1))
                            indiceFin = pText.IndexOf(",", indiceInicio);
                        else if (indiceFin == -1 || (indiceFin > pText.IndexOf(" que", indiceInicio) && pText.IndexOf(" que", indiceInicio) != -1))
                            indiceFin = pText.IndexOf(" que", indiceInicio);

                        if (indiceFin != -1 && pText.IndexOf(" ante", indiceInicio) != -1 && pText.IndexOf(" ante", indiceInicio) < indiceFin)
                            indiceFin = pText.IndexOf(" ante", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    /*********************************** Buscamos en caso de que no contenga la palabra "día" ***********************************/
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        indiceInicio = pText.IndexOf("- FORMALIZADA");

                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", indiceInicio) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                indiceInicio = pText.IndexOf("Con Fecha ");
                                indiceInicio += ("Con Fecha ").Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", indiceInicio) != -1)
                        {
                            indiceInicio = pText.IndexOf("de fecha ", indiceInicio);
                            indiceInicio += ("de fecha ").Length;
                        }
                        else if (pText.IndexOf("con la fecha ", indiceInicio) != -1)
                        {
                            indiceInicio = pText.IndexOf("con la fecha ", indiceInicio);
                            indiceInicio += ("con la fecha ").Length;
                        }
                        int indiceFin = pText.IndexOf(".", indiceInicio);

                        if (indiceFin > pText.IndexOf(",", indiceInicio))
                            indiceFin = pText.IndexOf(",", indiceInicio);

                        string fechaAux = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (fechaAux.LastIndexOf(" ") != -1 && fechaAux.Substring(fechaAux.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            // Si hay más de un punto
                            if (pText.Length >= indiceFin + 1)
                                indiceFin = pText.IndexOf(".", indiceFin + 1);
                        }

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();

                        if (!Regex.IsMatch(fecha, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !Regex.IsMatch(fecha, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(fecha, @"[0-9]+/[0-9]+/[\d]"))
                            fecha = DatoNoHallado;

                        if (fecha.IndexOf("de ") != -1 && fecha.IndexOf("de ") < 2)
                            fecha = fecha.Substring(2);

                        if (fecha.IndexOf("- CONSTITUIDA") != -1)
                            fecha = fecha.Substring(0, fecha.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        indiceInicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        indiceInicio += "el día".Length;
                        int indiceFin = pText.IndexOf("\n", indiceInicio);
                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    /*********************************** Buscamos en caso de que no contenga la palabra "día" ***********************************/
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        indiceInicio = pText.IndexOf("escritura autorizada el");
                        indiceInicio += "escritura autorizada el".Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        if (indiceFin - indiceInicio > 100)
                            indiceFin = -1;

                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf("por el notario", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf("por la notaria", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf(".", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }

                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        indiceInicio = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", indiceInicio) != -1 && pText.IndexOf("fecha", indiceInicio) - indiceInicio < 100)
                        {
                            indiceInicio = pText.IndexOf("fecha", indiceInicio);
                            if (indiceInicio != -1)
                            {
                                indiceInicio += ("fecha").Length;
                                int indiceFin = pText.IndexOf("que ha motivado", indiceInicio);
                                if (indiceFin != -1)
                                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", indiceInicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", indiceInicio) != -1 && pText.IndexOf("ante el Notario", indiceInicio) < pText.IndexOf(".", indiceInicio))
                                    {
                                        indiceFin = pText.IndexOf("ante el Notario", indiceInicio);
                                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", indiceInicio) != -1 && pText.IndexOf(",", indiceInicio) < pText.IndexOf(".", indiceInicio))
                                    {
                                        indiceFin = pText.IndexOf(",", indiceInicio);
                                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        indiceFin = pText.IndexOf(".", indiceInicio);

                                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", indiceInicio) != -1 && pText.IndexOf(", el", indiceInicio) - indiceInicio < 100)
                        {
                            indiceInicio = pText.IndexOf(", el", indiceInicio);
                            indiceInicio += (", el").Length;
                            int indiceFin = pText.IndexOf(",", indiceInicio);

                            fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (Regex.IsMatch(pText, @"escritura(\n|\s)otorgada(\n|\s)en(\n|\s)(\w+(\s|,\s)){1,5}a", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase))
                    {
                        Match matchFecha = Regex.Match(pText, @"escritura(\n|\s)otorgada(\n|\s)en(\n|\s)(\w+(\s|,\s)){1,5}a", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                        indiceInicio = matchFecha.Index + matchFecha.Value.Length;
                        int indiceFin = pText.IndexOf(",", indiceInicio);
                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        indiceInicio = pText.IndexOf("escritura otorgada el");
                        if (indiceInicio == -1)
                            indiceInicio = pText.IndexOf("escritura otorgada en");
                        indiceInicio += ("escritura otorgada el").Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if ((pText.IndexOf("el", indiceInicio) != -1) && pText.IndexOf("el", indiceInicio) > indiceInicio && (pText.IndexOf("el", indiceInicio) < pText.IndexOf(", ante", indiceInicio)))
                                indiceInicio = pText.IndexOf("el", indiceInicio) + ("el").Length;
                        }

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf("por el notario", indiceInicio, StringComparison.CurrentCultureIgnoreCase);

                        if (indiceFin == -1)
                            indiceFin = pText.IndexOf(".", indiceInicio);

                        if ((indiceFin == -1) || (pText.IndexOf("de fecha ", indiceInicio) != -1 && indiceFin < pText.IndexOf("de fecha ", indiceInicio)))
                        {
                            indiceInicio = pText.IndexOf("de fecha ", indiceInicio) + ("de fecha ").Length;
                            indiceFin = pText.IndexOf(",", indiceInicio);
                        }

                        if ((indiceFin == -1) || (pText.IndexOf("ante ", indiceInicio, indiceFin - indiceInicio) != -1 && indiceFin > pText.IndexOf("ante ", indiceInicio, indiceFin - indiceInicio)))
                            indiceFin = pText.IndexOf("ante ", indiceInicio, indiceFin - indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                        fecha = fecha.Replace(".", "");
                    }
                    else if (pText.IndexOf("escritura otorgada a") != -1)
                    {
                        indiceInicio = pText.IndexOf("escritura otorgada a");
                        indiceInicio += ("escritura otorgada a").Length;
                        int indiceFin = pText.IndexOf("ante", indiceInicio);
                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        indiceInicio = pText.IndexOf(" escritura de");
                        indiceInicio += (" escritura de").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        indiceInicio = pText.IndexOf(" en escritura");
                        indiceInicio += (" en escritura").Length;

                        if (pText.IndexOf(" de fecha", indiceInicio) != -1)
                            indiceInicio = pText.IndexOf(" de fecha", indiceInicio) + (" de fecha").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    else if (pText.IndexOf("el ", indiceInicio) != -1)
                    {
                        indiceInicio = pText.IndexOf("el ", indiceInicio);
                        indiceInicio += ("el ").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", indiceInicio) != -1)
                    {
                        indiceInicio = pText.IndexOf("fecha", indiceInicio);
                        indiceInicio += ("fecha").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    /************************************************************* Caso 4011925 *************************************************************/
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        indiceInicio = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        int indiceFin = pText.IndexOf("\n", indiceInicio);
                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (fecha.EndsWith("."))
                            fecha = fecha.Substring(0, fecha.LastIndexOf("."));

                        fecha = fecha.Replace(":", "").Trim();
                    }
                    /************************************************************* Caso 4125709 *************************************************************/
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        indiceInicio = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        int indiceFin = pText.IndexOf("Participación:", indiceInicio);
                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                }
                #region Comprobación de filtros

                if (fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                #endregion

                return fecha.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fecha = "";
            try
            {

                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int j = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    j = pText.IndexOf("Fecha:", j, StringComparison.CurrentCultureIgnoreCase);
                    if (j != -1)
                    {
                        j += ("Fecha:").Length;
                        int n = pText.IndexOf("\n", j);
                        if (n != -1)
                            fecha = pText.Substring(j, n - j);
                        else if (pText.IndexOf("Población", j) != -1)
                            fecha = pText.Substring(j, pText.IndexOf("Población", j) - j);
                        else
                            fecha = pText.Substring(j);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    int indiceInicio = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1)
                            indiceInicio = pText.IndexOf("de fecha", indiceInicio) + ("de fecha").Length;
                        else
                            indiceInicio = pText.IndexOf("de", indiceInicio) + ("de").Length;
                    }

                    int indiceFin = pText.IndexOf("\n", indiceInicio);

                    if (indiceFin == -1 || (indiceFin != -1 && pText.IndexOf(".", indiceInicio) < indiceFin))
                        indiceFin = pText.IndexOf(".", indiceInicio);

                    fecha = this.arreglarFecha(pText, indiceInicio, indiceFin);

                    if (fecha.EndsWith("."))
                        fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                }
                else
                {
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        int indiceInicio = pText.IndexOf("- CONSTITUIDA");

                        if (pText.IndexOf("con la fecha ", indiceInicio) != -1)
                        {
                            indiceInicio = pText.IndexOf("con la fecha ", indiceInicio);
                            indiceInicio += ("con la fecha ").Length;
                        }
                        else if (pText.IndexOf("con fecha ", indiceInicio) != -1)
                        {
                            indiceInicio = pText.IndexOf("con fecha ", indiceInicio);
                            indiceInicio += ("con fecha ").Length;
                        }

                        int indiceFin = pText.IndexOf(".", indiceInicio);
                        string fechaAux = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                        if (fechaAux.LastIndexOf(" ") != -1 && fechaAux.Substring(fechaAux.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            // Si hay más de un punto
                            if (pText.Length >= indiceFin + 1)
                                indiceFin = pText.IndexOf(".", indiceFin + 1);
                        }
                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();

                        if (fecha.IndexOf("de ") != -1 && fecha.IndexOf("de ") < 3)
                            fecha = fecha.Substring(3);
                    }
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        int indiceInicio = pText.IndexOf("Constituída");

                        if (pText.IndexOf("de fecha ", indiceInicio) != -1 || pText.IndexOf("de\nfecha ", indiceInicio) != -1)
                        {
                            if (pText.IndexOf("de fecha ", indiceInicio) != -1)
                                indiceInicio = pText.IndexOf("de fecha ", indiceInicio);
                            else
                                indiceInicio = pText.IndexOf("de\nfecha ", indiceInicio);

                            indiceInicio += ("de fecha ").Length;
                        }

                        int indiceFin = pText.IndexOf(".", indiceInicio);

                        if (indiceFin == -1 && pText.IndexOf("\n", indiceInicio) != -1)
                            indiceFin = pText.IndexOf("\n", indiceInicio);

                        if (pText.EndsWith("Constituída"))
                            fecha = DatoNoHallado;
                        else
                            fecha = this.arreglarFecha(pText, indiceInicio, indiceFin);
                    }

                    else if (pText.IndexOf("inscrita con fecha") != -1)
                    {
                        int indiceInicio = pText.IndexOf("inscrita con fecha");
                        indiceInicio += ("inscrita con fecha").Length;

                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        if (indiceFin != -1)
                            fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                    }
                    else
                    {
                        int indiceInicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);

                        if (indiceInicio == -1)
                            indiceInicio = pText.IndexOf("inscripció");

                        if (indiceInicio != -1)
                        {
                            if (pText.IndexOf("fecha", indiceInicio) != -1)
                            {
                                indiceInicio = pText.IndexOf("fecha", indiceInicio);
                                indiceInicio += ("fecha ").Length;
                                int indiceFin = pText.IndexOf(".", indiceInicio);

                                if (indiceFin == -1 || (indiceFin > pText.IndexOf(",", indiceInicio) && pText.IndexOf(",", indiceInicio) != -1))
                                    indiceFin = pText.IndexOf(",", indiceInicio);

                                if (indiceFin != -1)
                                {
                                    string fechaAux = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                                    fechaAux = fechaAux.Replace("\n", " ");
                                    if (fechaAux.LastIndexOf(" ") != -1 && fechaAux.Substring(fechaAux.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        // Si hay más de un punto
                                        if (pText.Length >= indiceFin + 1)
                                        {
                                            if (pText.IndexOf("\n", indiceFin) != -1)
                                                indiceFin = pText.IndexOf("\n", indiceFin);
                                            else if (pText.IndexOf(" Folio", indiceFin) != -1)
                                                indiceFin = pText.IndexOf(" Folio", indiceFin);
                                            else
                                                indiceFin = -1;
                                        }

                                        if (indiceFin > pText.IndexOf(",", indiceInicio) && pText.IndexOf(",", indiceInicio) != -1)
                                            indiceFin = pText.IndexOf(",", indiceInicio);
                                    }
                                }
                                if (indiceFin == -1)
                                    fecha = pText.Substring(indiceInicio);
                                else
                                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);

                                if (fecha.IndexOf("al folio") != -1)
                                    fecha = fecha.Substring(0, fecha.IndexOf("al folio"));


                                fecha = fecha.Replace(".", "");

                            }
                            else if (pText.IndexOf("data", indiceInicio) != -1)
                            {
                                indiceInicio = pText.IndexOf("data", indiceInicio);
                                indiceInicio += ("data ").Length;
                                int indiceFin = pText.IndexOf(".", indiceInicio);

                                if (indiceFin == -1 || (indiceFin > pText.IndexOf(",", indiceInicio) && pText.IndexOf(",", indiceInicio) != -1))
                                    indiceFin = pText.IndexOf(",", indiceInicio);

                                if (indiceFin == -1)
                                    indiceFin = pText.IndexOf("\n", indiceInicio);

                                if (indiceFin == -1)
                                    fecha = pText.Substring(indiceInicio);
                                else
                                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                            }
                            else if (pText.IndexOf("de fecha ", 0, indiceInicio) != -1)
                            {
                                indiceInicio = pText.IndexOf("de fecha ", 0, indiceInicio);
                                indiceInicio += ("de fecha ").Length;
                                int indiceFin = pText.IndexOf(",", indiceInicio);

                                if (pText.IndexOf("motivada por", indiceInicio) != -1 && pText.IndexOf("motivada por", indiceInicio) < indiceFin)
                                    indiceFin = pText.IndexOf("motivada por", indiceInicio);

                                if (indiceFin == -1 && pText.IndexOf(".", indiceInicio) != -1)
                                    indiceFin = pText.IndexOf(".", indiceInicio);

                                fecha = this.arreglarFecha(pText, indiceInicio, indiceFin).Trim();
                            }
                            else if (pText.IndexOf("día", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", indiceInicio) == -1 || pText.IndexOf("día de hoy", indiceInicio) != pText.IndexOf("día", indiceInicio, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                indiceInicio = pText.IndexOf("día", indiceInicio);
                                indiceInicio += ("dia ").Length;

                                if (pText.IndexOf("vencerá el día", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("vencerá el día ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) + ("vencerá el día ").Length != indiceInicio))
                                {
                                    int indiceFin = pText.IndexOf(".", indiceInicio);

                                    if (indiceFin == -1 || (indiceFin > pText.IndexOf(",", indiceInicio) && pText.IndexOf(",", indiceInicio) != -1))
                                        indiceFin = pText.IndexOf(",", indiceInicio);

                                    if (indiceFin == -1)
                                        indiceFin = pText.IndexOf("\n", indiceInicio);

                                    if (indiceFin == -1)
                                        fecha = pText.Substring(indiceInicio);
                                    else
                                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                                }
                            }
                            else if (pText.IndexOf("practicada el ", indiceInicio) != -1)
                            {
                                indiceInicio = pText.IndexOf("practicada el ", indiceInicio);
                                indiceInicio += ("practicada el ").Length;
                                int indiceFin = pText.IndexOf(",", indiceInicio);

                                if (indiceFin == -1 && pText.IndexOf(" en", indiceInicio) != -1)
                                    indiceFin = pText.IndexOf(" en", indiceInicio);

                                fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                            }
                            // 29/07/13 14:25 Sensor 4945806
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                pText = pText.Replace("\n", " ");
                                indiceInicio = pText.IndexOf("suscrita en ");
                                indiceInicio += ("suscrita en ").Length;

                                if (pText.IndexOf(" el ", indiceInicio) != -1)
                                    indiceInicio = pText.IndexOf(" el ", indiceInicio) + (" el ").Length;

                                int indiceFin = pText.IndexOf(".", indiceInicio);

                                fecha = this.arreglarFecha(pText, indiceInicio, indiceFin);
                            }
                            else
                            {
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int indiceBuscar2 = pText.LastIndexOf("fecha");

                                    if (indiceBuscar2 < indiceInicio)
                                    {
                                        indiceBuscar2 += ("fecha").Length;
                                        int indiceFin = pText.IndexOf(",", indiceBuscar2);

                                        if (indiceFin == -1)
                                            indiceFin = pText.IndexOf(".", indiceBuscar2);

                                        string fechaAux = pText.Substring(indiceBuscar2, indiceFin - indiceBuscar2);
                                        if (fechaAux.Substring(fechaAux.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            // Si hay más de un punto
                                            if (pText.Length >= indiceFin + 1)
                                                indiceFin = pText.IndexOf("\n", indiceFin);
                                        }


                                        fecha = pText.Substring(indiceBuscar2, indiceFin - indiceBuscar2);

                                        if (fecha.EndsWith("."))
                                            fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }
                return fecha.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Metodo que extrae la fecha de vencimiento del texto
        /// </summary>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fecha = "";
            try
            {
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("Vencimiento: El día").Length;
                    int indiceFin = pText.IndexOf(".", indiceInicio);
                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    int indiceInicio = pText.IndexOf("- VENCIMIENTO:");
                    indiceInicio += ("- VENCIMIENTO:").Length;
                    int indiceFin = pText.IndexOf(".", indiceInicio);

                    fecha = this.arreglarFecha(pText, indiceInicio, indiceFin).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("Vencimiento:").Length;
                    int indiceFin = pText.IndexOf("\n", indiceInicio);

                    if (pText.IndexOf("-", indiceInicio) != -1 && (indiceFin == -1 || (indiceFin != -1 && indiceFin > pText.IndexOf("-", indiceInicio))))
                        indiceFin = pText.IndexOf("-", indiceInicio);

                    if (pText.IndexOf("PLAZO:", indiceInicio) != -1 && indiceFin > pText.IndexOf("PLAZO:", indiceInicio))
                        indiceFin = pText.IndexOf("PLAZO:", indiceInicio);

                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("vencimiento final el día").Length;
                    int indiceFin = pText.IndexOf(".", indiceInicio);

                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");

                    int indiceInicio = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("fecha de vencimiento del").Length;
                    int indiceFin = pText.IndexOf(",", indiceInicio);

                    if (indiceFin == -1 || (pText.IndexOf(".", indiceInicio) != -1 && pText.IndexOf(".", indiceInicio) < indiceFin))
                    {
                        indiceFin = pText.IndexOf(".", indiceInicio);

                        if (indiceFin != -1)
                        {
                            string fechaAux = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                            if (fechaAux.LastIndexOf(" ") != -1 && fechaAux.Substring(fechaAux.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                // Si hay más de un punto
                                if (pText.Length >= indiceFin + 1)
                                    indiceFin = pText.IndexOf(".", indiceFin + 1);
                            }
                        }
                    }

                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    fecha = fecha.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("vencimiento el").Length;
                    int[] separadores = { pText.IndexOf(".", indiceInicio), pText.IndexOf(",", indiceInicio), pText.IndexOf(";", indiceInicio) };
                    int indiceFin = (from sep in separadores where sep != -1 orderby sep select sep).FirstOrDefault();

                    fecha = this.arreglarFecha(pText, indiceInicio, indiceFin).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    int indiceInicio = pText.IndexOf("PLAZO:");
                    indiceInicio += ("PLAZO:").Length;

                    if (pText.IndexOf(" Hasta el", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && indiceInicio == pText.IndexOf(" Hasta el", indiceInicio, StringComparison.CurrentCultureIgnoreCase))
                        indiceInicio = pText.IndexOf(" Hasta el", indiceInicio, StringComparison.CurrentCultureIgnoreCase) + (" Hasta el").Length;

                    int indiceFin = pText.IndexOf(".", indiceInicio);


                    if (pText.IndexOf(" el ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" el ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) < indiceFin)
                        indiceInicio = pText.IndexOf(" el ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) + (" el ").Length;

                    fecha = this.arreglarFecha(pText, indiceInicio, indiceFin);
                    fecha = fecha.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("plazo de amortización").Length;
                    int indiceFin = pText.IndexOf(",", indiceInicio);

                    if (pText.IndexOf("hasta el día", indiceInicio, indiceFin - indiceInicio) != -1)
                        indiceInicio = pText.IndexOf("hasta el día", indiceInicio, indiceFin - indiceInicio) + ("hasta el día").Length;

                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("vencerá día").Length;
                    int indiceFin = pText.IndexOf(".", indiceInicio);

                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("vencerá el ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("vencerá el ", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("vencerá el ").Length;

                    if (pText.IndexOf("día", indiceInicio) != -1)
                        indiceInicio = pText.IndexOf("día", indiceInicio) + ("día").Length;

                    int[] separadores = { pText.IndexOf(".", indiceInicio), pText.IndexOf(",", indiceInicio), pText.IndexOf(";", indiceInicio) };
                    int indiceFin = (from sep in separadores where sep != -1 orderby sep select sep).FirstOrDefault();
                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);

                    indiceInicio = pText.IndexOf("termina el", indiceInicio);
                    if (indiceInicio != -1)
                    {
                        indiceInicio += ("termina el").Length;
                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        indiceInicio = pText.IndexOf("hasta el día");
                        indiceInicio += ("hasta el día").Length;
                        int indiceFin = pText.IndexOf(".", indiceInicio);
                        int indiceFin1 = pText.IndexOf(",", indiceInicio);

                        if (indiceFin != -1 && (indiceFin < indiceFin1 || indiceFin1 == -1))
                            fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                        else
                            fecha = pText.Substring(indiceInicio, indiceFin1 - indiceInicio).Trim();

                        fecha = this.arreglarFecha(pText, indiceInicio, indiceFin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        indiceInicio = pText.IndexOf("finaliza el día");
                        indiceInicio += ("finaliza el día").Length;
                        int indiceFin = pText.IndexOf(".", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        indiceInicio = pText.IndexOf("exceder en ningún caso del día");
                        indiceInicio += ("exceder en ningún caso del día").Length;
                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);

                    indiceInicio = pText.IndexOf("en el termini de", indiceInicio);
                    if (indiceInicio != -1)
                    {
                        indiceInicio += ("en el termini de").Length;
                        int indiceFin = pText.IndexOf(",", indiceInicio);

                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int auxTry = pText.IndexOf("día", indiceInicio);
                    int[] posicionesFin = { pText.IndexOf(",", indiceInicio), pText.IndexOf(".", indiceInicio), pText.IndexOf(";", indiceInicio) };
                    if (auxTry != -1 && auxTry - indiceInicio < 100)
                    {
                        indiceInicio = auxTry + ("día").Length;
                        posicionesFin = new[] { pText.IndexOf(",", indiceInicio), pText.IndexOf(".", indiceInicio), pText.IndexOf(";", indiceInicio) };

                        int indiceFin = (from sep in posicionesFin where sep != -1 orderby sep select sep).FirstOrDefault();
                        fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", indiceInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indiceInicio = pText.IndexOf("el ", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                            indiceInicio += ("el ").Length;
                            int indiceFin = pText.IndexOf(",", indiceInicio);

                            if (indiceFin != -1)
                                fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                {
                    Match matchNormal = Regex.Match(pText, "hasta( |\n)el( |\n)día");
                    int indiceInicio = pText.IndexOf(matchNormal.Value);
                    indiceInicio += matchNormal.Value.Length;
                    int indiceFin = pText.IndexOf(";", indiceInicio);
                    if (indiceFin == -1 || (pText.IndexOf(".", indiceInicio) != -1 && pText.IndexOf(".", indiceInicio) < indiceFin))
                        indiceFin = pText.IndexOf(".", indiceInicio);
                    fecha = pText.Substring(indiceInicio, indiceFin - indiceInicio);
                }

                #region Comprobación de filtros

                if (fecha == "vencimiento alnevexdo" || fecha == "vencimiento del préstamo")
                    fecha = string.Empty;

                if (fecha.Contains("MENSUALES"))
                    fecha = string.Empty;

                if (fecha.IndexOf("años", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = string.Empty;
                #endregion

                return fecha.Replace("\n", " ");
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
                string inscripcion = "";
                if (Regex.IsMatch(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase))
                {
                    Match matchExpresion = Regex.Match(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase);
                    inscripcion = matchExpresion.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase))
                {
                    Match matchExpresion = Regex.Match(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase);
                    inscripcion = matchExpresion.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=anotación letra) \w", RegexOptions.IgnoreCase))
                {
                    Match matchExpresion = Regex.Match(pText, @"(?<=anotación letra) \w", RegexOptions.IgnoreCase);
                    inscripcion = matchExpresion.Value;
                }

                return inscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion Cargas

        #region Metodos complementarios
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string fecha = pText.Substring(p1, p2 - p1);
                fecha = fecha.Replace("\n", " ");
                int aux = -1;

                if (int.TryParse(fecha.Split(' ').Last(), out aux))
                {
                    // Si hay más de un punto
                    if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);

                        fecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return fecha;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #endregion Metodos complementarios

        #region Asientos Pendientes

        /// <summary>
        /// Metodo que extrae el bloque de Asientos Pendientes del Diario
        /// </summary>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string bloqueAsientosPendientesDiario = "";
            try
            {
                if (pText.IndexOf("No existen documentos presentados en el libro diario") != -1)
                {
                    bloqueAsientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("Sin asientos vigentes", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    bloqueAsientosPendientesDiario = SinAsientosPendientes;
                }
                else if (Regex.IsMatch(pText, @"(?<=\n(\s+|)ASIENTOS(\s+|)VIGENTES(\s+|)\n).*?(?=\n(\s+|)(OBSERVACIONES|ADVERTENCIAS))", RegexOptions.Singleline))
                {
                    bloqueAsientosPendientesDiario = Regex.Match(pText, @"(?<=\n(\s+|)ASIENTOS(\s+|)VIGENTES(\s+|)\n).*?(?=\n(\s+|)(OBSERVACIONES|ADVERTENCIAS))", RegexOptions.Singleline).Value;
                }
                // Buscamos los asientos en este caso pq la web los extrae.
                else if (pText.IndexOf("Asientos Vigentes", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int indiceInicio = pText.IndexOf("Asientos Vigentes", StringComparison.CurrentCultureIgnoreCase);
                    indiceInicio += ("Asientos Vigentes").Length;
                    int indiceFin = pText.IndexOf("NOTAS DE FAX", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (indiceFin == -1)
                        indiceFin = pText.IndexOf("OBSERVACIONES", indiceInicio, StringComparison.CurrentCultureIgnoreCase);
                    bloqueAsientosPendientesDiario = pText.Substring(indiceInicio, indiceFin - indiceInicio).Replace("\n", " ");
                }

                if (bloqueAsientosPendientesDiario.Length == 0)
                    bloqueAsientosPendientesDiario = DatoNoHallado;

                return bloqueAsientosPendientesDiario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion Asientos Pendientes

        #endregion Metodos Privados
    }
}
