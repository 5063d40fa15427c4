/*
 * Turns the text of a PDF invoice into DetalleFacturaLanrario rows by reading fixed-width tables.
 * LeerFactura gets the text from UtilesPDF.ToString, splits it into lines and keeps one piece of
 * state across them: the column widths in vPosiciones. A dashed separator line sets those widths.
 * Each following line that starts with a digit is cut by them into six fields, in the order
 * Expediente, C, Tipo, Nombre, Su_ref and Importe. Any other line clears the widths, so each table
 * needs its own separator before its rows are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles
{
    public class UtilesLanrario
    {
        /// <summary>
        /// Parses a PDF invoice file into detail rows. An empty text extraction returns an empty
        /// list. Any parse failure, such as a non-numeric Su_ref, aborts the whole file with the
        /// exception, and rows read before it are lost.
        /// </summary>
        public List<DetalleFacturaLanrario> LeerFactura(string pFichero)
        {
            try
            {
                List<DetalleFacturaLanrario> lDetalleFactura = new List<DetalleFacturaLanrario>() ;
                string FicheroConvertido;
                FicheroConvertido = UtilesPDF.ToString(pFichero);
                if (FicheroConvertido.Length > 0)
                {
                    string[] vLineasFichero = FicheroConvertido.Split('\n');
                    if (vLineasFichero.Length > 0)
                    {
                        string[] vPosiciones = null;
                        int iFilaInicio = 0;
                        foreach (string sLinea in vLineasFichero)
                        {
                            // Trim also strips a trailing '\r' left by splitting on '\n' alone.
                            string Linea = sLinea.Trim();
                            string[] vLinea = Linea.Split(' ');

                            // A data row is any line after a separator that starts with the
                            // expediente's digits and does not itself contain a dashed run. A
                            // blank or text line falls to the last branch and ends the table.
                            if (!sLinea.Contains("------") && vPosiciones != null && Regex.IsMatch(sLinea, "^\\s*\\d"))
                            {
                                DetalleFacturaLanrario Detalle = new DetalleFacturaLanrario();
                                int icolumna = 0;
                                // Each separator token's length is one column width. The remaining
                                // text is trimmed before each cut, so the spaces between columns
                                // are dropped by Trim rather than counted. For example, widths 6,
                                // 2 and 4 over "123456 01 ABCD" give "123456", then "01", then
                                // "ABCD".
                                foreach (string lColumnas in vPosiciones)
                                {
                                    Linea = Linea.Trim();
                                    string dato = "";
                                    // When a width exceeds the text that remains, the whole
                                    // remainder becomes the field.
                                    if (lColumnas.Length > Linea.Length)
                                        dato = Linea.Substring(0).Trim();
                                    else
                                    {
                                        dato = Linea.Substring(0, lColumnas.Length).Trim();
                                        Linea = Linea.Remove(0, lColumnas.Length);
                                    }
                                    switch (icolumna)
                                    {
                                        case 0:
                                            Detalle.Expediente = long.Parse(dato);
                                            break;
                                        case 1:
                                            Detalle.C = Int32.Parse(dato);
                                            break;
                                        case 2:
                                            Detalle.Tipo = dato;
                                            break;
                                        case 3:
                                            Detalle.Nombre = dato;
                                            break;
                                        case 4:
                                            Detalle.Su_ref = long.Parse(dato);
                                            break;
                                        case 5:
                                            // decimal.Parse follows the current culture, so
                                            // whether "1.234,56" reads as the intended amount
                                            // depends on the thread's culture.
                                            Detalle.Importe = decimal.Parse(dato);
                                            break;
                                    }
                                        
                                    
                                    icolumna++;
                                }
                                lDetalleFactura.Add(Detalle);
                                // The text left after the last column is checked,
                                // case-insensitively through ToUpper, for "FACTURA NUMERO:" at its
                                // start. When it is found, the widths are cleared, so the
                                // following rows need a new separator.
                                if (Linea.Trim().ToUpper().IndexOf("FACTURA NUMERO:") == 0)
                                    vPosiciones = null;

                            }
                            else  if (Regex.IsMatch(sLinea, "^\\s{2}[\\-\\]]"))
                            { 
                                // The separator regex requires exactly two whitespace characters,
                                // then a dash or a closing bracket. Tokens are split on single
                                // spaces, so two adjacent spaces produce an empty token that takes
                                // a column index and shifts every later field.
                                vPosiciones= sLinea.Trim().Split(' ');
                                iFilaInicio = sLinea.Trim().Length;
                            }
                            else vPosiciones = null;
                        }
                    }
                }
                return lDetalleFactura;
            }
            catch(Exception Ex)
            {
                throw Ex;
            }
        }

    }
            
}
