/*
 * Produces an ASCII text file of fixed-width fee records, each 400 positions long.
 * NotificacionCuota builds one record from 26 fields whose offsets and defaults are set in its
 * constructor, and its write-only properties overwrite those fields by index. NotificacionCuotas
 * holds a list of such records and writes them out in list order through TextFile. Callers fill
 * the list, set each record's properties, then call Generar with a destination path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom;

namespace Shared.Utiles.Belrelix
{
    public class NotificacionCuotas
    {
        /// <summary>
        /// Starts empty, so Generar on a fresh instance produces a TextFile with no lines. The
        /// setter replaces the whole list; if it is given null, the foreach in Generar throws
        /// NullReferenceException.
        /// </summary>
        private List<NotificacionCuota> _NotificacionesCuotas = new List<NotificacionCuota>();
        public List<NotificacionCuota> NotificacionesCuotas
        {
            get
            {
                return _NotificacionesCuotas;
            }
            set
            {
                _NotificacionesCuotas = value;
            }
        }

        public void Generar(string pRuta)
        {
            // One TextFile gathers the records, adding one line per NotificacionCuota in the
            // list's order.
            TextFile notificacion = new TextFile(true);

            foreach (NotificacionCuota lineaCuota in this.NotificacionesCuotas)
            {
                notificacion.Lineas.Add(lineaCuota.BelrelixNotificacionCuotas);
            }


            // Encoding.ASCII replaces any non-ASCII character, such as an accented letter in
            // TextoComentario, with '?' when writing.
            notificacion.Generar(pRuta, Encoding.ASCII);

        }
    }

    public class NotificacionCuota
    {
        private const string ConstCodigoTransaccion = "EE42";
        /// <summary>
        /// The literals "000" and "00000" match the widths of CodigoRetorno (3) and
        /// CodigoEntidadGrupo (5).
        /// </summary>
        private const string ConstCodigoRetorno = "000";
        private const string ConstCodigoEntidadGrupo = "00000";

        /// <summary>
        /// 400 positions. The last field, CaracteresFinRegistro, starts at 398 with width 2 and so
        /// ends exactly at 400.
        /// </summary>
        private TextLine _NotificacionCuota = new TextLine(400, ' ');

        /// <summary>
        /// Offsets chain from the default widths (0+4, 4+3, 7+9 and so on), and Campos indices
        /// follow Add order, which the setters hard-code. CodigoEntidadGrupo sits here at offset 28
        /// and index 6, unlike the community record, so layouts and setter indices do not carry
        /// over between record types.
        /// </summary>
        public NotificacionCuota()
        {
            _NotificacionCuota.Campos.Add(new TextField(0, ConstCodigoTransaccion, "CodigoTransaccion"));
            _NotificacionCuota.Campos.Add(new TextField(4, ConstCodigoRetorno, "CodigoRetorno"));
            _NotificacionCuota.Campos.Add(new TextField(7, this.FormatearCantidadNumerica("", 9), "IdentificadorProveedor"));

            

            _NotificacionCuota.Campos.Add(new TextField(16, " ", "CodigoAccion"));
            _NotificacionCuota.Campos.Add(new TextField(17, " ", "ClaseDocumentoIdentificador"));
            _NotificacionCuota.Campos.Add(new TextField(18, this.FormatearCantidadNumerica("",10), "NumeroDocumentoComunidad"));
            _NotificacionCuota.Campos.Add(new TextField(28, ConstCodigoEntidadGrupo, "CodigoEntidadGrupo"));
            _NotificacionCuota.Campos.Add(new TextField(33, this.FormatearCantidadNumerica("",9), "IdentificadorActivoEspecial"));
            _NotificacionCuota.Campos.Add(new TextField(42, this.FormatearCantidadNumerica("",2), "CodigoGrupoGasto"));
            _NotificacionCuota.Campos.Add(new TextField(44, this.FormatearCantidadNumerica("",2), "CodigoTipoAccion"));
            _NotificacionCuota.Campos.Add(new TextField(46, this.FormatearCantidadNumerica("",2), "CodigoSubTipoAccion"));
            _NotificacionCuota.Campos.Add(new TextField(48, " ", "ControlPrimerPago"));
            // Date fields default to eight zeros. Their setters store whatever text is given.
            _NotificacionCuota.Campos.Add(new TextField(49, this.FormatearCantidadNumerica("",8), "FechaPrimerPago"));
            _NotificacionCuota.Campos.Add(new TextField(57, " ", "ControlUltimoPago"));
            _NotificacionCuota.Campos.Add(new TextField(58, this.FormatearCantidadNumerica("",8), "FechaUltimoPago"));
            _NotificacionCuota.Campos.Add(new TextField(66, " ", "ControlImporte"));
            // Fifteen positions, 67 to 81. The ImporteCuotaComunidad setter fills them with the
            // amount in hundredths, without a separator.
            _NotificacionCuota.Campos.Add(new TextField(67, this.FormatearCantidadNumerica("",15), "ImporteCuotaComunidad"));
            _NotificacionCuota.Campos.Add(new TextField(82, " ", "ControlActa"));
            _NotificacionCuota.Campos.Add(new TextField(83, this.FormatearCantidadNumerica("",8), "FechaActa"));
            _NotificacionCuota.Campos.Add(new TextField(91, " ", "ControlPeriocidadPago"));
            _NotificacionCuota.Campos.Add(new TextField(92, " ", "PeriocidadPago"));
            _NotificacionCuota.Campos.Add(new TextField(93, " ", "ControlObservaciones"));
            // Comment, error text and filler chain as 94+110=204, 204+80=284 and 284+114=398,
            // which places the final field at 398.
            _NotificacionCuota.Campos.Add(new TextField(94, string.Concat(Enumerable.Repeat(" ", 110)), "TextoComentario"));
            _NotificacionCuota.Campos.Add(new TextField(204, string.Concat(Enumerable.Repeat(" ", 80)), "DescripcionError"));
            _NotificacionCuota.Campos.Add(new TextField(284, string.Concat(Enumerable.Repeat(" ", 114)), "Filler"));
            _NotificacionCuota.Campos.Add(new TextField(398, this.FormatearCantidadNumerica("",2), "CaracteresFinRegistro"));
        }

        /// <summary>
        /// Returns the internal line, so setters applied before reading it are included.
        /// </summary>
        public TextLine BelrelixNotificacionCuotas
        {
            get
            {
                return this._NotificacionCuota;
            }
        }

        public string CodigoTransaccion
        {
            set
            {
                // String setters here store value unchanged at the hard-coded index. Only
                // ImporteCuotaComunidad reformats its input.
                this._NotificacionCuota.Campos[0].Valor = value;
            }
        }

        public string CodigoRetorno
        {
            set
            {
                this._NotificacionCuota.Campos[1].Valor = value;
            }
        }

        public string IdentificadorProveedor
        {
            set
            {
                this._NotificacionCuota.Campos[2].Valor = value;
            }
        }

        public string CodigoAccion
        {
            set
            {
                this._NotificacionCuota.Campos[3].Valor = value;
            }
        }

        public string ClaseDocumentoIdentificador
        {
            set
            {
                this._NotificacionCuota.Campos[4].Valor = value;
            }
        }

        public string NumeroDocumentoComunidad
        {
            set
            {
                this._NotificacionCuota.Campos[5].Valor = value;
            }
        }

        public string CodigoEntidadGrupo
        {
            set
            {
                this._NotificacionCuota.Campos[6].Valor = value;
            }
        }

        public string IdentificadorActivoEspecial
        {
            set
            {
                this._NotificacionCuota.Campos[7].Valor = value;
            }
        }

        public string CodigoGrupoGasto
        {
            set
            {
                this._NotificacionCuota.Campos[8].Valor = value;
            }
        }

        public string CodigoTipoAccion
        {
            set
            {
                this._NotificacionCuota.Campos[9].Valor = value;
            }
        }

        public string CodigoSubTipoAccion
        {
            set
            {
                this._NotificacionCuota.Campos[10].Valor = value;
            }
        }

        public string ControlPrimerPago
        {
            set
            {
                this._NotificacionCuota.Campos[11].Valor = value;
            }
        }

        public string FechaPrimerPago
        {
            set
            {
                this._NotificacionCuota.Campos[12].Valor = value;
            }
        }

        public string ControlUltimoPago
        {
            set
            {
                this._NotificacionCuota.Campos[13].Valor = value;
            }
        }

        public string FechaUltimoPago
        {
            set
            {
                this._NotificacionCuota.Campos[14].Valor = value;
            }
        }
        public string ControlImporte
        {
            set
            {
                this._NotificacionCuota.Campos[15].Valor = value;
            }
        }

        public double ImporteCuotaComunidad
        {
            set
            {
                // "F2" formats with two decimals in the current culture, so the decimal mark may
                // be a period or a comma; FormatearCantidadNumerica strips either. For example,
                // 1234.5 gives "1234.50", then "123450", then "000000000123450".
                this._NotificacionCuota.Campos[16].Valor = this.FormatearCantidadNumerica(value.ToString("F2"),15);
            }
            
        }

        public string ControlActa
        {
            set
            {
                this._NotificacionCuota.Campos[17].Valor = value;
            }
        }

        public string FechaActa
        {
            set
            {
                this._NotificacionCuota.Campos[18].Valor = value;
            }
        }

        public string ControlPeriocidadPago
        {
            set
            {
                this._NotificacionCuota.Campos[19].Valor = value;
            }
        }

        public string PeriocidadPago
        {
            set
            {
                this._NotificacionCuota.Campos[20].Valor = value;
            }
        }

        public string ControlObservaciones
        {
            set
            {
                this._NotificacionCuota.Campos[21].Valor = value;
            }
        }

        public string TextoComentario
        {
            set
            {
                this._NotificacionCuota.Campos[22].Valor = value;
            }
        }

        public string DescripcionError
        {
            set
            {
                this._NotificacionCuota.Campos[23].Valor = value;
            }
        }

        public string Filler
        {
            set
            {
                this._NotificacionCuota.Campos[24].Valor = value;
            }
        }

        public string CaracteresFinRegistro
        {
            set
            {
                this._NotificacionCuota.Campos[25].Valor = value;
            }
        }

        private string FormatearCantidadNumerica(string pCadena, int numMaxPosiciones)
        {
            try
            {
                string cadenaFormateada;

                // Same conversion as the community record: strip commas and periods, then left-pad
                // with zeros without truncating longer text.
                cadenaFormateada = pCadena.Replace(",", "").Replace(".", "");
                cadenaFormateada = cadenaFormateada.PadLeft(numMaxPosiciones, '0');

                return cadenaFormateada;
            }
            catch (Exception ex)
            { throw ex; }
        }

  


    }


}
