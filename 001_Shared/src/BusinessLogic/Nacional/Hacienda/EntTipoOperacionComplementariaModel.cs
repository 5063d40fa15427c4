/*
 * Holds one row's code and description as plain values, defaulting to 0 and an empty string. Each
 * property is tagged with its column name (TOCCODIGO, TOCDESCRI) and exposed as a data contract
 * member.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract]
    public class EntTipoOperacionComplementariaModel
    {
		private int _Codigo = 0;
        private string _Descripcion = "";

        [DataTableColumnAssignation("TOCCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("TOCDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }		

    }
}
