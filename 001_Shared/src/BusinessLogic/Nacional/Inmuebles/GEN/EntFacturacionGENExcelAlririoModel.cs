/*
 * Holds one billing row with UR, service, invoice, amount and NIF as auto-properties in a
 * serializable data contract.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.GEN
{
    [DataContract( )]
    [Serializable( )]
    public class EntFacturacionGENExcelAlririoModel
    {

	#region Propiedades
		
		[DataMember()]
		public string UR { get; set; }
		
		[DataMember()]
		public string Servicio { get; set; }
		
		[DataMember()]
		public string Factura { get; set; }
		
		/// <summary>
		/// Nullable, so a row without an amount keeps null rather than 0.
		/// </summary>
		[DataMember()]
		public decimal? Importe { get; set; }
		
		[DataMember()]
		public string NIF { get; set; }
		
		#endregion
	}
}
