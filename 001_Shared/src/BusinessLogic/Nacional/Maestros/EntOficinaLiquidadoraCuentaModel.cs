/*
 * Plain data carrier for one bank account of a settlement office. It holds integer row and office
 * codes plus the account, IBAN and BIC as strings, each tagged with the DGTCUEOLI column declared
 * in EntOficinaLiquidadoraCuentaRequest.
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
	public class EntOficinaLiquidadoraCuentaModel
	{
		/// <summary>
		/// Numbers default to 0 and strings to an empty string, so an instance that has not been
		/// filled holds no nulls.
		/// </summary>
		private int _Codigo = 0;
		private int _CodigoOficinaLiquidadora = 0;
		private string _Cuenta = "";
		private string _IBAN = "";
		private string _BIC = "";
		
		public EntOficinaLiquidadoraCuentaModel()
		{
		}
		
		[DataMember]
		[DataTableColumnAssignation("COLCODIGO")]
		public int Codigo
		{
			get { return this._Codigo; }
			set { this._Codigo = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("COLCODOLI")]
		public int CodigoOficinaLiquidadora
		{
			get { return this._CodigoOficinaLiquidadora; }
			set { this._CodigoOficinaLiquidadora = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("COLCUENTA")]
		public string Cuenta
		{
			get { return this._Cuenta; }
			set { this._Cuenta = value; }
		}
		
		/// <summary>
		/// IBAN is tagged COLIBABCO and BIC is tagged COLBICBCO, the same column names used by the
		/// request's Fields.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("COLIBABCO")]
		public string IBAN
		{
			get { return this._IBAN; }
			set { this._IBAN = value; }
		}
		
		[DataMember]
		[DataTableColumnAssignation("COLBICBCO")]
		public string BIC
		{
			get { return this._BIC; }
			set { this._BIC = value; }
		}
	}
}
