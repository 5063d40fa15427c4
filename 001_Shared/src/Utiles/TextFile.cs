using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Shared.Utiles
{
    /// <summary>
    /// An ordered list of fixed-width lines written in sequence. With IgnoreBlankLine, lines that
    /// are entirely spaces are dropped.
    /// </summary>
    public class TextFile
    {
        private List<TextLine> _Lineas = new List<TextLine>();
        private Boolean _IgnoreBlankLine = false;

        public TextFile() { }
        public TextFile(Boolean pIgnoreBlankLine)
        {
            _IgnoreBlankLine = pIgnoreBlankLine;
        }

        public List<TextLine> Lineas
        {
            set { _Lineas = value; }
            get { return _Lineas; }
        }

        public Boolean IgnoreBlankLine { get { return _IgnoreBlankLine; } }

        /// <summary>
        /// Metodo utilizado para generar un fichero de texto 
        /// </summary>
        /// <param name="pRutaCompleta">ruta y nombre del fichero</param>
        /// <param name="pCodificacion">Tipo de codificacion</param>
        public void Generar(String pRutaCompleta, Encoding pCodificacion)
        {
            // Overwrites any existing file.
            Generar(pRutaCompleta, false, pCodificacion);
        }
        /// <summary>
        /// Metodo utilizado para generar un fichero de texto, indicando un registro sobre escribe o no el fichero.
        /// </summary>
        /// <param name="pRutaCompleta">ruta y nombre del fichero</param>
        /// <param name="pAppend">utilizar true el el caso de querer que el redistro se añada al final del fichero</param>
        /// <param name="pCodificacion">Tipo de codificacion</param>
        public void Generar(String pRutaCompleta, Boolean pAppend, Encoding pCodificacion)
        {
            try
            {
                // The counter only goes up for lines that are written, so line numbers in
                // exceptions count written lines rather than list indexes.
                Int32 iNumeroLineaLeida = 1;
                using (StreamWriter sw = new StreamWriter(pRutaCompleta, pAppend, pCodificacion))
                {
                    foreach (TextLine vLinea in _Lineas)
                    {
                        Int64 iresultado = 0;
                        // When blank lines are not ignored, the counter stays 0. Then only an
                        // empty string is skipped, because its length of 0 equals the counter.
                        if (_IgnoreBlankLine)
                        {
                            // Each GetLineText call rebuilds the line and re-sorts its fields, so
                            // one line is built up to three times.
                            foreach (Char v in vLinea.GetLineText(iNumeroLineaLeida))
                                if (v == ' ') iresultado++;
                        }
                        // If every character is a space, the count equals the length and the line
                        // is skipped; for example "   " gives 3 == 3.
                        if (iresultado != vLinea.GetLineText(iNumeroLineaLeida).Length)
                        {
                            sw.WriteLine(vLinea.GetLineText(iNumeroLineaLeida));
                            iNumeroLineaLeida++;
                        }
                    }
                    sw.Close();
                }
            }
            catch (TextFileException exc)
            {
                throw exc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
