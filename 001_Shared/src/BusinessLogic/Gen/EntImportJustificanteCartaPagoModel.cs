/*
 * Holds one row of a justificante import as a plain serializable data contract, with no logic or
 * validation of its own. Strings start empty, the amount and IdPago start at 0, and both flags
 * start false.
 */
#region Using
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
#endregion


namespace Shared.BusinessLogic.Gen
{
	[DataContract, Serializable]
    public class EntImportJustificanteCartaPagoModel
	{
		string _Referencia= "";
		string _Emisora= "";
		decimal _Importe= 0;
		string _Organismo= "";
		/// <summary>
		/// IdPago stays 0 until it is assigned, so this class alone cannot tell 0 apart from an
		/// unset id.
		/// </summary>
		int _IdPago= 0;
		string _RutaTemporal= "";
		string _Concepto= "";
		/// <summary>
		/// MotivoError, Seleccionado and Validado start empty and false. Nothing in this class sets
		/// them, so whatever processes the row fills them in.
		/// </summary>
		string _MotivoError= "";
		bool _Seleccionado= false;
		bool _Validado= false;
		

		public EntImportJustificanteCartaPagoModel()
		{
    
        }
    
		[DataMember]
		public string Referencia
		{
			get { return _Referencia; }
			set { _Referencia = value; }
		}
    
		[DataMember]
		public string Emisora
		{
			get { return _Emisora; }
			set { _Emisora = value; }
		}
    
		[DataMember]
		public decimal Importe
		{
			get { return _Importe; }
			set { _Importe = value; }
		}
    
		[DataMember]
		public int IdPago
		{
			get { return _IdPago; }
			set { _IdPago = value; }
		}
    
		[DataMember]
		public string RutaTemporal
		{
			get { return _RutaTemporal; }
			set { _RutaTemporal = value; }
		}
    
		[DataMember]
		public string Organismo
		{
			get { return _Organismo; }
			set { _Organismo = value; }
		}
    
		[DataMember]
		public string Concepto
		{
			get { return _Concepto; }
			set { _Concepto = value; }
		}
    
		[DataMember]
		public string MotivoError
		{
			get { return _MotivoError; }
			set { _MotivoError = value; }
		}
    
		[DataMember]
		public bool Seleccionado
		{
			get { return _Seleccionado; }
			set { _Seleccionado = value; }
		}
    
		[DataMember]
		public bool Validado
		{
			get { return _Validado; }
			set { _Validado = value; }
		}
    
    }
}
