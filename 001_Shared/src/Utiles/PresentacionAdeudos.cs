/*
 * Assembles a file of debit records from five fixed-position header and totals lines plus a list
 * of IndividualAdeudos, and writes it to a path. The constructor creates one line per header or
 * totals group, with its fields in column order. Write-only properties fill those fields by index,
 * and three of them turn a decimal amount into a zero-padded digit string. The counting methods
 * and getImporteTotalFichero work out figures for the totals lines, but nothing here writes them
 * back, so a caller sets the totals properties before calling Generar. Generar then emits the
 * presenter header, the creditor header, each debit, and the three totals lines, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles
{
    public class PresentacionAdeudos
    {

        #region campos

        /// <summary>
        /// The constructor gives each of these five lists exactly one line, and all setters address
        /// element 0. The counting methods add their Count, so each list contributes 1 to the line
        /// totals.
        /// </summary>
        private List<TextLine> RegistrosCabeceraPresentador = new List<TextLine>();
        private List<TextLine> RegistrosCabeceraAcreedor = new List<TextLine>();
        /// <summary>
        /// Debit records that Generar places between the creditor header and the totals lines. The
        /// list is empty by default, which yields a file of five lines.
        /// </summary>
        private List<IndividualAdeudos> _IndividualAdeudos = new List<IndividualAdeudos>();
        private List<TextLine> RegistrosTotalesAcreedorFechaCobro = new List<TextLine>();
        private List<TextLine> RegistrosTotalesAcreedor = new List<TextLine>();
        private List<TextLine> RegistrosTotalesFichero = new List<TextLine>();

        /// <summary>
        /// Creates every group line up front, so all setters can index their fields immediately
        /// after construction.
        /// </summary>
        public PresentacionAdeudos()
        {
            #region TextLines

            // As in IndividualAdeudos, the Add order fixes each setter's index in the property
            // regions below. Reordering fields here requires updating the matching properties.
            RegistrosCabeceraPresentador.Add(new TextLine(600, ' '));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(0, "01", "Codigo registro"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(2, "19143", "Versión del cuaderno"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(7, "001", "Número de dato"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(10, "", "Id. Presentador"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(45, "", "Nombre presentador"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(115, "", "Fecha Creación Fichero"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(123, "", "Id. Fichero"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(158, "", "Entidad receptora"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(162, "", "Oficina receptora"));
            RegistrosCabeceraPresentador[0].Campos.Add(new TextField(166, "", "Libre"));

            // Offsets 45 to 53 leave 8 characters for Fecha de cobro; the same 8-character gap
            // appears at 37 to 45 in the creditor and collection-date totals line.
            RegistrosCabeceraAcreedor.Add(new TextLine(600, ' '));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(0, "02", "Codigo registro"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(2, "19143", "Versión del cuaderno"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(7, "002", "Número de dato"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(10, "", "Id. Acreedor"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(45, "", "Fecha de cobro"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(53, "", "Nombre Acreedor"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(123, "", "Dirección Acredd.(D1)"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(173, "", "Dirección Acredd.(D2)"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(223, "", "Dirección Acredd.(D3)"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(263, "", "País Acreedor"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(265, "", "Cuenta Acreedor"));
            RegistrosCabeceraAcreedor[0].Campos.Add(new TextField(299, "", "Libre"));

            // The three totals lines have no version or data-number fields, so their amount sits
            // at a different index in each. It is Campos[3] here, Campos[2] in
            // RegistrosTotalesAcreedor and Campos[1] in RegistrosTotalesFichero.
            RegistrosTotalesAcreedorFechaCobro.Add(new TextLine(600, ' '));
            RegistrosTotalesAcreedorFechaCobro[0].Campos.Add(new TextField(0, "04", "Codigo registro"));
            RegistrosTotalesAcreedorFechaCobro[0].Campos.Add(new TextField(2, "", "Id. Acreedor"));
            RegistrosTotalesAcreedorFechaCobro[0].Campos.Add(new TextField(37, "", "Fecha de cobro"));
            // Offsets 45 to 62 leave 17 characters, the width the TotalImportes setter pads to.
            // The same 17-character gap appears at 37 to 54 and at 2 to 19 in the other two totals
            // lines.
            RegistrosTotalesAcreedorFechaCobro[0].Campos.Add(new TextField(45, "", "Total Importes"));
            RegistrosTotalesAcreedorFechaCobro[0].Campos.Add(new TextField(62, "", "Numero de adeudos"));
            RegistrosTotalesAcreedorFechaCobro[0].Campos.Add(new TextField(70, "", "Total Registros"));
            RegistrosTotalesAcreedorFechaCobro[0].Campos.Add(new TextField(80, "", "Libre"));

            RegistrosTotalesAcreedor.Add(new TextLine(600, ' '));
            RegistrosTotalesAcreedor[0].Campos.Add(new TextField(0, "05", "Codigo registro"));
            RegistrosTotalesAcreedor[0].Campos.Add(new TextField(2, "", "Id. Acreedor"));
            RegistrosTotalesAcreedor[0].Campos.Add(new TextField(37, "", "Total Importes"));
            RegistrosTotalesAcreedor[0].Campos.Add(new TextField(54, "", "Numero Registros"));
            RegistrosTotalesAcreedor[0].Campos.Add(new TextField(62, "", "Total Registros"));
            RegistrosTotalesAcreedor[0].Campos.Add(new TextField(72, "", "Libre"));

            RegistrosTotalesFichero.Add(new TextLine(600, ' '));
            RegistrosTotalesFichero[0].Campos.Add(new TextField(0, "99", "Codigo registro"));
            RegistrosTotalesFichero[0].Campos.Add(new TextField(2, "", "Total importes"));
            RegistrosTotalesFichero[0].Campos.Add(new TextField(19, "", "Número Registros"));
            RegistrosTotalesFichero[0].Campos.Add(new TextField(27, "", "Total Registros"));
            RegistrosTotalesFichero[0].Campos.Add(new TextField(37, "", "Libre"));

            #endregion;
        }

        #endregion;

        #region propiedades

        /// <summary>
        /// Can be replaced as a whole. Assigning null makes Generar, getImporteTotalFichero and the
        /// line counters throw when they enumerate it.
        /// </summary>
        public List<IndividualAdeudos> IndividualAdeudos
        {
            get { return _IndividualAdeudos; }
            set { _IndividualAdeudos = value; }
        }
        #region cabecera presentador

        /// <summary>
        /// Setters only. The header lists are private with no getter, so values written here are
        /// read back only by Generar when it writes them out.
        /// </summary>
        public string RegistrosCabeceraPresentador_CodigoRegistro               { set { RegistrosCabeceraPresentador[0].Campos[0].Valor = value; } }
        public string RegistrosCabeceraPresentador_VersionCuaderno              { set { RegistrosCabeceraPresentador[0].Campos[1].Valor = value; } }
        public string RegistrosCabeceraPresentador_NumeroDato                   { set { RegistrosCabeceraPresentador[0].Campos[2].Valor = value; } }
        public string RegistrosCabeceraPresentador_IdPresentador                { set { RegistrosCabeceraPresentador[0].Campos[3].Valor = value; } }
        public string RegistrosCabeceraPresentador_NombrePresentador            { set { RegistrosCabeceraPresentador[0].Campos[4].Valor = value; } }
        public string RegistrosCabeceraPresentador_FechaCreacionFichero         { set { RegistrosCabeceraPresentador[0].Campos[5].Valor = value; } }
        public string RegistrosCabeceraPresentador_IdFichero                    { set { RegistrosCabeceraPresentador[0].Campos[6].Valor = value; } }
        public string RegistrosCabeceraPresentador_EntidadReceptora             { set { RegistrosCabeceraPresentador[0].Campos[7].Valor = value; } }
        public string RegistrosCabeceraPresentador_OficinaReceptora             { set { RegistrosCabeceraPresentador[0].Campos[8].Valor = value; } }
        public string RegistrosCabeceraPresentador_Libre                        { set { RegistrosCabeceraPresentador[0].Campos[9].Valor = value; } }

        #endregion;

        #region cabecera acreedor

        /// <summary>
        /// Same pattern for the creditor header: each property writes Campos[n] in the Add order of
        /// the constructor, from the record code at 0 to Libre at 11.
        /// </summary>
        public string RegistrosCabeceraAcreedor_CodigoRegistro                  { set { RegistrosCabeceraAcreedor[0].Campos[0].Valor = value; } }
        public string RegistrosCabeceraAcreedor_VersionCuaderno                 { set { RegistrosCabeceraAcreedor[0].Campos[1].Valor = value; } }
        public string RegistrosCabeceraAcreedor_NumeroDato                      { set { RegistrosCabeceraAcreedor[0].Campos[2].Valor = value; } }
        public string RegistrosCabeceraAcreedor_IdAcreedor                      { set { RegistrosCabeceraAcreedor[0].Campos[3].Valor = value; } }
        public string RegistrosCabeceraAcreedor_FechaCobro                      { set { RegistrosCabeceraAcreedor[0].Campos[4].Valor = value; } }
        public string RegistrosCabeceraAcreedor_NombreAcreedor                  { set { RegistrosCabeceraAcreedor[0].Campos[5].Valor = value; } }
        public string RegistrosCabeceraAcreedor_DireccionAcreedor_1             { set { RegistrosCabeceraAcreedor[0].Campos[6].Valor = value; } }
        public string RegistrosCabeceraAcreedor_DireccionAcreedor_2             { set { RegistrosCabeceraAcreedor[0].Campos[7].Valor = value; } }
        public string RegistrosCabeceraAcreedor_DireccionAcreedor_3             { set { RegistrosCabeceraAcreedor[0].Campos[8].Valor = value; } }
        public string RegistrosCabeceraAcreedor_PaisAcrredor                    { set { RegistrosCabeceraAcreedor[0].Campos[9].Valor = value; } }
        public string RegistrosCabeceraAcreedor_CuentaAcreedor                  { set { RegistrosCabeceraAcreedor[0].Campos[10].Valor = value; } }
        public string RegistrosCabeceraAcreedor_Libre                           { set { RegistrosCabeceraAcreedor[0].Campos[11].Valor = value; } }

        #endregion;

        #region registros totales acreedor - fecha cobro

        public string RegistrosTotalesAcreedorFechaCobro_CodigoRegistro         { set { RegistrosTotalesAcreedorFechaCobro[0].Campos[0].Valor = value; } }
        public string RegistrosTotalesAcreedorFechaCobro_IdAcreedor             { set { RegistrosTotalesAcreedorFechaCobro[0].Campos[1].Valor = value; } }
        public string RegistrosTotalesAcreedorFechaCobro_FechaCobro             { set { RegistrosTotalesAcreedorFechaCobro[0].Campos[2].Valor = value; } }
        /// <summary>
        /// Same conversion as IndividualAdeudos_Importe but padded to 17 characters. For example,
        /// 1234.5 gives "1234.50", then "1234,50", then "123450", and padding yields
        /// "00000000000123450".
        /// </summary>
        public decimal RegistrosTotalesAcreedorFechaCobro_TotalImportes
        {
            set
            {
                string entero, decimales, importe = "";
                // Formats with the invariant culture, so the separator is always '.' whatever the
                // current culture, then turns it into the comma used for the split.
                importe = value.ToString("#0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ',');
                entero = importe.Split(',').First();
                decimales = importe.Split(',').Last();
                importe = string.Format("{0}{1}", entero, decimales);
                // Only pads; a string already 17 characters or longer is stored as is.
                while (importe.Length < 17)
                {
                    importe = string.Format("{0}{1}", '0', importe);
                }
                RegistrosTotalesAcreedorFechaCobro[0].Campos[3].Valor = importe;
            }
        }
        /// <summary>
        /// Unlike the amounts, counts are stored exactly as given, with no padding or validation.
        /// </summary>
        public string RegistrosTotalesAcreedorFechaCobro_NumeroAdeudos          { set { RegistrosTotalesAcreedorFechaCobro[0].Campos[4].Valor = value; } }
        public string RegistrosTotalesAcreedorFechaCobro_TotalRegistros         { set { RegistrosTotalesAcreedorFechaCobro[0].Campos[5].Valor = value; } }
        public string RegistrosTotalesAcreedorFechaCobro_Libre                  { set { RegistrosTotalesAcreedorFechaCobro[0].Campos[6].Valor = value; } }

        #endregion;

        #region registros totales acreedor

        public string RegistrosTotalesAcreedor_CodigoRegistro                   { set { RegistrosTotalesAcreedor[0].Campos[0].Valor = value; } }
        public string RegistrosTotalesAcreedor_IdAcreedor                       { set { RegistrosTotalesAcreedor[0].Campos[1].Valor = value; } }
        /// <summary>
        /// Stores the 17-character amount in Campos[2] of the creditor totals line, using the same
        /// steps as RegistrosTotalesAcreedorFechaCobro_TotalImportes.
        /// </summary>
        public decimal RegistrosTotalesAcreedor_TotalImportes
        {
            set
            {
                string entero, decimales, importe = "";
                importe = value.ToString("#0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ',');
                entero = importe.Split(',').First();
                decimales = importe.Split(',').Last();
                importe = string.Format("{0}{1}", entero, decimales);
                while (importe.Length < 17)
                {
                    importe = string.Format("{0}{1}", '0', importe);
                }
                RegistrosTotalesAcreedor[0].Campos[2].Valor = importe;
            }
        }
        public string RegistrosTotalesAcreedor_NumeroAdeudos                    { set { RegistrosTotalesAcreedor[0].Campos[3].Valor = value; } }
        public string RegistrosTotalesAcreedor_TotalRegistros                   { set { RegistrosTotalesAcreedor[0].Campos[4].Valor = value; } }
        public string RegistrosTotalesAcreedor_Libre                            { set { RegistrosTotalesAcreedor[0].Campos[5].Valor = value; } }
        #endregion;

        #region registros totales fichero

        public string RegistrosTotalesFichero_CodigoRegistro                    { set { RegistrosTotalesFichero[0].Campos[0].Valor = value; } }
        /// <summary>
        /// Same 17-character conversion, written to Campos[1] of the file totals line at offset 2.
        /// </summary>
        public decimal RegistrosTotalesFichero_TotalImportes
        {
            set
            {
                string entero, decimales, importe = "";
                importe = value.ToString("#0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ',');
                entero = importe.Split(',').First();
                decimales = importe.Split(',').Last();
                importe = string.Format("{0}{1}", entero, decimales);
                while (importe.Length < 17)
                {
                    importe = string.Format("{0}{1}", '0', importe);
                }
                RegistrosTotalesFichero[0].Campos[1].Valor = importe;
            }
        }
        public string RegistrosTotalesFichero_NumeroRegistros                   { set { RegistrosTotalesFichero[0].Campos[2].Valor = value; } }
        public string RegistrosTotalesFichero_TotalRegistros                    { set { RegistrosTotalesFichero[0].Campos[3].Valor = value; } }
        public string RegistrosTotalesFichero_Libre                             { set { RegistrosTotalesFichero[0].Campos[4].Valor = value; } }
        #endregion;

        #endregion;

        #region metodos

        #region contar lineas

        /// <summary>
        /// Adds one per header and totals line plus every debit line. With three single-line debits
        /// that is 1 + 1 + 3 + 1 + 1 + 1 = 8.
        /// </summary>
        public long getNumeroLineasFichero()
        {
            long registros = 0;
            registros =
                RegistrosCabeceraPresentador.Count +
                RegistrosCabeceraAcreedor.Count +
                getNumeroLineasIndividualAdeudos(null) +
                RegistrosTotalesAcreedorFechaCobro.Count +
                RegistrosTotalesAcreedor.Count +
                RegistrosTotalesFichero.Count;
            return registros;
        }

        /// <summary>
        /// With a null filter, sums the line count of every debit. With a filter, adds one per
        /// debit whose first field equals it and ignores extra lines. Three debits with the default
        /// code "03" give 3 for either null or "03", and 0 for "04".
        /// </summary>
        public long getNumeroLineasIndividualAdeudos(string pFilterCodReg)
        {
            long registros = 0;
            foreach (IndividualAdeudos item in IndividualAdeudos)
            {
                if (pFilterCodReg != null)
                {
                    if (item.RegistrosIndividualAdeudos[0].Campos[0].Valor == pFilterCodReg.ToString())
                        registros += 1;
                }
                else
                {
                    registros += item.RegistrosIndividualAdeudos.Count;
                }
            }
            return registros;
        }

        /// <summary>
        /// Counts the creditor header, every debit line and this totals line itself, but not the
        /// presenter header. Three debits give 1 + 3 + 1 = 5.
        /// </summary>
        public long getNumeroLineasTotalesAcreedorFechaCobro()
        {
            long registros = 0;
            registros += RegistrosCabeceraAcreedor.Count;
            foreach (IndividualAdeudos item in IndividualAdeudos)
            {
                registros += item.RegistrosIndividualAdeudos.Count;
            }
            registros += RegistrosTotalesAcreedorFechaCobro.Count;
            return registros;
        }

        /// <summary>
        /// Extends the previous count with the creditor totals line. Three debits give 1 + 3 + 1 +
        /// 1 = 6.
        /// </summary>
        public long getNumeroLineasTotalesAcreedor()
        {
            long registros = 0;
            registros += RegistrosCabeceraAcreedor.Count;
            foreach (IndividualAdeudos item in IndividualAdeudos)
            {
                registros += item.RegistrosIndividualAdeudos.Count;
            }
            registros += RegistrosTotalesAcreedorFechaCobro.Count;
            registros += RegistrosTotalesAcreedor.Count;
            return registros;
        }

        /// <summary>
        /// Sums the debit amounts by parsing back the 11-character string the Importe setter
        /// stored. Each debit therefore needs its Importe set first; a shorter value makes
        /// Substring throw. The result is a double while the TotalImportes setters take a decimal,
        /// so the caller converts it.
        /// </summary>
        public double getImporteTotalFichero()
        {
            double efectos = 0;
            double importe;
            string valor;
            foreach (IndividualAdeudos item in this.IndividualAdeudos)
            {
                importe = 0;
                valor = item.RegistrosIndividualAdeudos[0].Campos[7].Valor.ToString();
                // The first nine characters are whole units and the last two are cents:
                // "00000123450" gives 1234 + 50 / 100 = 1234.5.
                importe = double.Parse(valor.Substring(0, 9)); //parte entera
                importe += double.Parse(valor.Substring(9, 2)) / 100; //parte decimal
                efectos = efectos + importe;
            }

            return efectos;
        }

        #endregion;

        #region generar fichero

        /// <summary>
        /// Adds every line to a new TextFile in the fixed order and writes it to pRutaCompleta with
        /// Encoding.Default. No totals or counts are computed here, so any field not set by a
        /// caller keeps its constructor value in the output.
        /// </summary>
        public void Generar(string pRutaCompleta)
        {
            TextFile file = new TextFile(true);
            TextLine linea;

            //cabecera del presentador
            foreach (TextLine item in this.RegistrosCabeceraPresentador)
            {
                // Each group list holds one line from the constructor, so each of these loops adds
                // exactly one line.
                linea = item;
                file.Lineas.Add(linea);
            }

            //cabecera del acreedor
            foreach (TextLine item in this.RegistrosCabeceraAcreedor)
            {
                linea = item;
                file.Lineas.Add(linea);
            }

            //añadimos cada una de las individuales
            foreach (IndividualAdeudos item in this.IndividualAdeudos)
                file.Lineas.AddRange(item.RegistrosIndividualAdeudos);

            //totales acreedor-fecha cobro
            foreach (TextLine item in this.RegistrosTotalesAcreedorFechaCobro)
            {
                linea = item;
                file.Lineas.Add(linea);
            }

            //totales acreedor
            foreach (TextLine item in this.RegistrosTotalesAcreedor)
            {
                linea = item;
                file.Lineas.Add(linea);
            }

            //total fichero
            foreach (TextLine item in this.RegistrosTotalesFichero)
            {
                linea = item;
                file.Lineas.Add(linea);
            }
            // The file is written once, after all lines are in place.
            file.Generar(pRutaCompleta, System.Text.Encoding.Default);
        }
        #endregion;
        #endregion;
    }
}
