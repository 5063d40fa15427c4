/*
 * Builds one line of a fixed-position text file from its fields. GetLineText sorts the fields by
 * position, pads with spaces up to each field's start, then appends its value. It finally pads to
 * an optional required length with a configured character. Overlapping fields raise
 * TextFileException carrying the caller's line number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Shared.Utiles
{
    public class TextLine
    {
        #region Members

        #region Private
        private List<TextField> _Campos = new List<TextField>();
        private Nullable<Int64> _LongitudObligatoriaLinea;
        private Nullable<Char> _CaracterRellenoLongitudObligatoria;
        #endregion

        #region Public
        public TextLine() { }
        public TextLine(Nullable<Int64> pLongitudObligatoria, Nullable<Char> pCaracterRelleno)
        {
            LongitudObligatoriaLinea = pLongitudObligatoria;
            CaracterRellenoLongitudObligatoria = pCaracterRelleno;
        }

        public List<TextField> Campos
        {
            set { _Campos = value; }
            get { return _Campos; }
        }
        public Nullable<Int64> LongitudObligatoriaLinea
        {
            set { _LongitudObligatoriaLinea = value; }
            get { return _LongitudObligatoriaLinea; }
        }
        public Nullable<Char> CaracterRellenoLongitudObligatoria
        {
            set { _CaracterRellenoLongitudObligatoria = value; }
            get { return _CaracterRellenoLongitudObligatoria; }
        }

        /// <summary>
        /// Metodo que se encarga de obtener el texto a guardar en el fichero
        /// </summary>
        /// <param name="pLinePosition">Numero de linea para exceptions</param>
        /// <returns></returns>
        public String GetLineText(Int32 pLinePosition)
        {
            StringBuilder linea = new StringBuilder();
            // Replaces the stored list with a sorted copy, so Campos returns a different,
            // reordered list after this call.
            _Campos = _Campos.Cast<TextField>().OrderBy(tf => tf.Posicion).ToList();
            Int32 posicionAnterior = 0;
            foreach (TextField tf in _Campos)
            {
                // A negative gap means this field starts inside the previous one; e.g. a field at
                // 0 with value "AB" ends at 2, so a next field at 1 gives -1 and throws.
                if (tf.Posicion - posicionAnterior < 0)
                    throw new TextFileException("No se ha podido generar el fichero debido a un conflicto en la definición de posiciones.", tf.Nombre, pLinePosition, tf.Posicion);

                // For a gap of one or more, FillWithChar pads the whole text so far to tf.Posicion
                // characters. E.g. "AB" with the next field at 5 gains three spaces; with no gap
                // the value is appended directly.
                if (!(tf.Posicion - posicionAnterior < 1))
                    linea = new StringBuilder(FillWithChar(linea.ToString(), tf.Posicion, " ", TipoPosicion.Derecha));

                linea.Append(tf.Valor);
                // This end offset drives both the next overlap check and the final padding.
                posicionAnterior = tf.Posicion + tf.Valor.Length;
            }
            //Si la longitud de la última posición del campo no es igual a la configuración de la linea rellenamos
            if (_LongitudObligatoriaLinea != null)
            {

                // Pads only when both a length and a fill character are set and the text is
                // shorter. E.g. length 10, end 7 and '0' append "000"; longer lines are not cut.
                if (_LongitudObligatoriaLinea > posicionAnterior && _CaracterRellenoLongitudObligatoria != null)
                {
                    linea.Append(FillWithChar("", _LongitudObligatoriaLinea.Value - posicionAnterior, _CaracterRellenoLongitudObligatoria.Value.ToString(), TipoPosicion.Derecha));
                }
            }
            return linea.ToString();
        }

        /// <summary>
        /// Extends sValor to lLongitudTotal characters by repeating sChar on the right for Derecha,
        /// otherwise on the left. Text that is already that long comes back unchanged.
        /// </summary>
        private String FillWithChar(String sValor, Int64 lLongitudTotal, String sChar, TipoPosicion tPos)
        {
            try
            {
                StringBuilder sbResultado = new StringBuilder();
                sbResultado.Append(sValor);
                if (tPos == TipoPosicion.Derecha)
                    for (Int32 i = 0; i < lLongitudTotal - sValor.Length; i++)
                        sbResultado.Append(sChar);
                else
                    for (Int32 i = 0; i < lLongitudTotal - sValor.Length; i++)
                        sbResultado.Insert(0, sChar);
                return sbResultado.ToString();
            }
            catch (ArgumentOutOfRangeException exc)
            {
                throw exc;
            }
           
        }
        #endregion

        #region Enumeradores
        /// <summary>
        /// GetLineText only passes Derecha; any other value makes FillWithChar pad on the left.
        /// </summary>
        private enum TipoPosicion : long
        {
            Arriba,
            Abajo,
            Derecha,
            Izquierda
        }
        #endregion
        #endregion
    }
}
