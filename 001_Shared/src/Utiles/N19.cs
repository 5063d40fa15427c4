/*
 * Assembles a fixed-width file of 162-column lines: one presenter header line, then for each
 * Ordenante its header lines, the lines of each of its RegistrosOrdenante entries and its total
 * lines, and last one general-total line. The header and general-total lines are built in the
 * constructor as TextField lists at fixed column offsets. They are filled through write-only
 * properties that address fields by position, some of which pad numbers with leading zeros.
 * getNumeroLineas and getImporteTotalFichero compute a line count and an amount total from the
 * ordenantes, but nothing here copies them into the total line. Generar writes whatever values the
 * lines hold when it is called, through TextFile with ASCII encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Shared.Utiles
{
    /// <summary>
    /// The header and total lists always hold one line each, since only the constructor adds to
    /// them.
    /// </summary>
    public class N19 
    {   
        #region Campos
        private List<TextLine> RegistrosCabeceraPresentador = new List<TextLine>();
        private List<Ordenante> _Ordenantes = new List<Ordenante>();
        private List<TextLine> RegistrosTotalGeneral = new List<TextLine>();
        #endregion

        #region Constructor

        /// <summary>
        /// Both lines are 162 columns of spaces. The order of the Add calls fixes the Campos
        /// indexes used by the setters below, so adding a field in the middle shifts every later
        /// index.
        /// </summary>
        public N19()
        {
            RegistrosCabeceraPresentador.Add(new TextLine(162, ' '));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(2, "", "Codigo dato"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(4, "", "Codigo Presentador"));
            // Fecha confección starts at 16 and the next field at 22, leaving 6 columns.
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(16, "", "Fecha confección"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(22, "", "Libre 1 Presentador"));
            // The name has the 40 columns from 28 to 67.
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(28, "", "Nombre Cliente Presentador"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(68, "", "Libre 2 Presentador"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(88, "", "Entidad"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(92, "", "Oficina"));
            // Libre 3 follows Oficina (92-95) at column 96, as in the general-total record.
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(96, "", "Libre 3 Presentador"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(108, "", "Libre 4 Presentador"));
            // The last field runs from 148 to the end of the 162-column line, 14 columns.
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(148, "", "Libre 5 Presentador"));

            RegistrosTotalGeneral.Add(new TextLine(162, ' '));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(2, "", "Codigo dato"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(4, "", "Codigo Presentador"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(16, "", "Libre 1 Total General"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(28, "", "Libre 2 Total General"));
            // Número Ordenantes has 4 columns (68-71), the width its setter pads to.
            RegistrosTotalGeneral[0].Campos.Add(new TextField(68, "", "Número Ordenantes"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(72, "", "Libre 3 Total General"));
            // Suma Total de Importes has 10 columns (88-97), matching the padding in
            // RegistrosTotalGeneral_SumaTotalImportes.
            RegistrosTotalGeneral[0].Campos.Add(new TextField(88, "", "Suma Total de Importes"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(98, "", "Libre 4 Total General"));
            // Both counts have 10 columns, 104-113 and 114-123, matching their setters' padding.
            RegistrosTotalGeneral[0].Campos.Add(new TextField(104, "", "Número Total Domiciliaciones"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(114, "", "Número total de registros"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(124, "", "Libre 5 Total General"));
            RegistrosTotalGeneral[0].Campos.Add(new TextField(144, "", "Libre 6 Total General"));
        }
        #endregion

        #region Propiedades
        public List<Ordenante> Ordenantes
        {
            get { return _Ordenantes; }
            // Replaces the list wholesale; a null list makes the foreach loops in getNumeroLineas,
            // getImporteTotalFichero and Generar throw NullReferenceException.
            set { _Ordenantes = value; }
        }
        #endregion

        #region Registro de Cabecera

        /// <summary>
        /// Header setters store each string as given in the single header line; none of them pad or
        /// check length.
        /// </summary>
        public string RegistrosCabeceraPresentador_CodigoRegistro 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[0].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_CodigoDato 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[1].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_CodigoPresentador 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[2].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_FechaConfeccion 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[3].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_Libre1Presentador 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[4].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_NombreClientePresentador 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[5].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_Libre2Presentador 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[6].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_Entidad 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[7].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_Oficina 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[8].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_Libre3Presentador 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[9].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_Libre4Presentador 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[10].Valor = value; 
            } 
        }
        public string RegistrosCabeceraPresentador_Libre5Presentador 
        { 
            set 
            { 
                RegistrosCabeceraPresentador[0].Campos[11].Valor = value; 
            } 
        }

        #endregion

        #region Registros de Total General

        /// <summary>
        /// General-total setters write into the single total line; the count and amount setters
        /// below add leading zeros, and the rest store the value as given.
        /// </summary>
        public string RegistrosTotalGeneral_CodigoRegistro 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[0].Valor = value; 
            } 
        }
        public string RegistrosTotalGeneral_CodigoDato 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[1].Valor = value; 
            } 
        }
        public string RegistrosTotalGeneral_CodigoPresentador 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[2].Valor = value; 
            } 
        }
        public string RegistrosTotalGeneral_Libre1TotalGeneral 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[3].Valor = value; 
            } 
        }
        public string RegistrosTotalGeneral_Libre2TotalGeneral 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[4].Valor = value; 
            } 
        }
       
        public string RegistrosTotalGeneral_NumeroOrdenantes
        { 
            set 
            { 
                // Pads with zeros to 4 characters, so "7" becomes "0007". Longer values are kept
                // whole, and a null value throws on Length.
                string valorCero = value;
                long totalCeros = valorCero.Length;
                while (totalCeros < 4)
                {
                    valorCero = '0' + valorCero;
                    totalCeros = valorCero.Length;
                }
                
                RegistrosTotalGeneral[0].Campos[5].Valor = valorCero; 
            } 
        }
        public string RegistrosTotalGeneral_Libre3TotalGeneral 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[6].Valor = value; 
            } 
        }

        /// <summary>
        /// Takes a double, the type getImporteTotalFichero returns, and the format rounds it to
        /// whole cents.
        /// </summary>
        public double RegistrosTotalGeneral_SumaTotalImportes 
        {
            set 
            {
                // The invariant format gives exactly two decimals with a point, which is swapped
                // for a comma before the split. "#0.00" writes no group separators, so that comma
                // is the only one. For example, 1234.5 becomes "1234,50", then "123450" and,
                // padded, "0000123450".
                string strImporte = value.ToString("#0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ',');
                string sEntera = strImporte.Split(new Char[] { ',' }).First();
                string sDecimal = strImporte.Split(new Char[] { ',' }).Last();

                string nuevoImporte = sEntera + sDecimal;
                long totalCeros = nuevoImporte.Length;
                // Pads to 10 digits only; from 100,000,000.00 up the digit string has 11 or more
                // characters and is stored unchanged.
                while (totalCeros < 10)
                {
                    nuevoImporte = '0' + nuevoImporte;
                    totalCeros = nuevoImporte.Length;
                }
                
                RegistrosTotalGeneral[0].Campos[7].Valor = nuevoImporte; 
            } 
        }

        public string RegistrosTotalGeneral_Libre4TotalGeneral 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[8].Valor = value; 
            } 
        }
        /// <summary>
        /// Same zero padding as the ordenante count, but to 10 characters: "25" becomes
        /// "0000000025".
        /// </summary>
        public string RegistrosTotalGeneral_NumeroTotalDomiciliaciones 
        { 
            set 
            {
                string valorCero = value;
                long totalCeros = valorCero.Length;
                while (totalCeros < 10)
                {
                    valorCero = '0' + valorCero;
                    totalCeros = valorCero.Length;
                }
                RegistrosTotalGeneral[0].Campos[9].Valor = valorCero; 
            } 
        }

        /// <summary>
        /// Padded to 10 the same way; getNumeroLineas returns a long, so its result has to be
        /// turned into a string before it can be set here.
        /// </summary>
        public string RegistrosTotalGeneral_NumeroTotalRegistros 
        { 
            set 
            { 
                string valorCero = value;
                long totalCeros = valorCero.Length;
                while (totalCeros < 10)
                {
                    valorCero = '0' + valorCero;
                    totalCeros = valorCero.Length;
                }

                RegistrosTotalGeneral[0].Campos[10].Valor = valorCero; 
            } 
        }
        public string RegistrosTotalGeneral_Libre5TotalGeneral 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[11].Valor = value; 
            } 
        }
        public string RegistrosTotalGeneral_Libre6TotalGeneral 
        { 
            set 
            { 
                RegistrosTotalGeneral[0].Campos[12].Valor = value; 
            } 
        }

        #endregion

        /// <summary>
        /// Counts the header line, each ordenante's header and total lines, the general-total line,
        /// and those ordenante detail lines whose text is not only spaces. numConcepto starts at 1
        /// and rises by one for every detail line across all ordenantes, without reset between
        /// them, and is passed to GetLineText for each line.
        /// </summary>
        public long getNumeroLineas()
        {
            long lineas = 0;
            long llespacios;
            int numConcepto = 1;

            lineas += RegistrosCabeceraPresentador.Count;

            numConcepto = 1;

            foreach (Ordenante ordenante in Ordenantes)
            {
                lineas += ordenante.RegistrosCabeceraOrdenanteLine.Count;

                foreach (RegistrosOrdenante RegOrd in ordenante.RegistrosOrdenante)
                {
                    foreach (TextLine registro in RegOrd.LineasOrdenante)
                    {
                        llespacios = 0;
                        // The text is scanned for spaces; a line counts only when at least one
                        // character is not a space.
                        string texto = registro.GetLineText(numConcepto);

                        for (int i = 0; i < texto.Length;i++ )
                        {
                            char caracter = texto[i];
                            if (caracter == ' ')
                                llespacios++;
                        }
                        // Empty text also fails this test, since zero spaces equals length zero.
                        // Example: a header, one ordenante with one header line, three detail
                        // lines of which one is blank, and one total line, plus the general total,
                        // give 1 + 1 + 2 + 1 + 1 = 6.
                        if(!(llespacios == registro.GetLineText(numConcepto).Length))
                            lineas++;
                        numConcepto++;
                    }  
                }
                
                lineas += ordenante.RegistrosTotalOrdenanteLine.Count;
            }

            lineas += RegistrosTotalGeneral.Count;

            return lineas;
        }
        /// <summary>
        /// Sums the amount in Campos[9] of the first line of each RegistrosOrdenante across all
        /// ordenantes; with no ordenantes it returns 0.
        /// </summary>
        public double getImporteTotalFichero()
        {
            double importe = 0;
            double aux;
            String importeTexto;
            foreach (Ordenante ordenante in Ordenantes)
            {
                foreach (RegistrosOrdenante RegOrd in ordenante.RegistrosOrdenante)
                {
                    aux = 0;
                    // Only LineasOrdenante[0] is read, so an entry with no lines throws, and the
                    // other lines of an entry add nothing here.
                    importeTexto = RegOrd.LineasOrdenante[0].Campos[9].Valor;
                    // The first 8 characters are the whole part and the next 2 the cents:
                    // "0000123450" gives 1234 + 50 / 100 = 1234.5. Text shorter than 10 characters
                    // makes Substring throw, and non-numeric text makes double.Parse throw
                    // FormatException.
                    aux = double.Parse(importeTexto.Substring(0, 8));
                    aux += double.Parse(importeTexto.Substring(8, 2))/100;
                    importe += aux;
                }
            }
            return importe;
        }

        /// <summary>
        /// Writes the lines to pRutaCompleta in a fixed order: the presenter header, then for each
        /// ordenante its header lines, the lines of each RegistrosOrdenante in list order and its
        /// total lines, and last the general-total line.
        /// </summary>
        public void Generar(string pRutaCompleta)
        {
            
            #region Ficheros
            TextFile Portada;
            Portada = new TextFile(true);

                #region Linea Portada ESPECIFICACION

                    #region Linea 1

                        TextLine registro;

                        foreach (TextLine linea in RegistrosCabeceraPresentador)
                        {
                            registro = linea;
                            Portada.Lineas.Add(registro);
                        }

                    #endregion

                #endregion

            #region Fichero Ordenante
                #region Lineas Ordenante

                    foreach (Ordenante Ord in Ordenantes)
                    {
                        foreach (TextLine linea in Ord.RegistrosCabeceraOrdenanteLine)
                            Portada.Lineas.Add(linea);

                        // AddRange appends every line of each entry, blank ones included.
                        foreach (RegistrosOrdenante reg in Ord.RegistrosOrdenante)
                            Portada.Lineas.AddRange(reg.LineasOrdenante);

                        foreach (TextLine linea in Ord.RegistrosTotalOrdenanteLine)
                        {
                            registro = linea;
                            Portada.Lineas.Add(registro);
                        }

                    }

                #endregion
            #endregion

            #region Fichero Totales Generales

            {
                #region Lineas Portada


                    #region Linea 1

                    foreach (TextLine linea in RegistrosTotalGeneral)
                    {
                        registro = linea;
                        Portada.Lineas.Add(registro);
                    }
                    

                    #endregion

                #endregion
                }
            #endregion

            // ASCII is passed as the encoding; .NET's ASCII encoding turns characters outside
            // ASCII, such as accented letters, into '?'.
            Portada.Generar(pRutaCompleta, Encoding.ASCII);
            #endregion

        }
    }
}
