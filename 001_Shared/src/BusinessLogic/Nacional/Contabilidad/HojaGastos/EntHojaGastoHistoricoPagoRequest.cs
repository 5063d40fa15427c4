/*
 * Describes the same HPA record as EntHojaGastoHistoricoPagoModel, but through GenericModel Field
 * objects instead of raw values. Each Field is built with its column name, a DbType matching the
 * model's property type, the table constant TipoTablaBD.INTHOJPAG and a display label. Validation
 * rules sit as attributes on the properties. The constructor sets HasFiles to true once the base
 * GenericModel constructor has run. A change to a column name or type on one side needs the same
 * change on the model class.
 */
using System;
using Generic;
using System.Data;
using Shared.Tipos;
using Generic.Validation;
using Generic.StandardLibrary;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
	[DataContract()]
	public class EntHojaGastoHistoricoPagoRequest : GenericModel
	{
		public EntHojaGastoHistoricoPagoRequest () : 
				base ()
		{
			this.HasFiles = true;
		}

		/// <summary>
		/// Codigo is the only field here that passes true to the four boolean arguments after the
		/// label; every other field passes false there.
		/// </summary>
		private Field _Codigo = new Field("HPACODIGO", DbType.Int32, TipoTablaBD.INTHOJPAG, "Codigo", true, true, true, true, false, false);
		[DataMember()]
		public Field Codigo {
			get { return _Codigo; }
			set { _Codigo = value; }
		}
	
		/// <summary>
		/// CodigoEmpresa is checked as numeric but carries no RequiredFieldValidator, unlike the
		/// three user and timestamp fields below.
		/// </summary>
		private Field _CodigoEmpresa = new Field("HPACODEMP", DbType.Int32, TipoTablaBD.INTHOJPAG, "Codigo Empresa", false, false, false, false, false, false);
		[DataMember()]
		[IsNumericValidator()]
		public Field CodigoEmpresa {
			get { return _CodigoEmpresa; }
			set { _CodigoEmpresa = value; }
		}
	
		private Field _Fecha = new Generic.ModeledBusiness.Field("HPAFECPAG", System.Data.DbType.DateTime, TipoTablaBD.INTHOJPAG, "Fecha", false, false, false, false);
		[DataMember()]
		public Field Fecha {
			get { return _Fecha; }
			set { _Fecha = value; }
		}
	
		/// <summary>
		/// Descripcion is capped at 200 characters by its validator, while Resumen, declared the
		/// same way, has no length or required rule attached.
		/// </summary>
		private Field _Descripcion = new Generic.ModeledBusiness.Field("HPADESCRI", System.Data.DbType.String, TipoTablaBD.INTHOJPAG, "Descripción", false, false, false, false);
		[DataMember()]
		[StringLengthValidator(200)]
		public Field Descripcion {
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}
	
		private Field _Resumen = new Generic.ModeledBusiness.Field("HPARESUME", System.Data.DbType.String, TipoTablaBD.INTHOJPAG, "Resumen", false, false, false, false);
		[DataMember()]
		public Field Resumen {
			get { return _Resumen; }
			set { _Resumen = value; }
		}
	
		private Field _UsuarioBD = new Generic.ModeledBusiness.Field("HPAUSUARIO", System.Data.DbType.String, TipoTablaBD.INTHOJPAG, "Usuario", false, false, false, false);
		[DataMember()]
		[RequiredFieldValidator()]
		[StringLengthValidator(50)]
		public Field UsuarioBD {
			get { return _UsuarioBD; }
			set { _UsuarioBD = value; }
		}
	
		private Field _AltaBD = new Generic.ModeledBusiness.Field("HPAALTABD", System.Data.DbType.DateTime, TipoTablaBD.INTHOJPAG, "Fecha Alta BBDD", false, false, false, false);
		[DataMember()]
		[RequiredFieldValidator()]
		public Field AltaBD {
			get { return _AltaBD; }
			set { _AltaBD = value; }
		}
	
		private Field _ModificacionDB = new Generic.ModeledBusiness.Field("HPAMODBD", System.Data.DbType.DateTime, TipoTablaBD.INTHOJPAG, "Fecha Modificación BBDD", false, false, false, false);
		[DataMember()]
		[RequiredFieldValidator()]
		public Field ModificacionBD {
			get { return _ModificacionDB; }
			set { _ModificacionDB = value; }
		}
	}
}
