/*
 * Describes the link between a product and an operating unit as a set of Field objects. Most are
 * columns of TipoTablaBD.ProductoUnidadOperativa, and a few are read from the joined
 * UnidadOperativa, Producto and DGTDOCUMT tables. The constructor turns on HasFiles and auditing
 * for the request and six of its fields. It then adds three Relation entries to RelationList,
 * which tie the foreign-key columns to those tables so the fields taken from them have a join
 * path. Validator attributes on the properties set which fields are required and their lengths or
 * formats, and the validity dates are also exposed through IVigenciaRequest.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntProductoUnidadOperativaRequest : GenericModel, Generic.Interfaces.IVigenciaRequest, Generic.Interfaces.IDocumentacion
    {
        private Field _Id = new Field(TipoTablaBD.ProductoUnidadOperativa + ".Id", System.Data.DbType.Int32, TipoTablaBD.ProductoUnidadOperativa, "Id", true, true, true, true);
        /// <summary>
        /// The argument after the null slot, TipoBusqueda.SkyNetUnidadOperativa, attaches a search
        /// type to this key; IdProducto and IdDocumento do the same with their own TipoBusqueda
        /// values.
        /// </summary>
        private Field _IdUnidadOperativa = new Field(TipoTablaBD.ProductoUnidadOperativa + ".IdUnidadOperativa", System.Data.DbType.Int32, TipoTablaBD.ProductoUnidadOperativa, "IdUnidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa);
        private Field _IdProducto = new Field(TipoTablaBD.ProductoUnidadOperativa + ".IdProducto", System.Data.DbType.Int32, TipoTablaBD.ProductoUnidadOperativa, "IdProducto", false, false, false, true, null, TipoBusqueda.SkyNetProducto);
        private Field _FechaBaja = new Field(TipoTablaBD.ProductoUnidadOperativa + ".FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.ProductoUnidadOperativa, "FechaBaja");
        private Field _FechaVigenciaDesde = new Field(TipoTablaBD.ProductoUnidadOperativa + ".FechaVigenciaDesde", System.Data.DbType.DateTime, TipoTablaBD.ProductoUnidadOperativa, "Fecha Vigencia Desde", false, false, false, true);
        private Field _FechaVigenciaHasta = new Field(TipoTablaBD.ProductoUnidadOperativa + ".FechaVigenciaHasta", System.Data.DbType.DateTime, TipoTablaBD.ProductoUnidadOperativa, "Fecha Vigencia Hasta");

        /// <summary>
        /// ProductoPorDefecto and VisibleWeb are declared as Int16 and validated on their
        /// properties only as numbers.
        /// </summary>
        private Field _ProductoPorDefecto = new Field(TipoTablaBD.ProductoUnidadOperativa + ".ProductoPorDefecto", System.Data.DbType.Int16, TipoTablaBD.ProductoUnidadOperativa, "Producto Por Defecto", false, false, false, true);
        /// <summary>
        /// ConceptoProductoUO is limited to 255 characters by its property validator, more than the
        /// 100 allowed for Alias.
        /// </summary>
        private Field _ConceptoProductoUO = new Field(TipoTablaBD.ProductoUnidadOperativa + ".ConceptoProductoUO", System.Data.DbType.String, TipoTablaBD.ProductoUnidadOperativa, "Concepto", false, false, false, true);
        private Field _Alias = new Field(TipoTablaBD.ProductoUnidadOperativa + ".Alias", System.Data.DbType.String, TipoTablaBD.ProductoUnidadOperativa, "Alias", false, false, false, true);
        private Field _VisibleWeb = new Field(TipoTablaBD.ProductoUnidadOperativa + ".VisibleWeb", System.Data.DbType.Int16, TipoTablaBD.ProductoUnidadOperativa, "Visible Web", false, false, false, true);
        private Field _Orden = new Field(TipoTablaBD.ProductoUnidadOperativa + ".Orden", System.Data.DbType.Int32, TipoTablaBD.ProductoUnidadOperativa, "Orden");
        private Field _IdDocumento = new Field(TipoTablaBD.ProductoUnidadOperativa + ".IdDocumento", System.Data.DbType.Int32, TipoTablaBD.ProductoUnidadOperativa, "IdDocumento", false, false, false, false, null, TipoBusqueda.Documento);
        /// <summary>
        /// The fields from here through _Documento come from joined tables rather than
        /// ProductoUnidadOperativa and rely on the relations built in the constructor; none of them
        /// carries a validator.
        /// </summary>
        private Field _UnidadOperativa = new Field(TipoTablaBD.UnidadOperativa + ".Nombre", System.Data.DbType.String, TipoTablaBD.UnidadOperativa, "UnidadOperativa", false, false, false, true);
        /// <summary>
        /// Both this field and _UnidadOperativa read a Nombre column, so this expression aliases it
        /// AS Producto to keep the two result columns apart.
        /// </summary>
        private Field _Producto = new Field(TipoTablaBD.Producto + ".Nombre AS Producto", System.Data.DbType.String, TipoTablaBD.Producto, "Producto", false, false, false, true);
        /// <summary>
        /// Reads the company id from the joined UnidadOperativa row, so its value depends on which
        /// operating unit IdUnidadOperativa points to.
        /// </summary>
        private Field _CodigoEmpresa = new Field(TipoTablaBD.UnidadOperativa + ".IdEmpresa", System.Data.DbType.Int32, TipoTablaBD.UnidadOperativa, "Código Empresa");
        private Field _Documento = new Field(TipoTablaBD.DGTDOCUMT + ".DOCDESCRI", System.Data.DbType.Int32, TipoTablaBD.DGTDOCUMT, "Documento");

        /// <summary>
        /// Precios and Operaciones start as empty lists and this class never adds to them; their
        /// entries come from the caller.
        /// </summary>
        private List<EntPrecioRequest> _Precios = new List<EntPrecioRequest>();
        private List<EntProductoUnidadOperativaOperacionRequest> _Operaciones = new List<EntProductoUnidadOperativaOperacionRequest>();
        /// <summary>
        /// Vigente passes an empty table name, so its expression is not qualified by any table, and
        /// it supplies typeof(TipoSiNo) in the slot the other fields leave null.
        /// </summary>
        private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));

        public EntProductoUnidadOperativaRequest()
        {
            this.HasFiles = true;
            // Auditing is switched on here for the request plus FechaBaja, IdProducto,
            // ConceptoProductoUO, Alias and both validity dates. IdUnidadOperativa,
            // ProductoPorDefecto, VisibleWeb, Orden and IdDocumento are not switched on.
            this.Auditar = true;
            this.FechaBaja.Auditar = true;
            this.IdProducto.Auditar = true;
            this.ConceptoProductoUO.Auditar = true;
            this.Alias.Auditar = true;
            this.FechaVigenciaDesde.Auditar = true;
            this.FechaVigenciaHasta.Auditar = true;



            // Each Relation pairs ProductoUnidadOperativa with one other table through a single
            // Condition that sets a foreign-key column against that table's key; for example,
            // IdUnidadOperativa is matched with UnidadOperativa.Id.
            List<Condition> lstUnidadOperativa = new List<Condition>();
            lstUnidadOperativa.Add(new Condition(TipoTablaBD.ProductoUnidadOperativa + "." + "IdUnidadOperativa", TipoTablaBD.UnidadOperativa + "." + "Id"));
            Relation relationUnidadOperativa = new Relation(TipoTablaBD.ProductoUnidadOperativa, TipoTablaBD.UnidadOperativa, RelationType.Normal, lstUnidadOperativa);
            this.RelationList.Add(relationUnidadOperativa);

            List<Condition> lstProducto = new List<Condition>();
            lstProducto.Add(new Condition(TipoTablaBD.ProductoUnidadOperativa + "." + "IdProducto", TipoTablaBD.Producto + "." + "Id"));
            Relation relationProducto = new Relation(TipoTablaBD.ProductoUnidadOperativa, TipoTablaBD.Producto, RelationType.Normal, lstProducto);
            this.RelationList.Add(relationProducto);

            // The document table is keyed by DOCCODIGO rather than Id, so this condition names
            // that column explicitly.
            List<Condition> lstDocumento = new List<Condition>();
            lstDocumento.Add(new Condition(TipoTablaBD.ProductoUnidadOperativa + "." + "IdDocumento", TipoTablaBD.DGTDOCUMT + "." + "DOCCODIGO"));
            Relation relationDocumento = new Relation(TipoTablaBD.ProductoUnidadOperativa, TipoTablaBD.DGTDOCUMT, RelationType.Normal, lstDocumento);
            this.RelationList.Add(relationDocumento);
        }
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }
        [DataMember()]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        [DataMember()]
        public Field Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }
        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// FechaVigenciaDesde carries RequiredFieldValidator as well as DateFormatValidator;
        /// FechaVigenciaHasta below has only the date check.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }
        [DataMember()]
        [DateFormatValidator()]
        public Field FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }
        [DataMember()]
        [StringLengthValidator(255)]
        public Field ConceptoProductoUO
        {
            get { return _ConceptoProductoUO; }
            set { _ConceptoProductoUO = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field ProductoPorDefecto
        {
            get { return _ProductoPorDefecto; }
            set { _ProductoPorDefecto = value; }
        }
        [DataMember()]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        [DataMember()]
        public List<EntPrecioRequest> Precios
        {
            get { return _Precios; }
            set { _Precios = value; }
        }
        [DataMember()]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Field Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }
        /// <summary>
        /// VisibleWeb is required and must be numeric; Orden below is numeric but has no required
        /// check.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field VisibleWeb
        {
            get { return _VisibleWeb; }
            set { _VisibleWeb = value; }
        }
        [DataMember()]
        [IsNumericValidator()]
        public Field Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        [DataMember()]
        public Field IdDocumento
        {
            get { return _IdDocumento; }
            set { _IdDocumento = value; }
        }
        [DataMember()]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        [DataMember()]
        public List<EntProductoUnidadOperativaOperacionRequest> Operaciones
        {
            get { return _Operaciones; }
            set { _Operaciones = value; }
        }
        /// <summary>
        /// These explicit IVigenciaRequest members return the public properties on each read, so
        /// replacing FechaVigenciaDesde or FechaVigenciaHasta through their setters also changes
        /// what the interface sees.
        /// </summary>
        Generic.ModeledBusiness.Field Generic.Interfaces.IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.FechaVigenciaDesde; }
        }
        Generic.ModeledBusiness.Field Generic.Interfaces.IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.FechaVigenciaHasta; }
        }
        [DataMember()]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }

    }
}
