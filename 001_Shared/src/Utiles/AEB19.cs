/*
 * Holds one ordering party's block of fixed-layout lines in memory: a header line, any number of
 * debit records and a totals line, each line created as new TextLine(162, ' '). The constructor
 * fills each line's Campos list in a fixed order, and the write-only properties put a value into
 * one field by its position in that list. getNumeroLineasOrdenante and getImporteTotalOrdenante
 * read the records present when they are called, so their results cover only records already
 * added. Amounts and counters are stored as digit strings left-padded with zeros to at least ten
 * characters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Shared.Utiles
{
    /// <summary>
    /// Groups one header line, a list of debit records and one totals line. The constructor gives
    /// the header and totals lists one TextLine each, and nothing in this class adds more, so the
    /// [0] indexing in the setters finds that line.
    /// </summary>
    public class Ordenante
    {
        /// <summary>
        /// Header list; holds the single header line built in the constructor.
        /// </summary>
        private List<TextLine> RegistrosCabeceraOrdenante = new List<TextLine>();
        /// <summary>
        /// Starts empty; callers add records through the RegistrosOrdenante property, which returns
        /// this same list rather than a copy.
        /// </summary>
        private List <RegistrosOrdenante> _RegistrosOrdenante= new List<RegistrosOrdenante>();
        /// <summary>
        /// Totals list; holds the single totals line whose amount and counters are filled from the
        /// records.
        /// </summary>
        private List<TextLine>  RegistrosTotalOrdenante = new List<TextLine>();

        public Ordenante()
        {

            // Fields are appended below in a fixed order, and each setter addresses its field by
            // that index (Codigo registro is Campos[0], Libre 4 Ordenante is Campos[14]).
            // Inserting or reordering an Add here shifts every later setter onto the wrong field.
            RegistrosCabeceraOrdenante.Add(new TextLine(162, ' '));
    //registros cabecera ordenante
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(2, "", "Codigo dato"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(16, "", "Fecha confección"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(22, "", "Fecha Cargo"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(28, "", "Nombre Cliente Ordenante"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(68, "", "Entidad CC"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(72, "", "Oficina CCC"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(76,  "", "Digito Control CCC"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(78, "", "CCC"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(88, "", "Libre 1 Ordenante"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(96, "", "Procedimineto"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(98, "", "Libre 2 Ordenante"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(108, "", "Libre 3 Ordenante"));
            RegistrosCabeceraOrdenante[0].Campos.Add(new TextField(148, "", "Libre 4 Ordenante"));

    //registro total ordenante
            RegistrosTotalOrdenante.Add(new TextLine(162, ' '));
            // The totals line's setters reach Campos[0] through Campos[11] in the order these
            // fields are added.
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(2, "", "Codigo dato"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(16, "", "Libre 1 Total Ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(28, "", "Libre 2 Total Ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(68, "", "Libre 3 Total Ordenante"));
            // The first arguments of the amount and the two counters (88, 104, 114) are each ten
            // below the first argument of the next field added. That matches the ten-character
            // strings their setters build.
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(88, "", "Suma de Importes Ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(98, "", "Libre 4 Total Ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(104, "", "Número Domiciliaciones Ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(114, "", "Número total de registros ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(124, "", "Libre 5 Total Ordenante"));
            RegistrosTotalOrdenante[0].Campos.Add(new TextField(144, "", "Libre 6 Total Ordenante"));
        }


        /// <summary>
        /// Returns the header list itself, not a copy, so anything a caller adds or removes also
        /// changes this object.
        /// </summary>
        public List<TextLine> RegistrosCabeceraOrdenanteLine
        {
            get
            {
                return RegistrosCabeceraOrdenante;
            }
        }
        /// <summary>
        /// Same list as the private field, so records added here are the ones the counting and
        /// summing methods iterate.
        /// </summary>
        public List<RegistrosOrdenante> RegistrosOrdenante
        {
            get
            {
                return _RegistrosOrdenante;
            }
        }
        /// <summary>
        /// Returns the totals list itself. Its Count is added into getNumeroLineasOrdenante's
        /// result.
        /// </summary>
        public List<TextLine> RegistrosTotalOrdenanteLine
        {
            get
            {
                return RegistrosTotalOrdenante;
            }
        }

        /// <summary>
        /// Each property from here down is write-only and overwrites the Valor of one header field,
        /// picked by index. This class does no padding or length check on these strings.
        /// </summary>
        public string RegistrosCabeceraOrdenante_CodigoRegistro
        {
            set { RegistrosCabeceraOrdenante[0].Campos[0].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_CodigoDato
        {
            set { RegistrosCabeceraOrdenante[0].Campos[1].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_CodigoOrdenante
        {
            set { RegistrosCabeceraOrdenante[0].Campos[2].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_FechaConfeccion
        {
            set { RegistrosCabeceraOrdenante[0].Campos[3].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_FechaCargo
        {
            set { RegistrosCabeceraOrdenante[0].Campos[4].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_NombreClienteOrdenante
        {
            set { RegistrosCabeceraOrdenante[0].Campos[5].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_EntidadCCC
        {
            set { RegistrosCabeceraOrdenante[0].Campos[6].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_OficinaCCC
        {
            set { RegistrosCabeceraOrdenante[0].Campos[7].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_DigitoControlCCC
        {
            set { RegistrosCabeceraOrdenante[0].Campos[8].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_CCC
        {
            set { RegistrosCabeceraOrdenante[0].Campos[9].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_Libre1Ordenante
        {
            set { RegistrosCabeceraOrdenante[0].Campos[10].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_Procedimiento
        {
            set { RegistrosCabeceraOrdenante[0].Campos[11].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_Libre2Ordenante
        {
            set { RegistrosCabeceraOrdenante[0].Campos[12].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_Libre3Ordenante
        {
            set { RegistrosCabeceraOrdenante[0].Campos[13].Valor = value; }
        }
        public string RegistrosCabeceraOrdenante_Libre4Ordenante
        {
            set { RegistrosCabeceraOrdenante[0].Campos[14].Valor = value; }
        }

        //registros total ordenante
        public string RegistrosTotalOrdenante_CodigoRegistro
        {
            set { RegistrosTotalOrdenante[0].Campos[0].Valor = value; }
        }
        public string RegistrosTotalOrdenante_CodigoDato
        {
            set { RegistrosTotalOrdenante[0].Campos[1].Valor = value; }
        }
        public string RegistrosTotalOrdenante_CodigoOrdenante
        {
            set { RegistrosTotalOrdenante[0].Campos[2].Valor = value; }
        }
        public string RegistrosTotalOrdenante_Libre1TotalOrdenante
        {
            set { RegistrosTotalOrdenante[0].Campos[3].Valor = value; }
        }
        public string RegistrosTotalOrdenante_Libre2TotalOrdenante
        {
            set { RegistrosTotalOrdenante[0].Campos[4].Valor = value; }
        }
        public string RegistrosTotalOrdenante_Libre3TotalOrdenante
        {
            set { RegistrosTotalOrdenante[0].Campos[5].Valor = value; }
        }
        /// <summary>
        /// Turns the amount into a digit string with no separator. The value is formatted with two
        /// decimals, the separator is dropped, and the text is left-padded with zeros to ten
        /// characters. For example, 1234.5 gives "1234.50", then "1234" and "50", then "123450",
        /// then "0000123450". The record's Importe setter uses the same conversion, so record and
        /// total amounts share one shape.
        /// </summary>
        public double RegistrosTotalOrdenante_SumaImportesOrdenante
        {
            set
            {
                string c, d, e;
                string w = "";
                // The invariant culture makes the decimal mark a '.' whatever the thread culture,
                // so for any finite amount the Replace leaves exactly one comma to split on.
                c = value.ToString("#0.00", CultureInfo.InvariantCulture).Replace('.', ',');
                // First is the integer part and Last is the two cent digits, since "#0.00" writes
                // exactly two digits after the mark.
                d = c.Split(',').First();
                e = c.Split(',').Last();
                // Joining drops the separator, so the string counts cents: 1234.50 becomes
                // "123450".
                w = string.Format("{0}{1}", d, e);
                long i = w.Length;
                // Only pads. A string of ten or more characters passes through at full length, so
                // 100000000.00 yields the eleven digits "10000000000".
                while (i < 10)
                {
                    w = string.Format("{0}{1}", '0', w);
                    i = w.Length;
                }
                // Campos[6] is Suma de Importes Ordenante, the seventh field added to the totals
                // line.
                RegistrosTotalOrdenante[0].Campos[6].Valor = w;
            }
        }
        public string RegistrosTotalOrdenante_Libre4TotalOrdenante
        {
            set { RegistrosTotalOrdenante[0].Campos[7].Valor = value; }
        }
        /// <summary>
        /// Left-pads the given text with '0' up to ten characters: "7" becomes "0000000007". The
        /// text is not checked for digits, and longer text is kept whole.
        /// </summary>
        public string RegistrosTotalOrdenante_NumeroDomicialiacionesOrdenante
        {
            set
            {
                string c = value;
                long i = c.Length;
                while (i < 10)
                {
                    c = string.Format("{0}{1}", '0', c);
                    i = c.Length;
                }
                RegistrosTotalOrdenante[0].Campos[8].Valor = c;
            }
        }
        /// <summary>
        /// Same padding as the domiciliation count, written to Campos[9]. The property takes text,
        /// so a count from getNumeroLineasOrdenante has to be turned into a string first.
        /// </summary>
        public string RegistrosTotalOrdenante_NumeroTotalRegistrosCabeceraOrdenante
        {
            set
            {
                string c = value;
                long i = c.Length;
                while (i < 10)
                {
                    c = string.Format("{0}{1}", '0', c);
                    i = c.Length;
                }
                RegistrosTotalOrdenante[0].Campos[9].Valor = c;
            }
        }
        public string RegistrosTotalOrdenante_Libre5TotalOrdenante
        {
            set { RegistrosTotalOrdenante[0].Campos[10].Valor = value; }
        }
        public string RegistrosTotalOrdenante_Libre6TotalOrdenante
        {
            set { RegistrosTotalOrdenante[0].Campos[11].Valor = value; }
        }


        /// <summary>
        /// Counts the block's lines as the header list's Count, plus each record line whose
        /// GetLineText result is not entirely spaces, plus the totals list's Count. With one
        /// header, one totals line and three records, the result is 1 + 3 + 1 = 5 when GetLineText
        /// returns only spaces for the six optional lines of each record.
        /// </summary>
        public long getNumeroLineasOrdenante()
        {
            long lineas = 0;
            long espacios;
            // Running argument for GetLineText. It starts at 1 and keeps rising across all records
            // instead of restarting per record, so the seventh line of the first record gets 7 and
            // the first line of the second record gets 8.
            int i = 1;


            //total lineas registros cabecera ordenante
            lineas += RegistrosCabeceraOrdenante.Count;
            //total lineas registros individual
            i = 1;
            // Only record lines are checked for content; the header and totals lists are counted
            // by size whatever their text.
            foreach (RegistrosOrdenante Ordenanterow in this.RegistrosOrdenante)
            {
                foreach (TextLine row in Ordenanterow.LineasOrdenante)
                {
                    espacios = 0;
                    string strCadena = row.GetLineText(i);
                    // Counts spaces one character at a time; the total is compared with the text
                    // length just below.
                    for (int x = 0; x < strCadena.Length; x++)
                    {
                        char caracter = strCadena[x];
                        if (caracter == ' ') espacios++;
                    }
                    // A line is skipped only when every character is a space. An empty text also
                    // counts as blank, because zero spaces equal its zero length.
                    if (espacios != row.GetLineText(i).Length)
                        lineas++;
                    // i advances for every line, counted or not, so a blank line still uses up a
                    // number.
                    i++;
                }

            }
            // Adds the totals list's Count, which is 1 unless a caller has changed that list
            // through RegistrosTotalOrdenanteLine.
            lineas += RegistrosTotalOrdenante.Count;
            return lineas;
        }

        /// <summary>
        /// Sums every record's amount by reading back the text the Importe setter stored. Each
        /// record's Campos[9] must therefore hold at least ten digits first; a shorter or
        /// non-numeric Valor makes Substring or double.Parse throw. With no records the result is
        /// 0. The double it returns matches the type of the totals amount setter.
        /// </summary>
        public double getImporteTotalOrdenante()
        {
            double dbsuma = 0, aux;
            string importeTexto;
            foreach (RegistrosOrdenante Ordenanterow in this.RegistrosOrdenante)
            {
                importeTexto = Ordenanterow.LineasOrdenante[0].Campos[9].Valor;
                // The first eight characters are whole units and the next two are cents:
                // "0000123450" gives 1234 + 50 / 100 = 1234.5. Characters past the tenth are not
                // read.
                aux = double.Parse(importeTexto.Substring(0, 8));
                aux += double.Parse(importeTexto.Substring(8, 2)) / 100;
                dbsuma += aux;
            }
            return dbsuma;
        }

    }


    /// <summary>
    /// One debit record made of seven lines. Index 0 is the obligatory line carrying the amount,
    /// and indexes 1 to 6 are the optional lines. All seven exist from construction, whether filled
    /// or not.
    /// </summary>
    public class RegistrosOrdenante
    {

        /// <summary>
        /// Holds seven entries after construction. Every setter indexes into it directly, so the
        /// list must keep that size and order.
        /// </summary>
        private List<TextLine> _LineasOrdenante = new List<TextLine>();


        /// <summary>
        /// Creates the lines in the order obligatory, then optional 1 to 6, each with fields
        /// appended in the fixed order the setters depend on.
        /// </summary>
        public RegistrosOrdenante()
        {
            //registro individual obligatorio ordenante
            LineasOrdenante.Add(new TextLine(162, ' '));
            LineasOrdenante[0].Campos.Add(new TextField(0, "", "Codigo registro"));
            LineasOrdenante[0].Campos.Add(new TextField(2, "", "Codigo dato"));
            LineasOrdenante[0].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            LineasOrdenante[0].Campos.Add(new TextField(16, "", "Codigo Referencia"));
            LineasOrdenante[0].Campos.Add(new TextField(28, "", "Nombre del Titular Domiciliación"));
            LineasOrdenante[0].Campos.Add(new TextField(68, "", "Entidad CC"));
            LineasOrdenante[0].Campos.Add(new TextField(72, "", "Oficina CCC"));
            LineasOrdenante[0].Campos.Add(new TextField(76, "", "Digito Control CCC"));
            LineasOrdenante[0].Campos.Add(new TextField(78, "", "CCC"));
            // Importe is Campos[9]: the Importe setter writes it and getImporteTotalOrdenante
            // reads it, so moving this Add breaks both.
            LineasOrdenante[0].Campos.Add(new TextField(88, "", "Importe"));
            LineasOrdenante[0].Campos.Add(new TextField(98, "", "Codigo Devoluciones"));
            LineasOrdenante[0].Campos.Add(new TextField(104, "", "Codigo Referencia Interna"));
            LineasOrdenante[0].Campos.Add(new TextField(114, "", "Descripcion Concepto"));
            LineasOrdenante[0].Campos.Add(new TextField(154, "", "Libre 1 Ordenante Individual Obligatorio"));

            //registro individual opcional 1 ordenante
            LineasOrdenante.Add(new TextLine(162, ' '));
            LineasOrdenante[1].Campos.Add(new TextField(0, "", "Codigo registro"));
            LineasOrdenante[1].Campos.Add(new TextField(2, "", "Codigo dato"));
            LineasOrdenante[1].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            LineasOrdenante[1].Campos.Add(new TextField(16, "", "Codigo Referencia"));
            LineasOrdenante[1].Campos.Add(new TextField(28, "", "Segundo Campo Concepto"));
            LineasOrdenante[1].Campos.Add(new TextField(68, "", "Tercer Campo Concepto"));
            LineasOrdenante[1].Campos.Add(new TextField(108, "", "Cuarto Campo Concepto"));
            LineasOrdenante[1].Campos.Add(new TextField(148, "", "Libre 1 Ordenante Opcional 1"));

            //registro individual opcional 2 ordenante
            LineasOrdenante.Add(new TextLine(162, ' '));
            LineasOrdenante[2].Campos.Add(new TextField(0, "", "Codigo registro"));
            LineasOrdenante[2].Campos.Add(new TextField(2, "", "Codigo dato"));
            LineasOrdenante[2].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            LineasOrdenante[2].Campos.Add(new TextField(16, "", "Codigo Referencia"));
            LineasOrdenante[2].Campos.Add(new TextField(28, "", "Quinto Campo Concepto"));
            LineasOrdenante[2].Campos.Add(new TextField(68, "", "Sexto Campo Concepto"));
            LineasOrdenante[2].Campos.Add(new TextField(108, "", "Septimo Campo Concepto"));
            LineasOrdenante[2].Campos.Add(new TextField(148, "", "Libre 1 Ordenante Opcional 2"));

            //registro individual opcional 3 ordenante
            LineasOrdenante.Add(new TextLine(162, ' '));
            LineasOrdenante[3].Campos.Add(new TextField(0, "", "Codigo registro"));
            LineasOrdenante[3].Campos.Add(new TextField(2, "", "Codigo dato"));
            LineasOrdenante[3].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            LineasOrdenante[3].Campos.Add(new TextField(16, "", "Codigo Referencia"));
            LineasOrdenante[3].Campos.Add(new TextField(28, "", "Octavo Campo Concepto"));
            LineasOrdenante[3].Campos.Add(new TextField(68, "", "Noveno Campo Concepto"));
            LineasOrdenante[3].Campos.Add(new TextField(108, "", "Decimo Campo Concepto"));
            LineasOrdenante[3].Campos.Add(new TextField(148, "", "Libre 1 Ordenante Opcional 3"));

            //registro individual opcional 4 ordenante
            LineasOrdenante.Add(new TextLine(162, ' '));
            LineasOrdenante[4].Campos.Add(new TextField(0, "", "Codigo registro"));
            LineasOrdenante[4].Campos.Add(new TextField(2, "", "Codigo dato"));
            LineasOrdenante[4].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            LineasOrdenante[4].Campos.Add(new TextField(16, "", "Codigo Referencia"));
            LineasOrdenante[4].Campos.Add(new TextField(28, "", "Undecimo Campo Concepto"));
            LineasOrdenante[4].Campos.Add(new TextField(68, "", "Duodecimo Campo Concepto"));
            LineasOrdenante[4].Campos.Add(new TextField(108, "", "Decimotercer Campo Concepto"));
            LineasOrdenante[4].Campos.Add(new TextField(148, "", "Libre 1 Ordenante Opcional 4"));

            //registro individual opcional 5 ordenante
            LineasOrdenante.Add(new TextLine(162, ' '));
            LineasOrdenante[5].Campos.Add(new TextField(0, "", "Codigo registro"));
            LineasOrdenante[5].Campos.Add(new TextField(2, "", "Codigo dato"));
            LineasOrdenante[5].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            LineasOrdenante[5].Campos.Add(new TextField(16, "", "Codigo Referencia"));
            LineasOrdenante[5].Campos.Add(new TextField(28, "", "Decimocuarto Campo Concepto"));
            LineasOrdenante[5].Campos.Add(new TextField(68, "", "Decimoquinto Campo Concepto"));
            LineasOrdenante[5].Campos.Add(new TextField(108, "", "Decimosexto Campo Concepto"));
            LineasOrdenante[5].Campos.Add(new TextField(148, "", "Libre 1 Ordenante Opcional 5"));

            //registro individual opcional 6 ordenante
            LineasOrdenante.Add(new TextLine(162, ' '));
            LineasOrdenante[6].Campos.Add(new TextField(0, "", "Codigo registro"));
            LineasOrdenante[6].Campos.Add(new TextField(2, "", "Codigo dato"));
            LineasOrdenante[6].Campos.Add(new TextField(4, "", "Codigo Ordenante"));
            LineasOrdenante[6].Campos.Add(new TextField(16, "", "Codigo Referencia"));
            LineasOrdenante[6].Campos.Add(new TextField(28, "", "Nombre titular cuenta"));
            LineasOrdenante[6].Campos.Add(new TextField(68, "", "Domicilio titular cuenta"));
            LineasOrdenante[6].Campos.Add(new TextField(108, "", "Plaza Domicilio titular cuenta"));
            LineasOrdenante[6].Campos.Add(new TextField(143, "", "Codigo Postal"));
            LineasOrdenante[6].Campos.Add(new TextField(148, "", "Libre 1 Ordenante Opcional 6"));

        }



        /// <summary>
        /// Returns the list itself, not a copy. Ordenante reads it directly to count lines and sum
        /// amounts.
        /// </summary>
        public List<TextLine> LineasOrdenante
        {
            get
            {
                return _LineasOrdenante;
            }
        }


        //registros individual obligatorio ordenante

        public string RegistrosIndividualObligOrdenante_CodigoRegistro
        {
            // Like Ordenante's setters, each property from here down writes one field's Valor by
            // fixed line and field index and has no getter.
            set { LineasOrdenante[0].Campos[0].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_CodigoDato
        {
            set { LineasOrdenante[0].Campos[1].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_CodigoOrdenante
        {
            set { LineasOrdenante[0].Campos[2].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_CodigoReferencia
        {
            set { LineasOrdenante[0].Campos[3].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_NombreTitularDomici
        {
            set { LineasOrdenante[0].Campos[4].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_EntidadCCC
        {
            set { LineasOrdenante[0].Campos[5].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_OficinaCCC
        {
            set { LineasOrdenante[0].Campos[6].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_DigitoControlCCC
        {
            set { LineasOrdenante[0].Campos[7].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_CCC
        {
            set { LineasOrdenante[0].Campos[8].Valor = value; }
        }
        /// <summary>
        /// Same conversion as the totals amount setter, but from a decimal. For example, 12.3m
        /// formats as "12.30", joins to "1230" and pads to "0000001230".
        /// </summary>
        public decimal RegistrosIndividualObligOrdenante_Importe
        {
            set
            {
                string c, d, e;
                string w = "";
                // "#0.00" always writes at least one integer digit, so 0.5m gives "0.50", which
                // becomes "050" and then "0000000050".
                c = value.ToString("#0.00", CultureInfo.InvariantCulture).Replace('.', ',');
                d = c.Split(',').First();
                e = c.Split(',').Last();
                w = string.Format("{0}{1}", d, e);
                long i = w.Length;
                // Values of 100000000.00 or more keep all their digits, and
                // getImporteTotalOrdenante then reads only the first ten.
                while (i < 10)
                {
                    w = string.Format("{0}{1}", '0', w);
                    i = w.Length;
                }

                // getImporteTotalOrdenante parses this string back as eight unit digits followed
                // by two cent digits.
                LineasOrdenante[0].Campos[9].Valor = w;
            }
        }
        public string RegistrosIndividualObligOrdenante_CodigoDevoluciones
        {
            set { LineasOrdenante[0].Campos[10].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_CodigoReferneciaInterna
        {
            set { LineasOrdenante[0].Campos[11].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_DescripcionConcepto
        {
            set { LineasOrdenante[0].Campos[12].Valor = value; }
        }
        public string RegistrosIndividualObligOrdenante_Libre1
        {
            set { LineasOrdenante[0].Campos[13].Valor = value; }
        }

        //registro individual opcional 1 ordenante

        public string RegistrosOpcionalOrdenante_1_CodigoRegistro
        {
            // Line index 1 is the first optional line, created second in the constructor.
            set { LineasOrdenante[1].Campos[0].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_1_CodigoDato
        {
            set { LineasOrdenante[1].Campos[1].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_1_CodigoOrdenante
        {
            set { LineasOrdenante[1].Campos[2].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_1_CodigoReferencia
        {
            set { LineasOrdenante[1].Campos[3].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_1_SegundoConcepto
        {
            set { LineasOrdenante[1].Campos[4].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_1_TercerConcepto
        {
            set { LineasOrdenante[1].Campos[5].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_1_CuartoConcepto
        {
            set { LineasOrdenante[1].Campos[6].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_1_Libre1
        {
            set { LineasOrdenante[1].Campos[7].Valor = value; }
        }


        //registro individual opcional 2 ordenante
        public string RegistrosOpcionalOrdenante_2_CodigoRegistro
        {
            set { LineasOrdenante[2].Campos[0].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_2_CodigoDato
        {
            set { LineasOrdenante[2].Campos[1].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_2_CodigoOrdenante
        {
            set { LineasOrdenante[2].Campos[2].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_2_CodigoReferencia
        {
            set { LineasOrdenante[2].Campos[3].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_2_QuintoConcepto
        {
            set { LineasOrdenante[2].Campos[4].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_2_SextoConcepto
        {
            set { LineasOrdenante[2].Campos[5].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_2_SeptimoConcepto
        {
            set { LineasOrdenante[2].Campos[6].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_2_Libre1
        {
            set { LineasOrdenante[2].Campos[7].Valor = value; }
        }

        //registro individual opcional 3 ordenante
        public string RegistrosOpcionalOrdenante_3_CodigoRegistro
        {
            set { LineasOrdenante[3].Campos[0].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_3_CodigoDato
        {
            set { LineasOrdenante[3].Campos[1].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_3_CodigoOrdenante
        {
            set { LineasOrdenante[3].Campos[2].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_3_CodigoReferencia
        {
            set { LineasOrdenante[3].Campos[3].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_3_OctavoConcepto
        {
            set { LineasOrdenante[3].Campos[4].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_3_NovenoConcepto
        {
            set { LineasOrdenante[3].Campos[5].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_3_DecimoConcepto
        {
            set { LineasOrdenante[3].Campos[6].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_3_Libre1
        {
            set { LineasOrdenante[3].Campos[7].Valor = value; }
        }

        //registro individual opcional 4 ordenante

        public string RegistrosOpcionalOrdenante_4_CodigoRegistro
        {
            set { LineasOrdenante[4].Campos[0].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_4_CodigoDato
        {
            set { LineasOrdenante[4].Campos[1].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_4_CodigoOrdenante
        {
            set { LineasOrdenante[4].Campos[2].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_4_CodigoReferencia
        {
            set { LineasOrdenante[4].Campos[3].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_4_UndecimoConcepto
        {
            set { LineasOrdenante[4].Campos[4].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_4_DuodecimoConcepto
        {
            set { LineasOrdenante[4].Campos[5].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_4_DeimotercerConcepto
        {
            set { LineasOrdenante[4].Campos[6].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_4_Libre1
        {
            set { LineasOrdenante[4].Campos[7].Valor = value; }
        }

        //registro individual opcional 5 ordenante

        public string RegistrosOpcionalOrdenante_5_CodigoRegistro
        {
            set { LineasOrdenante[5].Campos[0].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_5_CodigoDato
        {
            set { LineasOrdenante[5].Campos[1].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_5_CodigoOrdenante
        {
            set { LineasOrdenante[5].Campos[2].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_5_CodigoReferencia
        {
            set { LineasOrdenante[5].Campos[3].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_5_DecimocuartoConcepto
        {
            set { LineasOrdenante[5].Campos[4].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_5_DecimoquintoConcepto
        {
            set { LineasOrdenante[5].Campos[5].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_5_DecimoSextoConcepto
        {
            set { LineasOrdenante[5].Campos[6].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_5_Libre1
        {
            set { LineasOrdenante[5].Campos[7].Valor = value; }
        }

        //registro individual opcional 6 ordenante
        public string RegistrosOpcionalOrdenante_6_CodigoRegistro
        {
            // Line index 6 is the nine-field line, so its setters run from Campos[0] to Campos[8].
            set { LineasOrdenante[6].Campos[0].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_CodigoDato
        {
            set { LineasOrdenante[6].Campos[1].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_CodigoOrdenante
        {
            set { LineasOrdenante[6].Campos[2].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_CodigoReferencia
        {
            set { LineasOrdenante[6].Campos[3].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_NombreTitularCta
        {
            set { LineasOrdenante[6].Campos[4].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_DomicilioTitularCta
        {
            set { LineasOrdenante[6].Campos[5].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_PlazaTitularCta
        {
            set { LineasOrdenante[6].Campos[6].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_CodigoPostalTitularCta
        {
            set { LineasOrdenante[6].Campos[7].Valor = value; }
        }
        public string RegistrosOpcionalOrdenante_6_Libre1
        {
            set { LineasOrdenante[6].Campos[8].Valor = value; }
        }



    }
}
