/*
 * Holds a parsed error response: one CabeceraError_Equifax header and a list of Error_Equifax
 * records. Each record carries an order number, a client reference and an error code. The
 * container creates both members at construction, so a new instance has a default header and an
 * empty list.
 */
using System.Collections.Generic;

namespace Shared.Utiles
{
    public class Respuesta_Error_Equifax
    {
        #region Variables
        private CabeceraError_Equifax _CabeceraError_Equifax = new CabeceraError_Equifax();
        private List<Error_Equifax> _Error_Equifax = new List<Error_Equifax>();

        #endregion

        #region Contructores
        public Respuesta_Error_Equifax()
        { }

        #endregion

        #region Propiedades

        public CabeceraError_Equifax CabeceraError_Equifax
        {
            get { return _CabeceraError_Equifax; }
            set { _CabeceraError_Equifax = value; }
        }

        /// <summary>
        /// The setter accepts null, which removes the non-null state the initializer provides.
        /// </summary>
        public List<Error_Equifax> Error_Equifax
        {
            get { return _Error_Equifax; }
            set { _Error_Equifax = value; }
        }

        #endregion
    }

    public class CabeceraError_Equifax
    {
        #region Variables
        private string _TipoRegistro;
        private string _Entidad;
        /// <summary>
        /// Reads as DateTime.MinValue until a value is assigned.
        /// </summary>
        private System.DateTime _FechaFichero;
        /// <summary>
        /// This count is stored separately from the list, and nothing here checks that it equals
        /// Error_Equifax.Count.
        /// </summary>
        private int _NumeroRegistrosError;
        #endregion

        #region Propiedades
        public string TipoRegistro
        {
            get { return _TipoRegistro; }
            set { _TipoRegistro = value; }
        }

        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        public System.DateTime FechaFichero
        {
            get { return _FechaFichero; }
            set { _FechaFichero = value; }
        }

        public int NumeroRegistrosError
        {
            get { return _NumeroRegistrosError; }
            set { _NumeroRegistrosError = value; }
        }

        #endregion

    }

    public class Error_Equifax
    {
        #region Variables
        private string _TipoRegistro;
        private int _NumeroOrdenFicheroEntrada;
        private string _ReferenciaCliente;
        private string _CodigoError;
        #endregion

        #region Propiedades

        public string TipoRegistro
        {
            get { return _TipoRegistro; }
            set { _TipoRegistro = value; }
        }

        public int NumeroOrdenFicheroEntrada
        {
            get { return _NumeroOrdenFicheroEntrada; }
            set { _NumeroOrdenFicheroEntrada = value; }
        }

        public string ReferenciaCliente
        {
            get { return _ReferenciaCliente; }
            set { _ReferenciaCliente = value; }
        }

        public string CodigoError
        {
            get { return _CodigoError; }
            set { _CodigoError = value; }
        }

        #endregion
    }

}
