/*
 * Describes a queryable result set as Field objects held by a GenericModel subclass. Each private
 * Field is created when the instance is built and is given a column or select expression, a
 * DbType, a caption and a set of arguments. A public DataMemberAttribute property then returns
 * that Field or replaces it, with no logic of its own. Seven Codigo fields pass a TipoBusqueda
 * value, and six of them add a trailing true. The other fields are display columns; some are
 * table-qualified with an AS alias so that equal column names from different tables stay apart.
 * Twelve Int16 month fields are typed with TipoSiNo.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic;

using Generic.ModeledBusiness;
using Shared;
using Shared.Tipos;

namespace Shared
{
    namespace BusinessLogic
    {

        namespace Nacional
        {
            namespace Inmuebles
            {
                /// <summary>
                /// DataContractSerializer sends only the DataMemberAttribute properties, each
                /// carrying a whole Field object. [Serializable] covers the private Field members
                /// for formatters that copy fields. Either path can only succeed if Field itself is
                /// serializable by that formatter.
                /// </summary>
                [DataContractAttribute]
                [Serializable]
                public class EntControlPlazoVoluntarioRequest : GenericModel
                {
                    #region Lectura
                    /// <summary>
                    /// The setter replaces the whole Field instance rather than changing a value
                    /// inside it. After a set, a reference obtained earlier from the getter no
                    /// longer belongs to this model, and changes made through it are not seen here.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field CodigoProcedencia
                    {
                        get { return _CodigoProcedencia; }
                        set { _CodigoProcedencia = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// CodigoRemesa, CodigoProvincia, CodigoMunicipio,
                    /// CodigoGrupoServicioProcedencia, CodigoEstadoGestion and CodigoEstadoExterno
                    /// are exposed the same way. Their backing fields, declared further down, use
                    /// the eleven-argument constructor form with a trailing true, which
                    /// CodigoProcedencia does not pass.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field CodigoRemesa
                    {
                        get { return _CodigoRemesa; }
                        set { _CodigoRemesa = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field CodigoProvincia
                    {
                        get { return _CodigoProvincia; }
                        set { _CodigoProvincia = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field CodigoMunicipio
                    {
                        get { return _CodigoMunicipio; }
                        set { _CodigoMunicipio = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// This field is bound to INGCODGSP, which shares the ING prefix with INGFECREA
                    /// and INGFECFIN, the columns read by FechaRealizacion and FechaFin.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field CodigoGrupoServicioProcedencia
                    {
                        get { return _CodigoGrupoServicioProcedencia; }
                        set { _CodigoGrupoServicioProcedencia = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// This field is bound to ESGCODIGO with an EstadoGestion lookup. The Estado
                    /// display property below reads ESGNOMBRE, another column with the ESG prefix.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field CodigoEstadoGestion
                    {
                        get { return _CodigoEstadoGestion; }
                        set { _CodigoEstadoGestion = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// External state filter, on the order's external state code IPECODESE.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field CodigoEstadoExterno
                    {
                        get { return _CodigoEstadoExterno; }
                        set { _CodigoEstadoExterno = value; }
                    }
                    #endregion

                    #region Lectura
                    /// <summary>
                    /// The backing expression keeps the DGTPROCED table prefix but has no alias, so
                    /// the result column comes back as PRONOMBRE. Adding another unqualified
                    /// PRONOMBRE field to this model would make that name ambiguous in the select.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field Procedencia
                    {
                        get { return _Procedencia; }
                        set { _Procedencia = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Pedido
                    {
                        get { return _Pedido; }
                        set { _Pedido = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// The backing expression ends in AS EstadoExterno, so the result column is
                    /// named after the property rather than IEGDESCRI. Code that reads the result
                    /// by column name must use the alias.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field EstadoExterno
                    {
                        get { return _EstadoExterno; }
                        set { _EstadoExterno = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Servicio
                    {
                        get { return _Servicio; }
                        set { _Servicio = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field FechaRealizacion
                    {
                        get { return _FechaRealizacion; }
                        set { _FechaRealizacion = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field FechaFin
                    {
                        get { return _FechaFin; }
                        set { _FechaFin = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Estado
                    {
                        get { return _Estado; }
                        set { _Estado = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// The backing field is the only one here that passes a table constant,
                    /// TipoTablaBD.INTMUNICI, as its third argument instead of String.Empty.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field Municipio
                    {
                        get { return _Municipio; }
                        set { _Municipio = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// Uses an explicit INTPROVIN prefix and an alias. PRONOMBRE is already read
                    /// by Procedencia, and without the prefix the two names would clash in the
                    /// same select.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field Provincia
                    {
                        get { return _Provincia; }
                        set { _Provincia = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// INMDIRECC is the column that EntActualizacionInmuebleModel.Inmueble is
                    /// tagged with, so both classes draw on the same column for this text.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field Direccion
                    {
                        get { return _Direccion; }
                        set { _Direccion = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field ReferenciaCatastral
                    {
                        get { return _ReferenciaCatastral; }
                        set { _ReferenciaCatastral = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field FechaVenta
                    {
                        get { return _FechaVenta; }
                        set { _FechaVenta = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Propietario
                    {
                        get { return _Propietario; }
                        set { _Propietario = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// PERNOMBRE and PERNUMNIF come from the same PER column family as the twelve
                    /// PERPLA month columns below.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field CIFPropietario
                    {
                        get { return _CIFPropietario; }
                        set { _CIFPropietario = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// EmpresaGestora and TipoPeriodicidad use bare names with no table prefix. Any
                    /// select that includes them must expose columns or aliases with exactly those
                    /// names.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field EmpresaGestora
                    {
                        get { return _EmpresaGestora; }
                        set { _EmpresaGestora = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field TipoPeriodicidad
                    {
                        get { return _TipoPeriodicidad; }
                        set { _TipoPeriodicidad = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// Enero through Diciembre are twelve Field properties in calendar order, each
                    /// over one PERPLA column, from PERPLAENE for Enero to PERPLADIC for Diciembre.
                    /// Adding or renaming a month means keeping the property, its backing field and
                    /// its column string in step.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field Enero
                    {
                        get { return _Enero; }
                        set { _Enero = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Febrero
                    {
                        get { return _Febrero; }
                        set { _Febrero = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Marzo
                    {
                        get { return _Marzo; }
                        set { _Marzo = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Abril
                    {
                        get { return _Abril; }
                        set { _Abril = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Mayo
                    {
                        get { return _Mayo; }
                        set { _Mayo = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Junio
                    {
                        get { return _Junio; }
                        set { _Junio = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Julio
                    {
                        get { return _Julio; }
                        set { _Julio = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Agosto
                    {
                        get { return _Agosto; }
                        set { _Agosto = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Septiembre
                    {
                        get { return _Septiembre; }
                        set { _Septiembre = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Octubre
                    {
                        get { return _Octubre; }
                        set { _Octubre = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Noviembre
                    {
                        get { return _Noviembre; }
                        set { _Noviembre = value; }
                    }
                    #endregion
                    #region Lectura
                    [DataMemberAttribute]
                    public Field Diciembre
                    {
                        get { return _Diciembre; }
                        set { _Diciembre = value; }
                    }
                    #endregion
                    #region Lectura
                    /// <summary>
                    /// Remesa is a display property. Its backing field is declared last and uses
                    /// the six-false form, with no lookup, unlike CodigoRemesa.
                    /// </summary>
                    [DataMemberAttribute]
                    public Field Remesa
                    {
                        get { return _Remesa; }
                        set { _Remesa = value; }
                    }
                    #endregion

                    #region Inicializacion
                    #region Campo CodigoProcedencia
                    /// <summary>
                    /// Instance field initializers run in declaration order before the base
                    /// GenericModel constructor executes, so every Field below already exists when
                    /// base construction runs. This form has ten arguments ending in (Type)null and
                    /// a TipoBusqueda value. The cast gives the null a Type, so the call binds to
                    /// an overload whose ninth parameter is a Type. Unlike the six lookup fields
                    /// further down, it passes no trailing true.
                    /// </summary>
                    Field _CodigoProcedencia = new Field("IPECODPRO",
                        DbType.Int32,
                        String.Empty,
                        "Código Procedencia",
                        false,
                        false,
                        false,
                        false,
                        (Type)null,
                        Shared.Tipos.TipoBusqueda.ProcedenciaInmueble);
                    #endregion
                    #region Campo Procedencia
                    /// <summary>
                    /// The display fields from here to TipoPeriodicidad, and Remesa at the end, use
                    /// the same ten-argument form. Each passes the expression, a DbType,
                    /// String.Empty (Municipio excepted) and the caption, followed by six false
                    /// values. Only the expression, DbType and caption vary between them.
                    /// </summary>
                    Field _Procedencia = new Field("DGTPROCED.PRONOMBRE",
                        DbType.String,
                        String.Empty,
                        "Procedencia",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo Pedido
                    Field _Pedido = new Field("IPENUMERO",
                        DbType.String,
                        String.Empty,
                        "Pedido",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo EstadoExterno
                    /// <summary>
                    /// The table prefix DGTINMEGE selects which joined table IEGDESCRI is read
                    /// from. The alias fixes the column name the caller sees in the result.
                    /// </summary>
                    Field _EstadoExterno = new Field("DGTINMEGE.IEGDESCRI AS EstadoExterno",
                        DbType.String,
                        String.Empty,
                        "Estado Externo",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo Servicio
                    Field _Servicio = new Field("SERDESCRI",
                        DbType.String,
                        String.Empty,
                        "Servicio",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo FechaRealizacion
                    /// <summary>
                    /// INGFECREA is declared as DbType.DateTime. Each display field's DbType is set
                    /// independently, so a date-named field does not imply a DateTime type.
                    /// </summary>
                    Field _FechaRealizacion = new Field("INGFECREA",
                        DbType.DateTime,
                        String.Empty,
                        "Fecha Realización",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo FechaFin
                    Field _FechaFin = new Field("INGFECFIN",
                        DbType.String,
                        String.Empty,
                        "Fecha Fin",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo Estado
                    Field _Estado = new Field("ESGNOMBRE",
                        DbType.String,
                        String.Empty,
                        "Estado",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo Municipio
                    /// <summary>
                    /// The third argument here is TipoTablaBD.INTMUNICI rather than String.Empty,
                    /// and the column name MUNNOMBRE has no prefix. Provincia instead names its
                    /// table, INTPROVIN, inside the expression itself.
                    /// </summary>
                    Field _Municipio = new Field("MUNNOMBRE",
                        DbType.String,
                        Shared.Tipos.TipoTablaBD.INTMUNICI,
                        "Municipio",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo Provincia
                    /// <summary>
                    /// The AS Provincia alias matches the property name, the same pattern
                    /// EstadoExterno uses, so both result columns are read under their property
                    /// names.
                    /// </summary>
                    Field _Provincia = new Field("INTPROVIN.PRONOMBRE AS Provincia",
                        DbType.String,
                        String.Empty,
                        "Provincia",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo Direccion
                    Field _Direccion = new Field("INMDIRECC",
                        DbType.String,
                        String.Empty,
                        "Dirección",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo ReferenciaCatastral
                    Field _ReferenciaCatastral = new Field("INMREFCAT",
                        DbType.String,
                        String.Empty,
                        "Ref. Catastral",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo FechaVenta
                    /// <summary>
                    /// INMFECVEN is declared DbType.Int32. This is one of the display fields whose
                    /// DbType differs from DateTime despite a date-like caption.
                    /// </summary>
                    Field _FechaVenta = new Field("INMFECVEN",
                        DbType.Int32,
                        String.Empty,
                        "Fecha Venta",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo Propietario
                    Field _Propietario = new Field("PERNOMBRE",
                        DbType.String,
                        String.Empty,
                        "Propietario",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo CIFPropietario
                    Field _CIFPropietario = new Field("PERNUMNIF",
                        DbType.String,
                        String.Empty,
                        "CIF Propietario",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo EmpresaGestora
                    /// <summary>
                    /// The string is a bare name with no table or AS clause, so it must resolve as
                    /// written in whatever select uses it.
                    /// </summary>
                    Field _EmpresaGestora = new Field("EmpresaGestora",
                        DbType.String,
                        String.Empty,
                        "Empresa Gestora",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo TipoPeriodicidad
                    Field _TipoPeriodicidad = new Field("TipoPeriodicidad",
                        DbType.String,
                        String.Empty,
                        "Tipo Periodicidad",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #region Campo CodigoRemesa
                    /// <summary>
                    /// This eleven-argument form is the same as CodigoProcedencia's plus a trailing
                    /// true. CodigoRemesa, CodigoMunicipio, CodigoProvincia,
                    /// CodigoGrupoServicioProcedencia, CodigoEstadoGestion and CodigoEstadoExterno
                    /// all use it, each with its own TipoBusqueda value.
                    /// </summary>
                    Field _CodigoRemesa = new Field("IPECODREM",
                        DbType.Int32,
                        String.Empty,
                        "Código Remesa",
                        false,
                        false,
                        false,
                        false,
                        (Type)null,
                        Shared.Tipos.TipoBusqueda.Remesa,
                        true);
                    #endregion
                    #region Campo CodigoMunicipio
                    /// <summary>
                    /// INMCODMUN is also the column EntActualizacionInmuebleModel.CodigoMunicipio
                    /// is tagged with, and both sides hold it as an integer type.
                    /// </summary>
                    Field _CodigoMunicipio = new Field("INMCODMUN",
                        DbType.Int32,
                        String.Empty,
                        "Código Municipio",
                        false,
                        false,
                        false,
                        false,
                        (Type)null,
                        Shared.Tipos.TipoBusqueda.Municipio,
                        true);
                    #endregion
                    #region Campo CodigoProvincia
                    /// <summary>
                    /// This field is declared Int32, while EntActualizacionInmuebleModel keeps the
                    /// same INMCODPRO column in a string property.
                    /// </summary>
                    Field _CodigoProvincia = new Field("INMCODPRO",
                        DbType.Int32,
                        String.Empty,
                        "Código Provincia",
                        false,
                        false,
                        false,
                        false,
                        (Type)null,
                        Shared.Tipos.TipoBusqueda.Provincia,
                        true);
                    #endregion
                    #region Campo CodigoGrupoServicioProcedencia
                    /// <summary>
                    /// This field takes the GrupoServicioProcedencia lookup, which is distinct from
                    /// the ProcedenciaInmueble lookup used on IPECODPRO.
                    /// </summary>
                    Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP",
                        DbType.Int32,
                        String.Empty,
                        "Código Grupo Servicio Procedencia",
                        false,
                        false,
                        false,
                        false,
                        (Type)null,
                        Shared.Tipos.TipoBusqueda.GrupoServicioProcedencia,
                        true);
                    #endregion
                    #region Campo CodigoEstadoGestion
                    /// <summary>
                    /// This field takes the EstadoGestion lookup. CodigoEstadoExterno uses
                    /// TipoEstadoGestion instead, so the two state filters are separate Fields with
                    /// separate lookups.
                    /// </summary>
                    Field _CodigoEstadoGestion = new Field("ESGCODIGO",
                        DbType.Int32,
                        String.Empty,
                        "Código Estado Gestión",
                        false,
                        false,
                        false,
                        false,
                        (Type)null,
                        Shared.Tipos.TipoBusqueda.EstadoGestion,
                        true);
                    #endregion
                    #region Campo CodigoEstadoExterno
                    /// <summary>
                    /// Int32 lookup bound to the code column IPECODESE, with a
                    /// TipoEstadoGestion lookup.
                    /// </summary>
                    Field _CodigoEstadoExterno = new Field("IPECODESE",
                        DbType.Int32,
                        String.Empty,
                        "Código Estado Externo",
                        false,
                        false,
                        false,
                        false,
                        (Type)null,
                        Shared.Tipos.TipoBusqueda.TipoEstadoGestion,
                        true);
                    #endregion
                    #region Campo Enero
                    /// <summary>
                    /// Each month field is Int16 and passes typeof(Shared.Tipos.TipoSiNo) with
                    /// (Enum)null. These are the only Fields here with a non-null Type argument.
                    /// The (Enum)null cast binds the tenth argument to an Enum parameter, so no
                    /// TipoBusqueda value is passed.
                    /// </summary>
                    Field _Enero = new Field("PERPLAENE",
                        DbType.Int16,
                        String.Empty,
                        "Enero",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Febrero
                    Field _Febrero = new Field("PERPLAFEB",
                        DbType.Int16,
                        String.Empty,
                        "Febrero",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Marzo
                    Field _Marzo = new Field("PERPLAMAR",
                        DbType.Int16,
                        String.Empty,
                        "Marzo",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Abril
                    Field _Abril = new Field("PERPLAABR",
                        DbType.Int16,
                        String.Empty,
                        "Abril",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Mayo
                    Field _Mayo = new Field("PERPLAMAY",
                        DbType.Int16,
                        String.Empty,
                        "Mayo",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Junio
                    Field _Junio = new Field("PERPLAJUN",
                        DbType.Int16,
                        String.Empty,
                        "Junio",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Julio
                    Field _Julio = new Field("PERPLAJUL",
                        DbType.Int16,
                        String.Empty,
                        "Julio",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Agosto
                    Field _Agosto = new Field("PERPLAAGO",
                        DbType.Int16,
                        String.Empty,
                        "Agosto",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Septiembre
                    Field _Septiembre = new Field("PERPLASEP",
                        DbType.Int16,
                        String.Empty,
                        "Septiembre",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Octubre
                    Field _Octubre = new Field("PERPLAOCT",
                        DbType.Int16,
                        String.Empty,
                        "Octubre",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Noviembre
                    Field _Noviembre = new Field("PERPLANOV",
                        DbType.Int16,
                        String.Empty,
                        "Noviembre",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Diciembre
                    /// <summary>
                    /// Diciembre closes the month sequence with PERPLADIC and the same TipoSiNo and
                    /// (Enum)null pair as the other eleven.
                    /// </summary>
                    Field _Diciembre = new Field("PERPLADIC",
                        DbType.Int16,
                        String.Empty,
                        "Diciembre",
                        false,
                        false,
                        false,
                        false,
                        typeof(Shared.Tipos.TipoSiNo),
                        (Enum)null);
                    #endregion
                    #region Campo Remesa
                    /// <summary>
                    /// Remesa is the only Field here whose first argument is String.Empty rather
                    /// than a column or expression. The rest of its arguments match the six-false
                    /// display form.
                    /// </summary>
                    Field _Remesa = new Field(String.Empty,
                        DbType.String,
                        String.Empty,
                        "Remesa",
                        false,
                        false,
                        false,
                        false,
                        false,
                        false);
                    #endregion
                    #endregion
                }
            }
        }
    }
}
