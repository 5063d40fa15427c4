/*
 * Builds the nine fixed-width records of one beneficiary as 72-column TextLine objects, each split
 * into TextField entries at fixed column offsets. The constructor creates the lines and their
 * fields in a fixed order. Every write-only property then stores a value into one field by its
 * list positions, so each property works only while RegistrosBeneficiario keeps that layout.
 * Values are stored as given, except the amount, which becomes 12 zero-padded digits of whole
 * cents. The filled lines are read back only through RegistrosBeneficiario, since no property has
 * a getter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace Shared.Utiles
{
    /// <summary>
    /// Each instance owns its own nine lines, created in the constructor; none of the field
    /// properties can be read, so a value set here is visible only through the TextField objects in
    /// RegistrosBeneficiario.
    /// </summary>
    public class Beneficiario
    {
        #region Constructor
        /// <summary>
        /// Lines are added in record order, so record n is RegistrosBeneficiario[n - 1]. Each
        /// line's fields are added left to right, so a field's index in Campos is its place in that
        /// order. The setters below rely on both orders; inserting a field in the middle shifts
        /// every later index on that line and sends later setters to the wrong field.
        /// </summary>
        public Beneficiario()
        {
            // Record 1 holds 14 fields on a line of 72 spaces; the gap between one offset and the
            // next gives the columns left for a field, and the last field runs to column 71.
            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            // Every record starts with the same five fields at columns 0, 2, 4, 14 and 26, which
            // leaves them 2, 2, 10, 12 and 3 columns.
            RegistrosBeneficiario[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(4, "", "Codigo ordenante beneficiario"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(26, "", "Número de dato"));
            // Importe starts at 29 and Entidad CCC at 41, leaving 12 columns, the same width that
            // Beneficiario_1_Importe pads its digits to.
            RegistrosBeneficiario[0].Campos.Add(new TextField(29, "", "Importe"));
            // The account parts take 4 (41-44), 4 (45-48) and 10 (49-58) columns; the control
            // digits sit apart at 63-64, after the one-column Gastos and Concepto fields and the
            // two-column first free field.
            RegistrosBeneficiario[0].Campos.Add(new TextField(41, "", "Entidad CCC"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(45, "", "Oficina CCC"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(49, "", "CCC"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(59, "", "Gastos"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(60, "", "Concepto"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(61, "", "Libre 1 Linea 1 beneficiario"));
            RegistrosBeneficiario[0].Campos.Add(new TextField(63, "", "Digito control CCC"));
            // The last field starts at 65 and has the remaining 7 columns of the 72.
            RegistrosBeneficiario[0].Campos.Add(new TextField(65, "", "Libre 2 Linea 1 beneficiario"));
            
            // Records 2 to 8 share one layout: the five common fields, one text field from column
            // 29 to 64 (36 columns) and a free field from 65 to 71 (7 columns). Their content
            // setter therefore writes Campos[5] and their free-field setter Campos[6].
            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[1].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[1].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[1].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[1].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[1].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosBeneficiario[1].Campos.Add(new TextField(29, "", "Nombre Beneficiario"));
            RegistrosBeneficiario[1].Campos.Add(new TextField(65, "", "Libre 1 Linea 2 beneficiario"));

            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[2].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[2].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[2].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[2].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[2].Campos.Add(new TextField(26, "", "Número de dato"));
            // Records 3 and 4 carry the same label and offsets; each line holds its own 36
            // columns, and Beneficiario_3_DireccionBeneficiario and
            // Beneficiario_4_DireccionBeneficiario fill them separately.
            RegistrosBeneficiario[2].Campos.Add(new TextField(29, "", "Direccion Beneficiario"));
            RegistrosBeneficiario[2].Campos.Add(new TextField(65, "", "Libre 1 Linea 3 beneficiario"));

            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[3].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[3].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[3].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[3].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[3].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosBeneficiario[3].Campos.Add(new TextField(29, "", "Direccion Beneficiario"));
            RegistrosBeneficiario[3].Campos.Add(new TextField(65, "", "Libre 1 Linea 4 beneficiario"));

            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[4].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[4].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[4].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[4].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[4].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosBeneficiario[4].Campos.Add(new TextField(29, "", "CP y Poblacion Beneficiario"));
            RegistrosBeneficiario[4].Campos.Add(new TextField(65, "", "Libre 1 Linea 5 beneficiario"));

            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[5].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[5].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[5].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[5].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[5].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosBeneficiario[5].Campos.Add(new TextField(29, "", "Provincia Beneficiario"));
            RegistrosBeneficiario[5].Campos.Add(new TextField(65, "", "Libre 1 Linea 6 beneficiario"));           

            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[6].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[6].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[6].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[6].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[6].Campos.Add(new TextField(26, "", "Número de dato"));
            // Records 7 and 8 also share a label and layout; their setters write each line on its
            // own.
            RegistrosBeneficiario[6].Campos.Add(new TextField(29, "", "Concepto Beneficiario"));
            RegistrosBeneficiario[6].Campos.Add(new TextField(65, "", "Libre 1 Linea 7 beneficiario"));   

            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[7].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[7].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[7].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[7].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[7].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosBeneficiario[7].Campos.Add(new TextField(29, "", "Concepto Beneficiario"));
            RegistrosBeneficiario[7].Campos.Add(new TextField(65, "", "Libre 1 Linea 8 beneficiario")); 

            // Record 9 splits columns 29 to 64 into two fields of 18 columns each, at 29 and 47.
            // It therefore has eight fields, and its free field at 65 is Campos[7].
            RegistrosBeneficiario.Add(new TextLine(72, ' '));
            RegistrosBeneficiario[8].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosBeneficiario[8].Campos.Add(new TextField(2, "", "Codigo operación"));
            RegistrosBeneficiario[8].Campos.Add(new TextField(4, "", "Codigo ordenante"));
            RegistrosBeneficiario[8].Campos.Add(new TextField(14, "", "Referencia del beneficiario"));
            RegistrosBeneficiario[8].Campos.Add(new TextField(26, "", "Número de dato"));
            RegistrosBeneficiario[8].Campos.Add(new TextField(29, "", "NIF Beneficiario"));
            RegistrosBeneficiario[8].Campos.Add(new TextField(47, "", "Otro Identificador Beneficiario"));
            RegistrosBeneficiario[8].Campos.Add(new TextField(65, "", "Libre 1 Linea 9 beneficiario")); 
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Initialized with the declaration, which runs before the constructor body, so the
        /// constructor's Add calls always find a list.
        /// </summary>
        private List<TextLine> _RegistrosBeneficiario = new List<TextLine>();
        /// <summary>
        /// Exposes the list itself, so callers can change its contents. Removing or reordering
        /// lines breaks the fixed indexes every setter uses, and a missing line makes the setters
        /// throw ArgumentOutOfRangeException from the list indexer.
        /// </summary>
        public List<TextLine> RegistrosBeneficiario
        {
            get { return _RegistrosBeneficiario; }
        }
        #endregion

        #region Registro 1 Beneficiario

            /// <summary>
            /// Setters of record 1 write into RegistrosBeneficiario[0]. Apart from
            /// Beneficiario_1_Importe they store the string as given, with no padding, trimming or
            /// length check, so any padding a field needs has to be in the value passed.
            /// </summary>
            public string Beneficiario_1_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[0].Campos[0].Valor = value; } 
            }
            public string Beneficiario_1_CodigoOperacion
            { 
                set { RegistrosBeneficiario[0].Campos[1].Valor = value; } 
            }
            public string Beneficiario_1_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[0].Campos[2].Valor = value; } 
            }
            public string Beneficiario_1_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[0].Campos[3].Valor = value; } 
            }
            public string Beneficiario_1_NumeroDato 
            { 
                set { RegistrosBeneficiario[0].Campos[4].Valor = value; } 
            }
            /// <summary>
            /// Writes the amount as whole cents with no separator, left-padded with zeros to 12
            /// digits. Example: 1234.5 formats as "1234.50", joins to "123450" and is stored as
            /// "000000123450".
            /// </summary>
            public decimal Beneficiario_1_Importe 
            {
                // A value set here replaces the previous amount in full; with no getter, the
                // stored digits can be read back only from Campos[5] of the first line.
                set
                {                    
                    // "#0.00" always gives two decimals and at least one whole digit. So 0 becomes
                    // "0.00" and then "000000000000".
                    string strImporte = value.ToString("#0.00", CultureInfo.InvariantCulture);
                    // The invariant culture always writes a point as the decimal mark, so the
                    // split removes the separator whatever the current culture is.
                    string sEntera = strImporte.Split(new Char[] { '.' }).First();
                    // The formatted text holds exactly one point, so First gives the whole part
                    // and Last the two decimal digits of the same split.
                    string sDecimal = strImporte.Split(new Char[] { '.' }).Last();

                    // Dropping the point turns the amount into whole cents: 1234.50 becomes
                    // 123450.
                    string nuevoImporte = sEntera + sDecimal;
                    long totalCeros = nuevoImporte.Length;
                    // Each pass prepends one zero until 12 characters are reached. A value already
                    // 12 or more characters long is left as it is, so 10,000,000,000.00 gives 13
                    // digits.
                    while (totalCeros < 12)
                    {
                        nuevoImporte = '0' + nuevoImporte;
                        totalCeros = nuevoImporte.Length;
                    }
                    
                    // Index 5 is the sixth field added to the first line, the one labelled Importe
                    // at column 29.
                    RegistrosBeneficiario[0].Campos[5].Valor = nuevoImporte;
                }
            }
            /// <summary>
            /// Entidad, Oficina and CCC go to Campos 6, 7 and 8 at columns 41, 45 and 49, with 4, 4
            /// and 10 columns between their offsets.
            /// </summary>
            public string Beneficiario_1_EntidadCCC 
            { 
                set { RegistrosBeneficiario[0].Campos[6].Valor = value; } 
            }
            public string Beneficiario_1_OficinaCCC 
            { 
                set { RegistrosBeneficiario[0].Campos[7].Valor = value; } 
            }
            public string Beneficiario_1_CCC 
            { 
                set { RegistrosBeneficiario[0].Campos[8].Valor = value; } 
            }
            /// <summary>
            /// Gastos and Concepto each have one column, at 59 and 60.
            /// </summary>
            public string Beneficiario_1_Gastos  
            { 
                set { RegistrosBeneficiario[0].Campos[9].Valor = value; } 
            }
            public string Beneficiario_1_Concepto  
            { 
                set { RegistrosBeneficiario[0].Campos[10].Valor = value; } 
            }
            public string Beneficiario_1_Libre1 
            { 
                set { RegistrosBeneficiario[0].Campos[11].Valor = value; } 
            }
            /// <summary>
            /// Campos[12] is the control-digit field at column 63; the free fields around it are
            /// Campos[11] at 61 and Campos[13] at 65.
            /// </summary>
            public string Beneficiario_1_DigitoControlCCC  
            { 
                set { RegistrosBeneficiario[0].Campos[12].Valor = value; } 
            }
            public string Beneficiario_1_Libre2   
            { 
                set { RegistrosBeneficiario[0].Campos[13].Valor = value; } 
            }
        #endregion

        #region Registro 2 Beneficiario

            /// <summary>
            /// Record 2 setters write into RegistrosBeneficiario[1]. The first five repeat the
            /// common fields, but each line has its own TextField objects, so setting them for
            /// record 1 leaves them empty here.
            /// </summary>
            public string Beneficiario_2_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[1].Campos[0].Valor = value; } 
            }
            public string Beneficiario_2_CodigoOperacion
            { 
                set { RegistrosBeneficiario[1].Campos[1].Valor = value; } 
            }
            public string Beneficiario_2_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[1].Campos[2].Valor = value; } 
            }
            public string Beneficiario_2_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[1].Campos[3].Valor = value; } 
            }
            public string Beneficiario_2_NumeroDato 
            { 
                set { RegistrosBeneficiario[1].Campos[4].Valor = value; } 
            }
            /// <summary>
            /// The name goes into the 36 columns from 29 to 64.
            /// </summary>
            public string Beneficiario_2_NombreBeneficiario 
            { 
                set { RegistrosBeneficiario[1].Campos[5].Valor = value; } 
            }            
            public string Beneficiario_2_Libre1 
            { 
                set { RegistrosBeneficiario[1].Campos[6].Valor = value; } 
            }
           
        #endregion

        #region Registro 3 Beneficiario

            /// <summary>
            /// Record 3 setters target RegistrosBeneficiario[2], with the same seven-field layout
            /// as record 2.
            /// </summary>
            public string Beneficiario_3_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[2].Campos[0].Valor = value; } 
            }
            public string Beneficiario_3_CodigoOperacion
            { 
                set { RegistrosBeneficiario[2].Campos[1].Valor = value; } 
            }
            public string Beneficiario_3_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[2].Campos[2].Valor = value; } 
            }
            public string Beneficiario_3_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[2].Campos[3].Valor = value; } 
            }
            public string Beneficiario_3_NumeroDato 
            { 
                set { RegistrosBeneficiario[2].Campos[4].Valor = value; } 
            }
            /// <summary>
            /// This address setter and the one in record 4 each write Campos[5] of their own line.
            /// </summary>
            public string Beneficiario_3_DireccionBeneficiario 
            { 
                set { RegistrosBeneficiario[2].Campos[5].Valor = value; } 
            }            
            public string Beneficiario_3_Libre1 
            { 
                set { RegistrosBeneficiario[2].Campos[6].Valor = value; } 
            }            
           
        #endregion

        #region Registro 4 Beneficiario

            /// <summary>
            /// Record 4 setters target RegistrosBeneficiario[3].
            /// </summary>
            public string Beneficiario_4_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[3].Campos[0].Valor = value; } 
            }
            public string Beneficiario_4_CodigoOperacion
            { 
                set { RegistrosBeneficiario[3].Campos[1].Valor = value; } 
            }
            public string Beneficiario_4_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[3].Campos[2].Valor = value; } 
            }
            public string Beneficiario_4_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[3].Campos[3].Valor = value; } 
            }
            public string Beneficiario_4_NumeroDato 
            { 
                set { RegistrosBeneficiario[3].Campos[4].Valor = value; } 
            }
            public string Beneficiario_4_DireccionBeneficiario 
            { 
                set { RegistrosBeneficiario[3].Campos[5].Valor = value; } 
            }            
            public string Beneficiario_4_Libre1 
            { 
                set { RegistrosBeneficiario[3].Campos[6].Valor = value; } 
            }            
           
        #endregion

        #region Registro 5 Beneficiario

            /// <summary>
            /// Record 5 setters target RegistrosBeneficiario[4]; Campos[5] there is labelled CP y
            /// Poblacion.
            /// </summary>
            public string Beneficiario_5_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[4].Campos[0].Valor = value; } 
            }
            public string Beneficiario_5_CodigoOperacion
            { 
                set { RegistrosBeneficiario[4].Campos[1].Valor = value; } 
            }
            public string Beneficiario_5_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[4].Campos[2].Valor = value; } 
            }
            public string Beneficiario_5_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[4].Campos[3].Valor = value; } 
            }
            public string Beneficiario_5_NumeroDato 
            { 
                set { RegistrosBeneficiario[4].Campos[4].Valor = value; } 
            }
            public string Beneficiario_5_CP_PoblacionBeneficiario 
            { 
                set { RegistrosBeneficiario[4].Campos[5].Valor = value; } 
            }            
            public string Beneficiario_5_Libre1 
            { 
                set { RegistrosBeneficiario[4].Campos[6].Valor = value; } 
            }
        #endregion

        #region Registro 6 Beneficiario

            /// <summary>
            /// Record 6 setters target RegistrosBeneficiario[5]; Campos[5] holds the Provincia
            /// text.
            /// </summary>
            public string Beneficiario_6_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[5].Campos[0].Valor = value; } 
            }
            public string Beneficiario_6_CodigoOperacion
            { 
                set { RegistrosBeneficiario[5].Campos[1].Valor = value; } 
            }
            public string Beneficiario_6_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[5].Campos[2].Valor = value; } 
            }
            public string Beneficiario_6_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[5].Campos[3].Valor = value; } 
            }
            public string Beneficiario_6_NumeroDato 
            { 
                set { RegistrosBeneficiario[5].Campos[4].Valor = value; } 
            }
            public string Beneficiario_6_ProvinciaBeneficiario 
            { 
                set { RegistrosBeneficiario[5].Campos[5].Valor = value; } 
            }            
            public string Beneficiario_6_Libre1 
            { 
                set { RegistrosBeneficiario[5].Campos[6].Valor = value; } 
            } 
        #endregion

        #region Registro 7 Beneficiario
      
            /// <summary>
            /// Record 7 setters target RegistrosBeneficiario[6].
            /// </summary>
            public string Beneficiario_7_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[6].Campos[0].Valor = value; } 
            }
            public string Beneficiario_7_CodigoOperacion
            { 
                set { RegistrosBeneficiario[6].Campos[1].Valor = value; } 
            }
            public string Beneficiario_7_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[6].Campos[2].Valor = value; } 
            }
            public string Beneficiario_7_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[6].Campos[3].Valor = value; } 
            }
            public string Beneficiario_7_NumeroDato 
            { 
                set { RegistrosBeneficiario[6].Campos[4].Valor = value; } 
            }
            public string Beneficiario_7_ConceptoBeneficiario 
            { 
                set { RegistrosBeneficiario[6].Campos[5].Valor = value; } 
            }            
            public string Beneficiario_7_Libre1 
            { 
                set { RegistrosBeneficiario[6].Campos[6].Valor = value; } 
            }
        #endregion

        #region Registro 8 Beneficiario
      
            /// <summary>
            /// Record 8 setters target RegistrosBeneficiario[7], the second line labelled Concepto
            /// Beneficiario.
            /// </summary>
            public string Beneficiario_8_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[7].Campos[0].Valor = value; } 
            }
            public string Beneficiario_8_CodigoOperacion
            { 
                set { RegistrosBeneficiario[7].Campos[1].Valor = value; } 
            }
            public string Beneficiario_8_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[7].Campos[2].Valor = value; } 
            }
            public string Beneficiario_8_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[7].Campos[3].Valor = value; } 
            }
            public string Beneficiario_8_NumeroDato 
            { 
                set { RegistrosBeneficiario[7].Campos[4].Valor = value; } 
            }
            public string Beneficiario_8_ConceptoBeneficiario 
            { 
                set { RegistrosBeneficiario[7].Campos[5].Valor = value; } 
            }            
            public string Beneficiario_8_Libre1 
            { 
                set { RegistrosBeneficiario[7].Campos[6].Valor = value; } 
            }
        #endregion

        #region Registro 9 Beneficiario
      
            /// <summary>
            /// Record 9 setters target RegistrosBeneficiario[8], the only line with eight fields.
            /// </summary>
            public string Beneficiario_9_CodigoRegistro 
            { 
                set { RegistrosBeneficiario[8].Campos[0].Valor = value; } 
            }
            public string Beneficiario_9_CodigoOperacion
            { 
                set { RegistrosBeneficiario[8].Campos[1].Valor = value; } 
            }
            public string Beneficiario_9_CodigoOrdenanteBeneficiario 
            { 
                set { RegistrosBeneficiario[8].Campos[2].Valor = value; } 
            }
            public string Beneficiario_9_ReferenciaBeneficiario  
            { 
                set { RegistrosBeneficiario[8].Campos[3].Valor = value; } 
            }
            public string Beneficiario_9_NumeroDato 
            { 
                set { RegistrosBeneficiario[8].Campos[4].Valor = value; } 
            }
            /// <summary>
            /// The NIF field is Campos[5] at column 29, with 18 columns up to the next field.
            /// </summary>
            public string Beneficiario_9_NIFBeneficiario 
            { 
                set { RegistrosBeneficiario[8].Campos[5].Valor = value; } 
            }            
            /// <summary>
            /// Campos[6] is the extra field at column 47 that no other record has.
            /// </summary>
            public string Beneficiario_9_OtroIDBeneficiario 
            { 
                set { RegistrosBeneficiario[8].Campos[6].Valor = value; } 
            }
            /// <summary>
            /// Here the free field is Campos[7], not Campos[6] as in records 2 to 8, because of the
            /// extra field before it.
            /// </summary>
            public string Beneficiario_9_Libre1 
            { 
                set { RegistrosBeneficiario[8].Campos[7].Valor = value; } 
            }
        #endregion

       
    }
    
}
