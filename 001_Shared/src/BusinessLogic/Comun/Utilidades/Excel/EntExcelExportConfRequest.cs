/*
 * Describes the same export configuration as EntExcelExportConfModel, but as GenericModel Field
 * objects tied to TipoTablaBD.UTIEEXCFG and to the same EEXCF column names. Validation rules are
 * declared as attributes on the properties. CamposMapeo holds EntExcelExportMapeoRequest items and
 * is not a Field, so it has no column or validator.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
	[Serializable]
	[DataContract]
	public class EntExcelExportConfRequest : GenericModel
	{

		#region Atributos

		/// <summary>
		/// Each Field takes a column name, a DbType, the table and a label, followed by boolean
		/// arguments passed as given; the Nombre Field passes four of these booleans where the
		/// others pass six.
		/// </summary>
		private Field _Codigo = new Field("EEXCFCOD", DbType.Int32, TipoTablaBD.UTIEEXCFG, "Código", true, true, true, true, false, false);
		private Field _Nombre = new Field("EEXCFNOM", DbType.String, TipoTablaBD.UTIEEXCFG, "Nombre", false, false, false, true);
		private Field _Observaciones = new Field("EEXCFOBS", DbType.String, TipoTablaBD.UTIEEXCFG, "Observaciones", false, false, false, false, false, false);
		private Field _ExportarEncabezados = new Field("EEXCFENC", DbType.Int16, TipoTablaBD.UTIEEXCFG, "Exportar encabezados", false, false, false, true, false, false);
		private Field _Model = new Field("EEXCFMOD", DbType.String, TipoTablaBD.UTIEEXCFG, "Tipo Model", false, false, false, false, false, false);

		private List<EntExcelExportMapeoRequest> _CamposMapeo = new List<EntExcelExportMapeoRequest>();
		#endregion

		#region Propiedades
		[DataMember]
		public Field Codigo
		{
            set { _Codigo = value; }
            get { return _Codigo; }
		}

		/// <summary>
		/// Nombre is required and limited to 50 characters, Observaciones to 500, and Model is
		/// required and limited to 255, while Codigo carries no validator.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator()]
		[StringLengthValidator(50)]
		public Field Nombre
		{
			set { _Nombre = value; }
			get { return _Nombre; }
		}
		[DataMember]
		[StringLengthValidator(500)]
		public Field Observaciones
		{
			set { _Observaciones = value; }
			get { return _Observaciones; }
		}
		[DataMember]
		[RequiredFieldValidator()]
		[RangeValidator(0,1)]
		public Field ExportarEncabezados
		{
			set { _ExportarEncabezados = value; }
			get { return _ExportarEncabezados; }
		}

		[DataMember]
		[RequiredFieldValidator()]
		[StringLengthValidator(255)]
		public Field Model
		{
			set { _Model = value; }
			get { return _Model; }
		}

		[DataMember]
		public List<EntExcelExportMapeoRequest> CamposMapeo
		{
			set { _CamposMapeo = value; }
			get { return _CamposMapeo; }
		}
		#endregion
	}
}
