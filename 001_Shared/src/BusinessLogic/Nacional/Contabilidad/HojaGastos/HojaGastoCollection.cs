/*
 * Declares the data shapes for expense sheets and employee balance entries. Two GenericModel
 * request classes hold one Field object per column, and each Field pairs a column name with a
 * DbType, a table tag, a label and a set of flags. Typed model classes hold plain values and map
 * them back to the same column names through DataTableColumnAssignation. The balance request and
 * the balance model share every column name, so a row keyed by those names fits either shape.
 * EntResumenProcesoPagoModel stands apart: it has no column attributes and holds per-employee
 * totals plus a selection flag. No class here runs logic beyond getting and setting members.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.Utilidades;
using System.Linq.Expressions;
using Generic.ModeledBusiness;
using Generic;
using Generic.Validation;
using static Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos.EntHojaGastoRequest;
using static Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos.EntHojaGastoSaldoEmpleadoRequest;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    #region EntHojaGastoRequest
    /// <summary>
    /// Field-based request for one expense sheet row under the INTHOJGAS table tag. Each Field is
    /// created once per instance by its initializer. A property setter replaces the whole Field
    /// object rather than a value inside it, so the new Field must carry its own column name and
    /// DbType.
    /// </summary>
    [DataContract]
    public class EntHojaGastoRequest : GenericModel
    {
        /// <summary>
        /// _Codigo is the only field in this class whose first three boolean constructor flags are
        /// true; every other field passes false in those three positions.
        /// </summary>
        Field _Codigo = new Field("HOJCODIGO", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Codigo", true, true, true, true, false, false);
        Field _Identificador = new Field("HOJIDENTI", DbType.String, Tipos.TipoTablaBD.INTHOJGAS, "Identificador", false, false, false, true);
        Field _CodigoEmpleadoCreacion = new Field("HOJCODECR", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado Creación", false, false, false, true, false, false);
        Field _FechaCreacion = new Field("HOJFECCRE", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Creación", false, false, false, true);
        Field _CodigoEmpleado = new Field("HOJCODEML", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado", false, false, false, true, false, false);
        Field _CodigoEmpresaDelegacion = new Field("HOJCODEMD", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empresa Delegación", false, false, false, true, false, false);
        /// <summary>
        /// From here down to _FechaPago, the fields come in employee-code and date pairs, one pair
        /// for each step named in the labels: solicitud, validation levels 1 and 2, denegación,
        /// procesamiento and pago. Unlike the creation pair above, none of these pairs has a
        /// validator attribute on its property.
        /// </summary>
        Field _CodigoEmpleadoSolicitud = new Field("HOJCODESO", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado Solicitud", false, false, false, false, false, false);
        Field _FechaSolicitud = new Field("HOJFECSOL", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Solicitud", false, false, false, false);
        Field _CodigoEmpleadoValidacionNivel1 = new Field("HOJCODEV1", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado Validación Nivel 1", false, false, false, false, false, false);
        Field _FechaValidacionNivel1 = new Field("HOJFECVA1", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Solicitud Validación Nivel 1", false, false, false, false);
        Field _CodigoEmpleadoValidacionNivel2 = new Field("HOJCODEV2", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado Validación Nivel 2", false, false, false, false, false, false);
        Field _FechaValidacionNivel2 = new Field("HOJFECVA2", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Solicitud Validación Nivel 2", false, false, false, false);
        Field _CodigoEmpleadoDenegacion = new Field("HOJCODEDE", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado Denegación", false, false, false, false, false, false);
        Field _FechaDenegacion = new Field("HOJFECDEN", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Denegación", false, false, false, false);
        Field _CodigoEmpleadoProcesamiento = new Field("HOJCODEPR", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado Procesamiento", false, false, false, false, false, false);
        Field _FechaProcesamiento = new Field("HOJFECPRO", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Procesamiento", false, false, false, false);
        Field _CodigoEmpleadoPago = new Field("HOJCODEPA", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Empleado Pago", false, false, false, false, false, false);
        Field _FechaPago = new Field("HOJFECPAG", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Pago", false, false, false, false);
        Field _CodigoEstado = new Field("HOJESTADO", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Código Estado", false, false, false, true, false, false);
        Field _Descripcion = new Field("HOJDESCRI", DbType.String, Tipos.TipoTablaBD.INTHOJGAS, "Descripción", false, false, false, true);
        /// <summary>
        /// OriginalesRecibidos is Int32 but passes only four flags, like the string and DateTime
        /// fields. Every other Int32 field in this class passes six.
        /// </summary>
        Field _OriginalesRecibidos = new Field("HOJORIGIN", DbType.Int32, Tipos.TipoTablaBD.INTHOJGAS, "Originales Recibidos", false, false, false, false);
        Field _Comentarios = new Field("HOJCOMENT", DbType.String, Tipos.TipoTablaBD.INTHOJGAS, "Comentarios", false, false, false, false);
        Field _UsuarioBD = new Field("HOJUSUARIO", DbType.String, Tipos.TipoTablaBD.INTHOJGAS, "Usuario", false, false, false, true);
        Field _AltaBD = new Field("HOJALTABD", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Alta BBDD", false, false, false, true);
        Field _ModificacionDB = new Field("HOJMODBD", DbType.DateTime, Tipos.TipoTablaBD.INTHOJGAS, "Fecha Modificación BBDD", false, false, false, true);

        #region Propiedades y Atributos

        /// <summary>
        /// Codigo has only DataMember, with no validator attribute, unlike the other Int32 fields
        /// that carry the first true flag set.
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// String limits exist only as attribute arguments, because no Field constructor here takes
        /// a length. Identificador and UsuarioBD declare 50, and Descripcion declares 100.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        public Field Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        /// <summary>
        /// IsNumericValidator and RequiredFieldValidator appear together on each Int32 property
        /// with validators in this class: CodigoEmpleadoCreacion, CodigoEmpleado,
        /// CodigoEmpresaDelegacion and CodigoEstado. The workflow codes below carry neither
        /// attribute.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoEmpleadoCreacion
        {
            get { return _CodigoEmpleadoCreacion; }
            set { _CodigoEmpleadoCreacion = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoEmpresaDelegacion
        {
            get { return _CodigoEmpresaDelegacion; }
            set { _CodigoEmpresaDelegacion = value; }
        }

        /// <summary>
        /// Like the other step properties down to FechaPago, this one has only DataMember, so no
        /// attribute here requires a value for it.
        /// </summary>
        [DataMember()]
        public Field CodigoEmpleadoSolicitud
        {
            get { return _CodigoEmpleadoSolicitud; }
            set { _CodigoEmpleadoSolicitud = value; }
        }

        [DataMember()]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        [DataMember()]
        public Field CodigoEmpleadoValidacionNivel1
        {
            get { return _CodigoEmpleadoValidacionNivel1; }
            set { _CodigoEmpleadoValidacionNivel1 = value; }
        }

        [DataMember()]
        public Field FechaValidacionNivel1
        {
            get { return _FechaValidacionNivel1; }
            set { _FechaValidacionNivel1 = value; }
        }

        [DataMember()]
        public Field CodigoEmpleadoValidacionNivel2
        {
            get { return _CodigoEmpleadoValidacionNivel2; }
            set { _CodigoEmpleadoValidacionNivel2 = value; }
        }

        [DataMember()]
        public Field FechaValidacionNivel2
        {
            get { return _FechaValidacionNivel2; }
            set { _FechaValidacionNivel2 = value; }
        }

        [DataMember()]
        public Field CodigoEmpleadoDenegacion
        {
            get { return _CodigoEmpleadoDenegacion; }
            set { _CodigoEmpleadoDenegacion = value; }
        }

        [DataMember()]
        public Field FechaDenegacion
        {
            get { return _FechaDenegacion; }
            set { _FechaDenegacion = value; }
        }

        [DataMember()]
        public Field CodigoEmpleadoProcesamiento
        {
            get { return _CodigoEmpleadoProcesamiento; }
            set { _CodigoEmpleadoProcesamiento = value; }
        }

        [DataMember()]
        public Field FechaProcesamiento
        {
            get { return _FechaProcesamiento; }
            set { _FechaProcesamiento = value; }
        }

        [DataMember()]
        public Field CodigoEmpleadoPago
        {
            get { return _CodigoEmpleadoPago; }
            set { _CodigoEmpleadoPago = value; }
        }

        [DataMember()]
        public Field FechaPago
        {
            get { return _FechaPago; }
            set { _FechaPago = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// OriginalesRecibidos and Comentarios carry no validator attributes, so both stay optional
        /// as far as these attributes go.
        /// </summary>
        [DataMember()]
        public Field OriginalesRecibidos
        {
            get { return _OriginalesRecibidos; }
            set { _OriginalesRecibidos = value; }
        }

        [DataMember()]
        public Field Comentarios
        {
            get { return _Comentarios; }
            set { _Comentarios = value; }
        }

        /// <summary>
        /// The three audit properties, UsuarioBD, AltaBD and ModificacionBD, are all marked
        /// required, just like the creation fields.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        public Field UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field ModificacionBD
        {
            get { return _ModificacionDB; }
            set { _ModificacionDB = value; }
        }

        #endregion

    }
    #endregion

    #region EntHojaGastoSaldoEmpleadoModel
    /// <summary>
    /// Typed counterpart of EntHojaGastoSaldoEmpleadoRequest: each property's
    /// DataTableColumnAssignation names the same HSA column as the matching request Field. A new
    /// instance has no null members, since ints and decimals start at 0, strings at empty and dates
    /// at DateTime.MinValue.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class EntHojaGastoSaldoEmpleadoModel
    {
        int _Codigo = 0;
        int _CodigoEmpleado = 0;
        int _TipoSaldo = 0;
        /// <summary>
        /// DateTime cannot be null, so dates start at DateTime.MinValue. A reader cannot tell an
        /// unset date from one explicitly set to that minimum.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        string _Descripcion = "";
        decimal _Importe = 0;
        decimal _Acumulado = 0;
        int _CodigoHojaGasto = 0;
        int _CodigoAnticipo = 0;
        string _UsuarioBD = "";
        DateTime _AltaBD = DateTime.MinValue;
        DateTime _ModificacionBD = DateTime.MinValue;

        #region Propiedades y Atributos

        /// <summary>
        /// The class has both DataContract and Serializable. DataContractSerializer uses only the
        /// DataMember properties, while serializers that honour Serializable work from the private
        /// fields. Renaming a field therefore changes that second format but not the data contract.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("HSACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSACODEML")]
        public int CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSATIPOSA")]
        public int TipoSaldo
        {
            get { return _TipoSaldo; }
            set { _TipoSaldo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSAFECHAS")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSADESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSAIMPORT")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSAACUMUL")]
        public decimal Acumulado
        {
            get { return _Acumulado; }
            set { _Acumulado = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSACODHOJ")]
        public int CodigoHojaGasto
        {
            get { return _CodigoHojaGasto; }
            set { _CodigoHojaGasto = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSACODANT")]
        public int CodigoAnticipo
        {
            get { return _CodigoAnticipo; }
            set { _CodigoAnticipo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSAUSUARIO")]
        public string UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSAALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("HSAMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        #endregion

    }
    #endregion

    #region EntHojaGastoSaldoEmpleadoRequest
    /// <summary>
    /// Same pattern as EntHojaGastoRequest, but under the INTHOJSAL tag. Its twelve Fields match
    /// the twelve mapped properties of EntHojaGastoSaldoEmpleadoModel column for column.
    /// </summary>
    [DataContract]
    public class EntHojaGastoSaldoEmpleadoRequest : GenericModel
    {
        /// <summary>
        /// As in the expense sheet request, only _Codigo passes true in the first three flags.
        /// </summary>
        Field _Codigo = new Field("HSACODIGO", DbType.Int32, Tipos.TipoTablaBD.INTHOJSAL, "Codigo", true, true, true, true, false, false);
        Field _CodigoEmpleado = new Field("HSACODEML", DbType.Int32, Tipos.TipoTablaBD.INTHOJSAL, "Código Empleado", false, false, false, true, false, false);
        Field _TipoSaldo = new Field("HSATIPOSA", DbType.Int32, Tipos.TipoTablaBD.INTHOJSAL, "Tipo Saldo", false, false, false, true, false, false);
        Field _Fecha = new Field("HSAFECHAS", DbType.DateTime, Tipos.TipoTablaBD.INTHOJSAL, "Fecha", false, false, false, true);
        Field _Descripcion = new Field("HSADESCRI", DbType.String, Tipos.TipoTablaBD.INTHOJSAL, "Descripción", false, false, false, true);
        Field _Importe = new Field("HSAIMPORT", DbType.Decimal, Tipos.TipoTablaBD.INTHOJSAL, "Importe", false, false, false, false);
        Field _Acumulado = new Field("HSAACUMUL", DbType.Decimal, Tipos.TipoTablaBD.INTHOJSAL, "Acumulado", false, false, false, false);
        Field _CodigoHojaGasto = new Field("HSACODHOJ", DbType.Int32, Tipos.TipoTablaBD.INTHOJSAL, "Código Hoja Gasto", false, false, false, false, false, false);
        Field _CodigoAnticipo = new Field("HSACODANT", DbType.Int32, Tipos.TipoTablaBD.INTHOJSAL, "Código Anticipo", false, false, false, false, false, false);
        Field _UsuarioBD = new Field("HSAUSUARIO", DbType.String, Tipos.TipoTablaBD.INTHOJSAL, "Usuario", false, false, false, true);
        Field _AltaBD = new Field("HSAALTABD", DbType.DateTime, Tipos.TipoTablaBD.INTHOJSAL, "Fecha Alta BBDD", false, false, false, true);
        Field _ModificacionDB = new Field("HSAMODBD", DbType.DateTime, Tipos.TipoTablaBD.INTHOJSAL, "Fecha Modificación BBDD", false, false, false, true);

        #region Propiedades y Atributos

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        /// <summary>
        /// Properties are declared in a different order from the fields, with these codes placed
        /// before Fecha. DataMember has no Order here, so DataContractSerializer sorts members
        /// alphabetically and this order does not change the serialized layout.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoHojaGasto
        {
            get { return _CodigoHojaGasto; }
            set { _CodigoHojaGasto = value; }
        }

        /// <summary>
        /// CodigoHojaGasto and CodigoAnticipo are numeric-checked but not required, so either link
        /// may be left empty.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoAnticipo
        {
            get { return _CodigoAnticipo; }
            set { _CodigoAnticipo = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field TipoSaldo
        {
            get { return _TipoSaldo; }
            set { _TipoSaldo = value; }
        }

        /// <summary>
        /// This description allows 200 by its attribute, double the 100 declared on the expense
        /// sheet description.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(200)]
        [RequiredFieldValidator()]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Importe and Acumulado use Decimal Fields, and both are marked numeric and required.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field Acumulado
        {
            get { return _Acumulado; }
            set { _Acumulado = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        public Field UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field ModificacionBD
        {
            get { return _ModificacionDB; }
            set { _ModificacionDB = value; }
        }

        #endregion
    }
    #endregion

    #region EntResumenProcesoPagoModel
    /// <summary>
    /// Per-employee summary row with no DataTableColumnAssignation attributes, so nothing in this
    /// class ties its members to table columns the way the other models are tied. It holds the
    /// employee code and name, anticipo and gasto totals, the current balance, a final amount and
    /// an account number as plain values.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class EntResumenProcesoPagoModel
    {
        int _CodigoEmpleado = 0;
        string _Empleado = "";
        /// <summary>
        /// The four amounts are decimals that start at 0. Any relation between them comes from the
        /// code that fills them, not from this class.
        /// </summary>
        decimal _Anticipos = 0;
        decimal _Gastos = 0;
        decimal _SaldoActual = 0;
        decimal _IngresoFinal = 0;
        string _NumeroCuenta = "";
        /// <summary>
        /// Seleccionado starts false, so a freshly built summary row is unselected until someone
        /// sets it.
        /// </summary>
        bool _Seleccionado = false;

        #region Propiedades y Atributos

        [DataMember()]
        public int CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        [DataMember()]
        public string Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }

        [DataMember()]
        public decimal Anticipos
        {
            get { return _Anticipos; }
            set { _Anticipos = value; }
        }

        [DataMember()]
        public decimal Gastos
        {
            get { return _Gastos; }
            set { _Gastos = value; }
        }

        [DataMember()]
        public decimal SaldoActual
        {
            get { return _SaldoActual; }
            set { _SaldoActual = value; }
        }

        [DataMember()]
        public decimal IngresoFinal
        {
            get { return _IngresoFinal; }
            set { _IngresoFinal = value; }
        }

        [DataMember()]
        public string NumeroCuenta
        {
            get { return _NumeroCuenta; }
            set { _NumeroCuenta = value; }
        }

        [DataMember()]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        #endregion
    }
    #endregion

}
