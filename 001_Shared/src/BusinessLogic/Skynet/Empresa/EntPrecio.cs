/*
 * Describes a price record twice: EntPrecioRequest lists, as Field objects, the columns and SQL
 * expressions to read from the Precio table and the tables joined to it, while EntPrecioModel
 * holds a resulting row as typed values. The request's constructor registers five relations that
 * chain Precio to ProductoUnidadOperativa, TipoPrecio and TipoGravamen, and
 * ProductoUnidadOperativa on to Producto and UnidadOperativa. Those joins are where the aliased
 * expressions such as TipoPrecio and IdUnidadOperativa take their values. Each model property's
 * DataTableColumnAssignation names the column or alias it reads, so an alias renamed in the
 * request must be renamed in the model as well. Both classes also expose their validity dates
 * through IVigenciaRequest and IVigenciaModel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using DbType = System.Data.DbType;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    #region Request de Precios

    /// <summary>
    /// Derives from GenericModel, whose HasFiles, Auditar and RelationList the constructor sets.
    /// Price lines travel in a plain list next to the Field members.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPrecioRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        #region DataContract

        /// <summary>
        /// string.Format joins the table value and the column name with a dot. This gives the same
        /// table.column form that the literal expressions from _ProductoUnidadOperativa onward
        /// spell out by hand, such as UnidadOperativa.Nombre.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "Id"), DbType.Int32, TipoTablaBD.Precio, "Id", true, true, true, true, false, false);
        private Field _IdProductoUnidadOperativa = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "IdProductoUnidadOperativa"), DbType.Int32, TipoTablaBD.Precio, "IdProductoUnidadOperativa", false, false, false, true, null, TipoBusqueda.SkyNetProductoUnidadOperativa);
        private Field _FechaVigenciaDesde = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "FechaVigenciaDesde"), DbType.DateTime, TipoTablaBD.Precio, "FechaVigenciaDesde", false, false, false, false);
        private Field _FechaVigenciaHasta = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "FechaVigenciaHasta"), DbType.DateTime, TipoTablaBD.Precio, "FechaVigenciaHasta", false, false, false, true);
        private Field _PrecioDirecto = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "PrecioDirecto"), DbType.Decimal, TipoTablaBD.Precio, "PrecioDirecto", false, false, false, true);
        private Field _PrecioUnitario = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "PrecioUnitario"), DbType.Decimal, TipoTablaBD.Precio, "PrecioUnitario", false, false, false, true, false, false);
        private Field _UnidadPrecioUnitario = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "UnidadPrecioUnitario"), DbType.String, TipoTablaBD.Precio, "UnidadPrecioUnitario ", false, false, false, true, false, false);
        private Field _IdTipoPrecio = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "IdTipoPrecio"), DbType.Int32, TipoTablaBD.Precio, "IdTipo Precio", false, false, false, true, null, TipoBusqueda.SkyNetTipoPrecio);
        private Field _IdTipoGravamen = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "IdTipoGravamen"), DbType.Int32, TipoTablaBD.Precio, "IdTipo Gravamen");
        private Field _FechaBaja = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "FechaBaja"), DbType.DateTime, TipoTablaBD.Precio, "FechaBaja");
        private Field _PrecioDirectoEmpleado = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "PrecioDirectoEmpleado"), DbType.Decimal, TipoTablaBD.Precio, "Precio Directo Empleado");
        private Field _PrecioDirectoPersonaJuridica = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "PrecioDirectoPersonaJuridica"), DbType.Decimal, TipoTablaBD.Precio, "Precio Directo Persona Juridica");
        private Field _ParametroEscalado = new Field(string.Format("{0}.{1}", TipoTablaBD.Precio, "ParametroEscalado"), DbType.Int32, TipoTablaBD.Precio, "Parametro Escalado");
        /// <summary>
        /// LineasPrecio is a plain list rather than a Field, so it is not one of the selected
        /// expressions. It starts empty, not null.
        /// </summary>
        private List<EntLineaPrecioRequest> _LineasPrecio = new List<EntLineaPrecioRequest>();
        /// <summary>
        /// An SQL expression rather than a single column: it joins UnidadOperativa.Nombre and
        /// Producto.Nombre with a hyphen and aliases the result ProductoUnidadOperativa, the name
        /// that EntPrecioModel.ProductoUnidadOperativa maps. For example, a unit named Norte and a
        /// product named Gasoil give Norte-Gasoil. Both tables are reached only through the
        /// relations starting at ProductoUnidadOperativa.
        /// </summary>
        private Field _ProductoUnidadOperativa = new Field("UnidadOperativa.Nombre + '-' + Producto.Nombre AS ProductoUnidadOperativa", DbType.String, TipoTablaBD.ProductoUnidadOperativa, "ProductoUnidadOperativa");
        /// <summary>
        /// The alias IdUnidadOperativa is what EntPrecioModel.CodigoUnidadOperativa maps. The
        /// property names differ between request and model, and only this alias ties them together.
        /// </summary>
        private Field _CodigoUnidadOperativa = new Field(string.Format("UnidadOperativa.Id AS IdUnidadOperativa"), DbType.Int32, TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa);
        private Field _NombreUnidadOperativa = new Field(string.Format("UnidadOperativa.Nombre"), DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa");
        /// <summary>
        /// TipoPrecio and TipoGravamen are aliased to the same names as the model's string
        /// properties. Those properties therefore receive the joined Nombre values, while the Id
        /// columns go to IdTipoPrecio and IdTipoGravamen.
        /// </summary>
        private Field _TipoPrecio = new Field(string.Format("TipoPrecio.Nombre AS TipoPrecio"), DbType.String, TipoTablaBD.TipoPrecio, "TipoPrecio", false, false, false, true, false, false);
        private Field _TipoGravamen = new Field(string.Format("TipoGravamen.Nombre AS TipoGravamen"), DbType.String, TipoTablaBD.TipoGravamen, "Tipo Gravamen");
        /// <summary>
        /// This expression has no alias, so the result column is CodigoNAV, which is the name
        /// EntPrecioModel.CodigoTipoGravamenNav maps.
        /// </summary>
        private Field _CodigoTipoGravamenNav = new Field("TipoGravamen.CodigoNAV", DbType.String, TipoTablaBD.TipoGravamen, "Codigo Tipo Gravamen Nav");
        /// <summary>
        /// This arrives as IdEmpresa, matching EntPrecioModel.IdEmpresa, although the request calls
        /// the same value CodigoEmpresa.
        /// </summary>
        private Field _CodigoEmpresa = new Field("UnidadOperativa.IdEmpresa", DbType.Int32, TipoTablaBD.UnidadOperativa, "Código Empresa");
        /// <summary>
        /// Unlike the other fields, the source is the bare name Vigente with an empty table
        /// argument. It is also the only Field here declared as Int16 and given a type,
        /// typeof(TipoSiNo), where the others pass null.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);


        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        public Field ProductoUnidadOperativa
        {
            get { return _ProductoUnidadOperativa; }
            set { _ProductoUnidadOperativa = value; }
        }

        /// <summary>
        /// One of three members marked RequiredFieldValidator; the others are FechaVigenciaDesde
        /// and IdTipoPrecio.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }

        /// <summary>
        /// Both validity dates carry DateFormatValidator, but only FechaVigenciaDesde also carries
        /// RequiredFieldValidator.
        /// </summary>
        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }

        /// <summary>
        /// PrecioDirecto, its Empleado and PersonaJuridica forms, PrecioUnitario, IdTipoGravamen
        /// and ParametroEscalado all carry IsNumericValidator, and none of them carries
        /// RequiredFieldValidator.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field PrecioDirecto
        {
            get { return _PrecioDirecto; }
            set { _PrecioDirecto = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field PrecioDirectoEmpleado
        {
            get { return _PrecioDirectoEmpleado; }
            set { _PrecioDirectoEmpleado = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field PrecioDirectoPersonaJuridica
        {
            get { return _PrecioDirectoPersonaJuridica; }
            set { _PrecioDirectoPersonaJuridica = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field PrecioUnitario
        {
            get { return _PrecioUnitario; }
            set { _PrecioUnitario = value; }
        }

        /// <summary>
        /// StringLengthValidator(20) is the only length check in the request, and it applies to the
        /// unit text that goes with the unit price.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field UnidadPrecioUnitario
        {
            get { return _UnidadPrecioUnitario; }
            set { _UnidadPrecioUnitario = value; }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Field IdTipoPrecio
        {
            get { return _IdTipoPrecio; }
            set { _IdTipoPrecio = value; }
        }

        /// <summary>
        /// Holds the joined TipoPrecio.Nombre and carries no validator. IdTipoPrecio above is the
        /// member marked as required.
        /// </summary>
        [DataMember]
        public Field TipoPrecio
        {
            get { return _TipoPrecio; }
            set { _TipoPrecio = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field IdTipoGravamen
        {
            get { return _IdTipoGravamen; }
            set { _IdTipoGravamen = value; }
        }

        [DataMember]
        public Field TipoGravamen
        {
            get { return _TipoGravamen; }
            set { _TipoGravamen = value; }
        }

        /// <summary>
        /// The getter returns the list created with the request. The setter swaps in the caller's
        /// whole list instance rather than copying its items.
        /// </summary>
        [DataMember]
        public List<EntLineaPrecioRequest> LineasPrecio
        {
            get { return _LineasPrecio; }
            set { _LineasPrecio = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Field CodigoUnidadOperativa
        {
            get { return _CodigoUnidadOperativa; }
            set { _CodigoUnidadOperativa = value; }
        }

        [DataMember]
        public Field NombreUnidadOperativa
        {
            get { return _NombreUnidadOperativa; }
            set { _NombreUnidadOperativa = value; }
        }

        [DataMember]
        public Field CodigoTipoGravamenNav
        {
            get { return _CodigoTipoGravamenNav; }
            set { _CodigoTipoGravamenNav = value; }
        }

        [DataMember]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field ParametroEscalado
        {
            get { return _ParametroEscalado; }
            set { _ParametroEscalado = value; }
        }

        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }

        #endregion

        /// <summary>
        /// Turns on HasFiles and Auditar for the whole request, marks only PrecioUnitario and
        /// FechaBaja for per-field auditing, and registers the joins that the aliased and
        /// table-qualified expressions read from. Every relation is added with RelationType.Ignore.
        /// </summary>
        public EntPrecioRequest()
        {
            HasFiles = true;
            Auditar = true;
            // Only these two fields get Auditar set here; every other Field keeps whatever its
            // constructor gave it.
            PrecioUnitario.Auditar = true;
            FechaBaja.Auditar = true;

            List<Condition> conditionList2 = new List<Condition>();
            // Links Precio.IdProductoUnidadOperativa to ProductoUnidadOperativa.Id. The Producto
            // and UnidadOperativa relations below start from ProductoUnidadOperativa, so they
            // connect to Precio only through this one.
            conditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Precio, "IdProductoUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "Id")));
            Relation relation2 = new Relation(TipoTablaBD.Precio, TipoTablaBD.ProductoUnidadOperativa, RelationType.Ignore, conditionList2);
            RelationList.Add(relation2);

            List<Condition> conditionList3 = new List<Condition>();
            // Links Precio.IdTipoPrecio to TipoPrecio.Id, the table behind the aliased
            // TipoPrecio.Nombre expression.
            conditionList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Precio, "IdTipoPrecio"), string.Format("{0}.{1}", TipoTablaBD.TipoPrecio, "Id")));
            Relation relation3 = new Relation(TipoTablaBD.Precio, TipoTablaBD.TipoPrecio, RelationType.Ignore, conditionList3);
            RelationList.Add(relation3);

            List<Condition> conditionList4 = new List<Condition>();
            // Links Precio.IdTipoGravamen to TipoGravamen.Id, the table behind both
            // TipoGravamen.Nombre and TipoGravamen.CodigoNAV.
            conditionList4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Precio, "IdTipoGravamen"), string.Format("{0}.{1}", TipoTablaBD.TipoGravamen, "Id")));
            Relation relation4 = new Relation(TipoTablaBD.Precio, TipoTablaBD.TipoGravamen, RelationType.Ignore, conditionList4);
            RelationList.Add(relation4);

            List<Condition> conditionList5 = new List<Condition>();
            // Links ProductoUnidadOperativa.IdProducto to Producto.Id, giving Producto.Nombre for
            // the hyphenated ProductoUnidadOperativa expression.
            conditionList5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "IdProducto"), string.Format("{0}.{1}", TipoTablaBD.Producto, "Id")));
            Relation relation5 = new Relation(TipoTablaBD.ProductoUnidadOperativa, TipoTablaBD.Producto, RelationType.Ignore, conditionList5);
            RelationList.Add(relation5);

            List<Condition> conditionList6 = new List<Condition>();
            // Links ProductoUnidadOperativa.IdUnidadOperativa to UnidadOperativa.Id.
            // UnidadOperativa.Id, Nombre and IdEmpresa come from here, and they feed
            // CodigoUnidadOperativa, NombreUnidadOperativa, CodigoEmpresa and the
            // ProductoUnidadOperativa expression.
            conditionList6.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation relation6 = new Relation(TipoTablaBD.ProductoUnidadOperativa, TipoTablaBD.UnidadOperativa, RelationType.Ignore, conditionList6);
            RelationList.Add(relation6);
        }

        /// <summary>
        /// These explicit implementations return the same Field objects as the public properties
        /// but have no setter. Code that holds only IVigenciaRequest can read the dates but cannot
        /// replace them.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return FechaVigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return FechaVigenciaHasta; }
        }
    }

    #endregion

    #region Model de Precios

    /// <summary>
    /// Typed counterpart of EntPrecioRequest. It implements IVigenciaModel and IDocumentacion but
    /// has no base class, so it carries none of the request's relations or audit settings.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPrecioModel : IVigenciaModel, IDocumentacion
    {
        #region DataContract

        private int _Id = 0;
        private int _IdProductoUnidadOperativa = 0;
        /// <summary>
        /// Each validity date's initializer reads DateTime.Now separately at construction, so an
        /// unfilled model shows its creation time rather than an empty date. FechaBaja, by
        /// contrast, starts at DateTime.MinValue.
        /// </summary>
        private DateTime _FechaVigenciaDesde = DateTime.Now;
        private DateTime _FechaVigenciaHasta = DateTime.Now;
        private decimal _PrecioDirecto = 0;
        private decimal _PrecioUnitario = 0;
        private string _UnidadPrecioUnitario = "";
        private int _IdTipoPrecio = 0;
        private int _IdTipoGravamen = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        private decimal _PrecioDirectoEmpleado = 0;
        private decimal _PrecioDirectoPersonaJuridica = 0;
        private int _ParametroEscalado = 0;
        /// <summary>
        /// The list starts empty and holds EntLineaPrecioModel items, while the request's list
        /// holds EntLineaPrecioRequest items.
        /// </summary>
        private List<EntLineaPrecioModel> _LineasPrecio = new List<EntLineaPrecioModel>();
        private string _NombreUnidadOperativa = "";
        private string _ProductoUnidadOperativa = "";
        private int _CodigoUnidadOperativa = 0;
        private string _TipoPrecio = "";
        private string _TipoGravamen = "";
        private string _CodigoTipoGravamenNav = "";
        private int _IdEmpresa = 0;

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("IdProductoUnidadOperativa")]
        [DataMember]
        public int IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaVigenciaDesde")]
        public DateTime FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        [DataTableColumnAssignation("IdTipoPrecio")]
        [DataMember]
        public int IdTipoPrecio
        {
            get { return _IdTipoPrecio; }
            set { _IdTipoPrecio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdTipoGravamen")]
        public int IdTipoGravamen
        {
            get { return _IdTipoGravamen; }
            set { _IdTipoGravamen = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaVigenciaHasta")]
        public DateTime FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }

        [DataTableColumnAssignation("PrecioDirecto")]
        [DataMember]
        public decimal PrecioDirecto
        {
            get { return _PrecioDirecto; }
            set { _PrecioDirecto = value; }
        }

        [DataTableColumnAssignation("PrecioUnitario")]
        [DataMember]
        public decimal PrecioUnitario
        {
            get { return _PrecioUnitario; }
            set { _PrecioUnitario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("UnidadPrecioUnitario")]
        public string UnidadPrecioUnitario
        {
            get { return _UnidadPrecioUnitario; }
            set { _UnidadPrecioUnitario = value; }
        }

        /// <summary>
        /// LineasPrecio is the only property in this class without a DataTableColumnAssignation, so
        /// no column name is tied to it.
        /// </summary>
        [DataMember]
        public List<EntLineaPrecioModel> LineasPrecio
        {
            get { return _LineasPrecio; }
            set { _LineasPrecio = value; }
        }

        [DataTableColumnAssignation("ProductoUnidadOperativa")]
        [DataMember]
        public string ProductoUnidadOperativa
        {
            get { return _ProductoUnidadOperativa; }
            set { _ProductoUnidadOperativa = value; }
        }

        /// <summary>
        /// The mapping uses the alias IdUnidadOperativa from the request expression
        /// UnidadOperativa.Id AS IdUnidadOperativa, not the property name.
        /// </summary>
        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int CodigoUnidadOperativa
        {
            get { return _CodigoUnidadOperativa; }
            set { _CodigoUnidadOperativa = value; }
        }

        /// <summary>
        /// This maps the unaliased UnidadOperativa.Nombre column selected in the request, which
        /// arrives under the bare name Nombre.
        /// </summary>
        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string NombreUnidadOperativa
        {
            get { return _NombreUnidadOperativa; }
            set { _NombreUnidadOperativa = value; }
        }

        [DataTableColumnAssignation("TipoGravamen")]
        [DataMember]
        public string TipoGravamen
        {
            get { return _TipoGravamen; }
            set { _TipoGravamen = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoNAV")]
        public string CodigoTipoGravamenNav
        {
            get { return _CodigoTipoGravamenNav; }
            set { _CodigoTipoGravamenNav = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TipoPrecio")]
        public string TipoPrecio
        {
            get { return _TipoPrecio; }
            set { _TipoPrecio = value; }
        }

        [DataTableColumnAssignation("IdEmpresa")]
        [DataMember]
        public int IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        [DataTableColumnAssignation("PrecioDirectoEmpleado")]
        [DataMember]
        public decimal PrecioDirectoEmpleado
        {
            get { return _PrecioDirectoEmpleado; }
            set { _PrecioDirectoEmpleado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PrecioDirectoPersonaJuridica")]
        public decimal PrecioDirectoPersonaJuridica
        {
            get { return _PrecioDirectoPersonaJuridica; }
            set { _PrecioDirectoPersonaJuridica = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ParametroEscalado")]
        public int ParametroEscalado
        {
            get { return _ParametroEscalado; }
            set { _ParametroEscalado = value; }
        }
        #endregion

        /// <summary>
        /// These return the same values as the public date properties, giving IVigenciaModel
        /// read-only access to them.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return FechaVigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return FechaVigenciaHasta; }
        }

    }

    #endregion
}
