/*
 * Describes one proposal line for a generic model layer. Each column is a Field object that holds
 * the SQL expression to select, its DbType, its owning table and a display label. The constructor
 * adds three joins from LineaPropuesta to the GenericModel relation list, so that the name, alias
 * and product columns of Delegacion, Provincia and ProductoUnidadOperativa can be selected with
 * the line. Public properties expose each Field for data-contract serialization, and validator
 * attributes declare the numeric, required and maximum-length checks that apply to each.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Configuration;
using Generic.BusinessLogic;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen {
	/// <summary>
	/// With DataContract, only the properties marked DataMember are part of the contract;
	/// Serializable also allows the standard binary serialization of the private fields.
	/// </summary>
	[DataContract]
	[Serializable]
	public class EntLineaPropuestaRequest : GenericModel {
	
		#region Contructor
		/// <summary>
		/// Field initializers run before this body, so every Field, including _Id, already exists
		/// when the constructor configures them.
		/// </summary>
		public EntLineaPropuestaRequest():base() {
			HasFiles = false;
		
			// Each join is a list of Conditions that equates a foreign-key column of the line with
			// the Id of the target table, here LineaPropuesta.IdDelegacion = Delegacion.Id. It is
			// added as LeftJoinOn, so a line with no matching delegation can still be returned.
			List<Condition> ListConditionEntLineaPropuestaRequestEntDelegacion = new List<Condition>();
			// Each column reference is built as the TipoTablaBD table value, a dot, and the column
			// name, which is the same table-dot-column form the Field expressions below use.
			ListConditionEntLineaPropuestaRequestEntDelegacion.Add(new Condition(TipoTablaBD.LineaPropuesta+"."+"IdDelegacion",TipoTablaBD.Delegacion+"."+"Id"));
			Relation RelationEntLineaPropuestaRequestEntDelegacion = new Relation(TipoTablaBD.LineaPropuesta,TipoTablaBD.Delegacion,RelationType.LeftJoinOn,ListConditionEntLineaPropuestaRequestEntDelegacion);
			base.RelationList.Add(RelationEntLineaPropuestaRequestEntDelegacion);
		
			List<Condition> ListConditionEntLineaPropuestaRequestEntProvincia = new List<Condition>();
			ListConditionEntLineaPropuestaRequestEntProvincia.Add(new Condition(TipoTablaBD.LineaPropuesta+"."+"IdProvincia",TipoTablaBD.Provincia+"."+"Id"));
			Relation RelationEntLineaPropuestaRequestEntProvincia = new Relation(TipoTablaBD.LineaPropuesta,TipoTablaBD.Provincia,RelationType.LeftJoinOn,ListConditionEntLineaPropuestaRequestEntProvincia);
			base.RelationList.Add(RelationEntLineaPropuestaRequestEntProvincia);
		
			// _IdProducto and _Producto read from ProductoUnidadOperativa, so they depend on this
			// join being in the relation list.
			List<Condition> ListConditionEntLineaPropuestaRequestEntProductoUnidadOperativa = new List<Condition>();
			ListConditionEntLineaPropuestaRequestEntProductoUnidadOperativa.Add(new Condition(TipoTablaBD.LineaPropuesta+"."+"IdProductoUnidadOperativa",TipoTablaBD.ProductoUnidadOperativa+"."+"Id"));
			Relation RelationEntLineaPropuestaRequestEntProductoUnidadOperativa = new Relation(TipoTablaBD.LineaPropuesta,TipoTablaBD.ProductoUnidadOperativa,RelationType.LeftJoinOn,ListConditionEntLineaPropuestaRequestEntProductoUnidadOperativa);
			base.RelationList.Add(RelationEntLineaPropuestaRequestEntProductoUnidadOperativa);
		
			// The audit flag is set on the current Id Field only. If a caller or deserializer
			// later assigns a different Field to Id, the flag does not carry over.
			Id.Auditar = true;
		}
		#endregion
	
		#region Fields 
		/// <summary>
		/// The arguments are the select expression, DbType, source table and label, then six flags
		/// whose meaning is defined in Field. Only _Id passes true in the first three flag
		/// positions.
		/// </summary>
		private Field _Id = new Field("LineaPropuesta.Id", System.Data.DbType.Int32,TipoTablaBD.LineaPropuesta, "Id",true,true,true,true,false,false);
		/// <summary>
		/// _IdPropuesta, _IdDelegacion, _IdProvincia and _IdProducto pass null and a TipoBusqueda
		/// value in the last two positions, where the other fields pass booleans.
		/// </summary>
		private Field _IdPropuesta = new Field("LineaPropuesta.IdPropuesta", System.Data.DbType.Int32,TipoTablaBD.LineaPropuesta, "Propuesta",false,false,false,true,null,TipoBusqueda.GenPropuesta);
		private Field _IdDelegacion = new Field("LineaPropuesta.IdDelegacion", System.Data.DbType.Int32,TipoTablaBD.LineaPropuesta, "Delegacion",false,false,false,true,null,TipoBusqueda.SkyNetDelegacion);
		private Field _IdProvincia = new Field("LineaPropuesta.IdProvincia", System.Data.DbType.Int32,TipoTablaBD.LineaPropuesta, "Provincia",false,false,false,true,null,TipoBusqueda.SkyNetProvincia);
		private Field _IdProductoUnidadOperativa = new Field("LineaPropuesta.IdProductoUnidadOperativa", System.Data.DbType.Int32,TipoTablaBD.LineaPropuesta, "Producto Unidad Operativa",false,false,false,true,false,false);
		/// <summary>
		/// This column is read from the joined ProductoUnidadOperativa table, not from
		/// LineaPropuesta.
		/// </summary>
		private Field _IdProducto = new Field("ProductoUnidadOperativa.IdProducto", System.Data.DbType.Int32,TipoTablaBD.ProductoUnidadOperativa, "Producto",false,false,false,false,null,TipoBusqueda.SkyNetProducto);
		private Field _IdLineaFacturaAbono = new Field("LineaPropuesta.IdLineaFacturaAbono", System.Data.DbType.Int32,TipoTablaBD.LineaPropuesta, "Linea Factura Abono",false,false,false,true,false,false);
		private Field _Concepto = new Field("LineaPropuesta.Concepto", System.Data.DbType.String,TipoTablaBD.LineaPropuesta, "Concepto",false,false,false,false,false,true);
		private Field _Cantidad = new Field("LineaPropuesta.Cantidad", System.Data.DbType.Int32,TipoTablaBD.LineaPropuesta, "Cantidad",false,false,false,false,false,true);
		/// <summary>
		/// PrecioUnitario is typed Double, while Importe below is typed Decimal.
		/// </summary>
		private Field _PrecioUnitario = new Field("LineaPropuesta.PrecioUnitario", System.Data.DbType.Double,TipoTablaBD.LineaPropuesta, "Precio Unitario",false,false,false,false,false,true);
		private Field _Expediente = new Field("LineaPropuesta.Expediente", System.Data.DbType.String,TipoTablaBD.LineaPropuesta, "Id Expediente",false,false,false,false,false,true);
		private Field _Operacion = new Field("LineaPropuesta.Operacion", System.Data.DbType.String,TipoTablaBD.LineaPropuesta, "Id Operacion",false,false,false,false,false,true);
		private Field _ReferenciaCliente = new Field("LineaPropuesta.ReferenciaCliente", System.Data.DbType.String,TipoTablaBD.LineaPropuesta, "Id Referencia Cliente",false,false,false,false,false,true);
		private Field _Importe = new Field("LineaPropuesta.Importe", System.Data.DbType.Decimal,TipoTablaBD.LineaPropuesta, "Importe",false,false,false,true,false,false);
		/// <summary>
		/// The AS alias makes the result column name match the property name. Delegacion, Provincia
		/// and Producto come from the three joined tables and are for display only.
		/// </summary>
		private Field _Delegacion = new Field("Delegacion.Nombre AS Delegacion", System.Data.DbType.String,TipoTablaBD.Delegacion, "Nombre Delegacion",false,false,false,false,false,false);
		private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String,TipoTablaBD.Provincia, "Nombre Provincia",false,false,false,false,false,false);
		private Field _Producto = new Field("ProductoUnidadOperativa.Alias AS Producto", System.Data.DbType.String,TipoTablaBD.ProductoUnidadOperativa, "Nombre Producto",false,false,false,false,false,false);
		/// <summary>
		/// These three tax fields use unqualified column names and name no TipoTablaBD table, and
		/// none of the constructor's joins provides them.
		/// </summary>
		private Field _IdImpuestoAplicable = new Field("IdImpuestoAplicable", System.Data.DbType.Int32,"", "Id Impuesto Aplicable",false,false,false,true,false,false);
		private Field _ImpuestoAplicable = new Field("NombreImpuestoAplicable", System.Data.DbType.String,"", "Nombre Impuesto Aplicable",false,false,false,false,false,false);
		private Field _PorcentajeImpuestoAplicable = new Field("PorcentajeImpuestoAplicable", System.Data.DbType.Decimal,"", "Porcentaje Impuesto Aplicable",false,false,false,false,false,false);
		private Field _CodigoOportunidad = new Field("LineaPropuesta.CodigoOportunidad", System.Data.DbType.String,TipoTablaBD.LineaPropuesta, "Código Oportunidad",false,false,false,false,false,false);
		#endregion
	
		#region Properties 
		/// <summary>
		/// Id carries no validator attributes.
		/// </summary>
		[DataMember]
		public Field Id{ 
			get { return _Id; }
			set { _Id = value; }
		}
		
		/// <summary>
		/// The properties that are both required and numeric are IdPropuesta, IdDelegacion,
		/// IdProvincia, IdProductoUnidadOperativa, Cantidad and Importe. Concepto is required and
		/// length-limited.
		/// </summary>
		[DataMember]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field IdPropuesta{ 
			// Each setter replaces the whole Field object rather than its value, which is how
			// deserialization populates the model.
			get { return _IdPropuesta; }
			set { _IdPropuesta = value; }
		}
		
		[DataMember]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field IdDelegacion{ 
			get { return _IdDelegacion; }
			set { _IdDelegacion = value; }
		}
		
		[DataMember]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field IdProvincia{ 
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}
		
		[DataMember]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field IdProductoUnidadOperativa{ 
			get { return _IdProductoUnidadOperativa; }
			set { _IdProductoUnidadOperativa = value; }
		}
		
		/// <summary>
		/// IdProducto has no validators because it is read through the product join and not entered
		/// on the line.
		/// </summary>
		[DataMember]
		public Field IdProducto{ 
			get { return _IdProducto; }
			set { _IdProducto = value; }
		}
		
		/// <summary>
		/// IdLineaFacturaAbono is checked as numeric only when a value is present, since it is not
		/// marked as required.
		/// </summary>
		[DataMember]
		[IsNumericValidator()]
		public Field IdLineaFacturaAbono{ 
			get { return _IdLineaFacturaAbono; }
			set { _IdLineaFacturaAbono = value; }
		}
		
		/// <summary>
		/// Concepto must be present and at most 255 characters long.
		/// </summary>
		[DataMember]
		[StringLengthValidator(255)]
		[RequiredFieldValidator()]
		public Field Concepto{ 
			get { return _Concepto; }
			set { _Concepto = value; }
		}
		
		[DataMember]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field Cantidad{ 
			get { return _Cantidad; }
			set { _Cantidad = value; }
		}
		
		/// <summary>
		/// PrecioUnitario is numeric but optional, unlike Cantidad and Importe.
		/// </summary>
		[DataMember]
		[IsNumericValidator()]
		public Field PrecioUnitario{ 
			get { return _PrecioUnitario; }
			set { _PrecioUnitario = value; }
		}
		
		/// <summary>
		/// Expediente and Operacion are each limited to 50 characters, and ReferenciaCliente to
		/// 200. None of the three is required.
		/// </summary>
		[DataMember]
		[StringLengthValidator(50)]
		public Field Expediente{ 
			get { return _Expediente; }
			set { _Expediente = value; }
		}
		
		[DataMember]
		[StringLengthValidator(50)]
		public Field Operacion{ 
			get { return _Operacion; }
			set { _Operacion = value; }
		}
		
		[DataMember]
		[StringLengthValidator(200)]
		public Field ReferenciaCliente{ 
			get { return _ReferenciaCliente; }
			set { _ReferenciaCliente = value; }
		}
		
		[DataMember]
		[IsNumericValidator()]
		[RequiredFieldValidator()]
		public Field Importe{ 
			get { return _Importe; }
			set { _Importe = value; }
		}
		
		/// <summary>
		/// The three display names have no validators because their values come from the joined
		/// tables.
		/// </summary>
		[DataMember]
		public Field Delegacion{ 
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}
		
		[DataMember]
		public Field Provincia{ 
			get { return _Provincia; }
			set { _Provincia = value; }
		}
		
		[DataMember]
		public Field Producto{ 
			get { return _Producto; }
			set { _Producto = value; }
		}
		
		/// <summary>
		/// Of the three tax fields, only the identifier is checked as numeric. The name and the
		/// percentage are not validated.
		/// </summary>
		[DataMember]
		[IsNumericValidator()]
		public Field IdImpuestoAplicable{ 
			get { return _IdImpuestoAplicable; }
			set { _IdImpuestoAplicable = value; }
		}
		
		[DataMember]
		public Field ImpuestoAplicable{ 
			get { return _ImpuestoAplicable; }
			set { _ImpuestoAplicable = value; }
		}
		
		[DataMember]
		public Field PorcentajeImpuestoAplicable{ 
			get { return _PorcentajeImpuestoAplicable; }
			set { _PorcentajeImpuestoAplicable = value; }
		}
		
		/// <summary>
		/// CodigoOportunidad is optional and limited to 15 characters.
		/// </summary>
		[DataMember]
		[StringLengthValidator(15)]
		public Field CodigoOportunidad{ 
			get { return _CodigoOportunidad; }
			set { _CodigoOportunidad = value; }
		}
		#endregion
	}
}
