using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Hacienda
{
    /// <summary>
    /// Clase que mapea los datos de una tabla física del Modelo de Datos.
    /// </summary>
    [DataContract]
    public class EntTipoImpuestoModel
    {
        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private string _Descripcion = "";

        /// <summary>
        /// Starts as an empty list so a type with no subtypes serializes as an empty collection
        /// rather than null.
        /// </summary>
        private List<EntSubTipoImpuestoModel> _SubTipos = new List<EntSubTipoImpuestoModel>();
          
        #region Constructor

        /// <summary>
        /// Constructor de la clase business EntTipoImpuestoModel.
        /// </summary>
        public EntTipoImpuestoModel()
        {

        }
        #endregion

        #region Properties


        /// <summary>
        /// Obtiene o establece Código .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TIMCODIGO")]
        public int Codigo
        {
            // Filled from column TIMCODIGO when rows are mapped by DataTableColumnAssignation.
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece Descripción .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TIMDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// SubTipos has no column mapping, so row mapping leaves it empty and it must be filled
        /// separately.
        /// </summary>
        [DataMember]
        public List<EntSubTipoImpuestoModel> SubTipos
        {
            get { return _SubTipos; }
            set { _SubTipos = value; }
        }
        #endregion
    }
}
