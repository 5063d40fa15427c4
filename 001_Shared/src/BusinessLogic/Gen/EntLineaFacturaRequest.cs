/*
 * Describes one invoice line for a generic query layer. Each property is a Field object that pairs
 * a column expression with a DbType, a source table and a display label. The constructor registers
 * the joins that connect LineaFactura to every other table those expressions name. Columns from
 * related tables are read through AS aliases such as NombreDelegacion or NombreProvincia. Each
 * table named by a field outside LineaFactura is the target of one relation, so it links back to
 * the line through a chain of joins. Validation attributes on the properties mark which values are
 * required, numeric or length-limited.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Generic.Interfaces;
using Generic.Validation;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Utils;
namespace Shared.BusinessLogic.Gen
{
	/// <summary>
	/// Marked both [Serializable] and [DataContract]; under data-contract serialization only the
	/// [DataMember] properties are part of the contract, and each carries a whole Field rather than
	/// a bare value.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntLineaFacturaRequest : GenericModel
	{       
		/// <summary>
		/// Builds eight relations into the inherited RelationList, all of type Invariable. Each
		/// relation has a one-condition list that equates a foreign-key column on the source table
		/// with the Id column of the target. Relations whose source is not LineaFactura
		/// (ProductoUnidadOperativa, Producto and Factura) are added after the relation that links
		/// that source to the line.
		/// </summary>
		public EntLineaFacturaRequest()
		{

			//RELACIÓN LineaFactura -> ProductoUnidadOperativa
			List<Condition> CondicionesProductoUnidadOperativa = new List<Condition>();
			// Qualified names take the form Table.Column, built from the TipoTablaBD value, a dot
			// and the column name. The left side is the line's foreign key and the right side the
			// target's Id, and every condition in this constructor has that column-to-Id shape.
			CondicionesProductoUnidadOperativa.Add(new Condition(Tipos.TipoTablaBD.LineaFactura + "." + "IdProductoUnidadOperativa", Tipos.TipoTablaBD.ProductoUnidadOperativa + "." + "Id"));
			Relation rProductoUnidadOperativa = new Relation(Tipos.TipoTablaBD.LineaFactura, Tipos.TipoTablaBD.ProductoUnidadOperativa, RelationType.Invariable, CondicionesProductoUnidadOperativa);
			this.RelationList.Add(rProductoUnidadOperativa);


			//RELACIÓN ProductoUnidadOperativa -> Producto
			List<Condition> CondicionesProducto = new List<Condition>();
			// Second hop of the product chain, starting from ProductoUnidadOperativa, the target
			// added just above, so Producto is reached from the line through two joins.
			CondicionesProducto.Add(new Condition(Tipos.TipoTablaBD.ProductoUnidadOperativa + "." + "IdProducto", Tipos.TipoTablaBD.Producto + "." + "Id"));
			Relation rProducto = new Relation(Tipos.TipoTablaBD.ProductoUnidadOperativa, Tipos.TipoTablaBD.Producto, RelationType.Invariable, CondicionesProducto);
			this.RelationList.Add(rProducto);


			//RELACIÓN LineaFactura -> Delegacion
			List<Condition> CondicionesDelegacion = new List<Condition>();
			// Provides the Delegacion table read by the Delegacion property, which takes
			// Delegacion.Nombre under the alias NombreDelegacion.
			CondicionesDelegacion.Add(new Condition(Tipos.TipoTablaBD.LineaFactura + "." + "IdDelegacion", Tipos.TipoTablaBD.Delegacion + "." + "Id"));
			Relation rDelegacion = new Relation(Tipos.TipoTablaBD.LineaFactura, Tipos.TipoTablaBD.Delegacion, RelationType.Invariable, CondicionesDelegacion);
			this.RelationList.Add(rDelegacion);


			//RELACIÓN LineaFactura -> Provincia
			List<Condition> CondicionesProvincia = new List<Condition>();
			// Provides the Provincia table read by the Provincia property, which takes
			// Provincia.Nombre under the alias NombreProvincia.
			CondicionesProvincia.Add(new Condition(Tipos.TipoTablaBD.LineaFactura + "." + "IdProvincia", Tipos.TipoTablaBD.Provincia + "." + "Id"));
			Relation rProvincia = new Relation(Tipos.TipoTablaBD.LineaFactura, Tipos.TipoTablaBD.Provincia, RelationType.Invariable, CondicionesProvincia);
			this.RelationList.Add(rProvincia);


			//RELACIÓN LineaFactura -> ImpuestoAplicable
			List<Condition> CondicionesImpuestoAplicable = new List<Condition>();
			// One join serves two properties: ImpuestoAplicable reads Nombre and
			// PorcentajeImpuestoAplicable reads Tipo from this table.
			CondicionesImpuestoAplicable.Add(new Condition(Tipos.TipoTablaBD.LineaFactura + "." + "IdImpuestoAplicable", Tipos.TipoTablaBD.ImpuestoAplicable + "." + "Id"));
			Relation rImpuestoAplicable = new Relation(Tipos.TipoTablaBD.LineaFactura, Tipos.TipoTablaBD.ImpuestoAplicable, RelationType.Invariable, CondicionesImpuestoAplicable);
			this.RelationList.Add(rImpuestoAplicable);

			// Third hop of the product chain, Producto to Servicio, which
			// ServicioDescripcionAbreviada needs. Its source Producto was joined two relations
			// earlier.
			List<Condition> CondicionesServicio = new List<Condition>();
			CondicionesServicio.Add(new Condition(TipoTablaBD.Producto + "." + "IdServicio", TipoTablaBD.Servicio + "." + "Id"));
			Relation RelacionServicio = new Relation(TipoTablaBD.Producto, TipoTablaBD.Servicio, RelationType.Invariable, CondicionesServicio);
			RelationList.Add(RelacionServicio);



            //RELACIÓN FacturaLinea -> FacturaCabecera
            List<Condition> condFactura = new List<Condition>();
            // Links the line to its invoice header through IdFactura. No property in this class
            // reads a Factura or UnidadOperativa column.
            condFactura.Add(new Condition(TipoTablaBD.LineaFactura + "." + "IdFactura", TipoTablaBD.Factura + "." + "Id"));
            Relation relFactura = new Relation(TipoTablaBD.LineaFactura, TipoTablaBD.Factura, RelationType.Invariable, condFactura);
            RelationList.Add(relFactura);

            //RELACIÓN FacturaCabecera -> UnidadOperativa
            List<Condition> condUO = new List<Condition>();
            // Starts from Factura, so it comes after the LineaFactura-to-Factura relation, as the
            // other two-hop links do.
            condUO.Add(new Condition(TipoTablaBD.Factura + "." + "IdUnidadOperativa", TipoTablaBD.UnidadOperativa + "." + "Id"));
            Relation relUO = new Relation(TipoTablaBD.Factura, TipoTablaBD.UnidadOperativa, RelationType.Invariable, condUO);
            RelationList.Add(relUO);
		}
		#region Fields
		
		/// <summary>
		/// Field initializers run before the constructor body, so every Field below exists when the
		/// relations are built. Id and IdFactura are the only fields here created with their first
		/// four flags all true.
		/// </summary>
		private Field _Id = new Field("LineaFactura.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.LineaFactura, "Id", true, true, true, true, false, false);
		/// <summary>
		/// Id
		/// </summary>
		[DataMember]
		public Field Id
		{
			get { return _Id; }
			// The setter swaps in a whole new Field, so the expression, type, table and flags from
			// the initializer are gone unless the new instance carries them. Every property in
			// this class works the same way.
			set { _Id = value; }
		}
		
		private Field _IdFactura = new Field("LineaFactura.IdFactura", DbType.Int32, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Linea Factura", true, true, true, true, false, false);
		/// <summary>
		/// Id Linea Factura
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		public Field IdFactura
		{
			get { return _IdFactura; }
			set { _IdFactura = value; }
		}
		
		/// <summary>
		/// Required and numeric, and also the foreign key that the constructor joins to
		/// Delegacion.Id.
		/// </summary>
		private Field _IdDelegacion = new Field("LineaFactura.IdDelegacion", DbType.Int32, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Delegación", false, false, false, false, false, false);
		/// <summary>
		/// Id Delegación
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		[RequiredFieldValidator]
		public Field IdDelegacion
		{
			get { return _IdDelegacion; }
			set { _IdDelegacion = value; }
		}
		
		private Field _IdProvincia = new Field("LineaFactura.IdProvincia", DbType.Int32, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Provincia", false, false, false, false, false, false);
		/// <summary>
		/// Id Provincia
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field IdProvincia
		{
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}
		
		/// <summary>
		/// Foreign key at the head of the product chain. IdProducto, Producto, IdServicioProducto
		/// and ServicioDescripcionAbreviada all read tables reached through this column.
		/// </summary>
		private Field _IdProductoUnidadOperativa = new Field("LineaFactura.IdProductoUnidadOperativa", DbType.Int32, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Producto UO", false, false, false, true, false, false);
		/// <summary>
		/// Id Producto UO
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field IdProductoUnidadOperativa
		{
			get { return _IdProductoUnidadOperativa; }
			set { _IdProductoUnidadOperativa = value; }
		}

		/// <summary>
		/// Comes from ProductoUnidadOperativa rather than LineaFactura, reached through the first
		/// relation in the constructor.
		/// </summary>
		private Field _IdProducto = new Field("ProductoUnidadOperativa.IdProducto", DbType.Int32, Shared.Tipos.TipoTablaBD.ProductoUnidadOperativa, "Id Producto", false, false, false, false, false, false);
		/// <summary>
		/// IdProducto
		/// </summary>
		[DataMember]
		public Field IdProducto
		{
			get { return _IdProducto; }
			set { _IdProducto = value; }
		}

		/// <summary>
		/// The AS clause renames ProductoUnidadOperativa.Alias to NombreProducto, so the result
		/// column carries that alias, not the property name Producto.
		/// </summary>
		private Field _Producto = new Field("ProductoUnidadOperativa.Alias AS NombreProducto", DbType.String, Shared.Tipos.TipoTablaBD.Producto, "Nombre Producto", false, false, false, false, false, false);
		/// <summary>
		/// Producto
		/// </summary>
		[DataMember]
		public Field Producto
		{
			get { return _Producto; }
			set { _Producto = value; }
		}
		
		/// <summary>
		/// Typed as a string despite the Id prefix and tagged with a length validator of 50.
		/// IdOperacion below has the same limit, so a 51-character value exceeds it on either
		/// field.
		/// </summary>
		private Field _IdExpediente = new Field("LineaFactura.IdExpediente", DbType.String, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Expediente", false, false, false, false, false, false);
		/// <summary>
		/// Id Expediente
		/// </summary>
		[DataMember]
		[StringLengthValidator(50)]
		public Field IdExpediente
		{
			get { return _IdExpediente; }
			set { _IdExpediente = value; }
		}
		
		private Field _IdOperacion = new Field("LineaFactura.IdOperacion", DbType.String, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Operación", false, false, false, false, false, false);
		/// <summary>
		/// Id Operación
		/// </summary>
		[DataMember]
		[StringLengthValidator(50)]
		public Field IdOperacion
		{
			get { return _IdOperacion; }
			set { _IdOperacion = value; }
		}
		
		/// <summary>
		/// Length limits on this entity's string fields range from 15 on CodigoOportunidad to 255
		/// on Concepto, with 200 here.
		/// </summary>
		private Field _IdReferenciaCliente = new Field("LineaFactura.IdReferenciaCliente", DbType.String, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Referencia Cliente", false, false, false, false, false, false);
		/// <summary>
		/// Id Referencia Cliente
		/// </summary>
		[DataMember]
		[StringLengthValidator(200)]
		public Field IdReferenciaCliente
		{
			get { return _IdReferenciaCliente; }
			set { _IdReferenciaCliente = value; }
		}
		
		private Field _Concepto = new Field("LineaFactura.Concepto", DbType.String, Shared.Tipos.TipoTablaBD.LineaFactura, "Concepto", false, false, false, false, false, false);
		/// <summary>
		/// Concepto
		/// </summary>
		[DataMember]
		[StringLengthValidator(255)]
		public Field Concepto
		{
			get { return _Concepto; }
			set { _Concepto = value; }
		}
		
		/// <summary>
		/// Int32, so only whole quantities fit. PrecioUnitario and Importe are Decimal, and of
		/// those two only Importe is required.
		/// </summary>
		private Field _Cantidad = new Field("LineaFactura.Cantidad", DbType.Int32, Shared.Tipos.TipoTablaBD.LineaFactura, "Cantidad", false, false, false, true, false, false);
		/// <summary>
		/// Cantidad
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field Cantidad
		{
			get { return _Cantidad; }
			set { _Cantidad = value; }
		}
		
		private Field _PrecioUnitario = new Field("LineaFactura.PrecioUnitario", DbType.Decimal, Shared.Tipos.TipoTablaBD.LineaFactura, "Precio Unitario", false, false, false, false, false, false);
		/// <summary>
		/// Precio Unitario
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		public Field PrecioUnitario
		{
			get { return _PrecioUnitario; }
			set { _PrecioUnitario = value; }
		}
		
		/// <summary>
		/// Joined to ImpuestoAplicable.Id in the constructor. Unlike IdDelegacion, IdProvincia and
		/// IdProductoUnidadOperativa, it carries IsNumericValidator but no RequiredFieldValidator.
		/// </summary>
		private Field _IdImpuestoAplicable = new Field("LineaFactura.IdImpuestoAplicable", DbType.Int32, Shared.Tipos.TipoTablaBD.LineaFactura, "Id Impuesto Aplicable", false, false, false, true, false, false);
		/// <summary>
		/// Id Impuesto Aplicable
		/// </summary>
		[DataMember]
		[IsNumericValidator]
		public Field IdImpuestoAplicable
		{
			get { return _IdImpuestoAplicable; }
			set { _IdImpuestoAplicable = value; }
		}
		
		/// <summary>
		/// Required Decimal. Nothing in this class computes it from Cantidad, PrecioUnitario or the
		/// tax percentage.
		/// </summary>
		private Field _Importe = new Field("LineaFactura.Importe", DbType.Decimal, Shared.Tipos.TipoTablaBD.LineaFactura, "Importe", false, false, false, true, false, false);
		/// <summary>
		/// Importe
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field Importe
		{
			get { return _Importe; }
			set { _Importe = value; }
		}
		
		private Field _CodigoOportunidad = new Field("LineaFactura.CodigoOportunidad", DbType.String, Shared.Tipos.TipoTablaBD.LineaFactura, "Código Oportunidad", false, false, false, false, false, false);
		/// <summary>
		/// Código Oportunidad
		/// </summary>
		[DataMember]
		[StringLengthValidator(15)]
		public Field CodigoOportunidad
		{
			get { return _CodigoOportunidad; }
			set { _CodigoOportunidad = value; }
		}

		/// <summary>
		/// Aliased to NombreDelegacion. Like Provincia and ImpuestoAplicable, it is read from a
		/// joined table and carries no validator.
		/// </summary>
		private Field _Delegacion = new Field("Delegacion.Nombre AS NombreDelegacion", DbType.String, Shared.Tipos.TipoTablaBD.Delegacion, "Nombre Delegación", false, false, false, false, false, false);
		/// <summary>
		/// Delegacion
		/// </summary>
		[DataMember]
		public Field Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}
		private Field _Provincia = new Field("Provincia.Nombre AS NombreProvincia", DbType.String, Shared.Tipos.TipoTablaBD.Provincia, "Nombre Provincia", false, false, false, false, false, false);
		/// <summary>
		/// Provincia
		/// </summary>
		[DataMember]
		public Field Provincia
		{
			get { return _Provincia; }
			set { _Provincia = value; }
		}
		private Field _ImpuestoAplicable = new Field("ImpuestoAplicable.Nombre AS NombreImpuestoAplicable", DbType.String, Shared.Tipos.TipoTablaBD.ImpuestoAplicable, "Nombre Impuesto Aplicable", false, false, false, false, false, false);
		/// <summary>
		/// ImpuestoAplicable
		/// </summary>
		[DataMember]
		public Field ImpuestoAplicable
		{
			get { return _ImpuestoAplicable; }
			set { _ImpuestoAplicable = value; }
		}
		/// <summary>
		/// Reads ImpuestoAplicable.Tipo as a Decimal under the alias PorcentajeImpuestoAplicable,
		/// sharing the ImpuestoAplicable join with the name field above.
		/// </summary>
		private Field _PorcentajeImpuestoAplicable = new Field("ImpuestoAplicable.Tipo AS PorcentajeImpuestoAplicable", DbType.Decimal, Shared.Tipos.TipoTablaBD.ImpuestoAplicable, "Porcentaje Impuesto Aplicable", false, false, false, false, false, false);
        /// <summary>
        /// PorcentajeImpuestoAplicable
        /// </summary>
        [DataMember]
        public Field PorcentajeImpuestoAplicable
        {
            get { return _PorcentajeImpuestoAplicable; }
            set { _PorcentajeImpuestoAplicable = value; }
        }

        /// <summary>
        /// Reads Producto.IdServicio, the column the Producto-to-Servicio condition joins on, under
        /// the alias IdServicioProducto.
        /// </summary>
        private Field _IdServicioProducto = new Field("Producto.IdServicio AS IdServicioProducto", DbType.String, Shared.Tipos.TipoTablaBD.Producto, "Servicio Producto", false, false, false, false, false, false);
        /// <summary>
        /// IdServicioProducto
        /// </summary>
        [DataMember]
        public Field IdServicioProducto
        {
            get { return _IdServicioProducto; }
            set { _IdServicioProducto = value; }
        }

        /// <summary>
        /// Depends on the whole chain built in the constructor: LineaFactura,
        /// ProductoUnidadOperativa, Producto, Servicio.
        /// </summary>
        private Field _ServicioDescripcionAbreviada = new Field("Servicio.DescripcionAbreviada AS ServicioDescripcionAbreviada", DbType.String, Shared.Tipos.TipoTablaBD.Servicio, "Servicio Descripción", false, false, false, false, false, false);
        /// <summary>
        /// ServicioDescripcionAbreviada
        /// </summary>
        [DataMember]
        public Field ServicioDescripcionAbreviada
        {
            get { return _ServicioDescripcionAbreviada; }
            set { _ServicioDescripcionAbreviada = value; }
        }

        /// <summary>
        /// The expression Numero1 is the only one without a Table. prefix and an AS alias, and no
        /// relation in the constructor refers to it.
        /// </summary>
        private Field _CuentaContableVentas = new Field("Numero1", DbType.String, "", "Cuenta Contable Ventas", false, false, false, false, false, false);
        /// <summary>
        /// CuentaContableVentas
        /// </summary>
        [DataMember]
        public Field CuentaContableVentas
        {
            get { return _CuentaContableVentas; }
            set { _CuentaContableVentas = value; }
        }
		#endregion
	} 


}
