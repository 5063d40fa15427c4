/*
 * Describes the DGTGRUITC table for requests as Field descriptors with validation attributes.
 * EntGrupoItemCotejoModel maps the same columns, and EntItemCotejoModel reads GICDESCRI as its
 * Grupo.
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
	public partial class EntGrupoItemCotejoRequest : GenericModel
	{
		private Field _Codigo = new Field("GICCODIGO", DbType.Int32, TipoTablaBD.DGTGRUITC, "Código", true, true, true, true, false, false);
		[DataMember]
		public Field Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}

		private Field _Descripcion = new Field("GICDESCRI", DbType.String, TipoTablaBD.DGTGRUITC, "Descripción", false, false, false, false);
		[StringLengthValidator(512)] [DataMember, RequiredFieldValidator]
		public Field Descripcion
		{
			set { _Descripcion = value; }
			get { return _Descripcion; }
		}

		/// <summary>
		/// Orden is declared DbType.String yet carries IsNumericValidator along with
		/// StringLengthValidator(4). Unlike Descripcion, it has no RequiredFieldValidator.
		/// </summary>
		private Field _Orden = new Field("GICNORDEN", DbType.String, TipoTablaBD.DGTGRUITC, "Orden", false, false, false, false);
		[StringLengthValidator(4)] [DataMember, IsNumericValidator]
		public Field Orden
		{
			set { _Orden = value; }
			get { return _Orden; }
		}		
	}
}
