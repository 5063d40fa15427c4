/*
 * Describes the DGTZONNOT table for requests with two Field descriptors, a key and a name, using
 * the same column names that EntZonaNotariaModel maps.
 */
using System;
using System.Runtime.Serialization;

using System.ServiceModel;

using System.Data.SqlClient;
using System.Data;
using Generic.ModeledBusiness;
using Generic.DataAccess;
using Generic.DataFactory;
using Shared.Tipos;

using Generic;
using Generic.Validation;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[DataContract]
	[Serializable()]
	public partial class EntZonaNotariaRequest : GenericModel
	{
		private Field _Codigo = new Field("ZONCODIGO", DbType.Int32, TipoTablaBD.DGTZONNOT, "Código", true, true, true, true, false, false);
		[DataMember]
		public Field Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}

		/// <summary>
		/// Nombre is marked required and limited by StringLengthValidator(100), while Codigo
		/// carries no validator.
		/// </summary>
		private Field _Nombre = new Field("ZONNOMBRE", DbType.String, TipoTablaBD.DGTZONNOT, "Nombre", false, false, false, false);
		[StringLengthValidator(100)] [DataMember, RequiredFieldValidator]
		public Field Nombre
		{
			set { _Nombre = value; }
			get { return _Nombre; }
		}		
	}
}
