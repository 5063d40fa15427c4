using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que mapea los datos de una tabla física del Modelo de Datos.
    /// </summary>
    [DataContract]
    public class EntTipoImpositivoDocumentoModel
    {
        #region Fields

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private int _CodigoTipoImpuesto = 0;


        /// <summary>
        /// Plain model for a DGTTIMDOC link row; both codes default to 0 when the row has no value.
        /// </summary>
        private int _CodigoDocumento = 0;

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private string _TipoImpuesto = "";

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private string _Documento = "";
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la clase business EntTipoImpositivoDocumentoModel.
        /// </summary>
        public EntTipoImpositivoDocumentoModel()
        { 
        }
        #endregion

        #region Properties


        /// <summary>
        /// Obtiene o establece Código Tipo Impositivo .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TIDCODTIM")]
        public int CodigoTipoImpuesto
        {
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        }


        /// <summary>
        /// Obtiene o establece Código Documento .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TIDCODDOC")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// Obtiene o establece Tipo Impositivo .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TITDESCRI")]
        public string TipoImpuesto
        {
            // Filled from TITDESCRI, the rate description the request reads through its join.
            get { return _TipoImpuesto; }
            set { _TipoImpuesto = value; }
        }

        /// <summary>
        /// Obtiene o establece Documento .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            // Filled from DOCDESCRI of the joined document table.
            get { return _Documento; }
            set { _Documento = value; }
        }
        #endregion
    }
}
