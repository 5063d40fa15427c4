/*
 * Produces an ASCII text file of fixed-width records, each 400 positions long. Each
 * NotificacionImpRecurso holds 26 fields placed by offset in its constructor and overwritten by
 * index through write-only properties. NotificacionImpuestoRecursos gathers these records in a
 * list, and its Generar writes one line per record through TextFile in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom;

namespace Shared.Utiles.Belrelix
{
    public class NotificacionImpuestoRecursos
    {
        /// <summary>
        /// Empty at first. Replacing it with null makes the foreach in Generar throw
        /// NullReferenceException.
        /// </summary>
        private List<NotificacionImpRecurso> _NotificacionImpRecursos = new List<NotificacionImpRecurso>();
        public List<NotificacionImpRecurso> NotificacionesImpRecursos
        {
            get
            {
                return _NotificacionImpRecursos;
            }
            set
            {
                _NotificacionImpRecursos = value;
            }
        }

        public void Generar(string pRuta)
        {
            // Lines are added in the list's order, one per NotificacionImpRecurso.
            TextFile notificacion = new TextFile(true);

            foreach (NotificacionImpRecurso lineaCuota in this.NotificacionesImpRecursos)
            {
                notificacion.Lineas.Add(lineaCuota.BelrelixNotificacionImpRecurso);
            }


            // Encoding.ASCII writes any non-ASCII character as '?'.
            notificacion.Generar(pRuta, Encoding.ASCII);

        }
    }

    public class NotificacionImpRecurso
    {
        private const string ConstCodigoTransaccion = "EE4";
        /// <summary>
        /// "000" and "00000" fill the 3 positions of CodigoRetorno and the 5 positions of
        /// CodigoEntidadGrupo (17 to 21).
        /// </summary>
        private const string ConstCodigoRetorno = "000";
        private const string ConstCodigoEntidadGrupo = "00000";

        /// <summary>
        /// 400 positions. CaracteresFinRegistro starts at 398 with two characters.
        /// </summary>
        private TextLine _NotificacionImpRecurso = new TextLine(400, ' ');

        /// <summary>
        /// Campos indices follow the order of the Add calls, and every setter below hard-codes
        /// them. Here CodigoEntidadGrupo is index 4 at offset 17, and NumeroReferenciaCatastral is
        /// index 6 at offset 31, so a reordering here requires renumbering the setters.
        /// </summary>
        public NotificacionImpRecurso()
        {
            _NotificacionImpRecurso.Campos.Add(new TextField(0, ConstCodigoTransaccion, "CodigoTransaccion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(4, ConstCodigoRetorno, "CodigoRetorno"));
            _NotificacionImpRecurso.Campos.Add(new TextField(7, this.FormatearCantidadNumerica("", 9), "IdentificadorProveedor"));



            _NotificacionImpRecurso.Campos.Add(new TextField(16, " ", "CodigoAccion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(17, ConstCodigoEntidadGrupo, "CodigoEntidadGrupo"));
            _NotificacionImpRecurso.Campos.Add(new TextField(22, this.FormatearCantidadNumerica("", 9), "IdentificadorActivoEspecial"));
            // Twenty zero characters by default, covering 31 to 50. Its setter passes text through
            // unchanged.
            _NotificacionImpRecurso.Campos.Add(new TextField(31, this.FormatearCantidadNumerica("", 20), "NumeroReferenciaCatastral"));
            _NotificacionImpRecurso.Campos.Add(new TextField(51, this.FormatearCantidadNumerica("", 2), "CodigoGrupoGastoContable"));
            _NotificacionImpRecurso.Campos.Add(new TextField(53, this.FormatearCantidadNumerica("", 2), "CodigoTipoAccion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(55, this.FormatearCantidadNumerica("", 2), "CodigoSubTipoAccion"));
            // Three control/date pairs follow at 57/58, 66/67 and 75/76. Each is a one-character
            // control plus eight zeros, so the dates end at 65, 74 and 83.
            _NotificacionImpRecurso.Campos.Add(new TextField(57, " ", "ControlFechaPresentacion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(58, this.FormatearCantidadNumerica("", 8), "FechaPresentacionRecurso"));
            _NotificacionImpRecurso.Campos.Add(new TextField(66, " ", "ControlFechaResolucion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(67, this.FormatearCantidadNumerica("", 8), "FechaResolucionRecurso"));
            _NotificacionImpRecurso.Campos.Add(new TextField(75, " ", "ControlFechaDevolucion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(76, this.FormatearCantidadNumerica("", 8), "FechaDevolucionIngreso"));
            // Two control/indicator pairs, each one character wide, occupy 84 to 87 and default to
            // spaces.
            _NotificacionImpRecurso.Campos.Add(new TextField(84, " ", "ControlIndicadorSolicitudDevolucion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(85, " ", "IndicadorSolicitudDevolucion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(86, " ", "ControlIndicadorResolucion"));
            _NotificacionImpRecurso.Campos.Add(new TextField(87, " ", "IndicadorResolucion"));
            // Ten zeros at 88 to 97, just before ControlObservaciones at 98.
            _NotificacionImpRecurso.Campos.Add(new TextField(88, this.FormatearCantidadNumerica("", 10), "IdentificadorTextoAsociado"));
            _NotificacionImpRecurso.Campos.Add(new TextField(98, " ", "ControlObservaciones"));
            _NotificacionImpRecurso.Campos.Add(new TextField(99, string.Concat(Enumerable.Repeat(" ", 110)), "TextoComentario"));
            _NotificacionImpRecurso.Campos.Add(new TextField(209, string.Concat(Enumerable.Repeat(" ", 80)), "DescripcionError"));
            // 109 spaces from 289 to 397, so the last field lands at 398: 99+110=209, 209+80=289,
            // 289+109=398.
            _NotificacionImpRecurso.Campos.Add(new TextField(289, string.Concat(Enumerable.Repeat(" ", 109)), "Filler"));
            _NotificacionImpRecurso.Campos.Add(new TextField(398, this.FormatearCantidadNumerica("", 2), "CaracteresFinRegistro"));
        }

        /// <summary>
        /// Returns the internal line, so setters called before this read are included.
        /// </summary>
        public TextLine BelrelixNotificacionImpRecurso
        {
            get
            {
                return this._NotificacionImpRecurso;
            }
        }

        public string CodigoTransaccion
        {
            set
            {
                // Like every setter in this class, it stores value at a fixed index with no width
                // handling.
                this._NotificacionImpRecurso.Campos[0].Valor = value;
            }
        }

        public string CodigoRetorno
        {
            set
            {
                this._NotificacionImpRecurso.Campos[1].Valor = value;
            }
        }

        public string IdentificadorProveedor
        {
            set
            {
                this._NotificacionImpRecurso.Campos[2].Valor = value;
            }
        }

        public string CodigoAccion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[3].Valor = value;
            }
        }

        public string CodigoEntidadGrupo
        {
            set
            {
                this._NotificacionImpRecurso.Campos[4].Valor = value;
            }
        }

        public string IdentificadorActivoEspecial
        {
            set
            {
                this._NotificacionImpRecurso.Campos[5].Valor = value;
            }
        }

        public string NumeroReferenciaCatastral
        {
            set
            {
                this._NotificacionImpRecurso.Campos[6].Valor = value;
            }
        }

        public string CodigoGrupoGastoContable
        {
            set
            {
                this._NotificacionImpRecurso.Campos[7].Valor = value;
            }
        }

        public string CodigoTipoAccion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[8].Valor = value;
            }
        }

        public string CodigoSubTipoAccion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[9].Valor = value;
            }
        }

        public string ControlFechaPresentacion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[10].Valor = value;
            }
        }

        public string FechaPresentacionRecurso
        {
            set
            {
                this._NotificacionImpRecurso.Campos[11].Valor = value;
            }
        }

        public string ControlFechaResolucion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[12].Valor = value;
            }
        }


        public string FechaResolucionRecurso
        {
            set
            {
                this._NotificacionImpRecurso.Campos[13].Valor = value;
            }
        }

        public string ControlFechaDevolucion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[14].Valor = value;
            }
        }

        public string FechaDevolucionIngreso
        {
            set
            {
                this._NotificacionImpRecurso.Campos[15].Valor = value;
            }
        }

        public string ControlIndicadorSolicitudDevolucion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[16].Valor = value;
            }
        }

        public string IndicadorSolicitudDevolucion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[17].Valor = value;
            }
        }

        public string ControlIndicadorResolucion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[18].Valor = value;
            }
        }

        public string IndicadorResolucion
        {
            set
            {
                this._NotificacionImpRecurso.Campos[19].Valor = value;
            }
        }

        public string IdentificadorTextoAsociado
        {
            set
            {
                this._NotificacionImpRecurso.Campos[20].Valor = value;
            }
        }

        public string ControlObservaciones
        {
            set
            {
                this._NotificacionImpRecurso.Campos[21].Valor = value;
            }
        }

        public string TextoComentario
        {
            set
            {
                this._NotificacionImpRecurso.Campos[22].Valor = value;
            }
        }

        public string DescripcionError
        {
            set
            {
                this._NotificacionImpRecurso.Campos[23].Valor = value;
            }
        }

        public string Filler
        {
            set
            {
                this._NotificacionImpRecurso.Campos[24].Valor = value;
            }
        }

        public string CaracteresFinRegistro
        {
            set
            {
                this._NotificacionImpRecurso.Campos[25].Valor = value;
            }
        }

        private string FormatearCantidadNumerica(string pCadena, int numMaxPosiciones)
        {
            try
            {
                string cadenaFormateada;

                // Strips commas and periods, then left-pads with zeros. An empty string with n
                // gives n zeros, and longer text is kept whole.
                cadenaFormateada = pCadena.Replace(",", "").Replace(".", "");
                cadenaFormateada = cadenaFormateada.PadLeft(numMaxPosiciones, '0');

                return cadenaFormateada;
            }
            catch (Exception ex)
            { throw ex; }
        }




    }
}
