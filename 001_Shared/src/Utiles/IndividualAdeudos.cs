/*
 * Builds one debit record line as a list of fields at rising integer offsets, and converts a
 * decimal amount into the digit string that line stores. The constructor creates a single TextLine
 * and registers its 23 fields in column order. It pre-fills the record code, the version and the
 * data number, and leaves every other field empty. The write-only properties then overwrite one
 * field each by its position in that list, so their indices depend on the order of the Add calls.
 * PresentacionAdeudos keeps a list of these objects, reads the amount field back when totalling,
 * and writes each line between the creditor header and the totals lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace Shared.Utiles
{
    public class IndividualAdeudos
    {
        #region campos

        /// <summary>
        /// Holds exactly one line after construction. Every setter here and in PresentacionAdeudos
        /// addresses it as element 0, and the line counters add its Count. Adding more lines here
        /// would change those counts.
        /// </summary>
        private List<TextLine> _RegistrosIndividualAdeudos = new List<TextLine>();

        /// <summary>
        /// Builds the line at once, so every setter can index Campos[0] to Campos[22] right after
        /// construction.
        /// </summary>
        public IndividualAdeudos()
        {
            #region registros individuales adeudos

            // The first TextField argument rises with the column order, and the gaps match widths
            // used elsewhere. Importe sits at 88 and the next field at 99, which leaves the 11
            // characters the Importe setter produces.
            RegistrosIndividualAdeudos.Add(new TextLine(600, ' '));
            // The Add order fixes the index every setter uses: Codigo registro is Campos[0],
            // Importe is Campos[7] and Libre is Campos[22]. Inserting or moving an Add shifts
            // every later index and sends setter values to the wrong field.
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(0, "03", "Codigo registro"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(2, "19143", "Versión Cuaderno"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(7, "003", "Número dato"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(10, "", "Referencia Adeudo"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(45, "", "Referencia Mandato"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(80, "", "Tipo de adeudo"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(84, "", "Categoria del proposito"));
            // PresentacionAdeudos.getImporteTotalFichero parses this field back as 9 whole digits
            // plus 2 cents, so it has to be written through IndividualAdeudos_Importe and not as a
            // free-form string.
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(88, "", "Importe"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(99, "", "Fecha Firma Mandato"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(107, "", "Entidad deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(118, "", "Nombre deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(188, "", "Dirección deudor (D1)"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(238, "", "Dirección deudor (D2)"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(288, "", "Dirección deudor (D3)"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(328, "", "País deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(330, "", "Tipo Id. Deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(331, "", "Id. Deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(367, "", "Id. Deudor Emisor codigo"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(402, "", "Id. Cuenta deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(403, "", "Cuenta deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(437, "", "Proposito deudor"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(441, "", "Concepto"));
            RegistrosIndividualAdeudos[0].Campos.Add(new TextField(581, "", "Libre"));

            #endregion;
        }

        #endregion;

        #region propiedades

        /// <summary>
        /// Returns the field itself, so PresentacionAdeudos.Generar and the line counters work on
        /// exactly the lines held here.
        /// </summary>
        public List<TextLine> RegistrosIndividualAdeudos
        {
            get { return _RegistrosIndividualAdeudos; }
        }
        #region codigo/numero registros

        /// <summary>
        /// Setters only, with no getters. The three pre-filled values can be overwritten here, and
        /// the filter in PresentacionAdeudos.getNumeroLineasIndividualAdeudos compares against
        /// whatever Campos[0] holds.
        /// </summary>
        public string IndividualAdeudos_CodigoRegistro          { set { RegistrosIndividualAdeudos[0].Campos[0].Valor = value; } }
        public string IndividualAdeudos_VersionCuaderno         { set { RegistrosIndividualAdeudos[0].Campos[1].Valor = value; } }
        public string IndividualAdeudos_NumeroDato              { set { RegistrosIndividualAdeudos[0].Campos[2].Valor = value; } }
        public string IndividualAdeudos_ReferenciAdeudo         { set { RegistrosIndividualAdeudos[0].Campos[3].Valor = value; } }
        public string IndividualAdeudos_ReferenciaMandato       { set { RegistrosIndividualAdeudos[0].Campos[4].Valor = value; } }
        public string IndividualAdeudos_TipoAdeudo              { set { RegistrosIndividualAdeudos[0].Campos[5].Valor = value; } }
        public string IndividualAdeudos_CategoriaProposito      { set { RegistrosIndividualAdeudos[0].Campos[6].Valor = value; } }
        public decimal IndividualAdeudos_Importe
        {
            set
            {
                string entero, decimales, importe = "";
                // Formats with exactly two decimals and a comma separator; amounts with more
                // decimals are rounded by the format. The comma is only a split marker: 1234.5
                // becomes "1234,50", so entero is "1234" and decimales is "50".
                importe = value.ToString("#0.00", new NumberFormatInfo { NumberDecimalSeparator = "," });
                entero = importe.Split(',').First();
                decimales = importe.Split(',').Last();
                // Joining both parts drops the separator, so the last two digits are cents: "1234"
                // and "50" give "123450".
                importe = string.Format("{0}{1}",entero,decimales);
                // Left-pads with zeros to 11 characters: "123450" becomes "00000123450". The loop
                // only pads, so a string already 11 or more characters long is stored unchanged.
                while (importe.Length < 11)
                {
                    importe = string.Format("{0}{1}", '0', importe);
                }
                    // Campos[7] is the field declared at offset 88.
                    RegistrosIndividualAdeudos[0].Campos[7].Valor = importe;
            }
        }
        public string IndividualAdeudos_FechaFirmaMandato       { set { RegistrosIndividualAdeudos[0].Campos[8].Valor = value; } }
        public string IndividualAdeudos_EntidadDeudor           { set { RegistrosIndividualAdeudos[0].Campos[9].Valor = value; } }
        public string IndividualAdeudos_NombreDeudor            { set { RegistrosIndividualAdeudos[0].Campos[10].Valor = value; } }
        public string IndividualAdeudos_DireccionDeudor_1       { set { RegistrosIndividualAdeudos[0].Campos[11].Valor = value; } }
        public string IndividualAdeudos_DireccionDeudor_2       { set { RegistrosIndividualAdeudos[0].Campos[12].Valor = value; } }
        public string IndividualAdeudos_DireccionDeudor_3       { set { RegistrosIndividualAdeudos[0].Campos[13].Valor = value; } }
        public string IndividualAdeudos_PaisDeudor              { set { RegistrosIndividualAdeudos[0].Campos[14].Valor = value; } }
        public string IndividualAdeudos_TipoIdDedudor           { set { RegistrosIndividualAdeudos[0].Campos[15].Valor = value; } }
        public string IndividualAdeudos_IdDeudor                { set { RegistrosIndividualAdeudos[0].Campos[16].Valor = value; } }
        public string IndividualAdeudos_IdDeudorEmisorCodigo    { set { RegistrosIndividualAdeudos[0].Campos[17].Valor = value; } }
        public string IndividualAdeudos_IdCuentaDeudor          { set { RegistrosIndividualAdeudos[0].Campos[18].Valor = value; } }
        public string IndividualAdeudos_CuentaDeudor            { set { RegistrosIndividualAdeudos[0].Campos[19].Valor = value; } }
        public string IndividualAdeudos_PropositoDeudor         { set { RegistrosIndividualAdeudos[0].Campos[20].Valor = value; } }
        public string IndividualAdeudos_Concepto                { set { RegistrosIndividualAdeudos[0].Campos[21].Valor = value; } }
        public string IndividualAdeudos_Libre                   { set { RegistrosIndividualAdeudos[0].Campos[22].Valor = value; } }

        #endregion;
        #endregion;
    }
}
