/*
 * Request-side description of the DGTCUEOLI table, which holds the accounts of a settlement
 * office. All five Fields belong to that one table, so the parameterless constructor registers no
 * joins. A second constructor passes an incoming SerializationInfo to the base class.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
	using System;
	using System.Data;
	using System.Security.Cryptography;
	using Generic;
	using Generic.ModeledBusiness;
	using Generic.Types;
	using Generic.Validation;
	using Shared;
	using Shared.BusinessLogic;
	using Shared.Tipos;
	using System.Runtime.Serialization;
	
	[Serializable]
	[DataContract]
	public class EntOficinaLiquidadoraCuentaRequest : GenericModel
	{
		private Field _Codigo = new Field("COLCODIGO", DbType.Int32, TipoTablaBD.DGTCUEOLI, "Código", true, true, true, true);
		private Field _CodigoOficinaLiquidadora = new Field("COLCODOLI", DbType.Int32, TipoTablaBD.DGTCUEOLI, "Código Oficina Liquidadora", false, false, false, true);
		private Field _Cuenta = new Field("COLCUENTA", DbType.String, TipoTablaBD.DGTCUEOLI, "Cuenta", false, false, false, true);
		private Field _IBAN = new Field("COLIBABCO", DbType.String, TipoTablaBD.DGTCUEOLI, "IBAN", false, false, false, false);
		private Field _BIC = new Field("COLBICBCO", DbType.String, TipoTablaBD.DGTCUEOLI, "BIC", false, false, false, false);
		
		public EntOficinaLiquidadoraCuentaRequest()
		{
		}
		
		[DataMember]
		public Field Codigo
		{
			get { return this._Codigo; }
			set { this._Codigo = value; }
		}
		
		[DataMember]
		[IsNumericValidator]
		public Field CodigoOficinaLiquidadora
		{
			get { return this._CodigoOficinaLiquidadora; }
			set { this._CodigoOficinaLiquidadora = value; }
		}
		
		/// <summary>
		/// Cuenta is the only property here with AccountValidator, alongside RequiredFieldValidator
		/// and a 30-character limit. IBAN and BIC are limited to 34 and 11 characters and are not
		/// required.
		/// </summary>
		[StringLengthValidator(30)]
		[DataMember]
		[RequiredFieldValidator]
		[AccountValidator]
		public Field Cuenta
		{
			get { return this._Cuenta; }
			set { this._Cuenta = value; }
		}
		
		[DataMember]
		[StringLengthValidator(34)]
		public Field IBAN
		{
			get { return this._IBAN; }
			set { this._IBAN = value; }
		}
		
		[DataMember]
		[StringLengthValidator(11)]
		public Field BIC
		{
			get { return this._BIC; }
			set { this._BIC = value; }
		}
		
		/// <summary>
		/// This is the signature a serialization formatter calls when deserializing an
		/// ISerializable type. The Field initializers above have already run when it starts, and
		/// SetSerializedValues then fills this instance from info.
		/// </summary>
		public EntOficinaLiquidadoraCuentaRequest(SerializationInfo info, StreamingContext context)
			: base()
		{
			base.SetSerializedValues(info, this);
		}
	}
}
