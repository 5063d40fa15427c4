/*
 * Gathers search criteria: single codes, code lists, date ranges, a reference, a spreadsheet file
 * name with its bytes, and flags such as AceptarPropuestas. Every member is an auto-property with
 * no initializer. Lists and nullable values therefore start as null, and code reading them must
 * handle null.
 */
using System;
using System.Collections.Generic;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.GEN
{
    [DataContract( )]
    [Serializable( )]
    public class EntFacturacionGENGestionFacturableFilterModel
    {

		#region Propiedades
		
		[DataMember()]
		public int? CodigoGestion { get; set; }
		
		[DataMember()]
		public int? CodigoProcedencia { get; set; }
		
		[DataMember()]
		public List<int> CodigosServicio { get; set; }
		
		[DataMember()]
		public List<int> CodigosEstado { get; set; }
		
		[DataMember()]
		public int? CodigoPedido { get; set; }
		
		[DataMember()]
		public List<int> CodigosProvincia { get; set; }
	
		[DataMember()]
		public string NombreFicheroExcel { get; set; }
		
		[DataMember()]
		public byte[] DatosFicheroExcel { get; set; }
		
		/// <summary>
		/// Desde and Hasta form a range on the management end date, and either bound can be left
		/// null.
		/// </summary>
		[DataMember()]
		public DateTime? FechaFinGestionDesde { get; set; }
		
		[DataMember()]
		public DateTime? FechaFinGestionHasta { get; set; }

		/// <summary>
		/// Not nullable, so it is false when unset, unlike OperacionEspecial, which can be null.
		/// </summary>
		[DataMember( )]
		public bool AceptarPropuestas { get; set; }
		
		[DataMember()]
		public bool? OperacionEspecial { get; set; }

		[DataMember( )]
		public string Referencia{ get; set; }

		[DataMember( )]
		public DateTime? FechaFinPedidoDesde{ get; set; }
			
		[DataMember( )]
		public DateTime? FechaFinPedidoHasta{ get; set; }
		
		[DataMember( )]
		public List<string> CodigosPersonas{ get; set; }

		[DataMember()]
		public List<string> CodigosSegundaPersonas{ get; set; }

		/// <summary>
		/// Holds long codes, while the other code lists hold int or string.
		/// </summary>
		[DataMember( )]
		public List<long> CodigosTiposPedidos{ get; set; }

		[DataMember( )]
		public int? CodigoEstadoPedido{ get; set; }

		[DataMember( )]
		public int? CodigoEstadoExterno{ get; set; }

		#endregion

	}
}
