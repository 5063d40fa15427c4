/*
 * Describes a query over the FacturaSuplido table as a GenericModel. Each Field pairs a column
 * expression with a DbType, a source table and a display label. The constructor registers the
 * joins to TipoSuplido and Delegacion that the two name columns depend on. The properties expose
 * those Field objects for data-contract serialization, and their validation attributes mark which
 * inputs are required, numeric or length-limited. Only TipoSuplido and Delegacion read from other
 * tables; every other field maps to a FacturaSuplido column.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Validation;
using System.Data;
using Generic.ModeledBusiness;
using Shared.Tipos;
#endregion


namespace Shared.BusinessLogic.Gen
{
	[DataContract, Serializable]
    public class EntFacturaSuplidoRequest : GenericModel
	{
		/// <summary>
		/// Id is the only field here that passes true for the first three flags; every other field
		/// passes false in those positions.
		/// </summary>
		Field _Id= new Field("FacturaSuplido.Id", DbType.Int32, TipoTablaBD.FacturaSuplido, "Id", true, true, true, true, false, false); 
		Field _IdFactura= new Field("FacturaSuplido.IdFactura", DbType.Int32, TipoTablaBD.FacturaSuplido, "Id Factura", false, false, false, true, false, false); 
		Field _IdTipoSuplido= new Field("FacturaSuplido.IdTipoSuplido", DbType.Int32, TipoTablaBD.FacturaSuplido, "Id Tipo Suplido", false, false, false, true, false, false); 
		Field _Importe= new Field("FacturaSuplido.Importe", DbType.Decimal, TipoTablaBD.FacturaSuplido, "Importe", false, false, false, true, false, false); 
		Field _IdExpediente= new Field("FacturaSuplido.IdExpediente", DbType.String, TipoTablaBD.FacturaSuplido, "Id Expediente", false, false, false, false, false, false); 
		Field _IdOperacion= new Field("FacturaSuplido.IdOperacion", DbType.String, TipoTablaBD.FacturaSuplido, "Id Operación", false, false, false, false, false, false); 
		Field _IdReferenciaCliente= new Field("FacturaSuplido.IdReferenciaCliente", DbType.String, TipoTablaBD.FacturaSuplido, "Id Referencia Cliente", false, false, false, false, false, false); 
		Field _IdDelegacion= new Field("FacturaSuplido.IdDelegacion", DbType.Int32, TipoTablaBD.FacturaSuplido, "Id Delegación", false, false, false, true, false, false); 
		/// <summary>
		/// This field reads Nombre from TipoSuplido rather than FacturaSuplido, under the alias
		/// TipoSuplido, so it depends on the first relation the constructor adds.
		/// </summary>
		Field _TipoSuplido= new Field("TipoSuplido.Nombre AS TipoSuplido", DbType.String, TipoTablaBD.TipoSuplido, "Tipo Suplido", false, false, false, false, false, false); 
		/// <summary>
		/// The result column is aliased as NombreDelegacion, so its name differs from the
		/// Delegacion property that exposes this field.
		/// </summary>
		Field _Delegacion= new Field("Delegacion.Nombre AS NombreDelegacion", DbType.String, TipoTablaBD.Delegacion, "Nombre Delegación", false, false, false, false, false, false); 
		
		public EntFacturaSuplidoRequest()
		{
            // Each Condition compares two "table.column" strings. If the table values format as
            // their names, this one yields FacturaSuplido.IdTipoSuplido against TipoSuplido.Id.
            // The condition is then wrapped in an INNER_JOIN relation from FacturaSuplido.
            List<Condition> conds1 = new List<Condition>();
            conds1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.FacturaSuplido, "IdTipoSuplido"), String.Format("{0}.{1}", TipoTablaBD.TipoSuplido, "Id")));
            Relation rel1 = new Relation(TipoTablaBD.FacturaSuplido, TipoTablaBD.TipoSuplido, RelationType.INNER_JOIN, conds1);
            RelationList.Add(rel1);
            // This follows the same pattern for the delegation name, matching
            // FacturaSuplido.IdDelegacion to Delegacion.Id so the Delegacion field's column can be
            // resolved.
            List<Condition> conds2 = new List<Condition>();
            conds2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.FacturaSuplido, "IdDelegacion"), String.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")));
            Relation rel2 = new Relation(TipoTablaBD.FacturaSuplido, TipoTablaBD.Delegacion, RelationType.INNER_JOIN, conds2);
            RelationList.Add(rel2);
        }
    
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
    
		[DataMember]
		[RequiredFieldValidator]
		public Field IdFactura
		{
			get { return _IdFactura; }
			set { _IdFactura = value; }
		}
    
		[DataMember]
		[RequiredFieldValidator()]
		public Field IdTipoSuplido
		{
			get { return _IdTipoSuplido; }
			set { _IdTipoSuplido = value; }
		}
    
		[DataMember]
		public Field TipoSuplido
		{
			get { return _TipoSuplido; }
			set { _TipoSuplido = value; }
		}
    
		/// <summary>
		/// IdExpediente, IdReferenciaCliente and IdOperacion share a declared limit of 50. None of
		/// them is marked required, unlike IdFactura, IdTipoSuplido, Importe and IdDelegacion.
		/// </summary>
		[DataMember]
		[StringLengthValidator(50)]
		public Field IdExpediente
		{
			get { return _IdExpediente; }
			set { _IdExpediente = value; }
		}
    
		[DataMember]
		[StringLengthValidator(50)]
		public Field IdReferenciaCliente
		{
			get { return _IdReferenciaCliente; }
			set { _IdReferenciaCliente = value; }
		}
    
		[DataMember]
		[StringLengthValidator(50)]
		public Field IdOperacion
		{
			get { return _IdOperacion; }
			set { _IdOperacion = value; }
		}
    
		/// <summary>
		/// Importe is declared as DbType.Decimal and also carries IsNumericValidator, so the value
		/// is checked for both presence and numeric form.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field Importe
		{
			get { return _Importe; }
			set { _Importe = value; }
		}
    
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field IdDelegacion
		{
			get { return _IdDelegacion; }
			set { _IdDelegacion = value; }
		}
    
		[DataMember]
		public Field Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}
    
    }
}
