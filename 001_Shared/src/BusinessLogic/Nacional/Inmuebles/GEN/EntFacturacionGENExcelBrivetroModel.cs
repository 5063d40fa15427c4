/*
 * Holds one billing row with EMD, OT, amount, invoice, invoice date and client CIF as
 * auto-properties in a serializable data contract.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.GEN
{
    [DataContract()]
    [Serializable()]
    public class EntFacturacionGENExcelBrivetroModel
    {

	#region Propiedades
		
		[DataMember()]
		public string EMD { get; set; }
		
		[DataMember()]
		public string OT { get; set; }
		
		/// <summary>
		/// Amount and invoice date are nullable, so a missing value stays null rather than 0 or
		/// DateTime.MinValue.
		/// </summary>
		[DataMember()]
		public decimal? Importe { get; set; }
		
		[DataMember()]
		public string Factura { get; set; }
		
		[DataMember()]
		public DateTime? FechaFactura { get; set; }
		
		[DataMember()]
		public string CIFCliente { get; set; }

		#endregion
	}
}
