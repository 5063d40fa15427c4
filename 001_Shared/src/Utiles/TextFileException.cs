/*
 * Carries a message plus where line generation failed: the line number, the field's starting
 * position and the field's name.
 */
using System;

namespace Shared.Utiles
{
    public class TextFileException : Exception
    {
        #region Members
        private Int32 _Linea;
        private Int32 _Posicion;
        private String _Campo;

        #region public

        /// <summary>
        /// The field name comes before line and position; TextLine passes the field's Nombre, the
        /// line number it received and the field's Posicion.
        /// </summary>
        public TextFileException(String pMessage, String pCampo, Int32 pLine, Int32 pPosition) : base(pMessage)
        {
            this.Linea = pLine;
            this.Posicion = pPosition;
            this.Campo = pCampo;
        }

        public Int32 Linea
        {
            get { return _Linea; }
            set { _Linea = value; }
        }

        public Int32 Posicion
        {
            get { return _Posicion; }
            set { _Posicion = value; }
        }

        public String Campo
        {
            get { return _Campo; }
            set { _Campo = value; }
        }
        #endregion
        #endregion
    }
}
