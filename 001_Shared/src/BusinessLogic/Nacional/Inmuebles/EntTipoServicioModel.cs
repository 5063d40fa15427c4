using System;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Flat result row for a service type: code and description only.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoServicioModel
    {
        private int _Codigo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TSECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Descripcion = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TSEDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Column names of the table this model reads, as the request classes build their fields and joins from them.
        /// </summary>
        public static class EntTipoServicioCampos
        {
            public const string TSECODIGO = "TSECODIGO";
        }
    }
}
