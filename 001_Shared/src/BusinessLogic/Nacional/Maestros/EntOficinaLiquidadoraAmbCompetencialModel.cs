/*
 * Plain data carrier for one competence-area row of a settlement office. It holds the row code,
 * the office code, the INE municipality and province codes as strings, and the municipality and
 * province names. Each property is tagged with the column that
 * EntOficinaLiquidadoraAmbCompetencialRequest declares for it.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;
	using Generic;
	using Generic.ModeledBusiness;
	using Generic.Types;
	using Generic.Validation;
	using Shared;
	using Shared.BusinessLogic;
	using Shared.Tipos;
	
	[Serializable]
	[DataContract]
	public class EntOficinaLiquidadoraAmbCompetencialModel
	{
		private int _Codigo = 0;
		private int _CodigoOficinaLiquidadora = 0;
		/// <summary>
		/// INE codes are kept as strings, matching the String DbType of their Fields, so any
		/// leading zeros are preserved.
		/// </summary>
		private string _INEMunicipio = "";
		private string _INEProvincia = "";
		/// <summary>
		/// Municipio and Provincia are tagged MUNNOMBRE and PRONOMBRE, the name columns that the
		/// request class takes from INTMUNICI and INTPROVIN.
		/// </summary>
		private string _Municipio = "";
		private string _Provincia = "";
		
		public EntOficinaLiquidadoraAmbCompetencialModel()
		{
		}
		
		[DataMember]
		[DataTableColumnAssignation("ACOCODIGO")]
		public int Codigo
		{
			get { return this._Codigo; }
			set { this._Codigo = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("ACOCODOLI")]
		public int CodigoOficinaLiquidadora
		{
			get { return this._CodigoOficinaLiquidadora; }
			set { this._CodigoOficinaLiquidadora = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("ACOINEPOB")]
		public string INEMunicipio
		{
			get { return this._INEMunicipio; }
			set { this._INEMunicipio = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("ACOINEPRO")]
		public string INEProvincia
		{
			get { return this._INEProvincia; }
			set { this._INEProvincia = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("MUNNOMBRE")]
		public string Municipio
		{
			get { return this._Municipio; }
			set { this._Municipio = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("PRONOMBRE")]
		public string Provincia
		{
			get { return this._Provincia; }
			set { this._Provincia = value; }
		}
	}
}
