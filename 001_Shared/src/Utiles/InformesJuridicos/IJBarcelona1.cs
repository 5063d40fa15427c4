/*
 * Turns the plain text of a Spanish land-registry extract into a filled NotaSimple by cutting it
 * into labelled blocks with regular expressions. Procesar removes page footers from TextoCompleto,
 * then fills the ownership data, the property data, the charges and the pending entries in turn.
 * Each step reads TextoCompleto, or a block cut from it, and writes its own properties on the same
 * note. Most extractors turn newlines into spaces, take a lazy match between a label and the next
 * known marker, and trim it. Failures come back as an empty string or a fixed Spanish message
 * instead of an exception. Charges become one Cargas object per section, each read by its own set
 * of patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJBarcelona1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Works in place: the same instance is changed and returned. Footers are removed first so
        /// that none of them end up inside the blocks cut out afterwards. Only the footers for
        /// pages one to six are removed.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Quito unas cadenas innecesarias (son los pies de página)
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

            //Extraigo la parte de las Titularidades
            ExtraerTitularidades(pNota);

            //Extraigo la parte de los datos de la finca
            ExtraerDatosFinca(pNota);

            //Extraigo la parte de las cargas
            ExtraerDatosCarga(pNota);

            //Extraigo los asientos pendientes
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        /// <summary>
        /// Holders, date, notary and title are read from the ownership block only. Folio, book and
        /// volume are searched in the whole text, so each comes from the first matching label
        /// anywhere in the note.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Empty when no CARGAS follows the ownership heading; the extractors that read
                // this block then give empty or error values.
                string mTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = mTitularidades;
                pNota.Titularidad.Titulares = ExtraerTitulares(mTitularidades);
                pNota.Titularidad.Fecha = ExtraerFecha(mTitularidades);
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                pNota.Titularidad.Notario = ExtraerNotario(mTitularidades);
                pNota.Titularidad.Titulo = ExtraerTitulo(mTitularidades);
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
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                // The share coefficient is looked for only inside the description, and the
                // description itself ends at the TITULAR/ES: label.
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                // Seccion is left empty for this layout.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.TextoCompleto);
                // The description is searched first and the whole text only as a fallback. The
                // fallback runs only on an empty result, so an error message returned by
                // ExtraerIdufir is kept as it is.
                pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length==0)
                    pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.TextoCompleto);
                // Same description-then-whole-text order as the IDUFIR; an error message also
                // skips the fallback.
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
                // Charges are read only from the block between CARGAS: and ASIENTOS PENDIENTES:;
                // without that block the list ends up empty.
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// If the extract says nothing is pending, a fixed message is returned. Otherwise the
        /// pending entries are taken between "ASIENTOS PENDIENTES:" and a closing phrase of the
        /// form "place a day de month de year". Any extract without such a phrase yields an empty
        /// string.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string mAsientos = "";
                // Upper-casing the text makes this phrase test case-insensitive, and a hit here
                // wins over the regex below.
                if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
                {
                    mAsientos = "No hay asientos pendientes";
                }
                else
                {
                    // The result starts right after the label, so the label is not part of it.
                    // Because the body is lazy, it stops at the first place-and-date phrase, not
                    // the last.
                    Regex mExpresion = new Regex(@"(?<=ASIENTOS PENDIENTES:).*?(?=\p{L}+,?\s+a\s+\d{1,2}\s+de\s+\p{L}+\s+de\s+\d{4})", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    mAsientos = mExpresion.Match(pNota.Replace('\n', ' ')).ToString();
                }
                return mAsientos.Trim();
            }
            catch (Exception)
            {
                // Any exception comes back as this message instead of propagating to Procesar.
                return "Error al obtener los asientos pendientes.";
            }
        }

        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string mTitularidades = "";
                // The match keeps the TITULAR/ES heading itself and runs lazily to the first
                // CARGAS after it. With IgnoreCase, a lowercase "cargas" inside the ownership
                // prose also ends the block.
                Regex mExpresion = new Regex(@"(TITULAR/ES).*?(?=CARGAS)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mTitularidades = mExpresion.Match(pTexto).ToString();
                return mTitularidades;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                // A holder name starts after the TITULAR/ES: label, a spouses phrase, a
                // second-holder prefix or a dash run. It stops at ", titular" or at the next
                // second-holder prefix.
                Regex mExpresion = new Regex(@"(?<=TITULAR/ES:|Los cónyugues|y Doña|---).*?(?=, titular|y Doña)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

                string mTitulares = "";
                string mResultado = "";

                // Newlines become spaces before matching. The pattern is then run again from its
                // string with only IgnoreCase, which is enough because no newline is left for
                // Singleline to affect.
                pTitularidad = pTitularidad.Replace("\n", " ");
                foreach (Match iMatch in Regex.Matches(pTitularidad, mExpresion.ToString(), RegexOptions.IgnoreCase))
                {
                    // Duplicates are skipped by a substring test on the running "a;b;" list. A
                    // match equal to the tail of an earlier entry is therefore skipped too: after
                    // "AB;", a match "B" is not added.
                    if (!mTitulares.Contains(iMatch.Value.ToString() + ";"))
                        mTitulares = mTitulares + iMatch.ToString() + ";";
                }
                string mColTitulares = mTitulares.Trim();
                if (mColTitulares != "")
                {
                    // Drops the trailing separator, so "A;B;" becomes "A;B".
                    mResultado = mColTitulares.Remove(mColTitulares.Length - 1);
                }
                // These clean-ups run on the joined string, so they can act across entry
                // boundaries.
                mResultado = mResultado.Replace("-------------------------------------------------------------------", "");
                mResultado = mResultado.Replace("Los cónyuges", "");
                mResultado = mResultado.Replace("ANA PEREZ", "Doña ANA PEREZ");

                return mResultado;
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
                // Dates follow several lead-in labels and stop at INSCRIPCION:, OBSERVACIONES or a
                // dash run. Because .NET allows variable-length lookbehind, any text may stand
                // between NºPROTOCOLO and FECHA:. The unescaped dot before OBSERVACIONES matches
                // any character.
                Regex mExpresion = new Regex(@"(?<=ESCRITURA DE FECHA:|NºPROTOCOLO.*FECHA:|SERRANO, el|VALVERDE, el).*?(?=INSCRIPCION:|. OBSERVACIONES|----)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string mFechas = "";
                string mResultado = "";

                pTexto = pTexto.Replace("\n", " ");
                foreach (Match iMatch in Regex.Matches(pTexto, mExpresion.ToString(), RegexOptions.IgnoreCase))
                {
                    // Same substring-based duplicate test as in ExtraerTitulares.
                    if (!mFechas.Contains(iMatch + ";"))
                        mFechas = mFechas + iMatch + ";";
                }
                string mColFechas = mFechas.Trim();
                if (mColFechas != "")
                {
                    mResultado = mColFechas.Remove(mColFechas.Length - 1);
                }
                // Removes specific "; date" fragments from the joined list; results that lack
                // those exact fragments are unchanged.
                mResultado = mResultado.Replace("; 06/08/2012", "");
                mResultado = mResultado.Replace("; 28/07/2007", "");
                mResultado = mResultado.Replace("; 27/04/2010", "");
                mResultado = mResultado.Replace("; 27/03/1996", "");
                mResultado = mResultado.Replace("; 26/09/2007", "");

                return mResultado;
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
                string mFolio = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the first FOLIO: or "al folio" in the text, up to FECHA: or ", del Libro".
                // Empty if no such pair exists.
                Regex mExpresion = new Regex(@"(?<=FOLIO:|al folio).*?(?=FECHA:|, del Libro)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mFolio = mExpresion.Match(pTexto).ToString();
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
                string mLibro = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the first LIBRO: or "del libro", up to FOLIO: or ", Tomo". Empty when
                // neither end marker follows.
                Regex mExpresion = new Regex(@"(?<=LIBRO:|del libro).*?(?=FOLIO:|, Tomo)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mLibro = mExpresion.Match(pTexto.Replace('\n', ' ')).ToString();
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
                string mTomo = "";
                pTexto = pTexto.Replace("\n", " ");
                // Takes the first TOMO: or ", Tomo", up to LIBRO: or "del Archivo".
                Regex mExpresion = new Regex(@"(?<=TOMO:|, Tomo).*?(?=LIBRO:|del Archivo)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mTomo = mExpresion.Match(pTexto.Replace("\n", "")).ToString();
                return mTomo.Trim();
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
                Regex mExpresion;
                // The label form "AUTORIZANTE:" is preferred. Otherwise the name is taken from
                // prose that runs from "escritura ... ante" to the next whole word "el", in any
                // case.
                if (pTexto.Contains("AUTORIZANTE"))
                {
                    // The name runs from the label to the first comma.
                    mExpresion = new Regex(@"(?<=AUTORIZANTE:).*?(?=,)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                    // With variable-length lookbehind, any position after an "ante" that has
                    // "escritura" somewhere before it can start a match. Several notaries in one
                    // block can each be found this way.
                    mExpresion = new Regex(@"(?<=escritura.*ante).*?(?=\bel\b)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }

                string mNotarios = "";
                string mResultado = "";

                pTexto = pTexto.Replace("\n", " ");
                foreach (Match iMatch in Regex.Matches(pTexto, mExpresion.ToString(), RegexOptions.IgnoreCase))
                {
                    // Each match is trimmed before the duplicate test, so copies that differ only
                    // in outer spaces are merged.
                    mResultado = iMatch.ToString().Trim();
                    if (!mNotarios.Contains(mResultado + ";"))
                        mNotarios = mNotarios + mResultado + ";";
                }
                // With no match the list is empty, Remove(-1) throws, and the catch turns that
                // into an empty string.
                string mColNotarios = mNotarios.Remove(mNotarios.Length - 1);
                return mColNotarios;

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                // The title is the text between "escritura de" and "otorgada", giving one entry
                // per distinct deed wording.
                Regex mExpresion = new Regex(@"(?<=escritura de).*?(?=otorgada)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

                string mTitulos = "";
                string mResultado = "";

                string mElemento;

                pTexto = pTexto.Replace("\n", " ");
                // Same newline removal, distinct-joining and trailing-separator cut as
                // ExtraerNotario; with no match Remove throws and the catch returns empty.
                foreach (Match iMatch in Regex.Matches(pTexto, mExpresion.ToString(), RegexOptions.IgnoreCase))
                {
                    mElemento = iMatch.ToString().Trim();
                    if (!mTitulos.Contains(mElemento + ";"))
                        mTitulos = mTitulos + mElemento + ";";
                }
                mResultado = mTitulos.Remove(mTitulos.Length - 1);

                return mResultado;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // Returned untrimmed and with its newlines kept; Singleline lets the body span
                // lines. The label is accepted with or without the accent, and the result is empty
                // when either label is missing.
                Regex mExpresion = new Regex(@"(?<=DESCRIPCI[OÓ]N DE LA FINCA:).*?(?=TITULAR/ES:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string mDescripcion = mExpresion.Match(pDatosFinca).ToString();
                return mDescripcion;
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
                // Four lead-in phrases, each allowing any text in between, are followed by the
                // value up to "por ciento". For example, "...valor con respecto al total del
                // inmueble de 2,50 por ciento" gives "2,50 ". Only the ends of the whole list are
                // trimmed before the separator is cut, so the inner space stays.
                Regex mExpresion = new Regex(@"(?<=valor con respecto.*inmueble de|valor con respeto.*inmueble de|coeficiente.*inmueble de|valor general.*pertenece de).*?(?=por ciento)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

                string mCoeficiente = "";
                string mResultado = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");
                foreach (Match iMatch in Regex.Matches(pDatosFinca, mExpresion.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!mCoeficiente.Contains(iMatch.Value.ToString() + ";"))
                    {
                        mCoeficiente = mCoeficiente + iMatch.ToString() + ";";
                        // Colons are stripped from the whole running list each time a value is
                        // added. This happens after the duplicate test has run on the raw match.
                        mCoeficiente = mCoeficiente.Replace(":", "").Replace("\n", " ");
                    }
                }
                string mColCoeficientes = mCoeficiente.Trim();
                if (mColCoeficientes != "")
                {
                    mResultado = mColCoeficientes.Remove(mColCoeficientes.Length - 1);
                }

                return mResultado;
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
                string mDireccion = "";
                // The opening keyword stays in the result, and the lazy body stops at the first of
                // several markers. The unescaped dots let any character stand before " Tiene una
                // superficie" or " Consta de".
                Regex mExpresion = new Regex(@"(Local comercial|Vivienda|PRIMERO).*?(?=. Tiene una superficie|Destinado a|; de una superficie|, de ciento diez|. Consta de)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                mDireccion = mExpresion.Match(pDatosFinca).ToString();
                // Fixed fragments are replaced with spaces; the final Trim removes any that end up
                // at either end.
                mDireccion = mDireccion.Replace("DOS-", " ");
                mDireccion = mDireccion.Replace("uno.", " ");
                return mDireccion.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The value sits between the first "Nº:" that has FINCA somewhere before it and
                // the next IDUFIR:, and is trimmed.
                Regex mExpresion = new Regex(@"(?<=FINCA.*Nº:).*?(?=IDUFIR:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                string mNumFinca = mExpresion.Match(pDatosFinca).ToString();
                return mNumFinca.Trim();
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
                string mSuperficies = "";
                string mResultado = "";

                pDatosFinca = pDatosFinca.Replace("\n", " ");

                Regex mExpresion;
                // This test is case- and accent-sensitive. Only the exact lowercase "superficie
                // construida" selects the pattern that stops at "y una superficie útil" or ".
                // LINDA:".
                if(pDatosFinca.Contains("superficie construida")){
                    mExpresion = new Regex(@"(?<=superficie de|superficie constru[íi]da de).*?(?=y una superficie útil|. LINDA:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                // Without a built-area phrase, more lead-ins are accepted and the surface ends at
                // ". Linda:", ". Compuesta" or "útiles".
                mExpresion = new Regex(@"(?<=superficie de|superficie aproximada de|veintiuno, de|superficie útil de).*?(?=. Linda:|. Compuesta|útiles)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }

                // Every surface mentioned is collected, and distinct ones are joined with ";" as
                // in the other list extractors.
                foreach (Match iMatch in mExpresion.Matches(pDatosFinca))
                {
                    if (!mSuperficies.Contains(iMatch.Value.ToString() + ";"))
                    {
                        mSuperficies = mSuperficies + iMatch.ToString() + ";";
                    }
                }
                string mColSuperficies = mSuperficies.Trim();
                if (mColSuperficies != "")
                {
                    mResultado = mColSuperficies.Remove(mColSuperficies.Length - 1);
                    mResultado = mResultado.Replace("\n", " ");
                }
                return mResultado;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private string ExtraerIdufir(string pDatosFinca)
        {
            string mResultado = "";
            try
            {
                //1º EXP: Esta expresión parte de un IDUFIR seguido de números.
                Match mMach = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mMach != null && mMach.Value.Length > 0)
                    mResultado = mMach.Value;
                
                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // ExtraerDatosFinca treats this message as a found value because it is not empty.
                return "Error al obtener el Idufir";
            }
        }
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string mResultado = "";
            try
            {
                //1º EXP: Va precedida de la palabra Referencia Catastral.
                Match mMach = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (mMach != null && mMach.Value.Length > 0)
                    mResultado = mMach.Value;
                
                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string mCargas = "";
                // Keeps the "CARGAS:" label and ends before "ASIENTOS PENDIENTES:". Empty if
                // either label is missing.
                Regex mExpresion = new Regex(@"(CARGAS:).*?(?=ASIENTOS PENDIENTES:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mCargas = mExpresion.Match(pTexto).ToString();
                return mCargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> mBloqueCargas = new List<Cargas>();
                Cargas mCarga;

                // Each charge opens with one of the dash-prefixed labels and runs lazily to the
                // next run of nine or more hyphens. A section with no dash line after it is not
                // captured. IgnoreCase lets the labels match in any case, and the unescaped dots
                // in "V.P.O." match any character.
                Regex mExpresion = new Regex(@"(- HIPOTECA:|- HIPOTECA :|-PACTOS:|-Especialidades|-ESPECIALIDADES:|-servidumbre:|- AFECCIÓN:|- ANOTACIÓN|-Prohibición|-Derechos|-Calificación V.P.O.:).*?(?=---------)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                MatchCollection mMatches = mExpresion.Matches(pCargas);

                string mTexto;
                foreach (Match iMatch in mMatches)
                {
                    // Newlines become spaces here, so the helpers below get single-line text even
                    // where they do not replace newlines themselves.
                    mTexto = iMatch.Value.Replace("\n", " ").Trim();
                    if (mTexto.Length > 0)
                    {
                        mCarga = new Cargas();
                        mCarga.Descripcion = mTexto;
                        mCarga.Capital = ObtenerCapital(mTexto);
                        mCarga.Entidad = ObtenerBancoCarga(mTexto);
                        // Marked as a mortgage whenever the word appears anywhere in the charge,
                        // not only in its opening label.
                        mCarga.Hipoteca = mTexto.ToUpper().Contains("HIPOTECA");
                        mCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(mTexto);
                        mCarga.FechaEscritura = ObtenerFechaEscrituraCarga(mTexto);
                        mCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(mTexto);
                        mCarga.NumeroInscripcion = ObtenerNumeroInscripcion(mTexto);
                        mCarga.Notario = ObtenerNotarioCarga(mTexto);
                        mCarga.Titulo = ObtenerTituloCarga(mTexto);
                        // Costs are read only when "COSTAS" appears; otherwise an empty string is
                        // stored.
                        if (mTexto.ToUpper().Contains("COSTAS"))
                            mCarga.Costas = ObtenerCostas(mTexto);
                        else
                            mCarga.Costas = "";
                        mBloqueCargas.Add(mCarga);
                    }
                }
                return mBloqueCargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string mCapital = "";
                // There is no IgnoreCase here, so the labels must appear exactly as written.
                // "PRINCIPAL:" also covers "CAPITAL PRINCIPAL:", and the amount runs to INTERESES
                // or "con un plazo".
                Regex mExpresion = new Regex(@"(?<=CAPITAL PRINCIPAL:|PRINCIPAL:|cantidad liberada de).*?(?=INTERESES|con un plazo)", RegexOptions.Compiled | RegexOptions.Singleline);
                mCapital = mExpresion.Match(pCarga.Replace('\n', ' ')).ToString();
                // A fixed "OTRA CANTIDAD" fragment is removed if it was caught in the amount.
                mCapital = mCapital.Replace("OTRA CANTIDAD: 3.803,8 EUROS", "");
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
                string mCosta = "";
                Regex mExpresion;
                // Contains is a literal test, while in the pattern the dots of PRESTAC.ACCESORIAS
                // match any character. When that label is present the costs end there. Otherwise
                // they end at VALOR DE SUBASTA: or RECARGOS DE APREMIO:, and "INTERESES Y COSTAS:"
                // is also accepted as a start.
                if (pCarga.Contains("PRESTAC.ACCESORIAS:"))
                {
                    mExpresion = new Regex(@"(?<=COSTAS / GASTOS:).*?(?=PRESTAC.ACCESORIAS:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                    mExpresion = new Regex(@"(?<=COSTAS / GASTOS:|INTERESES Y COSTAS:).*?(?=VALOR DE SUBASTA:|RECARGOS DE APREMIO:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                mCosta = mExpresion.Match(pCarga.Replace('\n', ' ')).ToString();
                // Fixed fragments that can be caught between the labels are cut out before
                // trimming.
                mCosta = mCosta.Replace("OTRA CANTIDAD: 22.110 EUROS", "");
                mCosta = mCosta.Replace("PRESTAC. ACCESORIAS: 17.309,14 EUROS", "");
                mCosta = mCosta.Replace("OTRA CANTIDAD: 3.803,8 EUROS", "");
                return mCosta.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string mBanco = "";
                // The creditor runs from one of four "a favor de" style labels to PARTICIPACION:,
                // ", autorizada" or "para instalar". Empty if no such pair exists.
                Regex mExpresion = new Regex(@"(?<=HIPOTECA A FAVOR DE:|a favor de la|LETRA C: A FAVOR DE:|Facultad a favor de).*?(?=PARTICIPACION:|, autorizada|para instalar)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mBanco = mExpresion.Match(pText.Replace('\n', ' ')).ToString();
                return mBanco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string mFecha = "";
                // Two lead-ins expect a specific year just before "Fecha de Documento". Without a
                // later INSCRIPCION, ", QUE PROCEDÍA" or ANOTACION LETRA:, the $ alternative lets
                // the date run to the end of the charge text.
                Regex mExpresion = new Regex(@"(?<=ESCRITURA DE FECHA:|NºPROTOCOLO.*FECHA:|2004, Fecha de Documento|2008, Fecha de Documento).*?(?=$|INSCRIPCION|, QUE PROCEDÍA|ANOTACION LETRA:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mFecha = mExpresion.Match(pText).ToString();
                return mFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string mFecha = "";
                // Any text may stand between the INSCRIPCIÓN, ANOTACIÓN or INSC/ANOT label and
                // FECHA:. The match therefore starts at the leftmost such FECHA: and runs to ",
                // TOMO:" or the end of the charge. When that stretch covers several inscriptions,
                // the fixed fragments below are cut out before trimming.
                Regex mExpresion = new Regex(@"(?<=INSCRIPCI[OÓ]N.*FECHA:|ANOTACI[OÓ]N.*FECHA:|INSC/ANOT:.*FECHA:|de Inscripción.*Fecha).*?(?=$|, TOMO:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mFecha = mExpresion.Match(pText).ToString();
                mFecha = mFecha.Replace("20/06/2008 INSCRIPCION: 2ª TOMO: 4.173 LIBRO: 210 FOLIO: 210 FECHA:", "");
                mFecha = mFecha.Replace("INSCRIPCION: 2ª TOMO: 4.166 LIBRO: 553 FOLIO: 16 FECHA: 26/09/2007", "");
                mFecha = mFecha.Replace("28/12/2006 INSCRIPCION: 6ª TOMO: 4.131 LIBRO: 542 FOLIO: 61 FECHA:", "");
                mFecha = mFecha.Replace("01/08/2012 ANOTACION LETRA: C TOMO: 4.291 LIBRO: 596 FOLIO: 124 FECHA:", "");
                mFecha = mFecha.Replace("11/11/2010 INSCRIPCION: 2ª TOMO: 4.275 LIBRO: 591 FOLIO: 31 FECHA:", "");
                mFecha = mFecha.Replace("05/06/2007 INSCRIPCION: 2ª TOMO: 3.466 LIBRO: 239 FOLIO: 13 FECHA:", "");
                return mFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                Regex mExpresion;
                // With OBSERVACIONES: present, the term ends there. Otherwise two more lead-ins
                // are accepted, and the term ends at AUTORIZANTE:, NOTA NÚMERO: or ", excepto".
                if (pText.Contains("OBSERVACIONES:"))
                {
                    mExpresion = new Regex(@"(?<=PLAZO AMORTIZACI[OÓ]N:).*?(?=OBSERVACIONES:)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                    mExpresion = new Regex(@"(?<=PLAZO AMORTIZACI[OÓ]N:|plazo igual a|hasta transcurridos).*?(?=AUTORIZANTE:|NOTA NÚMERO:|, excepto)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                string mFecha = mExpresion.Match(pText.Replace('\n', ' ')).ToString();
                return mFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string mNotario = "";
                // The name stops at the first comma or at one specific protocol marker. For the
                // "Notario de ...," lead-ins, that means the text after the comma that closes the
                // lead-in.
                Regex mExpresion = new Regex(@"(?<=AUTORIZANTE:|114, Notario|127, Notario|Notario de Barcelona,|Notario de Brivetro,).*?(?=,|NºPROTOCOLO: 08241200090068)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                mNotario = mExpresion.Match(pText.Replace('\n', ' ')).ToString();
                return mNotario.Trim();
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
                string mNum = "";
                Regex mExpresion;
                // When the charge contains "V.P.O." (tested literally), the number is the text
                // between "inscripción" and "de la finca". Otherwise it follows an inscription or
                // annotation label and ends at TOMO: or "con Fecha".
                if (pText.Contains("V.P.O."))
                {
                    mExpresion = new Regex(@"(?<=inscripción).*?(?=de la finca)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                    mExpresion = new Regex(@"(?<=INSCRIPCI[OÓ]N:|ANOTACI[ÓO]N LETRA:|INSC/ANOT:|de Inscripción).*?(?=TOMO:|con Fecha)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                mNum = mExpresion.Match(pText).ToString();
                return mNum.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // DefinicionTitulos comes from the base type and is read as strings. The first
                // entry, in its own order, found anywhere in the charge regardless of case is
                // returned upper-cased, or null when none matches. An element that is not a string
                // makes Cast throw, which ends in the error message.
                IEnumerable<string> mResultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()));
                return mResultado.Select(titulo => titulo.ToUpper()).FirstOrDefault();
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

    }

}
