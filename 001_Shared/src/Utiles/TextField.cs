/*
 * Holds one field of a fixed-position text line: its value, the character offset where that value
 * starts, and its name. TextLine reads these to place the value and to report conflicts.
 */
using System;

namespace Shared.Utiles
{
    public class TextField
    {
        #region Members
        private String _Valor;
        private Int32 _Posicion;
        private String _Nombre;

        #region public

        /// <summary>
        /// Assigns through the properties, with no checks, so a null value or a negative position
        /// is stored as given.
        /// </summary>
        public TextField(Int32 pPosicion, String pValor, String pNombre)
        {
            Valor = pValor;
            Posicion = pPosicion;
            Nombre = pNombre;
        }
        public String Valor
        {
            set { _Valor = value; }
            get { return _Valor; }
        }
        public Int32 Posicion
        {
            set { _Posicion = value; }
            get { return _Posicion; }
        }

        public String Nombre
        {
            set { _Nombre = value; }
            get { return _Nombre; }
        }
        #endregion

        #endregion
    }
}
