/*
 * Declares the columns of a listing request as Field objects on a GenericModel, holding column
 * definitions rather than row values. Each Field carries a column expression, its DbType, an empty
 * table argument and a display label. Several expressions are table-qualified or carry an AS
 * alias, so the names also serve as select-list text. The constructor registers no relations, so
 * each table prefix used here (DGTPROCED, DGTINMPMO, INTMUNICI, DGTINMUEB, INTPROVIN) must already
 * be in scope in the statement these fields are placed into. Callers read or replace whole Field
 * objects through the public properties, which are also the serialized data members.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Data;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable]
    [DataContractAttribute()]
    public class EntListadoInformeProveedoresPosesionesRequest : GenericModel
    {

        /// <summary>
        /// In C#, field initializers run before the GenericModel base constructor, so every column
        /// definition below already exists when that constructor executes.
        /// </summary>
        private Field _CodigoGestion = new Field("INGCODIGO", DbType.Int32, "", "Código Gestión", false, false, false, false, false, false);
        /// <summary>
        /// CodigoProcedencia, CodigoServicio and CodigoProveedor are the only fields passing a
        /// TipoBusqueda, with null in the ninth argument. Each is an Int32 code whose readable name
        /// is read by a separate text field: Procedencia, Servicio and Proveedor.
        /// </summary>
        private Field _CodigoProcedencia = new Field("INCCODPRC", DbType.Int32, "", "Código Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// Qualified with DGTPROCED because INTPROVIN also supplies a PRONOMBRE column, read as
        /// ProvinciaInmueble below. An unqualified PRONOMBRE would be ambiguous once both tables
        /// are in the statement.
        /// </summary>
        private Field _Procedencia = new Field("DGTPROCED.PRONOMBRE", DbType.String, "", "Procedencia", false, false, false, false, false, false);
        private Field _CodigoServicio = new Field("GSPCODIGO", DbType.Int32, "", "Grupo Servicio Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.GrupoServicioProcedencia);
        private Field _Servicio = new Field("SERDESCRI", DbType.String, "", "Servicio", false, false, false, false, false, false);
        private Field _CodigoActivo = new Field("INGCODINM", DbType.Int32, "", "Código Inmueble", false, false, false, false, false, false);
        /// <summary>
        /// Activo, ReferenciaBanco, FechaInicio, FechaFin, FechaPrevistaPago and NumeroLote are the
        /// six fields whose last argument is true. The other fields pass false there, except those
        /// that pass a TipoBusqueda.
        /// </summary>
        private Field _Activo = new Field("INMNUMREF", DbType.String, "", "Activo", false, false, false, false, false, true);
        private Field _CodigoEstado = new Field("INGCODESG", DbType.Int32, "", "Código Estado", false, false, false, false, false, false);
        private Field _Estado = new Field("ESGNOMBRE", DbType.String, "", "Estado", false, false, false, false, false, false);
        private Field _ReferenciaBanco = new Field("INGREFBAN", DbType.String, "", "Referencia Banco", false, false, false, false, false, true);
        private Field _FechaInicio = new Field("INGFECINI", DbType.DateTime, "", "Fecha Inicio", false, false, false, false, false, true);
        private Field _FechaFin = new Field("INGFECFIN", DbType.DateTime, "", "Fecha Fin", false, false, false, false, false, true);
        private Field _CodigoProveedor = new Field("INGCODPRV", DbType.Int32, "", "Código Proveedor", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Proveedor);
        private Field _Proveedor = new Field("PRVNOMBRE", DbType.String, "", "Proveedor", false, false, false, false, false, false);
        /// <summary>
        /// The only field here that passes a Type (Shared.Tipos.TipoSiNo) in the ninth argument,
        /// and the only Int16 column.
        /// </summary>
        private Field _GestionValidada = new Field("INGGESVAL", DbType.Int16, "", "Gestión Validada", false, false, false, false, typeof(Shared.Tipos.TipoSiNo), null);
        private Field _FechaValidacion = new Field("INGFECVAL", DbType.DateTime, "", "Fecha Validación", false, false, false, false, false, false);
        private Field _FechaPrevistaPago = new Field("INGFECPAG", DbType.DateTime, "", "Fecha Prevista Pago", false, false, false, false, false, true);
        private Field _ImporteProveedor = new Field("INGIMPPRV", DbType.Decimal, "", "Importe Proveedor", false, false, false, false, false, false);
        private Field _NumeroLote = new Field("INGNUMLOT", DbType.String, "", "Número Lote", false, false, false, false, false, true);
        /// <summary>
        /// string.Format receives no arguments, so it returns the text unchanged; adding a brace to
        /// the text would make it throw a FormatException. With + concatenation, a NULL IPRDESCRI
        /// would turn the whole expression NULL, so COALESCE substitutes an empty string. For
        /// example, code P01 with no description yields 'P01 ' with a trailing space. The AS
        /// PROMOCION alias names the resulting column.
        /// </summary>
        private Field _Promocion = new Field(string.Format("DGTINMPMO.IPRCODACT + ' ' + COALESCE(DGTINMPMO.IPRDESCRI,'') AS PROMOCION"), DbType.String, "", "Promoción", false, false, false, false, false, false);

        private Field _MunicipioInmueble = new Field("INTMUNICI.MUNNOMBRE AS MUNICIPIO", DbType.String, "", "Municipio Inmueble", false, false, false, false, false, false);
        /// <summary>
        /// Qualified but not aliased, so the result column keeps the bare name INMDIRECC.
        /// </summary>
        private Field _DireccionInmueble = new Field("DGTINMUEB.INMDIRECC", DbType.String, "", "Dirección", false, false, false, false, false, false);
        /// <summary>
        /// Aliased to PROVINCIA so it does not collide with the PRONOMBRE column read for
        /// Procedencia above.
        /// </summary>
        private Field _ProvinciaInmueble = new Field("INTPROVIN.PRONOMBRE AS PROVINCIA", DbType.String, "", "Provincia Inmueble", false, false, false, false, false, false);
        private Field _FechaCreacion = new Field("AUDFECVAL", DbType.DateTime, "", "Fecha Creación", false, false, false, false, false, false);
        private Field _FechaLimite = new Field("INGFECLIM", DbType.DateTime, "", "Fecha Límite", false, false, false, false, false, false);
        private Field _FechaLimiteGestor = new Field("INGFECGES", DbType.DateTime, "", "Fecha Limite Gestor", false, false, false, false, false, false);
        private Field _HonorariosExternos = new Field("INGHONEXT", DbType.Decimal, "", "Honorarios Externos", false, false, false, false, false, false);
        private Field _NumeroFacturaProveedor = new Field("FPRNUMFAC", DbType.String, "", "Número Factura Proveedor", false, false, false, false, false, false);
        private Field _TotalIngreso = new Field("INGTOTING", DbType.Decimal, "", "Total Ingreso", false, false, false, false, false, false);
        private Field _TipoInmueble = new Field("RTFDESCRI", DbType.String, "", "Tipo Finca", false, false, false, false, false, false);
        private Field _Tarea = new Field("INGTAREA", DbType.String, "", "Tarea", false, false, false, false, false, false);


        /// <summary>
        /// The body is empty, so all state comes from the field initializers.
        /// DataContractSerializer runs neither constructors nor field initializers when it rebuilds
        /// an instance. After deserialization, each Field is therefore whatever the data carried,
        /// and a member missing from the data is null.
        /// </summary>
        public EntListadoInformeProveedoresPosesionesRequest()
            : base()
        {
        }

        /// <summary>
        /// The setter replaces the whole Field definition, including its column expression and
        /// label, not just a value. Assigning null leaves that column with no definition at all.
        /// </summary>
        [DataMember()]
        public Field CodigoGestion
        {
            get { return this._CodigoGestion; }
            set { this._CodigoGestion = value; }
        }

        [DataMember()]
        public Field CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        [DataMember()]
        public Field Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        [DataMember()]
        public Field CodigoServicio
        {
            get { return this._CodigoServicio; }
            set { this._CodigoServicio = value; }
        }

        [DataMember()]
        public Field Servicio
        {
            get { return this._Servicio; }
            set { this._Servicio = value; }
        }

        [DataMember()]
        public Field CodigoActivo
        {
            get { return this._CodigoActivo; }
            set { this._CodigoActivo = value; }
        }

        [DataMember()]
        public Field Activo
        {
            get { return this._Activo; }
            set { this._Activo = value; }
        }

        [DataMember()]
        public Field CodigoEstado
        {
            get { return this._CodigoEstado; }
            set { this._CodigoEstado = value; }
        }

        [DataMember()]
        public Field Estado
        {
            get { return this._Estado; }
            set { this._Estado = value; }
        }

        [DataMember()]
        public Field ReferenciaBanco
        {
            get { return this._ReferenciaBanco; }
            set { this._ReferenciaBanco = value; }
        }

        [DataMember()]
        public Field FechaInicio
        {
            get { return this._FechaInicio; }
            set { this._FechaInicio = value; }
        }

        [DataMember()]
        public Field FechaFin
        {
            get { return this._FechaFin; }
            set { this._FechaFin = value; }
        }

        /// <summary>
        /// Property order differs from field order here (FechaPrevistaPago before FechaValidacion).
        /// Neither order reaches the data contract: with no Order set on any DataMember, the
        /// serializer sorts members by name.
        /// </summary>
        [DataMember()]
        public Field FechaPrevistaPago
        {
            get { return this._FechaPrevistaPago; }
            set { this._FechaPrevistaPago = value; }
        }

        [DataMember()]
        public Field FechaValidacion
        {
            get { return this._FechaValidacion; }
            set { this._FechaValidacion = value; }
        }

        [DataMember()]
        public Field CodigoProveedor
        {
            get { return this._CodigoProveedor; }
            set { this._CodigoProveedor = value; }
        }

        [DataMember()]
        public Field Proveedor
        {
            get { return this._Proveedor; }
            set { this._Proveedor = value; }
        }

        [DataMember()]
        public Field ImporteProveedor
        {
            get { return this._ImporteProveedor; }
            set { this._ImporteProveedor = value; }
        }
        
        [DataMember()]
        public Field NumeroLote
        {
            get { return this._NumeroLote; }
            set { this._NumeroLote = value; }
        }

        [DataMember()]
        public Field GestionValidada
        {
            get { return this._GestionValidada; }
            set { this._GestionValidada = value; }
        }

        [DataMember()]
        public Field DireccionInmueble
        {
            get { return this._DireccionInmueble; }
            set { this._DireccionInmueble = value; }
        }

        [DataMember()]
        public Field MunicipioInmueble
        {
            get { return this._MunicipioInmueble; }
            set { this._MunicipioInmueble = value; }
        }

        [DataMember()]
        public Field ProvinciaInmueble
        {
            get { return this._ProvinciaInmueble; }
            set { this._ProvinciaInmueble = value; }
        }

        [DataMember()]
        public Field FechaLimite
        {
            get { return this._FechaLimite; }
            set { this._FechaLimite = value; }
        }

        [DataMember()]
        public Field TotalIngreso
        {
            get { return this._TotalIngreso; }
            set { this._TotalIngreso = value; }
        }

        [DataMember()]
        public Field HonorariosExternos
        {
            get { return this._HonorariosExternos; }
            set { this._HonorariosExternos = value; }
        }

        [DataMember()]
        public Field NumeroFacturaProveedor
        {
            get { return this._NumeroFacturaProveedor; }
            set { this._NumeroFacturaProveedor = value; }
        }

        [DataMember()]
        public Field TipoInmueble
        {
            get { return this._TipoInmueble; }
            set { this._TipoInmueble = value; }
        }

        /// <summary>
        /// The one property whose Field is a computed expression rather than a single column;
        /// replacing it replaces that whole expression.
        /// </summary>
        [DataMember()]
        public Field Promocion
        {
            get { return this._Promocion; }
            set { this._Promocion = value; }
        }

        [DataMember()]
        public Field FechaLimiteGestor
        {
            get { return this._FechaLimiteGestor; }
            set { this._FechaLimiteGestor = value; }
        }

        [DataMember()]
        public Field Tarea
        {
            get { return this._Tarea; }
            set { this._Tarea = value; }
        }

        [DataMember()]
        public Field FechaCreacion
        {
            get { return this._FechaCreacion; }
            set { this._FechaCreacion = value; }
        }

    }
}
