/*
 * Data-contract row for a follow-up type, carrying its own code, origin code, name and visibility
 * type plus the origin's display name, with column tags matching EntTipoSeguimientoRequest.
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
	public class EntTipoSeguimientoModel
    {

		/// <summary>
		/// The int and string defaults apply only to instances created with new, because
		/// DataContract deserialization skips field initializers.
		/// </summary>
		private int _Codigo = 0;
		private int _CodigoProcedencia = 0;
		private string _Nombre = "";
		private int _TipoVisibilidad = 0;
		private string _Procedencia = "";




        public EntTipoSeguimientoModel()
        {
           
        }

		[DataMember]
		[DataTableColumnAssignation("TSICODIGO")]
		public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		[DataTableColumnAssignation("TSICODPRO")]
		[DataMember]
		public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

		[DataTableColumnAssignation("TSINOMBRE")]
		[DataMember]
		public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

		/// <summary>
		/// PRONOMBRE is the only column here that does not use the TSI prefix. In the matching
		/// request it comes from the joined DGTPROCED table.
		/// </summary>
		[DataTableColumnAssignation("PRONOMBRE")]
		[DataMember]
		public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

		[DataTableColumnAssignation("TSITIPVIS")]
		[DataMember]
		public int TipoVisibilidad
        {
            get { return _TipoVisibilidad; }
            set { _TipoVisibilidad = value; }
        }

	}

}
