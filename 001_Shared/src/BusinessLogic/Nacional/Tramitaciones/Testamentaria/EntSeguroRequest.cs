/*
 * Describes a DGTTESSEG row as Field objects with validation attributes, plus one TPFABREVI column
 * from TipoTablaBD.DGTINGTPF. Its only constructor registers the relation joining the two tables
 * on TSETIPPRO and TPFCODIGO. Unlike EntSaldoRequest, it has no overload that calls
 * SetDefaultValues, and it asks for InnerJoin rather than LeftOuterJoin. Holder rows travel in
 * TitularesSeguro as EntSeguroTitularRequest items.
 */
using System;
using Shared.Tipos;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Solicitud de base de datos para la Seguros
    /// </summary>
	[Serializable]
	[DataContract]
	public class EntSeguroRequest : GenericModel
		{
		/// <summary>
		/// Every instance made with new gets the relation. Field initializers have already run
		/// before this body, although the body itself uses none of the Field members.
		/// </summary>
		public EntSeguroRequest()
        {
            List<Condition> listCondition = new List<Condition>();

            // The right side comes from TipoTablaBD.DGTINGTPF, the same value Abreviatura passes
            // as its table, so both follow any change to that constant.
            listCondition.Add(new Condition("DGTTESSEG.TSETIPPRO", $"{TipoTablaBD.DGTINGTPF}.TPFCODIGO"));

            // InnerJoin here, where EntSaldoRequest uses LeftOuterJoin for the matching condition
            // on its own table.
            Relation relationTipoProducto = new Relation("DGTTESSEG", TipoTablaBD.DGTINGTPF, RelationType.InnerJoin, listCondition);

            RelationList.Add(relationTipoProducto);
        }

		/// <summary>
		/// Codigo alone is built with six flags and carries no validator attribute.
		/// </summary>
		private Field _Codigo = new Field("TSECODIGO", DbType.Int32, "DGTTESSEG", "Código", false, true, true, true, false, false);
		[DataMember]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}
		
		/// <summary>
		/// Delegacion, CodigoExpediente and CodigoProtocolo pass true as the second and fourth
		/// flag. Every descriptive field below passes all four flags as false.
		/// </summary>
		private Field _Delegacion = new Field("TSEDELEGA", DbType.String, "DGTTESSEG", "Delegación", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(3)]
		[IsBranchProperty]
		public Field Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}
		
		private Field _CodigoExpediente = new Field("TSECODEXP", DbType.Decimal, "DGTTESSEG", "Código Expediente", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoExpediente
		{
			get { return _CodigoExpediente; }
			set { _CodigoExpediente = value; }
		}
		
		private Field _CodigoProtocolo = new Field("TSECODPRO", DbType.Decimal, "DGTTESSEG", "Código Protocolo", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoProtocolo
		{
			get { return _CodigoProtocolo; }
			set { _CodigoProtocolo = value; }
		}
		
		/// <summary>
		/// TipoProducto maps TSETIPPRO, the column the constructor's join condition reads.
		/// </summary>
		private Field _TipoProducto = new Field("TSETIPPRO", DbType.Int32, "DGTTESSEG", "Tipo Producto", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field TipoProducto
		{
			get { return _TipoProducto; }
			set { _TipoProducto = value; }
		}
		
		private Field _Producto = new Field("TSEDESPRO", DbType.String, "DGTTESSEG", "Producto", false, false, false, false);
		[DataMember]
		[StringLengthValidator(50)]
		public Field Producto
		{
			get { return _Producto; }
			set { _Producto = value; }
		}
		
		private Field _NumeroPoliza = new Field("TSENUMPOL", DbType.String, "DGTTESSEG", "Número de Póliza", false, false, false, false);
		[DataMember]
		[StringLengthValidator(20)]
		public Field NumeroPoliza
		{
			get { return _NumeroPoliza; }
			set { _NumeroPoliza = value; }
		}
		
		private Field _Aseguradora = new Field("TSEASEGUR", DbType.String, "DGTTESSEG", "Aseguradora", false, false, false, false);
		[DataMember]
		[StringLengthValidator(60)]
		public Field Aseguradora
		{
			get { return _Aseguradora; }
			set { _Aseguradora = value; }
		}
		
		private Field _ImportePoliza = new Field("TSEIMPPOL", DbType.Decimal, "DGTTESSEG", "Importe Póliza", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field ImportePoliza
		{
			get { return _ImportePoliza; }
			set { _ImportePoliza = value; }
		}
		
		private Field _FechaContratacion = new Field("TSEFECCON", DbType.DateTime, "DGTTESSEG", "Fecha Contratación", false, false, false, false);
		[DataMember]
		public Field FechaContratacion
		{
			get { return _FechaContratacion; }
			set { _FechaContratacion = value; }
		}
		
		/// <summary>
		/// NumeroTitulares is a separate stored count; nothing in this class keeps it in agreement
		/// with TitularesSeguro.
		/// </summary>
		private Field _NumeroTitulares = new Field("TSENUMTIT", DbType.Int32, "DGTTESSEG", "Número de Titulares", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field NumeroTitulares
		{
			get { return _NumeroTitulares; }
			set { _NumeroTitulares = value; }
		}
		
		private Field _OperacionVinculadaActiva = new Field("TSEVINOPE", DbType.String, "DGTTESSEG", "Operación Vinculada Activa", false, false, false, false);
		[DataMember]
		[StringLengthValidator(40)]
		public Field OperacionVinculadaActiva
		{
			get { return _OperacionVinculadaActiva; }
			set { _OperacionVinculadaActiva = value; }
		}
		
		/// <summary>
		/// A List, not a Field, so it carries no column, table or flags. After data contract
		/// deserialization it is null if the member was absent, because initializers do not run.
		/// </summary>
		private List<EntSeguroTitularRequest> _TitularesSeguro = new List<EntSeguroTitularRequest>();
		[DataMember]
		public List<EntSeguroTitularRequest> TitularesSeguro
		{
			get { return _TitularesSeguro; }
			set { _TitularesSeguro = value; }
		}
		/// <summary>
		/// The only field tied to TipoTablaBD.DGTINGTPF rather than DGTTESSEG, which is the table
		/// the constructor's relation brings in.
		/// </summary>
		private Field _Abreviatura = new Field("TPFABREVI", DbType.String, TipoTablaBD.DGTINGTPF, "Abreviatura", false, false, false, false);
		[DataMember]
		[StringLengthValidator(5)]
		public Field Abreviatura
		{
			get { return _Abreviatura; }
			set { _Abreviatura = value; }
		}
		
		
    }
}
