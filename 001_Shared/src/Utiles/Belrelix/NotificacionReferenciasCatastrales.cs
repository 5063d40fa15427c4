/*
 * Writes fixed-width notification records to an ASCII text file, one 499-character line per
 * record. Each NotificacionRefCatastral builds its line once, in its constructor, as an ordered
 * list of seventeen fields. Those fields start with zero- or space-filled defaults and two
 * built-in codes, and its set-only properties overwrite a field by its position in that list.
 * NotificacionReferenciasCatastrales gathers these objects; its Generar passes their lines to
 * TextFile in list order and writes the result to the given path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.Belrelix
{
    public class NotificacionReferenciasCatastrales
    {
        /// <summary>
        /// Starts as an empty list, so Generar on a new object adds no lines. If null is assigned
        /// through the setter, Generar throws as soon as its loop starts.
        /// </summary>
        private List<NotificacionRefCatastral> _NotificacionRefCatastrales = new List<NotificacionRefCatastral>();
        public List<NotificacionRefCatastral> NotificacionesRefCatastrales
        {
            get
            {
                return _NotificacionRefCatastrales;
            }
            set
            {
                _NotificacionRefCatastrales = value;
            }
        }
        /// <summary>
        /// Lines are written in list order, with no header or footer line. Encoding.ASCII writes
        /// any non-ASCII character, such as an accented letter in a name, as '?'.
        /// </summary>
        public void Generar(string pRuta)
        {
            var wFichero = new TextFile(true);
            foreach (var wPeticion in NotificacionesRefCatastrales)
                wFichero.Lineas.Add(wPeticion.BelrelixNotificacionRefCatastral);
            wFichero.Generar(pRuta, System.Text.Encoding.ASCII);
        }
    }

    public class NotificacionRefCatastral
    {
        /// <summary>
        /// The line is 499 columns wide with ' ' as its fill character, and every field added below
        /// writes into it from its start column.
        /// </summary>
        private TextLine _NotificacionRefCatastral = new TextLine(499, ' ');
        /// <summary>
        /// These two values are written by default into the first and third slots. The
        /// CodigoTransaccion and IdentificadorProveedor setters can overwrite them.
        /// </summary>
        private const string ConstCodigoTransaccion = "EE43";
        private const string ConstIdentificadorProveedoor = "132050220";

        /// <summary>
        /// Fields must be added in exactly this order, because every setter below reaches its field
        /// by list index, from 0 for CodigoTransaccion up to 16 for CaracteresFinRegistro. Slot
        /// widths follow from the gaps between start columns: for example, 31 to 51 gives the
        /// reference number 20 columns, and 52 to 112 gives the holder name 60.
        /// </summary>
        public NotificacionRefCatastral()
        {
            this._NotificacionRefCatastral.Campos.Add(new TextField(0, ConstCodigoTransaccion, "CodigoTransaccion"));
            // FormatearCantidadNumerica on an empty string only pads with zeros, so the numeric
            // slots start as "000", "00000" and twenty zeros rather than blanks.
            this._NotificacionRefCatastral.Campos.Add(new TextField(4, this.FormatearCantidadNumerica("", 3), "CodigoRetorno"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(7, ConstIdentificadorProveedoor, "IdentificadorProveedor"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(16, " ", "CodigoAccion"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(17, this.FormatearCantidadNumerica("", 5), "CodigoEntidadGrupo"));
            // This slot has nine columns of room, from 22 up to 31, but its default is a single
            // space.
            this._NotificacionRefCatastral.Campos.Add(new TextField(22, " ", "IdentificadorActivoEspecial"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(31, this.FormatearCantidadNumerica("", 20), "NumeroReferenciaCatastral"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(51, " ", "ControlTitular"));
            // Text slots default to exactly their width in spaces: 60 here, then 60, 10, 110 and
            // 80 in the lines that follow.
            this._NotificacionRefCatastral.Campos.Add(new TextField(52, String.Concat(Enumerable.Repeat(" ", 60)), "TitularCatastral"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(112, " ", "ControlEntidadEmisoraImp"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(113, String.Concat(Enumerable.Repeat(" ", 60)), "EntidadEmisoraImpuestos"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(173, String.Concat(Enumerable.Repeat(" ", 10)), "IdentificadorTextoAsociado"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(183, " ", "ControlObservaciones"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(184, String.Concat(Enumerable.Repeat(" ", 110)), "TextoComentario"));
            this._NotificacionRefCatastral.Campos.Add(new TextField(294, String.Concat(Enumerable.Repeat(" ", 80)), "DescripcionError"));
            // The filler starts at 374 and is 122 wide, so it ends at 496, short of the line width
            // of 499; the two end-of-record characters close the line at 497.
            this._NotificacionRefCatastral.Campos.Add(new TextField(374, String.Concat(Enumerable.Repeat(" ", 122)), "Filler"));
            // Empty by default. It has index 16 because the filler at index 15 has no setter of
            // its own.
            this._NotificacionRefCatastral.Campos.Add(new TextField(497, "", "CaracteresFinRegistro"));
        }

        public TextLine BelrelixNotificacionRefCatastral
        {
            get
            {
                return _NotificacionRefCatastral;
            }
        }

        /// <summary>
        /// Every setter stores its value as given. Unlike the numeric defaults built in the
        /// constructor, nothing here pads, cuts or strips separators, so numbers reach the line
        /// exactly as they were passed.
        /// </summary>
        public string CodigoTransaccion
        {
            set
            {
                this._NotificacionRefCatastral.Campos[0].Valor = value;
            }
        }
        public string CodigoRetorno
        {
            set
            {
                this._NotificacionRefCatastral.Campos[1].Valor = value;
            }
        }
        public string IdentificadorProveedor
        {
            set
            {
                this._NotificacionRefCatastral.Campos[2].Valor = value;
            }
        }
        public string CodigoAccion
        {
            set
            {
                this._NotificacionRefCatastral.Campos[3].Valor = value;
            }
        }
        public string CodigoEntidadGrupo
        {
            set
            {
                this._NotificacionRefCatastral.Campos[4].Valor = value;
            }
        }
        public string IdentificadorActivoEspecial
        {
            set
            {
                this._NotificacionRefCatastral.Campos[5].Valor = value;
            }
        }
        public string NumeroReferenciaCatastral
        {
            set
            {
                this._NotificacionRefCatastral.Campos[6].Valor = value;
            }
        }
        public string ControlTitular
        {
            set
            {
                this._NotificacionRefCatastral.Campos[7].Valor = value;
            }
        }
        public string TitularCatastral
        {
            set
            {
                this._NotificacionRefCatastral.Campos[8].Valor = value;
            }
        }
        public string ControlEntidadEmisoraImp
        {
            set
            {
                this._NotificacionRefCatastral.Campos[9].Valor = value;
            }
        }
        public string EntidadEmisoraImpuestos
        {
            set
            {
                this._NotificacionRefCatastral.Campos[10].Valor = value;
            }
        }
        public string IdentificadorTextoAsociado
        {
            set
            {
                this._NotificacionRefCatastral.Campos[11].Valor = value;
            }
        }
        public string ControlObservaciones
        {
            set
            {
                this._NotificacionRefCatastral.Campos[12].Valor = value;
            }
        }
        public string TextoComentario
        {
            set
            {
                this._NotificacionRefCatastral.Campos[13].Valor = value;
            }
        }
        public string DescripcionError
        {
            set
            {
                this._NotificacionRefCatastral.Campos[14].Valor = value;
            }
        }
        public string CaracteresFinRegistro
        {
            set
            {
                this._NotificacionRefCatastral.Campos[16].Valor = value;
            }
        }

        /// <summary>
        /// Funcion para Formatear un numero decimal a la cantidad de caracteres.
        /// </summary>
        /// <param name="pCadena">Cadena a Formatear</param>
        /// <param name="numMaxPosiciones">Numero de posiciones máximas.</param>
        /// <returns>Cadena Formateada.</returns>
        private string FormatearCantidadNumerica(string pCadena, int numMaxPosiciones)
        {
            try
            {
                string wCadena;

                // Both commas and periods are removed, so the decimal separator is lost rather
                // than kept. A null pCadena throws here, and the catch rethrows it.
                wCadena = pCadena.Replace(",", "").Replace(".", "");
                // Example: "1.234,5" with 8 positions becomes "12345" and then "00012345". PadLeft
                // never shortens, so a value longer than numMaxPosiciones is returned whole.
                wCadena = wCadena.PadLeft(numMaxPosiciones, '0');
                return wCadena;
            }
            catch (Exception e) { throw e; }
        }
    }
}
