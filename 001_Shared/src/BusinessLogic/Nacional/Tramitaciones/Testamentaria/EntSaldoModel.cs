/*
 * Holds the values of one saldo row as plain typed properties. Each is bound by
 * DataTableColumnAssignation to the same column name that the matching Field in EntSaldoRequest
 * uses, including TPFABREVI from the table that request joins. IntervinientesSaldo has no column
 * assignation and carries the participant rows beside the table columns.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Modelo perteneciente a la tabla de la entidad Saldos
    /// </summary>
	[Serializable]
	[DataContract]
    public class EntSaldoModel
		{
		[DataMember]
		[DataTableColumnAssignation("TSACODIGO")]
		public int Codigo { get; set; }
		
		[DataMember]
		[DataTableColumnAssignation("TSADELEGA")]
		public String Delegacion { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TSACODEXP")]
		public decimal CodigoExpediente { get; set; } = 0;
		
		[DataMember]
		[DataTableColumnAssignation("TSACODPRO")]
		public decimal CodigoProtocolo { get; set; } = 0;
		
		[DataMember]
		[DataTableColumnAssignation("TSATIPPRO")]
		public int TipoProducto { get; set; }
		
		[DataMember]
		[DataTableColumnAssignation("TSADESPRO")]
		public String Producto { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TSACCCCUE")]
		public String CuentaCorriente { get; set; } = "";
		
		[DataMember]
		[DataTableColumnAssignation("TSA_SALDO")]
		public decimal SaldoContable { get; set; }
		
		/// <summary>
		/// NumeroIntervinientes is a stored count; nothing here keeps it equal to
		/// IntervinientesSaldo.Count.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("TSANUMINT")]
		public int NumeroIntervinientes { get; set; }
		
		/// <summary>
		/// DateTime is a non-nullable struct, so an unset date reads as DateTime.MinValue rather
		/// than null.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("TSAFECCON")]
		public DateTime FechaContratacion { get; set; } = DateTime.MinValue;
		
		[DataMember]
		[DataTableColumnAssignation("TSASALDIS")]
		public decimal SaldoDisponible { get; set; }
		
		[DataMember]
		[DataTableColumnAssignation("TPFABREVI")]
		public String Abreviatura { get; set; } = "";
		
		/// <summary>
		/// The data contract serializer runs no constructors or property initializers, so after
		/// deserialization this list is null, not empty, when the member is absent from the
		/// payload.
		/// </summary>
		[DataMember]
		public List<EntSaldoIntervinientesModel> IntervinientesSaldo { get; set; } = new List<EntSaldoIntervinientesModel>();
		
		}
	}
