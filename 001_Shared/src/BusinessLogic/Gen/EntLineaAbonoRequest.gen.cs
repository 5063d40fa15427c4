/*
 * Describes how LineaAbono rows are read, on top of GenericModel. The constructor registers eight
 * relations linking LineaAbono to the tables its ids point at. Each property exposes a Field that
 * names a column expression, its DbType and its source table. Validator attributes on the
 * properties record which values are required, numeric or length-limited. Several Fields read from
 * tables that reach LineaAbono only through those relations, and all Field instances are created
 * by field initializers before the constructor body runs.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
using System.Collections.Generic;

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{

    /// <summary>
    /// Only the Field properties marked [DataMember] enter this class's part of the data contract;
    /// RelationList is inherited, so its serialization follows GenericModel's own markings.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntLineaAbonoRequest : GenericModel
    {
            
        /// <summary>
        /// base() runs first, so whatever GenericModel prepares, RelationList included, is in place
        /// before the Add calls below use it.
        /// </summary>
        public EntLineaAbonoRequest () : base()
        { 
			
            // HasFiles is forced to false on every new instance, overriding any value left by the
            // base constructor.
            HasFiles = false;
           
            // Every relation is built the same way. One Condition pairs a column of the source
            // table with Id of the target table, each written by string.Format as the table
            // value's text form, a dot and the column name. A Relation of RelationType.Inner is
            // then added to RelationList.
            List<Condition> ConditionsList0 = new List<Condition>();
			
            ConditionsList0.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.LineaAbono, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")));
			
            Relation rel0 = new Relation(TipoTablaBD.LineaAbono, TipoTablaBD.Delegacion, RelationType.Inner, ConditionsList0);
            RelationList.Add(rel0);
            
            List<Condition> ConditionsList1 = new List<Condition>();
			
            ConditionsList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.LineaAbono, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
			
            Relation rel1 = new Relation(TipoTablaBD.LineaAbono, TipoTablaBD.Provincia, RelationType.Inner, ConditionsList1);
            RelationList.Add(rel1);
            
            List<Condition> ConditionsList2 = new List<Condition>();
			
            ConditionsList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.LineaAbono, "IdProductoUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "Id")));
			
            Relation rel2 = new Relation(TipoTablaBD.LineaAbono, TipoTablaBD.ProductoUnidadOperativa, RelationType.Inner, ConditionsList2);
            RelationList.Add(rel2);
            
            // This relation starts from ProductoUnidadOperativa, which only enters through rel2,
            // so it is added after rel2. On the same basis, rel5 (from Producto) follows rel3, and
            // rel7 (from Abono) follows rel6.
            List<Condition> ConditionsList3 = new List<Condition>();
			
            ConditionsList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "IdProducto"), string.Format("{0}.{1}", TipoTablaBD.Producto, "Id")));
			
            Relation rel3 = new Relation(TipoTablaBD.ProductoUnidadOperativa, TipoTablaBD.Producto, RelationType.Inner, ConditionsList3);
            RelationList.Add(rel3);
            
            List<Condition> ConditionsList4 = new List<Condition>();
			
            ConditionsList4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.LineaAbono, "IdImpuestoAplicable"), string.Format("{0}.{1}", TipoTablaBD.ImpuestoAplicable, "Id")));
			
            Relation rel4 = new Relation(TipoTablaBD.LineaAbono, TipoTablaBD.ImpuestoAplicable, RelationType.Inner, ConditionsList4);
            RelationList.Add(rel4);
            
            // Producto.IdServicio to Servicio.Id completes the chain LineaAbono,
            // ProductoUnidadOperativa, Producto, Servicio, which ServicioDescripcionAbreviada
            // reads along.
            List<Condition> ConditionsList5 = new List<Condition>();
			
            ConditionsList5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Producto, "IdServicio"), string.Format("{0}.{1}", TipoTablaBD.Servicio, "Id")));
			
            Relation rel5 = new Relation(TipoTablaBD.Producto, TipoTablaBD.Servicio, RelationType.Inner, ConditionsList5);
            RelationList.Add(rel5);
            
            // Links each line to its parent Abono through IdAbono, the column the IdAbono Field
            // below exposes and marks as required.
            List<Condition> ConditionsList6 = new List<Condition>();
			
            ConditionsList6.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.LineaAbono, "IdAbono"), string.Format("{0}.{1}", TipoTablaBD.Abono, "Id")));
			
            Relation rel6 = new Relation(TipoTablaBD.LineaAbono, TipoTablaBD.Abono, RelationType.Inner, ConditionsList6);
            RelationList.Add(rel6);
            
            // UnidadOperativa is joined from Abono, not from LineaAbono, so it is reached through
            // the parent Abono; no Field in this class reads from it.
            List<Condition> ConditionsList7 = new List<Condition>();
			
            ConditionsList7.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Abono, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
			
            Relation rel7 = new Relation(TipoTablaBD.Abono, TipoTablaBD.UnidadOperativa, RelationType.Inner, ConditionsList7);
            RelationList.Add(rel7);
            
        }
        /// <summary>
        /// Id is the only Field built with its first four flags all true; every other Field passes
        /// false in at least the first three places.
        /// </summary>
        private Field _Id = new Field("LineaAbono.Id", DbType.Int32, TipoTablaBD.LineaAbono, "Id", true, true, true, true, false, false);

        [DataMember]
        public Field Id
        {
            get
            {
                return this._Id;
            }
            // Setting a Field property replaces the whole instance built by the initializer, so a
            // replacement must bring its own column text, DbType and table.
            set
            {
                this._Id = value;
            }
        }
			
        /// <summary>
        /// Lookup columns use the other constructor shape: null in the ninth place and a
        /// TipoBusqueda value last, here SkynetAbono. Plain columns pass two booleans there
        /// instead.
        /// </summary>
        private Field _IdAbono = new Field("LineaAbono.IdAbono", DbType.Int32, TipoTablaBD.LineaAbono, "Abono", false, false, false, true, null, TipoBusqueda.SkynetAbono);

        /// <summary>
        /// IdAbono, IdDelegacion, IdProvincia and IdProductoUnidadOperativa each carry both
        /// RequiredFieldValidator and IsNumericValidator; IdImpuestoAplicable carries only the
        /// numeric one.
        /// </summary>
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember]
        public Field IdAbono
        {
            get
            {
                return this._IdAbono;
            }
            set
            {
                this._IdAbono = value;
            }
        }
			
        private Field _IdDelegacion = new Field("LineaAbono.IdDelegacion", DbType.Int32, TipoTablaBD.LineaAbono, "Delegacion", false, false, false, true, null, TipoBusqueda.SkyNetDelegacion);

        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field IdDelegacion
        {
            get
            {
                return this._IdDelegacion;
            }
            set
            {
                this._IdDelegacion = value;
            }
        }
			
        private Field _IdProvincia = new Field("LineaAbono.IdProvincia", DbType.Int32, TipoTablaBD.LineaAbono, "Provincia", false, false, false, true, null, TipoBusqueda.SkyNetProvincia);

        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field IdProvincia
        {
            get
            {
                return this._IdProvincia;
            }
            set
            {
                this._IdProvincia = value;
            }
        }
			
        private Field _IdProductoUnidadOperativa = new Field("LineaAbono.IdProductoUnidadOperativa", DbType.Int32, TipoTablaBD.LineaAbono, "Id Producto UO", false, false, false, true, null, TipoBusqueda.SkyNetProductoUnidadOperativa);

        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field IdProductoUnidadOperativa
        {
            get
            {
                return this._IdProductoUnidadOperativa;
            }
            set
            {
                this._IdProductoUnidadOperativa = value;
            }
        }
			
        /// <summary>
        /// IdProducto reads from ProductoUnidadOperativa, reached via rel2. It passes false as its
        /// fourth flag, where the four required lookup ids pass true.
        /// </summary>
        private Field _IdProducto = new Field("ProductoUnidadOperativa.IdProducto", DbType.Int32, TipoTablaBD.ProductoUnidadOperativa, "Id Producto", false, false, false, false, null, TipoBusqueda.SkyNetProducto);

        [DataMember]
        public Field IdProducto
        {
            get
            {
                return this._IdProducto;
            }
            set
            {
                this._IdProducto = value;
            }
        }
			
        /// <summary>
        /// Joined columns are written as Source.Column AS Alias, with the alias equal to the
        /// property name, so ProductoUnidadOperativa.Alias comes back under Producto. Delegacion,
        /// Provincia, ImpuestoAplicable, PorcentajeImpuestoAplicable, IdServicioProducto and
        /// ServicioDescripcionAbreviada use the same form.
        /// </summary>
        private Field _Producto = new Field("ProductoUnidadOperativa.Alias AS Producto", DbType.String, TipoTablaBD.Producto, "Nombre Producto", false, false, false, false, false, false);

        [DataMember]
        public Field Producto
        {
            get
            {
                return this._Producto;
            }
            set
            {
                this._Producto = value;
            }
        }
			
        /// <summary>
        /// IdExpediente, IdOperacion, IdReferenciaCliente, Concepto, Cantidad and PrecioUnitario
        /// end with false, true. Id, Importe, CodigoOportunidad and the joined columns end with
        /// false, false.
        /// </summary>
        private Field _IdExpediente = new Field("LineaAbono.IdExpediente", DbType.String, TipoTablaBD.LineaAbono, "Id Expediente", false, false, false, false, false, true);

        /// <summary>
        /// StringLengthValidator records 50 here. IdOperacion also uses 50, IdReferenciaCliente
        /// 200, Concepto 255 and CodigoOportunidad 15.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field IdExpediente
        {
            get
            {
                return this._IdExpediente;
            }
            set
            {
                this._IdExpediente = value;
            }
        }
			
        private Field _IdOperacion = new Field("LineaAbono.IdOperacion", DbType.String, TipoTablaBD.LineaAbono, "Id Operacion", false, false, false, false, false, true);

        [StringLengthValidator(50)]
        [DataMember]
        public Field IdOperacion
        {
            get
            {
                return this._IdOperacion;
            }
            set
            {
                this._IdOperacion = value;
            }
        }
			
        private Field _IdReferenciaCliente = new Field("LineaAbono.IdReferenciaCliente", DbType.String, TipoTablaBD.LineaAbono, "Id Referencia Cliente", false, false, false, false, false, true);

        [StringLengthValidator(200)]
        [DataMember]
        public Field IdReferenciaCliente
        {
            get
            {
                return this._IdReferenciaCliente;
            }
            set
            {
                this._IdReferenciaCliente = value;
            }
        }
			
        /// <summary>
        /// Concepto is the only text column that is both length-limited and marked required.
        /// </summary>
        private Field _Concepto = new Field("LineaAbono.Concepto", DbType.String, TipoTablaBD.LineaAbono, "Concepto", false, false, false, false, false, true);

        [StringLengthValidator(255)]
        [RequiredFieldValidator()]
        [DataMember]
        public Field Concepto
        {
            get
            {
                return this._Concepto;
            }
            set
            {
                this._Concepto = value;
            }
        }
			
        /// <summary>
        /// Cantidad is DbType.Int32, PrecioUnitario is Double and Importe is Decimal. Nothing in
        /// this class ties Importe to Cantidad times PrecioUnitario; each is its own column.
        /// </summary>
        private Field _Cantidad = new Field("LineaAbono.Cantidad", DbType.Int32, TipoTablaBD.LineaAbono, "Cantidad", false, false, false, false, false, true);

        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field Cantidad
        {
            get
            {
                return this._Cantidad;
            }
            set
            {
                this._Cantidad = value;
            }
        }
			
        private Field _PrecioUnitario = new Field("LineaAbono.PrecioUnitario", DbType.Double, TipoTablaBD.LineaAbono, "Precio Unitario", false, false, false, false, false, true);

        [IsNumericValidator()]
        [DataMember]
        public Field PrecioUnitario
        {
            get
            {
                return this._PrecioUnitario;
            }
            set
            {
                this._PrecioUnitario = value;
            }
        }
			
        /// <summary>
        /// Importe passes true as its fourth flag, like Id and the four required lookup ids.
        /// Cantidad and Concepto are also required by validator but pass false there.
        /// </summary>
        private Field _Importe = new Field("LineaAbono.Importe", DbType.Decimal, TipoTablaBD.LineaAbono, "Importe", false, false, false, true, false, false);

        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field Importe
        {
            get
            {
                return this._Importe;
            }
            set
            {
                this._Importe = value;
            }
        }
			
        /// <summary>
        /// IdImpuestoAplicable joins ImpuestoAplicable through rel4, the table that
        /// ImpuestoAplicable and PorcentajeImpuestoAplicable read from.
        /// </summary>
        private Field _IdImpuestoAplicable = new Field("LineaAbono.IdImpuestoAplicable", DbType.Int32, TipoTablaBD.LineaAbono, "Impuesto Aplicable", false, false, false, false, null, TipoBusqueda.SkynetImpuestoAplicable);

        [IsNumericValidator()]
        [DataMember]
        public Field IdImpuestoAplicable
        {
            get
            {
                return this._IdImpuestoAplicable;
            }
            set
            {
                this._IdImpuestoAplicable = value;
            }
        }
			
        /// <summary>
        /// Delegacion reads Delegacion.Nombre through rel0; like every joined column here it has no
        /// validator attribute.
        /// </summary>
        private Field _Delegacion = new Field("Delegacion.Nombre AS Delegacion", DbType.String, TipoTablaBD.Delegacion, "Nombre Delegacion", false, false, false, false, false, false);

        [DataMember]
        public Field Delegacion
        {
            get
            {
                return this._Delegacion;
            }
            set
            {
                this._Delegacion = value;
            }
        }
			
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Nombre Provincia", false, false, false, false, false, false);

        [DataMember]
        public Field Provincia
        {
            get
            {
                return this._Provincia;
            }
            set
            {
                this._Provincia = value;
            }
        }
			
        private Field _ImpuestoAplicable = new Field("ImpuestoAplicable.Nombre AS ImpuestoAplicable", DbType.String, TipoTablaBD.ImpuestoAplicable, "Nombre Impuesto Aplicable", false, false, false, false, false, false);

        [DataMember]
        public Field ImpuestoAplicable
        {
            get
            {
                return this._ImpuestoAplicable;
            }
            set
            {
                this._ImpuestoAplicable = value;
            }
        }
			
        private Field _PorcentajeImpuestoAplicable = new Field("ImpuestoAplicable.Tipo AS PorcentajeImpuestoAplicable", DbType.Decimal, TipoTablaBD.ImpuestoAplicable, "Porcentaje Impuesto Aplicable", false, false, false, false, false, false);

        [DataMember]
        public Field PorcentajeImpuestoAplicable
        {
            get
            {
                return this._PorcentajeImpuestoAplicable;
            }
            set
            {
                this._PorcentajeImpuestoAplicable = value;
            }
        }
			
        /// <summary>
        /// IdServicioProducto needs Producto, reached via rel2 and rel3. It reads
        /// Producto.IdServicio, the column rel5 matches to Servicio.Id, so it names the same
        /// service whose description ServicioDescripcionAbreviada returns.
        /// </summary>
        private Field _IdServicioProducto = new Field("Producto.IdServicio AS IdServicioProducto", DbType.String, TipoTablaBD.Producto, "Servicio Producto", false, false, false, false, false, false);

        [DataMember]
        public Field IdServicioProducto
        {
            get
            {
                return this._IdServicioProducto;
            }
            set
            {
                this._IdServicioProducto = value;
            }
        }
			
        private Field _ServicioDescripcionAbreviada = new Field("Servicio.DescripcionAbreviada AS ServicioDescripcionAbreviada", DbType.String, TipoTablaBD.Servicio, "Servicio Descripción", false, false, false, false, false, false);

        [DataMember]
        public Field ServicioDescripcionAbreviada
        {
            get
            {
                return this._ServicioDescripcionAbreviada;
            }
            set
            {
                this._ServicioDescripcionAbreviada = value;
            }
        }
			
        /// <summary>
        /// The limit of 15 on CodigoOportunidad is the tightest StringLengthValidator value in this
        /// class, and unlike the other length-limited columns its Field ends with false, false.
        /// </summary>
        private Field _CodigoOportunidad = new Field("LineaAbono.CodigoOportunidad", DbType.String, TipoTablaBD.LineaAbono, "Código Oportunidad", false, false, false, false, false, false);

        [StringLengthValidator(15)]
        [DataMember]
        public Field CodigoOportunidad
        {
            get
            {
                return this._CodigoOportunidad;
            }
            set
            {
                this._CodigoOportunidad = value;
            }
        }
			
    }
}
