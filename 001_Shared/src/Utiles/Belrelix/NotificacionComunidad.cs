/*
 * Builds one fixed-width record of 700 positions. The constructor lays out 33 named fields at
 * rising start offsets, each with a default value. Each field starts where the previous default
 * ends: "EE41" fills 0 to 3, the 3-digit return code starts at 4, 4 plus 3 gives 7, and so on up
 * to the 118-space filler at 580, which ends at 698. Write-only properties overwrite a field by
 * its position in that list. Callers create the object, assign the properties they need, then read
 * BelrelixNotificacionComunidades to get the filled TextLine.
 */
using System;
using System.Linq;
using System.CodeDom;


namespace Shared.Utiles.Belrelix
{
    public class NotificacionComunidad
    {
        /// <summary>
        /// Default for field 0, offset 0 to 3. The CodigoTransaccion setter can still replace it.
        /// </summary>
        private const string ConstCodigoTransaccion = "EE41";
        /// <summary>
        /// Nine characters that exactly fill offsets 7 to 15, ending just before CodigoAccion at
        /// 16.
        /// </summary>
        private const string ConstIdentificadorProveedoor = "132050220";
        
        /// <summary>
        /// The record line is built from 700 and ' '. The fields added below all sit within that
        /// length, and the last one starts at 698.
        /// </summary>
        private TextLine _NotificacionComunidad = new TextLine(700, ' ');
        
        /// <summary>
        /// The order of the Add calls fixes each field's index in Campos, and every setter below
        /// hard-codes that index. Inserting, removing or reordering a field here sends later
        /// setters to the wrong positions unless their indices are renumbered to match.
        /// </summary>
        public NotificacionComunidad()
        {
            _NotificacionComunidad.Campos.Add(new TextField(0, ConstCodigoTransaccion, "CodigoTransaccion"));
                // Numeric defaults come from FormatearCantidadNumerica("", n), which returns n
                // zeros, here "000". Text defaults are n spaces built with Enumerable.Repeat.
                _NotificacionComunidad.Campos.Add(new TextField(4, this.FormatearCantidadNumerica("", 3), "CodigoRetorno"));
                _NotificacionComunidad.Campos.Add(new TextField(7, ConstIdentificadorProveedoor, "IdentificadorProveedor"));
                // One-character fields like this one take a single position. Each Control* field
                // sits directly before the data field whose name it echoes, for example
                // ControlNombreComunidad at 43 followed by NombreComunidad at 44 to 103.
                _NotificacionComunidad.Campos.Add(new TextField(16, " ", "CodigoAccion"));
                _NotificacionComunidad.Campos.Add(new TextField(17, this.FormatearCantidadNumerica("", 5), "CodigoEntidadGrupo"));
                _NotificacionComunidad.Campos.Add(new TextField(22, " ", "ClaseDocumentoIdentificador"));
                _NotificacionComunidad.Campos.Add(new TextField(23, string.Concat(Enumerable.Repeat(" ", 10)), "NumeroDocumentoComunidad"));
                _NotificacionComunidad.Campos.Add(new TextField(33, " ", "ControlActivoComunidad"));
                _NotificacionComunidad.Campos.Add(new TextField(34, this.FormatearCantidadNumerica("",9), "IdentificadorActivoEspecial"));
                _NotificacionComunidad.Campos.Add(new TextField(43, " ", "ControlNombreComunidad"));
            _NotificacionComunidad.Campos.Add(new TextField(44, string.Concat(Enumerable.Repeat(" ", 60)), "NombreComunidad"));
                _NotificacionComunidad.Campos.Add(new TextField(104, " ", "ControlMailComunidad"));
                _NotificacionComunidad.Campos.Add(new TextField(105, string.Concat(Enumerable.Repeat(" ", 60)), "DireccionEmailComunidad"));
                _NotificacionComunidad.Campos.Add(new TextField(165, " ", "ControlPresidente"));
                _NotificacionComunidad.Campos.Add(new TextField(166, string.Concat(Enumerable.Repeat(" ", 55)), "PresidenteComunidadContacto"));
                _NotificacionComunidad.Campos.Add(new TextField(221, " ", "ControlTelefonoPresidente"));
                _NotificacionComunidad.Campos.Add(new TextField(222, string.Concat(Enumerable.Repeat(" ", 14)), "NumeroTelefonoPresidente"));
                _NotificacionComunidad.Campos.Add(new TextField(236, " ", "ControlAdministrador"));
               _NotificacionComunidad.Campos.Add(new TextField(237, string.Concat(Enumerable.Repeat(" ", 55)), "NombreAdministradorComunidad"));
                _NotificacionComunidad.Campos.Add(new TextField(292, " ", "ControlTelefonoAdministrador"));
            _NotificacionComunidad.Campos.Add(new TextField(293, string.Concat(Enumerable.Repeat(" ", 14)), "NumeroTelefonoAdministrador"));
            _NotificacionComunidad.Campos.Add(new TextField(307, " ", "ControlMailAdministrador"));
            _NotificacionComunidad.Campos.Add(new TextField(308, string.Concat(Enumerable.Repeat(" ", 60)), "DireccionEmailAdministrador"));

            // Account block: entity 4, office 4, DC 2 and number 10 digits start at 369, 373, 377
            // and 379, giving 20 zero-filled positions from 369 to 388.
            _NotificacionComunidad.Campos.Add(new TextField(368, " ", "ControlCuentaComunidad"));
            _NotificacionComunidad.Campos.Add(new TextField(369, this.FormatearCantidadNumerica("",4), "NumeroCuentaEntidad"));
            _NotificacionComunidad.Campos.Add(new TextField(373, this.FormatearCantidadNumerica("",4), "NumeroCuentaOficina"));
            _NotificacionComunidad.Campos.Add(new TextField(377, this.FormatearCantidadNumerica("",2), "NumeroCuentaDC"));
            _NotificacionComunidad.Campos.Add(new TextField(379, this.FormatearCantidadNumerica("",10), "NumeroCuenta"));
            _NotificacionComunidad.Campos.Add(new TextField(389, " ", "ControlObservaciones"));
            // The comment text takes 110 positions, 390 to 499, so DescripcionError starts right
            // after it at 500.
            _NotificacionComunidad.Campos.Add(new TextField(390, string.Concat(Enumerable.Repeat(" ", 110)), "TextoComentario"));
            // DescripcionError (500 to 579) and Filler (580 to 697) default to spaces, so an
            // untouched record is blank from 390 up to offset 698.
            _NotificacionComunidad.Campos.Add(new TextField(500, string.Concat(Enumerable.Repeat(" ", 80)), "DescripcionError"));
            _NotificacionComunidad.Campos.Add(new TextField(580, string.Concat(Enumerable.Repeat(" ", 118)), "Filler"));
            // An empty default means this last field at 698 adds no characters unless
            // CaracteresFinRegistro is assigned.
            _NotificacionComunidad.Campos.Add(new TextField(698, "", "CaracteresFinRegistro"));
        }

        /// <summary>
        /// Returns the internal line, not a newly built one, so what it yields reflects every
        /// setter called before it is read.
        /// </summary>
        public TextLine BelrelixNotificacionComunidades
        {
            get
            {
                return this._NotificacionComunidad;
            }
        }

        public string CodigoTransaccion
        {
            set
            {
                // Every string setter in this class stores value at a fixed Campos index exactly
                // as given, with no padding or length handling here. Matching the width shown in
                // the constructor, such as 60 characters for NombreComunidad, is left to the
                // caller.
                this._NotificacionComunidad.Campos[0].Valor = value;
            }
        }

        public string CodigoRetorno
        {
            set
            {
                this._NotificacionComunidad.Campos[1].Valor = value;
            }
        }

        public string IdentificadorProveedor
        {
            set
            {
                this._NotificacionComunidad.Campos[2].Valor = value;
            }
        }

        public string CodigoAccion
        {
            set
            {
                this._NotificacionComunidad.Campos[3].Valor = value;
            }
        }

        public string CodigoEntidadGrupo
        {
            set
            {
                this._NotificacionComunidad.Campos[4].Valor = value;
            }
        }

        public string ClaseDocumentoIdentificador
        {
            set
            {
                this._NotificacionComunidad.Campos[5].Valor = value;
            }
        }

        public string NumeroDocumentoComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[6].Valor = value;
            }
        }

        public string ControlActivoComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[7].Valor = value;
            }
        }

        public string IdentificadorActivoEspecial
        {
            set
            {
                this._NotificacionComunidad.Campos[8].Valor = value;
            }
        }

        public string ControlNombreComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[9].Valor = value;
            }
        }

        public string NombreComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[10].Valor = value;
            }
        }

        public string ControlMailComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[11].Valor = value;
            }
        }

        public string DireccionEmailComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[12].Valor = value;
            }
        }

        public string ControlPresidente
        {
            set
            {
                this._NotificacionComunidad.Campos[13].Valor = value;
            }
        }

        public string PresidenteComunidadContacto
        {
            set
            {
                this._NotificacionComunidad.Campos[14].Valor = value;
            }
        }

        public string ControlTelefonoPresidente
        {
            set
            {
                this._NotificacionComunidad.Campos[15].Valor = value;
            }
        }

        public string NumeroTelefonoPresidente
        {
            set
            {
                this._NotificacionComunidad.Campos[16].Valor = value;
            }
        }
        public string ControlAdministrador
        {
            set
            {
                this._NotificacionComunidad.Campos[17].Valor = value;
            }
        }

        public string NombreAdministradorComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[18].Valor = value;
            }
        }

        public string ControlTelefonoAdministrador
        {
            set
            {
                this._NotificacionComunidad.Campos[19].Valor = value;
            }
        }

        public string NumeroTelefonoAdministrador
        {
            set
            {
                this._NotificacionComunidad.Campos[20].Valor = value;
            }
        }

        public string ControlMailAdministrador
        {
            set
            {
                this._NotificacionComunidad.Campos[21].Valor = value;
            }
        }

        public string DireccionEmailAdministrador
        {
            set
            {
                this._NotificacionComunidad.Campos[22].Valor = value;
            }
        }
        public string ControlCuentaComunidad
        {
            set
            {
                this._NotificacionComunidad.Campos[23].Valor = value;
            }
        }

        public string NumeroCuentaEntidad
        {
            set
            {
                this._NotificacionComunidad.Campos[24].Valor = value;
            }
        }

        public string NumeroCuentaOficina
        {
            set
            {
                this._NotificacionComunidad.Campos[25].Valor = value;
            }
        }

        public string NumeroCuentaDC
        {
            set
            {
                this._NotificacionComunidad.Campos[26].Valor = value;
            }
        }

        public string NumeroCuenta
        {
            set
            {
                this._NotificacionComunidad.Campos[27].Valor = value;
            }
        }

        public string ControlObservaciones
        {
            set
            {
                this._NotificacionComunidad.Campos[28].Valor = value;
            }
        }

        public string TextoComentario
        {
            set
            {
                this._NotificacionComunidad.Campos[29].Valor = value;
            }
        }

        public string DescripcionError
        {
            set
            {
                this._NotificacionComunidad.Campos[30].Valor = value;
            }
        }

        public string Filler
        {
            set
            {
                this._NotificacionComunidad.Campos[31].Valor = value;
            }
        }

        public string CaracteresFinRegistro
        {
            set
            {
                this._NotificacionComunidad.Campos[32].Valor = value;
            }
        }

        /// <summary>
        /// Método para formatear una cadena de tipo númerico añadiendo tantos 
        /// ceros por la izquierda como indique el valor de la variable numMaxPosiciones.
        /// </summary>
        private string FormatearCantidadNumerica(string pCadena, int numMaxPosiciones)
        {
            try
            {
                string cadenaFormateada;

                // Removes every comma and period first, so "1.234,5" becomes "12345". This turns
                // formatted amounts into plain digits.
                cadenaFormateada = pCadena.Replace(",", "").Replace(".", "");
                // Left-pads with '0' to numMaxPosiciones. Continuing the example with 9, the
                // result is "000012345". PadLeft returns longer input unchanged, so nothing is
                // truncated.
                cadenaFormateada = cadenaFormateada.PadLeft(numMaxPosiciones, '0');

                return cadenaFormateada;
            }
            catch (Exception ex)
            { 
                // A null pCadena fails at Replace with NullReferenceException, and it reaches the
                // caller from here.
                throw ex; 
            }
        }

    }
}
