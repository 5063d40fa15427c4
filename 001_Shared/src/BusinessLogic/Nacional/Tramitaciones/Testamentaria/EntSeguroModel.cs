/*
 * Holds the values of one seguro row as typed properties. Each is bound by
 * DataTableColumnAssignation to the same column name that the matching Field in EntSeguroRequest
 * uses, plus TPFABREVI from the table that request joins. Policy holders are kept in
 * TitularesSeguro, which has no column assignation.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Modelo perteneciente a la tabla de la entidad Seguros
    /// </summary>
	[Serializable]
	[DataContract]
    public class EntSeguroModel
		{
		[DataMember]
		[DataTableColumnAssignation("TSECODIGO")]
		public int Codigo { get; set; }
		
		[DataMember]
		[DataTableColumnAssignation("TSEDELEGA")]
		public String Delegacion { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TSECODEXP")]
		public decimal CodigoExpediente { get; set; } = 0;
		
		[DataMember]
		[DataTableColumnAssignation("TSECODPRO")]
		public decimal CodigoProtocolo { get; set; } = 0;
		
		[DataMember]
		[DataTableColumnAssignation("TSETIPPRO")]
		public int TipoProducto { get; set; }
		
		[DataMember]
		[DataTableColumnAssignation("TSEDESPRO")]
		public String Producto { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TSENUMPOL")]
		public String NumeroPoliza { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TSEASEGUR")]
		public String Aseguradora { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TSEIMPPOL")]
		public decimal ImportePoliza { get; set; }
		
		/// <summary>
		/// DateTime cannot be null, so an unset contract date reads as DateTime.MinValue.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("TSEFECCON")]
		public DateTime FechaContratacion { get; set; } = DateTime.MinValue;
		
		/// <summary>
		/// NumeroTitulares is a stored count; nothing here keeps it equal to TitularesSeguro.Count.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("TSENUMTIT")]
		public int NumeroTitulares { get; set; }
		
		/// <summary>
		/// OperacionVinculadaActiva is a String here and a String Field in the request, not a bool.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("TSEVINOPE")]
		public String OperacionVinculadaActiva { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TPFABREVI")]
		public String Abreviatura { get; set; } = "";
		
		/// <summary>
		/// The data contract serializer skips property initializers, so this list is null, not
		/// empty, when the member is missing from the payload.
		/// </summary>
		[DataMember]
		public List<EntSeguroTitularModel> TitularesSeguro { get; set; } = new List<EntSeguroTitularModel>();
		}
	}
