/*
 * Builds a fixed-layout text file from three groups of lines: six header records, the records of
 * each beneficiary, and one totals record. The constructor lays out each header and totals line as
 * a TextLine whose TextFields carry a start offset and a description but empty values. Write-only
 * properties then fill those values by list position, and some of them zero-pad numbers first.
 * getImporteTotalFichero and getNumeroLineas work out an amount and a line count from the lines
 * already held. Generar writes whatever values are set when it is called, so every setter has to
 * run before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Shared.Utiles
{
    /// <summary>
    /// Holds the three groups of lines until Generar. Every field is reached by a fixed pair of
    /// indexes, line and field, rather than by its name or description.
    /// </summary>
    public class N34
    {
        /// <summary>
        /// Holds the six header records in output order. Index k is header k+1 in the property
        /// names, so the RegistrosCabecera_1_ setters write index 0.
        /// </summary>
        List<TextLine> RegistrosCabecera = new List<TextLine>();

        /// <summary>
        /// Holds the beneficiaries, whose RegistrosBeneficiario lines go between the headers and
        /// the totals. This list is exposed and can be replaced through Beneficiarios.
        /// </summary>
        List<Beneficiario> _Beneficiarios = new List<Beneficiario>();

        /// <summary>
        /// Holds a single totals record, built in the constructor. getNumeroLineas counts every
        /// entry here without checking whether it is blank.
        /// </summary>
        List<TextLine> RegistrosTotales = new List<TextLine>();
        
        /// <summary>
        /// Every field starts with an empty value. The order of the Add calls fixes the Campos
        /// indexes that the setters below hard-code, so inserting or reordering a field here moves
        /// every later setter onto the wrong field.
        /// </summary>
        public N34()
        {
            #region RegistrosCabecera
            
            // Header record 1 has fourteen fields, added in ascending start offset from 0 to 65.
            // Its setters are the RegistrosCabecera_1_ group, indexes 0 to 13.
            RegistrosCabecera.Add(new TextLine(72,' '));
            RegistrosCabecera[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabecera[0].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosCabecera[0].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosCabecera[0].Campos.Add(new TextField(14, "", "Libre 1 Linea 1 Ordenante"));
            RegistrosCabecera[0].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosCabecera[0].Campos.Add(new TextField(29, "", "Fecha Envio Fichero"));
            RegistrosCabecera[0].Campos.Add(new TextField(35, "", "Fecha Emisión Ordenes"));
            RegistrosCabecera[0].Campos.Add(new TextField(41, "", "Entidad CCC"));
            RegistrosCabecera[0].Campos.Add(new TextField(45, "", "Oficina CCC"));
            RegistrosCabecera[0].Campos.Add(new TextField(49, "", "CCC"));
            RegistrosCabecera[0].Campos.Add(new TextField(59, "", "Detalle cargo"));
            RegistrosCabecera[0].Campos.Add(new TextField(60, "", "Libre 2 Linea 1 Ordenante"));
            RegistrosCabecera[0].Campos.Add(new TextField(63, "", "Digito control CCC"));
            RegistrosCabecera[0].Campos.Add(new TextField(65, "", "Libre 3 Linea 1 Ordenante"));
            
            // Header records 2 to 6 share one seven-field layout with offsets 0, 2, 4, 14, 26, 29
            // and 65. In each of them Campos[5] is the field at offset 29 and Campos[6] the one at
            // 65.
            RegistrosCabecera.Add(new TextLine(72,' '));
            RegistrosCabecera[1].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabecera[1].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosCabecera[1].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosCabecera[1].Campos.Add(new TextField(14, "", "Libre 1 Linea 2 Ordenante"));
            RegistrosCabecera[1].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosCabecera[1].Campos.Add(new TextField(29, "", "Nombre Ordenante"));
            RegistrosCabecera[1].Campos.Add(new TextField(65, "", "Libre 2 Linea 2 Ordenante"));
            
            RegistrosCabecera.Add(new TextLine(72,' '));
            RegistrosCabecera[2].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabecera[2].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosCabecera[2].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosCabecera[2].Campos.Add(new TextField(14, "", "Libre 1 Linea 3 Ordenante"));
            RegistrosCabecera[2].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosCabecera[2].Campos.Add(new TextField(29, "", "Nombre Ordenante"));
            RegistrosCabecera[2].Campos.Add(new TextField(65, "", "Libre 2 Linea 3 Ordenante"));
            
            RegistrosCabecera.Add(new TextLine(72, ' '));
            RegistrosCabecera[3].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabecera[3].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosCabecera[3].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosCabecera[3].Campos.Add(new TextField(14, "", "Libre 1 Linea 4 Ordenante"));
            RegistrosCabecera[3].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosCabecera[3].Campos.Add(new TextField(29, "", "Nombre Ordenante"));
            RegistrosCabecera[3].Campos.Add(new TextField(65, "", "Libre 2 Linea 4 Ordenante"));
            
            RegistrosCabecera.Add(new TextLine(72, ' '));
            RegistrosCabecera[4].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabecera[4].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosCabecera[4].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosCabecera[4].Campos.Add(new TextField(14, "", "Libre 1 Linea 5 Ordenante"));
            RegistrosCabecera[4].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosCabecera[4].Campos.Add(new TextField(29, "", "Nombre Ordenante"));
            RegistrosCabecera[4].Campos.Add(new TextField(65, "", "Libre 2 Linea 5 Ordenante"));

            RegistrosCabecera.Add(new TextLine(72, ' '));
            RegistrosCabecera[5].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabecera[5].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosCabecera[5].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosCabecera[5].Campos.Add(new TextField(14, "", "Libre 1 Linea 6 Ordenante"));
            RegistrosCabecera[5].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosCabecera[5].Campos.Add(new TextField(29, "", "Nombre Ordenante"));
            RegistrosCabecera[5].Campos.Add(new TextField(65, "", "Libre 2 Linea 6 Ordenante"));
            
            #endregion

            #region RegistrosTotales
            
            // The totals record has ten fields. Campos[5], [6] and [7] are filled by the
            // zero-padding setters below, and the rest are stored as given.
            RegistrosTotales.Add(new TextLine(72,' '));
            RegistrosTotales[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosTotales[0].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosTotales[0].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosTotales[0].Campos.Add(new TextField(14, "", "Libre 1 Total Ordenante"));
            RegistrosTotales[0].Campos.Add(new TextField(26, "", "Libre 2 Total Ordenante"));
            RegistrosTotales[0].Campos.Add(new TextField(29, "", "Suma de Importes"));
            RegistrosTotales[0].Campos.Add(new TextField(41, "", "Número regitros de dato 010"));
            RegistrosTotales[0].Campos.Add(new TextField(49, "", "Número total de registros"));
            RegistrosTotales[0].Campos.Add(new TextField(59, "", "Libre 3 Total Ordenante"));
            RegistrosTotales[0].Campos.Add(new TextField(65, "", "Libre 4 Total Ordenante"));
            
            #endregion
        }

        /// <summary>
        /// The setter takes the caller's list itself rather than a copy, so later changes to that
        /// list show up here. A null list makes getNumeroLineas, getImporteTotalFichero and Generar
        /// throw NullReferenceException when they enumerate it.
        /// </summary>
        public List<Beneficiario> Beneficiarios
        {
            get { return _Beneficiarios; }
            set { _Beneficiarios = value; }
        }


        /// <summary>
        /// Write-only setters for header record 1. Each one stores the value exactly as given, with
        /// no padding, trimming or length check, in the field at the matching index.
        /// </summary>
        public string RegistrosCabecera_1_CodigoRegistro
        {
            set { RegistrosCabecera[0].Campos[0].Valor = value; }
        }
        public string RegistrosCabecera_1_CodigoOperacion
        {
            set { RegistrosCabecera[0].Campos[1].Valor = value; }
        }
        public string RegistrosCabecera_1_CodigoOrdenante
        {
            set { RegistrosCabecera[0].Campos[2].Valor = value; }
        }
        public string RegistrosCabecera_1_Libre1
        {
            set { RegistrosCabecera[0].Campos[3].Valor = value; }
        }
        public string RegistrosCabecera_1_NumeroDato
        {
            set { RegistrosCabecera[0].Campos[4].Valor = value; }
        }
        public string RegistrosCabecera_1_FechaEnvioFichero
        {
            set { RegistrosCabecera[0].Campos[5].Valor = value; }
        }
        public string RegistrosCabecera_1_FechaEmisionOrdenes
        {
            set { RegistrosCabecera[0].Campos[6].Valor = value; }
        }
        public string RegistrosCabecera_1_EntidadCCC
        {
            set { RegistrosCabecera[0].Campos[7].Valor = value; }
        }
        public string RegistrosCabecera_1_OficinaCCC
        {
            set { RegistrosCabecera[0].Campos[8].Valor = value; }
        }
        public string RegistrosCabecera_1_CCC
        {
            set { RegistrosCabecera[0].Campos[9].Valor = value; }
        }
        public string RegistrosCabecera_1_DetalleCargo
        {
            set { RegistrosCabecera[0].Campos[10].Valor = value; }
        }
        public string RegistrosCabecera_1_Libre2
        {
            set { RegistrosCabecera[0].Campos[11].Valor = value; }
        }
        public string RegistrosCabecera_1_DigitoControlCCC
        {
            set { RegistrosCabecera[0].Campos[12].Valor = value; }
        }
        public string RegistrosCabecera_1_Libre3
        {
            set { RegistrosCabecera[0].Campos[13].Valor = value; }
        }

        /// <summary>
        /// The setters for header records 2 to 6 all write Campos[0] through Campos[6] of their own
        /// line. The number in the property name selects the line, and the field layout is the same
        /// for each.
        /// </summary>
        public string RegistrosCabecera_2_CodigoRegistro
        {
            set { RegistrosCabecera[1].Campos[0].Valor = value; }
        }
        public string RegistrosCabecera_2_CodigoOperacion
        {
            set { RegistrosCabecera[1].Campos[1].Valor = value; }
        }
        public string RegistrosCabecera_2_CodigoOrdenante
        {
            set { RegistrosCabecera[1].Campos[2].Valor = value; }
        }
        public string RegistrosCabecera_2_Libre1
        {
            set { RegistrosCabecera[1].Campos[3].Valor = value; }
        }
        public string RegistrosCabecera_2_NumeroDato
        {
            set { RegistrosCabecera[1].Campos[4].Valor = value; }
        }
        public string RegistrosCabecera_2_NombreOrdenante
        {
            set { RegistrosCabecera[1].Campos[5].Valor = value; }
        }
        public string RegistrosCabecera_2_Libre2
        {
            set { RegistrosCabecera[1].Campos[6].Valor = value; }
        }

        public string RegistrosCabecera_3_CodigoRegistro
        {
            set { RegistrosCabecera[2].Campos[0].Valor = value; }
        }
        public string RegistrosCabecera_3_CodigoOperacion
        {
            set { RegistrosCabecera[2].Campos[1].Valor = value; }
        }
        public string RegistrosCabecera_3_CodigoOrdenante
        {
            set { RegistrosCabecera[2].Campos[2].Valor = value; }
        }
        public string RegistrosCabecera_3_Libre1
        {
            set { RegistrosCabecera[2].Campos[3].Valor = value; }
        }
        public string RegistrosCabecera_3_NumeroDato
        {
            set { RegistrosCabecera[2].Campos[4].Valor = value; }
        }
        public string RegistrosCabecera_3_DomicilioOrdenante
        {
            set { RegistrosCabecera[2].Campos[5].Valor = value; }
        }
        public string RegistrosCabecera_3_Libre2
        {
            set { RegistrosCabecera[2].Campos[6].Valor = value; }
        }

        public string RegistrosCabecera_4_CodigoRegistro
        {
            set { RegistrosCabecera[3].Campos[0].Valor = value; }
        }
        public string RegistrosCabecera_4_CodigoOperacion
        {
            set { RegistrosCabecera[3].Campos[1].Valor = value; }
        }
        public string RegistrosCabecera_4_CodigoOrdenante
        {
            set { RegistrosCabecera[3].Campos[2].Valor = value; }
        }
        public string RegistrosCabecera_4_Libre1
        {
            set { RegistrosCabecera[3].Campos[3].Valor = value; }
        }
        public string RegistrosCabecera_4_NumeroDato
        {
            set { RegistrosCabecera[3].Campos[4].Valor = value; }
        }
        public string RegistrosCabecera_4_PoblacionOrdenante
        {
            set { RegistrosCabecera[3].Campos[5].Valor = value; }
        }
        public string RegistrosCabecera_4_Libre2
        {
            set { RegistrosCabecera[3].Campos[6].Valor = value; }
        }
 
        public string RegistrosCabecera_5_CodigoRegistro
        {
            set { RegistrosCabecera[4].Campos[0].Valor = value; }
        }
        public string RegistrosCabecera_5_CodigoOperacion
        {
            set { RegistrosCabecera[4].Campos[1].Valor = value; }
        }
        public string RegistrosCabecera_5_CodigoOrdenante
        {
            set { RegistrosCabecera[4].Campos[2].Valor = value; }
        }
        public string RegistrosCabecera_5_Libre1
        {
            set { RegistrosCabecera[4].Campos[3].Valor = value; }
        }
        public string RegistrosCabecera_5_NumeroDato
        {
            set { RegistrosCabecera[4].Campos[4].Valor = value; }
        }
        public string RegistrosCabecera_5_NombreOrdenanteSecundario
        {
            set { RegistrosCabecera[4].Campos[5].Valor = value; }
        }
        public string RegistrosCabecera_5_Libre2
        {
            set { RegistrosCabecera[4].Campos[6].Valor = value; }
        }

        public string RegistrosCabecera_6_CodigoRegistro
        {
            set { RegistrosCabecera[5].Campos[0].Valor = value; }
        }
        public string RegistrosCabecera_6_CodigoOperacion
        {
            set { RegistrosCabecera[5].Campos[1].Valor = value; }
        }
        public string RegistrosCabecera_6_CodigoOrdenante
        {
            set { RegistrosCabecera[5].Campos[2].Valor = value; }
        }
        public string RegistrosCabecera_6_Libre1
        {
            set { RegistrosCabecera[5].Campos[3].Valor = value; }
        }
        public string RegistrosCabecera_6_NumeroDato
        {
            set { RegistrosCabecera[5].Campos[4].Valor = value; }
        }
        public string RegistrosCabecera_6_DomicilioOrdenanteSecundario
        {
            set { RegistrosCabecera[5].Campos[5].Valor = value; }
        }
        public string RegistrosCabecera_6_Libre2
        {
            set { RegistrosCabecera[5].Campos[6].Valor = value; }
        }

        /// <summary>
        /// Totals setters without a body of their own store the string unchanged. Only the amount
        /// and the two counts are padded.
        /// </summary>
        public string RegistrosTotalesCodigoRegistro
        {
            set { RegistrosTotales[0].Campos[0].Valor = value; }
        }
        public string RegistrosTotalesCodigoOperacion
        {
            set { RegistrosTotales[0].Campos[1].Valor = value; }
        }
        public string RegistrosTotalesCodigoOrdenante
        {
            set { RegistrosTotales[0].Campos[2].Valor = value; }
        }
        public string RegistrosTotalesLibre1
        {
            set { RegistrosTotales[0].Campos[3].Valor = value; }
        }
        public string RegistrosTotalesLibre2
        {
            set { RegistrosTotales[0].Campos[4].Valor = value; }
        }
        public double RegistrosTotalesSumaImportes
        {
            set 
            { 
                // Turns an amount into a digit string with the decimal point removed, so the last
                // two digits are hundredths, then left-pads it to 12 characters. Example: 1234.5
                // formats as "1234.50", becomes "1234,50", splits into "1234" and "50", joins to
                // "123450" and is stored as "000000123450".
                string s = ""; 
                // The "#0.00" format always yields two decimals. The invariant culture's point is
                // turned into the comma that the split below relies on, whatever the culture.
                string importeS = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:#0.00}", value).Replace('.', ',');
                // The formatted text has exactly one comma, so First gives the whole part and Last
                // the two decimals.
                string import_E = importeS.Split(',').First();
                string import_C = importeS.Split(',').Last();

                s = string.Format("{0}{1}", import_E,import_C);

                // Prepends one '0' per pass until the string reaches 12 characters. A string
                // already 12 or longer is stored as it is, not cut.
                long total = s.Length;
                while (total < 12)
                {
                    s = string.Format("{0}{1}", '0', s);
                    total = s.Length;
                }
                RegistrosTotales[0].Campos[5].Valor = s;
            }
        }
        public string RegistrosTotalesNumeroRegistrosDato010
        {
            set 
            {
                // Left-pads the given text with '0' to 8 characters, so "37" becomes "00000037".
                // Longer text is kept whole, and a null value throws on Length.
                string s = value;
                long total = s.Length;
                while (total < 8)
                {
                    s = string.Format("{0}{1}", '0', s);
                    total = s.Length;
                }
                RegistrosTotales[0].Campos[6].Valor = s; 
            }
        }
        public string RegistrosTotalestNumeroTotalRegistros
        {
            set 
            {
                // Pads the same way to 10 characters, so "8" becomes "0000000008". Longer text is
                // left as it is.
                string s = value;
                long total = s.Length;
                while (total < 10)
                {
                    s = string.Format("{0}{1}", '0', s);
                    total = s.Length;
                }
                RegistrosTotales[0].Campos[7].Valor = s; 
            }
        }
        public string RegistrosTotalesLibre3
        {
            set { RegistrosTotales[0].Campos[8].Valor = value; }
        }
        public string RegistrosTotalesLibre4
        {
            set { RegistrosTotales[0].Campos[9].Valor = value; }
        }

        /// <summary>
        /// Calcula el número de lineas del fichero generado.
        /// Se excluyen las líneas en blanco de rellenado
        /// </summary>
        public long getNumeroLineas()
        {
            // Example: headers 1 to 3 filled, headers 4 to 6 left blank, and two beneficiaries
            // with two non-blank lines each give 3 + 4 + 1 = 8.
            long totalLineas = 0;
            
            long blancos;

            // nLinea is the 1-based number handed to GetLineText. It counts through the six
            // headers, then restarts at 1 for the beneficiary lines.
            int nLinea = 1;

            foreach (TextLine linea in RegistrosCabecera)
            {
                blancos = 0;

                // GetLineText is called twice per line, once for the space count and once for the
                // length. Both calls get the same nLinea.
                foreach (char c in linea.GetLineText(nLinea))
                {
                    if (c == ' ') blancos++;
                }

                // A line is counted when it has at least one non-space character. An empty text is
                // not counted either, because its space count and its length are both 0.
                if (blancos != linea.GetLineText(nLinea).Length)
                    totalLineas ++;

                nLinea++;
            }

            // The counter is reset once, not per beneficiary. Beneficiary lines are therefore
            // numbered 1, 2, 3 and on across all beneficiaries in list order.
            nLinea = 1;

            foreach (Beneficiario beneficiario in Beneficiarios)
            {
                foreach (TextLine linea in beneficiario.RegistrosBeneficiario)
                {
                    blancos = 0;

                    foreach (char c in linea.GetLineText(nLinea))
                    {
                        if (c == ' ') blancos++;
                    }

                    if (blancos != linea.GetLineText(nLinea).Length)
                        totalLineas++;

                    nLinea++;
                }
            }

            // Totals records are added without the blank check, so the result is at least 1 even
            // when no header is filled and there are no beneficiaries.
            totalLineas += RegistrosTotales.Count;

            return totalLineas;
        }

        /// <summary>
        /// Suma de importes de los beneficiarios
        /// </summary>
        public double getImporteTotalFichero()
        {
            // Adds up each beneficiary's amount, read back from Campos[5] of its first record. An
            // empty beneficiary list returns 0.
            double total = 0;

            double importe;

            string importeS;

            foreach (Beneficiario beneficiario in Beneficiarios)
            {
                importe = 0;
                // The text must hold at least 12 characters: the first ten are the whole part and
                // the next two are hundredths. Anything after the twelfth is ignored. Shorter text
                // makes Substring throw ArgumentOutOfRangeException, and non-digit text makes
                // double.Parse throw FormatException.
                importeS = beneficiario.RegistrosBeneficiario[0].Campos[5].Valor.ToString();
                // Example: "000000123450" gives "0000001234", which is 1234, plus "50" / 100,
                // which is 0.5, so 1234.5. This reverses the 12-digit form that
                // RegistrosTotalesSumaImportes produces.
                importe = double.Parse(importeS.Substring(0, 10));
                importe += double.Parse(importeS.Substring(10, 2))/100;

                total += importe;
            }

            return total;
        }

        public void Generar(string pRutaCompleta)
        {
            // Lines go into the TextFile in fixed order: headers, then beneficiaries, then totals.
            // Only values set before this call end up in the output.
            TextFile oTextFile = new TextFile(true);

            // All six header lines are added, including ones whose fields were never set.
            // getNumeroLineas, by contrast, leaves all-space lines out of its count.
            foreach (TextLine linea in RegistrosCabecera)
            {
                oTextFile.Lineas.Add(linea);
            }

            // Each beneficiary's records are added in one block, keeping their own order, and
            // beneficiaries follow their order in the list.
            foreach (Beneficiario beneficiario in Beneficiarios)
                oTextFile.Lineas.AddRange(beneficiario.RegistrosBeneficiario);

            foreach (TextLine linea in RegistrosTotales)
            {
                oTextFile.Lineas.Add(linea);
            }

            // Encoding.Default is the platform default: the system ANSI code page on .NET
            // Framework, UTF-8 on .NET Core and later. The bytes written for non-ASCII text, such
            // as accented names, therefore depend on the runtime.
            oTextFile.Generar(pRutaCompleta, Encoding.Default);
        }
    }
}
