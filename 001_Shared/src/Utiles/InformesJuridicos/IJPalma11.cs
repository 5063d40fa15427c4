/*
 * Turns the plain text of a NotaSimple into structured fields by cutting TextoCompleto into
 * sections with lookbehind/lookahead regexes and pulling values out of each section. Procesar runs
 * three extractors that each read only TextoCompleto and fill their own part of the note
 * (Titularidad, DatosFinca, then BloqueCompletoCargas and Cargas), followed by the pending
 * entries, so no data passes between them. Sections are found by fixed headings followed by runs
 * of underscores: DESCRIPCIÓN DE LA FINCA, TITULARIDADES and CARGAS, with the charges section
 * ending at "Documentos relativos". When nothing matches, most field helpers return an empty
 * string; when they throw, they return an empty string or a Spanish message. The three section
 * methods and ExtraerDireccionFinca rethrow instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for one layout of note text. All state lives in the NotaSimple passed in, so one
    /// instance can process any number of notes.
    /// </summary>
    public class IJPalma11 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance. An exception from one of the three
        /// section extractors propagates, so the sections after it and AsientosPendientesDiario
        /// stay unset.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);

            // This step never throws; on failure the field holds an error sentence instead of the
            // entries.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        /// <summary>
        /// Splits the charges section into one Cargas per charge and runs every field extractor on
        /// each charge's text.
        /// </summary>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                string mBloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.BloqueCompletoCargas = mBloqueCargas;

                // The list is replaced on every call, so a note whose block has no recognised
                // charge ends with an empty list, not null.
                pNota.Cargas = new List<Cargas>();

                // Each match starts right after a keyword that opens a line (optionally after one
                // space) and runs lazily up to the next such keyword line or the end of the block.
                // Singleline lets the body span lines, and because the keyword sits in the
                // lookbehind, it is not part of mMatch.Value.
                Regex mRegexCargas = new Regex("(?<=(\\n|^)( )?(Afecta a la|HIPOTECA( FAX)?\\.|ANOTACI[ÓO]N|CONDICI[ÓO]N RESOLUTORIA:|DIVISI[ÓO]N )).*?(?=(\\n( )?Afecta a la|\\n( )?HIPOTECA( FAX)?\\.|\\n( )?ANOTACI[ÓO]N|\\n( )?CONDICI[ÓO]N RESOLUTORIA:|\\n( )?DIVISI[ÓO]N |$))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                MatchCollection mMatchCargas = mRegexCargas.Matches(mBloqueCargas);

                Cargas mCarga;
                foreach (Match mMatch in mMatchCargas)
                {
                    mCarga = new Cargas();
                    // Looks only at the text before the match to see whether it ends with
                    // "HIPOTECA." or "HIPOTECA FAX.", i.e. whether the lookbehind consumed a
                    // mortgage heading. For a block "HIPOTECA. A favor de…", the prefix is
                    // "HIPOTECA." and the test succeeds.
                    Match mCabecera = Regex.Match(mBloqueCargas.Substring(0, mMatch.Index), "HIPOTECA( FAX)?\\.$", RegexOptions.IgnoreCase);

                    // Because the keyword was eaten by the lookbehind, it is put back in front for
                    // the mortgage heading and the known continuations; e.g. a match " posible..."
                    // becomes "Afecta a la posible...". Matches starting any other way are kept as
                    // they are, and an empty match leaves Descripcion null.
                    if (mCabecera.Success && mMatch.Value.Length > 0)
                        mCarga.Descripcion = string.Format("{0}{1}", mCabecera.Value, mMatch.Value);
                    else if (mMatch.Value.StartsWith(" posible"))
                        mCarga.Descripcion = string.Format("Afecta a la {0}", mMatch.Value);
                    else if (mMatch.Value.StartsWith("HORIZONTAL."))
                        mCarga.Descripcion = string.Format("DIVISIÓN {0}", mMatch.Value);
                    else if (mMatch.Value.StartsWith(" PREVENTIVA DE") || mMatch.Value.StartsWith(" DE EMBARGO"))
                        mCarga.Descripcion = string.Format("ANOTACIÓN {0}", mMatch.Value);
                    else if (mMatch.Value.Length > 0)
                        mCarga.Descripcion = mMatch.Value;

                    // Empty matches leave Descripcion null and are dropped here, so they never
                    // reach the list.
                    if (mCarga.Descripcion != null)
                    {
                        // The field extractors read mMatch.Value, which lacks the keyword that was
                        // put back into Descripcion.
                        mCarga.Capital = ObtenerCapital(mMatch.Value);
                        mCarga.Costas = ObtenerCostas(mMatch.Value);
                        // Hipoteca is true for the mortgage heading or whenever the word appears
                        // anywhere in the charge text.
                        mCarga.Hipoteca = mCabecera.Success || mMatch.Value.ToUpper().Contains("HIPOTECA");
                        // Unlike the other fields, the title is searched in Descripcion, so a
                        // restored prefix such as "ANOTACIÓN" or "DIVISIÓN" can decide which title
                        // is found.
                        mCarga.Titulo = ObtenerTituloCarga(mCarga.Descripcion);
                        mCarga.Entidad = ObtenerBancoCarga(mMatch.Value);
                        mCarga.Notario = ObtenerNotarioCarga(mMatch.Value);
                        mCarga.NumeroInscripcion = ObtenerNumeroInscripcion(mMatch.Value);
                        mCarga.FechaEscritura = ObtenerFechaEscrituraCarga(mMatch.Value);
                        mCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(mMatch.Value);
                        mCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(mMatch.Value);

                        pNota.Cargas.Add(mCarga);
                    }
                }
            }
            catch (Exception exc)
            {

                // The exception reaches Procesar's caller. By then BloqueCompletoCargas may be set
                // and Cargas may hold the charges added before the failure.
                throw exc;
            }
        }


        /// <summary>
        /// Returns the text between "de la presente nota:" and the next run of underscores, as a
        /// single line. It is empty when the phrase is absent.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string mAsientos = "";

                Regex mRegexAsientos = new Regex("(?<=de la presente nota:).*?(?=______________)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                // Newlines become spaces before matching, so the result has no line breaks.
                mAsientos = mRegexAsientos.Match(pNota.Replace('\n',' ')).Value;
                return mAsientos.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// Builds a new Titularidad and reads every one of its fields from the same ownership
        /// block.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // An empty block, when the headings are not found, makes every field below come
                // out empty.
                string mBloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = mBloqueTitularidad;

                // Folio, Libro and Tomo read a row of numbers that follows an identity number.
                // With "12345678Z 1234 56 78 1 ", Tomo gets "1234", Libro "56" and Folio "78".
                pNota.Titularidad.Titulares = ExtraerTitulares(mBloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(mBloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(mBloqueTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(mBloqueTitularidad);

                pNota.Titularidad.Folio = ExtraerFolio(mBloqueTitularidad);
                pNota.Titularidad.Libro = ExtraerLibro(mBloqueTitularidad);
                pNota.Titularidad.Tomo = ExtraerTomo(mBloqueTitularidad);
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }

        /// <summary>
        /// Builds a new DatosFinca. Coeficiente, Direccion and Superficie come from the description
        /// block, and NFinca and Seccion from the whole text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();

                string mDescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.DescripcionFinca = mDescripcionFinca;

                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(mDescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(mDescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = ExtraerSeccion(pNota.TextoCompleto);
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(mDescripcionFinca);
                // The Idufir is looked for in the description first.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

                // Only an empty result falls back to the full text. An error sentence from
                // ObtenerIdufir is not empty, so it is kept.
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

                // Same description-first, full-text-fallback rule as for the Idufir.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }



        #region Extraer Datos Titularidades
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Takes what lies between the underscore run after TITULARIDADES and the
                // underscore run before CARGAS. Leftover underscores become spaces and the result
                // is trimmed.
                Regex mRegexTitularidad = new Regex("(?<=TITULARIDADES ____________________).*?(?=________________ CARGAS)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mTitularidad = mRegexTitularidad.Match(pTexto).Value;
                mTitularidad = mTitularidad.Replace('_', ' ');
                return mTitularidad.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the holder names joined with "; ". Any exception is returned as its message text
        /// in place of the names.
        /// </summary>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string mTitulares = "";

                string mTextoTitularidad = pTitularidad;

                // A name runs from after a " ----" line, a ", el día dd/mm/yy" date or a digit
                // plus newline, up to an identity number in one of three layouts: a letter and
                // eight characters, the dotted nn.referenciaMatriz.referenciaMatriz- form, or seven or eight digits and a
                // letter.
                MatchCollection mMatchTitulares = Regex.Matches(mTextoTitularidad, "(?<= ----\\n|, el d[íi]a [0-9]{2}/[0-9]{2}/[0-9]{2}|[0-9]{1}\\n).*?(?=([A-Z]{1}[0-9]{7}([A-Z]|[0-9]) |[0-9]{2}\\.[0-9]{3}\\.[0-9]{3}-| [0-9]{7,8}[A-Z]{1}))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                int mInt = 0;
                foreach (Match mMatch in mMatchTitulares)
                {
                    //si empieza por número no es un nombre
                    mInt = 0;
                    // A first character that parses as a digit means the match began with a number
                    // rather than a name. Reading the Value of an empty match throws here.
                    if (!Int32.TryParse(mMatch.Value.First().ToString(), out mInt))
                        mTitulares = string.Format("{0}{1}; ", mTitulares, mMatch.Value);
                    else
                    {
                        // Because this runs on the match text alone, the lookbehind finds the
                        // first date or digit-plus-newline inside it and keeps everything after
                        // it. For example, "12\nJUAN PEREZ " yields "JUAN PEREZ ".
                        Regex mRegexTit = new Regex("(?<=, el d[íi]a [0-9]{2}/[0-9]{2}/[0-9]{2}|[0-9]{1}\\n).*?(?=$)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                        string mTit = mRegexTit.Match(mMatch.Value).Value;
                        mTitulares = string.Format("{0}{1}; ", mTitulares, mTit);
                    }
                }
                // Each name was appended with a trailing "; ", so the last two characters are cut:
                // "A; B; " becomes "A; B". An empty result is left as it is.
                if (mTitulares.Length > 2)
                    mTitulares = mTitulares.Substring(0, mTitulares.Length - 2);

                // Newlines inside names become spaces.
                return mTitulares.Replace('\n', ' ').Trim();
            }
            catch (Exception exc)
            {

                return (exc.Message);
            }


        }

        /// <summary>
        /// Acquisition title between "Adquirida por" and " en virtud de"; "Adquirida por
        /// compraventa en virtud de" gives "compraventa".
        /// </summary>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                Regex mRegexTitulo = new Regex("(?<=Adquirida por).*?(?= en virtud de)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mTitulo = mRegexTitulo.Match(pTexto.Replace("\n", " ")).Value;
                return mTitulo.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerFecha(string pTexto)
        {
            try
            {
                // Takes the first stretch running from "el día" up to an identity number in the
                // dotted form or the letter-first form. The trailing-letter form ([0-9]{7,8}[A-Z])
                // is not among the stops here.
                MatchCollection mTitularidades = Regex.Matches(pTexto.Replace('\n', ' '),
                    "(?<=el d[íi]a).*?(?=(([A-Z]{1}[0-9]{7}([A-Z]|[0-9]) |[0-9]{2}\\.[0-9]{3}\\.[0-9]{3}-)))",
                    RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mFecha = "";

                // Keeps the part of that stretch before the first space followed by a letter. With
                // IgnoreCase this includes lowercase letters, so " dd/mm/aa JUAN…" becomes
                // "dd/mm/aa".
                Regex mRegexFechas = new Regex("(?<=^).*?(?= [A-Z])", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                if (mTitularidades.Count > 0)
                {
                    mFecha = mRegexFechas.Match(mTitularidades[0].Value).Value;
                    mFecha = mFecha.Trim();
                }
                else
                {
                    // Fallback when no identity number follows: everything from ", el día" to the
                    // end of the block, returned without trimming.
                    mRegexFechas = new Regex("(?<=, el día).*?(?=$)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    mFecha = mRegexFechas.Match(pTexto.Replace('\n', ' ')).Value;
                }
                return mFecha;
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerNotario(string pTexto)
        {
            try
            {
                // Notary name between "por el/la notario/a " and the next ", en".
                Regex mRegexNotario = new Regex("(?<=por el/la notario/a ).*?(?=, en)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mNotario = mRegexNotario.Match(pTexto.Replace("\n", " ")).Value;
                return mNotario.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string mTexto = pTexto.Replace("\n", " ");

                // The lookbehind needs a space, four digits, a space, one to four digits and a
                // space. It does not need an identity number before it, so the first such pair
                // anywhere in the block wins.
                Regex mRegexFolio = new Regex("(?<= [0-9]{4} [0-9]{1,4} ).*?(?= [0-9]{1} )", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mFolio = mRegexFolio.Match(mTexto).Value;
                return mFolio.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string mTexto = pTexto.Replace("\n", " ");

                // Skips an identity number and the four-digit tomo, then takes the value up to the
                // next one- to three-digit number.
                Regex mRegexLibro = new Regex("(?<=(([A-Z]{1}[0-9]{7}([A-Z]|[0-9])|[0-9]{2}\\.[0-9]{3}\\.[0-9]{3}-[A-Z]{1}|[0-9]{7,8}[A-Z])) [0-9]{4} ).*?(?= [0-9]{1,3} )", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mLibro = mRegexLibro.Match(mTexto).Value;
                return mLibro.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string mTexto = pTexto.Replace("\n", " ");

                // Takes the value right after an identity number. It must be followed by three
                // more numbers of one to four, one to three and exactly one digit.
                Regex mRegexTomo = new Regex("(?<=([A-Z]{1}[0-9]{7}([A-Z]|[0-9])|[0-9]{2}\\.[0-9]{3}\\.[0-9]{3}-[A-Z]{1}|[0-9]{7,8}[A-Z]) ).*?(?= [0-9]{1,4} [0-9]{1,3} [0-9]{1} )", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mTomo = mRegexTomo.Match(mTexto).Value;

                return mTomo.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }
        #endregion

        #region Extraer Datos Fincas
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Property description between the underscore runs after DESCRIPCIÓN DE LA FINCA
                // and before TITULARIDADES; leftover underscores become spaces.
                Regex mRegexDescFinca = new Regex("(?<=DESCRIPCI[ÓO]N DE LA FINCA ___________).*?(?=___________ TITULARIDADES)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mDescripcionFinca = mRegexDescFinca.Match(pDatosFinca).ToString();
                mDescripcionFinca = mDescripcionFinca.Replace('_', ' ');
                return mDescripcionFinca.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Share value between one of the share phrases and "por ciento"; "Cuota: 2,5 por
                // ciento" gives "2,5".
                Regex mRegexCoef = new Regex("(?<=cuota es del|copropiedad en los beneficios y cargas del total edificio del |cuota en relaci[óo]n al valor total del [íi]ntegro inmueble es de |al total valor del inmueble de|Cuota: |cuota de copropiedad de ).*?(?=por ciento)",
                    RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mCoeficiente = mRegexCoef.Match(pDatosFinca.Replace("\n", " ")).ToString();
                return mCoeficiente.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                // Address after "Localización:", "DE ORDEN. Vivienda/Aparcamiento" or "Forma parte
                // de", up to the first terminator such as "NºOrden:", ".-" or ". Sus lindes".
                Regex mRegexDireccion = new Regex("(?<=(Localizaci[óo]n:|DE ORDEN\\.(-)? (Vivienda|Aparcamiento)|Forma parte de )).*?(?=(NºOrden:|\\.-|\\. (Tiene|Ocupa) un[ae] superficie|\\. Sus lindes|\\. Mide en cubierto))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mDireccion = mRegexDireccion.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return mDireccion.Trim();
            }
            catch (Exception exc)
            {
                // Unlike its siblings this rethrows, so a failure here ends ExtraerDatosFinca and
                // Procesar.
                throw exc;
            }
        }


        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // Property number between "Nº:" and the first "NÚMERO", "URBANA" or "Naturaleza"
                // after it.
                Regex mRegexNum = new Regex("(?<=Nº:).*?(?=N[ÚU]MERO|URBANA|Naturaleza)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mNum = mRegexNum.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return mNum.Trim();

            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerSeccion(string pDatosFinca)
        {
            try
            {
                // Section text between "SECC" and "Nº:". Newlines are not replaced here and
                // survive inside the value; only its ends are trimmed.
                Regex mRegexSeccion = new Regex("(?<=SECC).*?(?=Nº:)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mSeccion = mRegexSeccion.Match(pDatosFinca).Value;
                return mSeccion.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string mSuperficie = "";
                // Unlike the other patterns, this one is built without IgnoreCase. The trigger and
                // stop phrases must match case as written, except where a bracket offers both
                // forms.
                Regex mRegexSuperficie = new Regex("(?<=(superficie total constru[íi]da de|Ocupa una superficie [úu]til de|Tiene un[ea] superficie [ÚU]TIL de|Mide en cubierto|Superficies: [ÚU]til:|de un [áa]rea total de|, siendo la constru[íi]da de |Tiene una superficie de unos)).*?(?=\\. Linda|, y mirando desde|\\. Mirando desde|\\. Sus lindes|, TIENE UN|\\. Forma parte de|\\. Est[áa] distribu[íi]da| [úu]tiles\\.-)", RegexOptions.Compiled | RegexOptions.Singleline);

                mSuperficie = mRegexSuperficie.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return mSuperficie.Trim();
            }
            catch (Exception )
            {

                return string.Empty;
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string Resultado = "";

            try
            {
                //Comprobar Idufir
                //Ejemplos: "Id. único Floti: 07033974220001207555GB" / IDUFIR: 02040002415670.
                Match RegexResultado = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (RegexResultado != null && RegexResultado.Value.Length > 0)
                    Resultado = RegexResultado.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string Resultado = "";

            try
            {
                //Prueba de regular expression en: https://regex101.com/r/sX2qL5/13
                Match RegexResultado = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                if (RegexResultado != null && RegexResultado.Value.Length > 0)
                    Resultado = RegexResultado.Value;
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Extraer Datos Cargas

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Charges block between the underscore run after CARGAS and "Documentos
                // relativos"; leftover underscores become spaces.
                Regex mRegexBloqueCarga = new Regex("(?<=CARGAS ___________).*?(?=Documentos relativos)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mBloque = mRegexBloqueCarga.Match(pTexto).Value;
                mBloque = mBloque.Replace('_', ' ');
                return mBloque.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string mCapital = "";
                // This pattern is built without IgnoreCase. The earliest trigger wins: for "para
                // responder de un importe global de 100.000 euros de principal", the match is " un
                // importe global de 100.000 euros".
                Regex mRegexCapital = new Regex("(?<=un pr[ée]stamo por|de la cantidad de |para responder de|por un importe global de|a favor de [A-Z ]* de |resulta ser de|un eventual reembolso por).*?(?= de principal|correspondiendo a|\\. Los intereses|, de sus intereses)",
                    RegexOptions.Singleline | RegexOptions.Compiled);

                mCapital = mRegexCapital.Match(pCarga.Replace('\n', ' ')).ToString();
                // Removes that leftover phrase, so the example above becomes "100.000 euros".
                mCapital = mCapital.Replace("un importe global de", " ");
                return mCapital.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {

            try
            {
                pCarga = pCarga.Replace('\n', ' ');
                string mCostas = "";
                // Costs amount up to a terminator such as "euros;": "unas costas y gastos
                // judiciales de 5.000 euros;" gives "5.000".
                Regex mRegexCostas = new Regex("(?<=unas costas y gastos judiciales de |moratorios vencidos, y|anual(,)? y de|demora y|euros y |la suma total de responsabilidad por costas de|costas e intereses presupuestados de).*?(?=(euros;|fijados prudencialmente para gastos|para costas y gastos|euros para costas y gastos|euros y otra cantidad|\\.$|euros\\. En virtud))",
                    RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                mCostas = mRegexCostas.Match(pCarga).Value;
                return mCostas.Trim();
            }
            catch (Exception)
            {

                return string.Empty;
            }

        }


        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns, in upper case, the first entry of DefinicionTitulos, in its order, that
                // the text contains when both are compared in upper case. It returns "" when none
                // is found.
                var tituloEncontrado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                if (tituloEncontrado != null) return tituloEncontrado;
                return "";
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                // This pattern is built without IgnoreCase. The shortest lookbehind wins, so "a
                // favor de la entidad BANCO X, en garantía de" first gives "la entidad BANCO X".
                Regex mRegexBanco = new Regex("(?<=a favor de( la entidad)? ).*?(?=((,)? en garant[íi]a de |, en reclamaci[óo]n de|(,)? contra|, formalizada en|, para responder de|de [A-Z]{2}))", RegexOptions.Singleline | RegexOptions.Compiled);

                string mBanco = mRegexBanco.Match(pText.Replace('\n', ' ')).Value;
                // Strips "la entidad" from that result, leaving "BANCO X" after the trim. The "de
                // [A-Z]{2}" stop ends the name before "de" followed by two capitals.
                mBanco = mBanco.Replace("la entidad", " ");
                return mBanco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {

            try
            {
                // The name runs up to ", de … , el día", " el " or a final period. The result is
                // returned without trimming.
                Regex mRegexNotario = new Regex("(?<=([Ff]ormalizada en escritura autorizada por (el/la|el) [Nn]otario (DOÑA|DON|Don|Doña)|(por|ante) el [Nn]otario de (.)* (don|doña)|ante (el|la) [Nn]otari[oa] (don|doña))).*?(?=(, de [A-Z ]*, el d[íi]a| el |\\.$))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mNotario = mRegexNotario.Match(pText.Replace('\n', ' ')).Value;
                return mNotario;
            }
            catch (Exception)
            {

                return "Error al obtener el notario.";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {

            try
            {
                // Entry number after "por/en/de/según la inscripción", up to "de fecha", "a favor
                // de" or "se halla"; "según la inscripción 3ª de fecha" gives "3ª".
                Regex mRegexNInsc = new Regex("(?<=((por|en|de|[Ss]eg[úu]n) la inscripci[óo]n)).*?(?=(de( )?fecha|a favor de|se halla))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mNInsc = mRegexNInsc.Match(pText.Replace('\n', ' ')).Value;
                return mNInsc.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener el número de inscripción";
            }

        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {

            try
            {
                // The earliest trigger wins: "mandamiento judicial de fecha dd/mm/aaaa expedido
                // en" first yields "fecha dd/mm/aaaa ".
                Regex mRegexFechaEs = new Regex("(?<=el d[íi]a |mandamiento (administrativo|judicial) de (fecha )?|pactada mediante escritura de|pactada en escritura autorizada el d[íi]a|formalizada en escritura autorizada por (el|la) [Nn]otari[ao] de (.)* el ).*?(?=\\. Constitu[íi]da|expedido en|ante (el|la) [Nn]otari[oa]|; [A-Z]{2}|por (el|la) [Nn]otari[oa]|$)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mFechaEs = mRegexFechaEs.Match(pText.Replace('\n', ' ')).Value;
                // The same pattern is run again on that result. If the first hit still contains a
                // trigger such as "el día ", only the text after it is kept.
                string aux = mRegexFechaEs.Match(mFechaEs).Value;
                if (aux.Length > 0)
                    mFechaEs = aux;
                // Drops the word "fecha" left over from triggers that end before it, so the
                // example becomes "dd/mm/aaaa".
                mFechaEs = mFechaEs.Replace("fecha", " ");
                return mFechaEs.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // The date starts after "inscripción N de fecha", "a partir del", " a contar desde
                // el día" or "Anotado bajo la letra X con fecha". With IgnoreCase, a ", " or ". "
                // followed by any two letters also ends it.
                Regex mRegexFechaIn = new Regex("(?<=(((((por|en|de|[Ss]eg[úu]n) la inscripci[óo]n) [0-9]{1,3}([ºª])?) de( )?fecha)|a partir del | a contar desde el d[íi]a)|Anotado bajo la letra [A-Z]{1} con fecha).*?(?=(\\.\\n|(,|\\.) [A-Z]{2}|$|\\.$|, pactada en))", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
                string mFechaIn = mRegexFechaIn.Match(pText.Replace('\n', ' ')).Value;
                return mFechaIn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Due date after "con fecha de vencimiento de(l)" or "por plazo que finalizará
                // el", up to the auction-value clause or "Formalizada".
                Regex mRegexFechaVto = new Regex("(?<=con fecha de vencimiento de(l)? |por plazo que finalizar[áa] el).*?(?=; con un valor de subasta de|(\\.)?(\\n| )Formalizada)", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);

                string mFechaVto = mRegexFechaVto.Match(pText.Replace('\n', ' ')).Value;
                return mFechaVto.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        #endregion
    }
}
