/*
 * Field-based counterpart of EntHojaGastoLineaExpedienteModel. Each property is a GenericModel
 * Field built with the same HLE column name, a DbType matching the model's property type, the
 * table constant TipoTablaBD.INTHLIEXP and a display label, with validation rules attached as
 * attributes. Unlike EntHojaGastoHistoricoPagoRequest it declares no constructor, so HasFiles
 * keeps whatever value GenericModel's constructor leaves it at.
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
	public class EntHojaGastoLineaExpedienteRequest : GenericModel
	{
		/// <summary>
		/// The suppression only silences the code-analysis spelling rule for the HLE prefix in
		/// identifiers; it has no effect at run time.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "HLE")]
		private Field _Codigo = new Field("HLECODIGO", DbType.Int32, TipoTablaBD.INTHLIEXP, "Codigo", true, true, true, true, false, false);
		[DataMember()]
		public Field Codigo {
			get { return _Codigo; }
			set { _Codigo = value; }
		}
	
		/// <summary>
		/// Each of the three reference codes is both required and numeric. Each passes true as the
		/// fourth boolean argument, as do the user and timestamp fields; only Codigo also passes
		/// true for the first three.
		/// </summary>
		private Field _CodigoHojaGastoLinea = new Field("HLECODHLI", DbType.Int32, TipoTablaBD.INTHLIEXP, "Código Hoja Gasto Linea", false, false, false, true, false, false);
		[DataMember()]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field CodigoHojaGastoLinea {
			get { return _CodigoHojaGastoLinea; }
			set { _CodigoHojaGastoLinea = value; }
		}
	
		private Field _CodigoExpediente = new Field("HLECODEXP", DbType.Int32, TipoTablaBD.INTHLIEXP, "Código Expediente", false, false, false, true, false, false);
		[DataMember()]
		[RequiredFieldValidator()]
		[IsNumericValidator()]
		public Field CodigoExpediente {
			get { return _CodigoExpediente; }
			set { _CodigoExpediente = value; }
		}
	
		private Field _CodigoEmpresaDelegacion = new Field("HLECODEDE", DbType.Int32, TipoTablaBD.INTHLIEXP, "Código Empresa Delegación", false, false, false, true, false, false);
		[DataMember()]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field CodigoEmpresaDelegacion {
			get { return _CodigoEmpresaDelegacion; }
			set { _CodigoEmpresaDelegacion = value; }
		}
	
		/// <summary>
		/// UsuarioBD uses the eight-argument overload, like AltaBD and ModificacionBD, and its
		/// validator limits it to 50 characters.
		/// </summary>
		private Field _UsuarioBD = new Field("HLEUSUARIO", DbType.String, TipoTablaBD.INTHLIEXP, "Usuario", false, false, false, true);
		[DataMember()]
		[RequiredFieldValidator()]
		[StringLengthValidator(50)]
		public Field UsuarioBD {
			get { return _UsuarioBD; }
			set { _UsuarioBD = value; }
		}
	
		private Field _AltaBD = new Field("HLEALTABD", DbType.DateTime, TipoTablaBD.INTHLIEXP, "Fecha Alta BBDD", false, false, false, true);
		[DataMember()]
		[RequiredFieldValidator()]
		public Field AltaBD {
			get { return _AltaBD; }
			set { _AltaBD = value; }
		}
	
		private Field _ModificacionDB = new Field("HLEMODBD", DbType.DateTime, TipoTablaBD.INTHLIEXP, "Fecha Modificación BBDD", false, false, false, true);
		[DataMember()]
		[RequiredFieldValidator()]
		public Field ModificacionBD {
			get { return _ModificacionDB; }
			set { _ModificacionDB = value; }
		}
	}
}
