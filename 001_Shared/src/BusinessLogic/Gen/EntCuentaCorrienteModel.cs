/*
 * Carries one current account row as serializable values, with column tags on the loaded
 * properties and length validators on CCC (23), IBAN (24) and BIC (21). It also satisfies
 * IVigenciaModel by mapping that interface's FechaVigenciaDesde and FechaVigenciaHasta onto its
 * own VigenciaDesde and VigenciaHasta. Code that works through the interface therefore reads the
 * same two dates.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen
{
	[Serializable]
	[DataContract]
	public class EntCuentaCorrienteModel : IVigenciaModel, IDocumentacion
	{
		#region Campos
		int _Id = 0;
		string _CCC = "";
		/// <summary>
		/// Both validity dates start at DateTime.MinValue because these DateTime fields cannot be
		/// null.
		/// </summary>
		DateTime _VigenciaDesde = DateTime.MinValue; 
		DateTime _VigenciaHasta = DateTime.MinValue; 
		string _IBAN = "";
		string _BIC = "";
		string _Descripcion = "";
		string _SufijoSEPASCT = "";
		string _SufijoSEPASDD = "";
		int _CuentaXRTSCT = 0;
		int _CuentaXRTSDD = 0;
		string _IdCuentaXRT = "";
		/// <summary>
		/// MultiSeleccion has no column tag, so it is not tied to any result column.
		/// </summary>
		bool _MultiSeleccion = false;
		#endregion

		#region Propiedades
		[DataMember]
		[DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		[StringLengthValidator(23)]
		[DataTableColumnAssignation("CCC")]
		[DataMember]
		public string CCC
		{
			get { return _CCC; }
			set { _CCC = value; }
		}
		[StringLengthValidator(24)]
		[DataMember]
		[DataTableColumnAssignation("IBAN")]
		public string IBAN
		{
			get { return _IBAN; }
			set { _IBAN = value; }
		}
		[StringLengthValidator(21)]
		[DataMember]
		[DataTableColumnAssignation("BIC")]
		public string BIC
		{
			get { return _BIC; }
			set { _BIC = value; }
		}
		[DataMember]
		public bool MultiSeleccion
		{
			get { return _MultiSeleccion; }
			set { _MultiSeleccion = value; }
		}
		[DataTableColumnAssignation("VigenciaDesde")]
		[DataMember]
		public DateTime VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("VigenciaHasta")]
		public DateTime VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("Descripcion")]
		public string Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("SufijoSEPASCT")]
		public string SufijoSEPASCT
		{
			get { return _SufijoSEPASCT; }
			set { _SufijoSEPASCT = value; }
		}
		[DataTableColumnAssignation("SufijoSEPASDD")]
		[DataMember]		
		public string SufijoSEPASDD
		{
			get { return _SufijoSEPASDD; }
			set { _SufijoSEPASDD = value; }
		}
		[DataTableColumnAssignation("CuentaXRTSCT")]
		[DataMember]
		public int CuentaXRTSCT
		{
			get { return _CuentaXRTSCT; }
			set { _CuentaXRTSCT = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("CuentaXRTSDD")]
		public int CuentaXRTSDD
		{
			get { return _CuentaXRTSDD; }
			set { _CuentaXRTSDD = value; }
		}
		[DataMember]
		[DataTableColumnAssignation("IdCuentaXRT")]
		public string IdCuentaXRT
		{
			get { return _IdCuentaXRT; }
			set { _IdCuentaXRT = value; }
		}
		
		/// <summary>
		/// Explicit implementation: these members are visible only through an IVigenciaModel
		/// reference and have no setter. Within this class, the dates change only through
		/// VigenciaDesde and VigenciaHasta.
		/// </summary>
		DateTime IVigenciaModel.FechaVigenciaDesde
		{
			get { return VigenciaDesde; }
		}


		DateTime IVigenciaModel.FechaVigenciaHasta
		{
			get { return VigenciaHasta; }
		}

		#endregion
	}

}
