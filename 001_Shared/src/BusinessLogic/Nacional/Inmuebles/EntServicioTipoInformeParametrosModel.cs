/*
 * Data-contract row for one parameter attached to a service report type, of the kind held in the
 * ServicioTipoInformeModel parameter list, with each property tagged with a column matching
 * EntServicioTipoInformeParametrosRequest.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel;

using Generic.Validation;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntServicioTipoInformeParametrosModel
    {
        #region Variables
        /// <summary>
        /// The 0 and empty-string defaults hold only for instances created with new, because
        /// DataContract deserialization bypasses field initializers.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoServicioTipoInforme = 0;
        private int _CodigoServicioTipoParametro = 0;
        private string _TipoParametro = "";
        #endregion
        public EntServicioTipoInformeParametrosModel()
        {
           
        }
        #region Properties

   
        [DataMember]
        [DataTableColumnAssignation("SIPCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("SIPCODSTI")]
        [DataMember]
        public int CodigoServicioTipoInforme
        {
            get { return _CodigoServicioTipoInforme; }
            set { _CodigoServicioTipoInforme = value; }
        }
        [DataTableColumnAssignation("SIPCODSTP")]
        [DataMember]
        public int CodigoServicioTipoParametro
        {
            get { return _CodigoServicioTipoParametro; }
            set { _CodigoServicioTipoParametro = value; }
        }
        /// <summary>
        /// Uses the same TPANOMBRE column as the document-parameter model. In both cases the name
        /// comes from the parameter-type table reached through the request's two joins.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TPANOMBRE")]
        public string TipoParametro
        {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }
        #endregion
    }

}
