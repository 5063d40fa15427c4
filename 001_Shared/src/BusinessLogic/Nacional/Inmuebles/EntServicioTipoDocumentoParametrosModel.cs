/*
 * Data-contract row for a link between a service document type and a service parameter type,
 * carrying both link codes, the parameter type's display name and a column-name tag on each
 * property that matches a Field column in EntServicioTipoDocumentoParametrosRequest.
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
	public class EntServicioTipoDocumentoParametrosModel
    {

		/// <summary>
		/// The 0 and empty-string starting values apply only to instances created with new, because
		/// the DataContract serializer skips field initializers, so a member missing from incoming
		/// data arrives as 0 or null.
		/// </summary>
		private int _Codigo = 0;
		private int _CodigoServicioTipoDocumento = 0;
		private int _CodigoServicioTipoParametro = 0;
		private string _TipoParametro = "";




        public EntServicioTipoDocumentoParametrosModel()
        {
           
        }

		[DataMember]
		[DataTableColumnAssignation("SDPCODIGO")]
		public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		[DataTableColumnAssignation("SDPCODSTD")]
		[DataMember]
		public int CodigoServicioTipoDocumento
        {
            get { return _CodigoServicioTipoDocumento; }
            set { _CodigoServicioTipoDocumento = value; }
        }

		[DataTableColumnAssignation("SDPCODSTP")]
		[DataMember]
		public int CodigoServicioTipoParametro
        {
            get { return _CodigoServicioTipoParametro; }
            set { _CodigoServicioTipoParametro = value; }
        }

		[DataTableColumnAssignation("TPANOMBRE")]
		[DataMember]
		public string TipoParametro
        {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }

	}

}
