/*
 * Builds one fixed-position text record of spending data by placing named fields at set character
 * offsets on a TextLine and letting callers overwrite them one at a time. The constructor adds
 * every field in ascending offset order with a default value. Numeric fields start as zeros of
 * their width, text fields as a single space, and a few start with the class constants. Each
 * write-only property replaces one field by its list index, so the order of the constructor's Add
 * calls is what every property depends on. Numbers go through FormatearCantidadNumerica first,
 * strings are stored as given, and callers read the finished record through BelrelixNotificacion.
 */
using Generic.Utiles;
using System;
using System.Linq;

namespace Shared.Utiles.Belrelix
{
    public class Notificacion
    {
        /// <summary>
        /// Default for the last field, at offset 269. Its 13 characters match the width the
        /// NumeroDeClienteParaInterca setter pads to.
        /// </summary>
        private const string ConstCodigoClienteDG = "2332176485400";
        /// <summary>
        /// Default currency code. It is three characters, the same width the
        /// CodigoDeUnidadMonetaria setter pads a long to.
        /// </summary>
        private const string ConstCodigoMonedaEuro = "281";
        /// <summary>
        /// Defaults for the two application code fields at offsets 264 and 267, three and two
        /// characters wide. The matching setters store any replacement string unchanged.
        /// </summary>
        private const string ConstCodigoAplicacionInfocam = "168";
        private const string ConstCodigoSubaplicacionInfocam = "GA";
        /// <summary>
        /// The record that every setter writes into and BelrelixNotificacion hands out. It is
        /// created once per instance, so one Notificacion builds one record.
        /// </summary>
        private TextLine _Notificacion = new TextLine(282, ' ');

        /// <summary>
        /// Each Add lands at the next list position, and that position is the index the matching
        /// property writes to. Inserting, removing or reordering an Add shifts every later setter
        /// onto the wrong field.
        /// </summary>
        public Notificacion()
        {
            // Plain text fields start as a single space rather than zeros.
            this._Notificacion.Campos.Add(new TextField(0, " ", "IdentificadorActivoEspecial"));
            // Numeric defaults come from formatting an empty string, which leaves only padding.
            // Width 2 gives "00" and width 8 gives "00000000".
            this._Notificacion.Campos.Add(new TextField(9, FormatearCantidadNumerica("", 2), "CodigoGrupoDeGasto"));
            this._Notificacion.Campos.Add(new TextField(11, FormatearCantidadNumerica("", 2), "TipoDeConceptoDeGasto"));
            this._Notificacion.Campos.Add(new TextField(13, FormatearCantidadNumerica("", 2), "SubtipoDeGasto"));
            this._Notificacion.Campos.Add(new TextField(15, " ", "PeriodicidadPago"));
            // Date fields are eight wide and default to eight zeros. Their setters take strings
            // and do no formatting, so the caller must pass digits that are already laid out.
            this._Notificacion.Campos.Add(new TextField(16, FormatearCantidadNumerica("", 8), "FechaDelDevengo"));
            this._Notificacion.Campos.Add(new TextField(24, FormatearCantidadNumerica("", 8), "FechaFinPeriodo"));
            this._Notificacion.Campos.Add(new TextField(32, FormatearCantidadNumerica("", 8), "FechaDelPago"));
            this._Notificacion.Campos.Add(new TextField(40, FormatearCantidadNumerica("", 8), "FechaLimiteDelPago"));
            this._Notificacion.Campos.Add(new TextField(48, FormatearCantidadNumerica("", 2), "CodigoSituacionDelGasto"));
            this._Notificacion.Campos.Add(new TextField(50, FormatearCantidadNumerica("", 8), "FechaDeEstadoEstimadoImporte"));
            this._Notificacion.Campos.Add(new TextField(58, FormatearCantidadNumerica("", 8), "FechaDeEstadoConocidoImporte"));
            this._Notificacion.Campos.Add(new TextField(66, FormatearCantidadNumerica("", 8), "FechaDeEstadoAutorizadoImporte"));
            this._Notificacion.Campos.Add(new TextField(74, FormatearCantidadNumerica("", 8), "FechaDeEstadoPagadoDelImporte"));
            // Each amount is followed by a one-character sign field, here 15 digits at 82 and the
            // sign at 97. The amount setter writes digits only, and the sign is set on its own.
            this._Notificacion.Campos.Add(new TextField(82, FormatearCantidadNumerica("", 15), "ImporteDelGasto"));
            this._Notificacion.Campos.Add(new TextField(97, " ", "SignoDeImporteRealGasto"));
            this._Notificacion.Campos.Add(new TextField(98, FormatearCantidadNumerica("", 13), "RecargoEnImporteDelGasto"));
            this._Notificacion.Campos.Add(new TextField(111, " ", "SignoDeRecargoReal"));
            this._Notificacion.Campos.Add(new TextField(112, FormatearCantidadNumerica("", 13), "ImporteDemoraDelGasto"));
            this._Notificacion.Campos.Add(new TextField(125, " ", "SignoDeInteresesDemoraReal"));
            this._Notificacion.Campos.Add(new TextField(126, FormatearCantidadNumerica("", 13), "ImporteCostas"));
            this._Notificacion.Campos.Add(new TextField(139, " ", "SignoDeImporteCostasReal"));
            this._Notificacion.Campos.Add(new TextField(140, FormatearCantidadNumerica("", 13), "ImporteOtrosIncrementos"));
            this._Notificacion.Campos.Add(new TextField(153, " ", "SignoDeOtrosIncrementosReal"));
            this._Notificacion.Campos.Add(new TextField(154, FormatearCantidadNumerica("", 13), "ImporteDescuentoGastos"));
            // Starts with the currency constant instead of zeros, so the record carries a currency
            // code even if no setter is called.
            this._Notificacion.Campos.Add(new TextField(167, ConstCodigoMonedaEuro, "CodigoDeUnidadMonetaria"));
            // Uses the same 15-digit width as ImporteDelGasto but has no sign field after it. The
            // next field starts at 185.
            this._Notificacion.Campos.Add(new TextField(170, FormatearCantidadNumerica("", 15), "ImporteImpuestosDelGasto"));
            this._Notificacion.Campos.Add(new TextField(185, FormatearCantidadNumerica("", 2), "CodigoDeTipoDeImpuesto"));
            this._Notificacion.Campos.Add(new TextField(187, FormatearCantidadNumerica("", 2), "TipoDeNegociado"));
            this._Notificacion.Campos.Add(new TextField(189, FormatearCantidadNumerica("", 4), "CodigoEntidadConexion"));
            this._Notificacion.Campos.Add(new TextField(193, FormatearCantidadNumerica("", 4), "OficinaEmisionConexion"));
            this._Notificacion.Campos.Add(new TextField(197, FormatearCantidadNumerica("", 13), "NumeroDeConexion"));
            this._Notificacion.Campos.Add(new TextField(210, " ", "NumeroDeProvisionDeFondos"));
            this._Notificacion.Campos.Add(new TextField(219, FormatearCantidadNumerica("", 8), "FechaDeAnulacionDelGasto"));
            this._Notificacion.Campos.Add(new TextField(227, FormatearCantidadNumerica("", 2), "CodigoMotivoNoAutorizacion"));
            this._Notificacion.Campos.Add(new TextField(229, " ", "IndicadorDeAutorizacion"));
            this._Notificacion.Campos.Add(new TextField(230, FormatearCantidadNumerica("", 8), "FechaDeAutorizacion"));
            this._Notificacion.Campos.Add(new TextField(238, FormatearCantidadNumerica("", 2), "TipoDeError"));
            this._Notificacion.Campos.Add(new TextField(240, FormatearCantidadNumerica("", 8), "FechaPagoNoReal"));
            this._Notificacion.Campos.Add(new TextField(248, FormatearCantidadNumerica("", 8), "FechaDePagoAlProveedor"));
            this._Notificacion.Campos.Add(new TextField(256, FormatearCantidadNumerica("", 8), "FechaEntradaAplicacion"));
            this._Notificacion.Campos.Add(new TextField(264, ConstCodigoAplicacionInfocam, "CodigoAplicacionInfocam"));
            this._Notificacion.Campos.Add(new TextField(267, ConstCodigoSubaplicacionInfocam, "CodigoSubaplicacionInfocam"));
            this._Notificacion.Campos.Add(new TextField(269, ConstCodigoClienteDG, "NumeroDeClienteParaInterca"));
            // Filler starts at offset 282, the same number the TextLine is constructed with, and
            // holds 116 spaces made by repeating one space.
            this._Notificacion.Campos.Add(new TextField(282, string.Concat(Enumerable.Repeat<string>(" ", 116)), "Filler"));
        }

        /// <summary>
        /// Returns the stored record instead of building a new one, so it shows every setter called
        /// up to that point and can be read more than once.
        /// </summary>
        public TextLine BelrelixNotificacion
        {
            get
            {
                return this._Notificacion;
            }
        }

        /// <summary>
        /// All properties are write-only. Values can only be read back through the fields of
        /// BelrelixNotificacion.
        /// </summary>
        public string IdentificadorActivoEspecial
        {
            set
            {
                this._Notificacion.Campos[0].Valor = value;
            }
        }

        public long CodigoGrupoDeGasto
        {
            set
            {
                // With N0, a long is written with no decimals and with group separators when the
                // value is large. The helper strips commas and dots and pads on the left: 7
                // becomes "07". A value that is already wider, such as 1234, stays four characters
                // because padding never truncates.
                this._Notificacion.Campos[1].Valor = FormatearCantidadNumerica(value.ToString("N0"), 2);
            }
        }

        public long TipoDeConceptoDeGasto
        {
            set
            {
                this._Notificacion.Campos[2].Valor = FormatearCantidadNumerica(value.ToString("N0"), 2);
            }
        }

        public long SubtipoDeGasto
        {
            set
            {
                this._Notificacion.Campos[3].Valor = FormatearCantidadNumerica(value.ToString("N0"), 2);
            }
        }

        /// <summary>
        /// Stored exactly as passed. Nothing limits it to the one-character width implied by the
        /// next offset.
        /// </summary>
        public string PeriodicidadPago
        {
            set
            {
                this._Notificacion.Campos[4].Valor = value;
            }
        }

        public string FechaDelDevengo
        {
            set
            {
                this._Notificacion.Campos[5].Valor = value;
            }
        }

        public string FechaFinPeriodo
        {
            set
            {
                this._Notificacion.Campos[6].Valor = value;
            }
        }

        public string FechaDelPago
        {
            set
            {
                this._Notificacion.Campos[7].Valor = value;
            }
        }

        public string FechaLimiteDelPago
        {
            set
            {
                this._Notificacion.Campos[8].Valor = value;
            }
        }

        public string CodigoSituacionDelGasto
        {
            set
            {
                // Unlike the other two-digit codes, this setter takes a string and stores it
                // unpadded, so "5" is not turned into "05".
                this._Notificacion.Campos[9].Valor = value;
            }
        }

        public string FechaDeEstadoEstimadoImporte
        {
            set
            {
                this._Notificacion.Campos[10].Valor = value;
            }
        }

        public string FechaDeEstadoConocidoImporte
        {
            set
            {
                this._Notificacion.Campos[11].Valor = value;
            }
        }

        public string FechaDeEstadoAutorizadoImporte
        {
            set
            {
                this._Notificacion.Campos[12].Valor = value;
            }
        }

        public string FechaDeEstadoPagadoDelImporte
        {
            set
            {
                this._Notificacion.Campos[13].Valor = value;
            }
        }

        public double ImporteDelGasto
        {
            set
            {
                // F2 always gives two decimals, and removing the separator leaves whole
                // hundredths. For example, 1234.5 becomes "1234.50", then "123450", then
                // "000000000123450" at width 15.
                this._Notificacion.Campos[14].Valor = FormatearCantidadNumerica(value.ToString("F2"), 15);
            }
        }

        public string SignoDeImporteRealGasto
        {
            set
            {
                // The sign goes into its own one-character field and is stored as passed. The
                // amount field next to it does not set the sign.
                this._Notificacion.Campos[15].Valor = value;
            }
        }

        public double RecargoEnImporteDelGasto
        {
            set
            {
                // Same hundredths encoding at width 13. For example, 7.25 becomes "725" and then
                // "0000000000725".
                this._Notificacion.Campos[16].Valor = FormatearCantidadNumerica(value.ToString("F2"), 13);
            }
        }

        public string SignoDeRecargoReal
        {
            set
            {
                this._Notificacion.Campos[17].Valor = value;
            }
        }

        public double ImporteDemoraDelGasto
        {
            set
            {
                this._Notificacion.Campos[18].Valor = FormatearCantidadNumerica(value.ToString("F2"), 13);
            }
        }

        public string SignoDeInteresesDemoraReal
        {
            set
            {
                this._Notificacion.Campos[19].Valor = value;
            }
        }

        public double ImporteCostas
        {
            set
            {
                this._Notificacion.Campos[20].Valor = FormatearCantidadNumerica(value.ToString("F2"), 13);
            }
        }

        public string SignoDeImporteCostasReal
        {
            set
            {
                this._Notificacion.Campos[21].Valor = value;
            }
        }

        public double ImporteOtrosIncrementos
        {
            set
            {
                this._Notificacion.Campos[22].Valor = FormatearCantidadNumerica(value.ToString("F2"), 13);
            }
        }

        public string SignoDeOtrosIncrementosReal
        {
            set
            {
                this._Notificacion.Campos[23].Valor = value;
            }
        }

        public double ImporteDescuentoGastos
        {
            set
            {
                this._Notificacion.Campos[24].Valor = FormatearCantidadNumerica(value.ToString("F2"), 13);
            }
        }

        public long CodigoDeUnidadMonetaria
        {
            set
            {
                // Overwrites the currency constant set in the constructor. A long such as 5 is
                // padded to "005".
                this._Notificacion.Campos[25].Valor = FormatearCantidadNumerica(value.ToString("N0"), 3);
            }
        }

        public double ImporteImpuestosDelGasto
        {
            set
            {
                this._Notificacion.Campos[26].Valor = FormatearCantidadNumerica(value.ToString("F2"), 15);
            }
        }

        public long CodigoDeTipoDeImpuesto
        {
            set
            {
                this._Notificacion.Campos[27].Valor = FormatearCantidadNumerica(value.ToString("N0"), 2);
            }
        }

        public long TipoDeNegociado
        {
            set
            {
                this._Notificacion.Campos[28].Valor = FormatearCantidadNumerica(value.ToString("N0"), 2);
            }
        }

        public long CodigoEntidadConexion
        {
            set
            {
                this._Notificacion.Campos[29].Valor = FormatearCantidadNumerica(value.ToString("N0"), 4);
            }
        }

        public long OficinaEmisionConexion
        {
            set
            {
                this._Notificacion.Campos[30].Valor = FormatearCantidadNumerica(value.ToString("N0"), 4);
            }
        }

        public long NumeroDeConexion
        {
            set
            {
                // N0 groups digits according to the current culture, for example "1,234,567".
                // Commas and dots are removed before padding, giving "0000001234567".
                this._Notificacion.Campos[31].Valor = FormatearCantidadNumerica(value.ToString("N0"), 13);
            }
        }

        public string NumeroDeProvisionDeFondos
        {
            set
            {
                // Defaults to a single space and is stored unpadded, so the caller decides the
                // text and its length.
                this._Notificacion.Campos[32].Valor = value;
            }
        }

        public string FechaDeAnulacionDelGasto
        {
            set
            {
                this._Notificacion.Campos[33].Valor = value;
            }
        }

        public long CodigoMotivoNoAutorizacion
        {
            set
            {
                this._Notificacion.Campos[34].Valor = FormatearCantidadNumerica(value.ToString("N0"), 2);
            }
        }

        public string IndicadorDeAutorizacion
        {
            set
            {
                this._Notificacion.Campos[35].Valor = value;
            }
        }

        public string FechaDeAutorizacion
        {
            set
            {
                this._Notificacion.Campos[36].Valor = value;
            }
        }

        public long TipoDeError
        {
            set
            {
                this._Notificacion.Campos[37].Valor = FormatearCantidadNumerica(value.ToString("N0"), 2);
            }
        }

        public string FechaPagoNoReal
        {
            set
            {
                this._Notificacion.Campos[38].Valor = value;
            }
        }

        public string FechaDePagoAlProveedor
        {
            set
            {
                this._Notificacion.Campos[39].Valor = value;
            }
        }

        public string FechaEntradaAplicacion
        {
            set
            {
                this._Notificacion.Campos[40].Valor = value;
            }
        }

        public string CodigoAplicacionInfocam
        {
            set
            {
                // Replaces the constant default for this field. The string is stored without
                // padding or checks, so it must already fit the three-character slot.
                this._Notificacion.Campos[41].Valor = value;
            }
        }

        public string CodigoSubaplicacionInfocam
        {
            set
            {
                this._Notificacion.Campos[42].Valor = value;
            }
        }

        public long NumeroDeClienteParaInterca
        {
            set
            {
                // Replaces ConstCodigoClienteDG. The long is padded to 13 digits so it lines up
                // with the constant's width.
                this._Notificacion.Campos[43].Valor = FormatearCantidadNumerica(value.ToString("N0"), 13);
            }
        }

        /// <summary>
        /// Turns a number already rendered as text into a digit string at least numMaxPosiciones
        /// long. It removes every comma and dot, so two-decimal input becomes a count of
        /// hundredths, then pads on the left with '0'.
        /// </summary>
        private string FormatearCantidadNumerica(string pCadena, int numMaxPosiciones)
        {
            try
            {
                var str = pCadena.Replace(",", "").Replace(".", "");
                // PadLeft only lengthens. A longer string comes back unchanged, and an empty
                // string becomes all zeros.
                return str.PadLeft(numMaxPosiciones, '0');
            }
            catch (Exception ex)
            {
                // Any exception from the string calls is passed on to the caller, so a failed
                // format never leaves a partly written field behind.
                throw ex;
            }
        }
    }
}
