/*
 * Holds one invoice-line row for import as a serializable data contract. It pairs the Delegacion,
 * Provincia and Producto names with id fields. No member computes or checks anything, so Importe
 * is stored exactly as given and is never derived from Cantidad and PrecioUnitario here.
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
    public class EntLineaFacturaImportModel
	{
		string _Delegacion= "";
		int _IdDelegacion= 0;
		string _Provincia= "";
		int _IdProvincia= 0;
		string _Producto= "";
		/// <summary>
		/// This id is nullable, unlike IdDelegacion and IdProvincia. An unset product id therefore
		/// reads as null, while the other two ids read as 0.
		/// </summary>
		int? _IdProductoUnidadOperativa= null;
		string _Concepto= "";
		string _RefCliente= "";
		int _Cantidad= 0;
		/// <summary>
		/// PrecioUnitario is also nullable while Importe defaults to 0, so a line can hold an
		/// amount with no unit price at all.
		/// </summary>
		decimal? _PrecioUnitario= null;
		decimal _Importe= 0;
		/// <summary>
		/// Like the other strings, CodigoOportunidad starts as an empty string, so reading it on a
		/// fresh instance gives "" rather than null.
		/// </summary>
		string _CodigoOportunidad= "";
		

		public EntLineaFacturaImportModel()
		{
    
        }
    
		[DataMember]
		public string Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}

		[DataMember]
		public int IdDelegacion
		{
			get { return _IdDelegacion; }
			set { _IdDelegacion = value; }
		}
    
		[DataMember]
		public string Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}

		[DataMember]
		public int IdProvincia
		{
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}

		[DataMember]
		public string Producto
		{
			get { return _Producto; }
			set { _Producto = value; }
		}

		[DataMember]
		public int? IdProductoUnidadOperativa
		{
			get { return _IdProductoUnidadOperativa; }
			set { _IdProductoUnidadOperativa = value; }
		}
    
		[DataMember]
		public string Concepto
		{
			get { return _Concepto; }
			set { _Concepto = value; }
		}
    
		[DataMember]
		public string RefCliente
		{
			get { return _RefCliente; }
			set { _RefCliente = value; }
		}

		[DataMember]
		public int Cantidad
		{
			get { return _Cantidad; }
			set { _Cantidad = value; }
		}

		[DataMember]
		public decimal? PrecioUnitario
		{
			get { return _PrecioUnitario; }
			set { _PrecioUnitario = value; }
		}

		[DataMember]
		public decimal Importe
		{
			get { return _Importe; }
			set { _Importe = value; }
		}
    
		[DataMember]
		public string CodigoOportunidad
		{
			get { return _CodigoOportunidad; }
			set { _CodigoOportunidad = value; }
		}
    
    }
}
