/*
 * Describes the DGTERRITC table for requests as Field descriptors with validation attributes. The
 * column names match those that EntErroresItemCotejoModel maps.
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
using Shared.Tipos.Maestros;

using Generic;
using Generic.Validation;
using System.Windows.Forms;

namespace Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo
{
	[DataContract]
	[Serializable()]
	public partial class EntErroresItemCotejoRequest : GenericModel
	{
		private Field _Codigo = new Field("EICCODIGO", DbType.Int32, TipoTablaBD.DGTERRITC, "Código", true, true, true, true, false, false);
		[DataMember]
		public Field Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}

        /// <summary>
        /// CodigoTipo is tied to TipoTipoItemCotejo through the Field constructor and checked with
        /// IsNumericValidator, but it has no RequiredFieldValidator. Descripcion, by contrast, is
        /// required and limited by StringLengthValidator(512).
        /// </summary>
        private Field _CodigoTipo = new Field("EICTIPITC", DbType.Int32, TipoTablaBD.DGTERRITC, "Código Tipo", false, false, false, false, typeof(TipoTipoItemCotejo), null);
		[DataMember, IsNumericValidator]
		public Field CodigoTipo
		{
			set { _CodigoTipo = value; }
			get { return _CodigoTipo; }
		}

		private Field _Descripcion = new Field("EICDESCRI", DbType.String, TipoTablaBD.DGTERRITC, "Descripción", false, false, false, false);
		[StringLengthValidator(512)] [DataMember, RequiredFieldValidator]
		public Field Descripcion
		{
			set { _Descripcion = value; }
			get { return _Descripcion; }
		}
	}
}
