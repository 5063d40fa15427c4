/*
 * Describes the INTPRVTAR table for requests. Each property is a Field descriptor that pairs a
 * column name, DbType, table and display label, and validation comes from the attributes placed on
 * the properties. The column names are the same ones EntTarifaProveedorModel maps with
 * DataTableColumnAssignation, so a request and the model filled from its results address the same
 * columns.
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
	public partial class EntTarifaProveedorRequest : GenericModel
	{
		/// <summary>
		/// Codigo is the only Field here whose first three flag arguments are true. It carries no
		/// validator attributes, unlike the required columns below.
		/// </summary>
		private Field _Codigo = new Field("TARCODIGO", DbType.Int32, TipoTablaBD.INTPRVTAR, "Código", true, true, true, true, false, false);
		[DataMember]
		public Field Codigo
		{
			set { _Codigo = value; }
			get { return _Codigo; }
		}

		private Field _CodigoProveedor = new Field("TARPRVCOD", DbType.Int32, TipoTablaBD.INTPRVTAR, "Código Proveedor", false, false, false, true, false, false);
		[IsNumericValidator] [DataMember, RequiredFieldValidator]
		public Field CodigoProveedor
		{
			set { _CodigoProveedor = value; }
			get { return _CodigoProveedor; }
		}

		/// <summary>
		/// Nombre is marked required and limited by StringLengthValidator(100). CodigoIdProveedor
		/// below has a limit of 4 but no RequiredFieldValidator; apart from Codigo, it is the only
		/// column here without one.
		/// </summary>
		private Field _Nombre = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Nombre", false, false, false, true);
		[StringLengthValidator(100)] [DataMember, RequiredFieldValidator]
		public Field Nombre
		{
			set { _Nombre = value; }
			get { return _Nombre; }
		}

		private Field _CodigoIdProveedor = new Field("TARCODPRO", DbType.String, TipoTablaBD.INTPRVTAR, "Código Id Proveedor", false, false, false, false);
		[StringLengthValidator(4)] [DataMember]
		public Field CodigoIdProveedor
		{
			set { _CodigoIdProveedor = value; }
			get { return _CodigoIdProveedor; }
		}

		/// <summary>
		/// The audit columns AltaBD, ModificacionBD and Usuario all carry RequiredFieldValidator.
		/// The two dates also carry DateFormatValidator, and Usuario is limited to 50.
		/// </summary>
		private Field _AltaBD = new Field("TARALTABD", DbType.DateTime, TipoTablaBD.INTPRVTAR, "Alta BD", false, false, false, true, false, false);
		[DateFormatValidator] [DataMember, RequiredFieldValidator]
		public Field AltaBD
		{
			set { _AltaBD = value; }
			get { return _AltaBD; }
		}

		private Field _ModificacionBD = new Field("TARMODBD", DbType.DateTime, TipoTablaBD.INTPRVTAR, "Modificación BD", false, false, false, true, false, false);
		[DateFormatValidator] [DataMember, RequiredFieldValidator]
		public Field ModificacionBD
		{
			set { _ModificacionBD = value; }
			get { return _ModificacionBD; }
		}

		private Field _Usuario = new Field("TARUSUARIO", DbType.String, TipoTablaBD.INTPRVTAR, "Usuario", false, false, false, true, false, false);
		[StringLengthValidator(50)] [DataMember, RequiredFieldValidator]
		public Field Usuario
		{
			set { _Usuario = value; }
			get { return _Usuario; }
		}		
	}
}
