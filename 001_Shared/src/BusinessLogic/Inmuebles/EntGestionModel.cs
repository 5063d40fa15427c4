/*
 * Holds one management record for a property as a data contract. Its scalar properties are bound
 * by DataTableColumnAssignation to source column names, it carries display texts from related
 * rows, and it keeps child lists such as Deudores, GestionParametro and Tareas. Three calculation
 * methods read these values and delegate to the attached GrupoServicioProcedencia.
 * GetIngresoVariable turns dates, codes and parameters into a day count and yes/no flags.
 * GetFechaLimiteGestor and GetFechaLimite choose between a short and an extended overload,
 * depending on a static per-service configuration and a launch-date parameter.
 * GrupoServicioProcedencia must be assigned before any of them is called, and DateTime.MinValue
 * dates are read as unset and replaced by the current time.
 */
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Comun.Interfaces;
using Shared.BusinessLogic.Inmuebles;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using Shared.Tipos.RecuperacionPosesion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// Marked both [Serializable] and [DataContract], so only members tagged DataMember travel in
    /// the contract. Backing fields start at 0, an empty string or DateTime.MinValue, and lists
    /// start empty. A fresh instance therefore returns no null from its string or list properties
    /// until a caller assigns null through a setter.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionModel : IGestionModel
    {
        /// <summary>
        /// These two auto-properties have DataMember but no DataTableColumnAssignation, so unlike
        /// the column-bound properties below they carry no source column name. Nothing in this
        /// class sets or reads them.
        /// </summary>
        [DataMember]
        public int TotalViviendasPromocion { get; set; }
        [DataMember]
        public int TotalParkingTrasteroPromocion { get; set; }
        /// <summary>
        /// Key of the management record, bound to the INGCODIGO column; it stays 0 until loaded or
        /// assigned.
        /// </summary>
        private int _Codigo = 0;
        [DataTableColumnAssignation("INGCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Code of the property this record belongs to. It is independent of the descriptive
        /// property fields further down, which come from their own columns.
        /// </summary>
        private int _CodigoInmueble = 0;
        [DataMember]
        [DataTableColumnAssignation("INGCODINM")]
        public int CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }

        /// <summary>
        /// Only the code of the service group is stored here. The loaded object sits in
        /// GrupoServicioProcedencia, and nothing in this class keeps the two in step.
        /// </summary>
        private int _CodigoGrupoServicioProcedencia = 0;
        [DataTableColumnAssignation("INGCODGSP")]
        [DataMember]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an unset start. All three calculation methods then use
        /// DateTime.Now as their base date, so their results depend on when they are called.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;
        [DataTableColumnAssignation("INGFECINI")]
        [DataMember]
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        /// <summary>
        /// A plain stored value. GetFechaLimite returns a computed limit but never writes it here,
        /// so a caller that wants it kept must assign it.
        /// </summary>
        private DateTime _FechaLimite = DateTime.MinValue;
        [DataTableColumnAssignation("INGFECLIM")]
        [DataMember]
        public DateTime FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }

        /// <summary>
        /// Only GetIngresoVariable reads this. While it is still MinValue, the day count runs from
        /// the base date up to the moment of the call.
        /// </summary>
        private DateTime _FechaFin = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        private decimal _ValorMedida = 0;
        [DataTableColumnAssignation("INGVALMED")]
        [DataMember]
        public decimal ValorMedida
        {
            get { return _ValorMedida; }
            set { _ValorMedida = value; }
        }

        /// <summary>
        /// GetIngresoVariable returns an amount without storing it in this property, so a caller
        /// must copy the result here if it should be saved.
        /// </summary>
        private decimal _TotalIngreso = 0;
        [DataTableColumnAssignation("INGTOTING")]
        [DataMember]
        public decimal TotalIngreso
        {
            get { return _TotalIngreso; }
            set { _TotalIngreso = value; }
        }

        private int _Facturable = 0;
        [DataMember]
        [DataTableColumnAssignation("INGFACTUR")]
        public int Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }

        /// <summary>
        /// Stored as int and compared with the Proveedor and Delegacion values of
        /// Shared.Tipos.Inmuebles.TipoGestor, both by Gestor and by GetFechaLimiteGestor. Any other
        /// value leaves Gestor at whatever was last set, and makes GetFechaLimiteGestor return null
        /// or throw.
        /// </summary>
        private int _TipoGestor = 0;
        [DataMember]
        [DataTableColumnAssignation("INGTIPGES")]
        public int TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }

        /// <summary>
        /// Used as the gestor code only when TipoGestor is Proveedor and this value is greater than
        /// 0.
        /// </summary>
        private int _CodigoProveedor = 0;
        [DataMember]
        [DataTableColumnAssignation("INGCODPRV")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// Used as the gestor code only when TipoGestor is Delegacion and this value is greater
        /// than 0.
        /// </summary>
        private int _CodigoDelegacionGestion = 0;
        [DataTableColumnAssignation("INGCODDEL")]
        [DataMember]
        public int CodigoDelegacionGestion
        {
            get { return _CodigoDelegacionGestion; }
            set { _CodigoDelegacionGestion = value; }
        }

        private int _CodigoTutor = 0;
        [DataMember]
        [DataTableColumnAssignation("INGCODTUT")]
        public int CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }

        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("INGFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private int _CodigoUsuario = 0;
        [DataMember]
        [DataTableColumnAssignation("INGCODUSU")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        private int _CodigoEstadoGestion = 0;
        [DataTableColumnAssignation("INGCODESG")]
        [DataMember]
        public int CodigoEstadoGestion
        {
            get { return _CodigoEstadoGestion; }
            set { _CodigoEstadoGestion = value; }
        }

        /// <summary>
        /// Two province codes are read from separate columns, PROCODIGO here and PROCODINE in the
        /// next property. Neither is used by the calculations in this class.
        /// </summary>
        private int _CodigoProvinciaInmueble = 0;
        [DataMember]
        [DataTableColumnAssignation("PROCODIGO")]
        public int CodigoProvinciaInmueble
        {
            get { return _CodigoProvinciaInmueble; }
            set { _CodigoProvinciaInmueble = value; }
        }

        private int _CodigoProvinciaInmuebleFilter = 0;
        [DataTableColumnAssignation("PROCODINE")]
        [DataMember]
        public int CodigoProvinciaInmuebleFilter
        {
            get { return _CodigoProvinciaInmuebleFilter; }
            set { _CodigoProvinciaInmuebleFilter = value; }
        }

        private string _Servicio = "";
        [DataTableColumnAssignation("SERDESCRI")]
        [DataMember]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        private string _DescripcionInmueble = "";
        [DataMember]
        [DataTableColumnAssignation("DESCRIPCIONINMUEBLE")]
        public string DescripcionInmueble
        {
            get { return _DescripcionInmueble; }
            set { _DescripcionInmueble = value; }
        }

        /// <summary>
        /// Gestor returns this text when TipoGestor is Delegacion. It is not the Delegacion name.
        /// </summary>
        private string _UsuarioGestor = "";
        [DataTableColumnAssignation("NombreUsuario")]
        [DataMember]
        public string UsuarioGestor
        {
            get { return _UsuarioGestor; }
            set { _UsuarioGestor = value; }
        }

        private string _Estado = "";
        [DataMember]
        [DataTableColumnAssignation("ESGNOMBRE")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// Together with GrupoServicioProcedencia.Servicio, this selects the entry in
        /// ConfiguracionServicioFechaLimite.Configuracion that both date methods look up.
        /// </summary>
        private int _CodigoProcedencia = 0;
        [DataMember]
        [DataTableColumnAssignation("INMCODPRC")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Gestor returns this text when TipoGestor is Proveedor.
        /// </summary>
        private string _Proveedor = "";
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        private string _Delegacion = "";
        [DataTableColumnAssignation("DELNOMBRE")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private string _SituacionPosesoria = "";
        [DataTableColumnAssignation("SIPDESCRI")]
        [DataMember]
        public string SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        private string _Procedencia = "";
        [DataMember]
        [DataTableColumnAssignation("PROCEDENCIA")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _Tutor = "";
        [DataTableColumnAssignation("NombreTutor")]
        [DataMember]
        public string Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        /// <summary>
        /// Holds the value passed to the Gestor setter. The getter overwrites it whenever
        /// TipoGestor is Proveedor or Delegacion.
        /// </summary>
        private string _Gestor = "";

        /// <summary>
        /// A derived name with no column binding. With TipoGestor equal to Proveedor and Proveedor
        /// set to "X", reading returns "X" and also stores it in _Gestor, so an earlier assignment
        /// is lost. With Delegacion, it returns UsuarioGestor in the same way. For any other
        /// TipoGestor, it returns what was last assigned, or an empty string.
        /// </summary>
        [DataMember]
        public string Gestor
        {
            get
            {
                if (_TipoGestor == (int)Shared.Tipos.Inmuebles.TipoGestor.Proveedor)
                {
                    _Gestor = _Proveedor;
                    return _Gestor;
                }
                else if(_TipoGestor == (int)Shared.Tipos.Inmuebles.TipoGestor.Delegacion)
                {
                    _Gestor = _UsuarioGestor;
                    return _Gestor;
                }
                else
                    return _Gestor;
            }
            set { _Gestor = value; }
        }

        /// <summary>
        /// Passed to the income calculation as codigoSituacionposlegal only when greater than 0;
        /// otherwise null is passed.
        /// </summary>
        private int _CodigoSituacionPosesoria = 0;
        [DataMember]
        [DataTableColumnAssignation("SIPCODIGO")]
        public int CodigoSituacionPosesoria
        {
            get { return _CodigoSituacionPosesoria; }
            set { _CodigoSituacionPosesoria = value; }
        }

        private string _CodigoActivo = "";
        [DataMember]
        [DataTableColumnAssignation("INMNUMREF")]
        public string CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

        private string _OT = "";
        [DataTableColumnAssignation("INMID_GCR")]
        [DataMember]
        public string OT
        {
            get { return _OT; }
            set { _OT = value; }
        }

        private string _EMD = "";
        [DataTableColumnAssignation("INMNUMEMD")]
        [DataMember]
        public string EMD
        {
            get { return _EMD; }
            set { _EMD = value; }
        }

        private int _CodigoMunicipioInmueble = 0;
        [DataMember]
        [DataTableColumnAssignation("MUNCODIGO")]
        public int CodigoMunicipioInmueble
        {
            get { return _CodigoMunicipioInmueble; }
            set { _CodigoMunicipioInmueble = value; }
        }

        private string _FincaRegistral = "";
        [DataTableColumnAssignation("INMNUMFIN")]
        [DataMember]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        private string _DireccionInmueble = "";
        [DataMember]
        [DataTableColumnAssignation("INMDIRECC")]
        public string DireccionInmueble
        {
            get { return _DireccionInmueble; }
            set { _DireccionInmueble = value; }
        }

        private string _ReferenciaCatastral = "";
        [DataTableColumnAssignation("INMREFCAT")]
        [DataMember]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        private string _ReferenciaBanco = "";
        [DataTableColumnAssignation("INGREFBAN")]
        [DataMember]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        private int _OperacionEspecial = 0;
        [DataMember]
        [DataTableColumnAssignation("INGOPEESP")]
        public int OperacionEspecial
        {
            get { return _OperacionEspecial; }
            set { _OperacionEspecial = value; }
        }

        /// <summary>
        /// Passed to the income calculation as codigoCliente only when greater than 0; otherwise
        /// null is passed.
        /// </summary>
        private int _CodigoCliente = 0;
        [DataMember]
        [DataTableColumnAssignation("INGCODCLI")]
        public int CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        private string _Cliente = "";
        [DataTableColumnAssignation("CLIENTE")]
        [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        private string _Remesa = "";
        [DataTableColumnAssignation("REMDESCRI")]
        [DataMember]
        public string Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }

        private int _CodigoRemesa = 0;
        [DataTableColumnAssignation("INGCODREM")]
        [DataMember]
        public int CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        private int _CodigoServicio = 0;
        [DataMember]
        [DataTableColumnAssignation("GSPCODSER")]
        public int CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        private int _CodigoProcedenciaServicio = 0;
        [DataMember]
        [DataTableColumnAssignation("GSPCODPRO")]
        public int CodigoProcedenciaServicio
        {
            get { return _CodigoProcedenciaServicio; }
            set { _CodigoProcedenciaServicio = value; }
        }

        private string _ProvinciaInmueble = "";
        [DataTableColumnAssignation("PROVINCIA")]
        [DataMember]
        public string ProvinciaInmueble
        {
            get { return _ProvinciaInmueble; }
            set { _ProvinciaInmueble = value; }
        }

        private string _MunicipioInmueble = "";
        [DataMember]
        [DataTableColumnAssignation("MUNICIPIO")]
        public string MunicipioInmueble
        {
            get { return _MunicipioInmueble; }
            set { _MunicipioInmueble = value; }
        }
        /// <summary>
        /// Always reports VersionGestion.v2. It has no setter, no backing field and no DataMember,
        /// so it is not part of the serialized contract.
        /// </summary>
        public VersionGestion Version { get { return VersionGestion.v2; } }

        private decimal _Cobrado = 0;
        [DataTableColumnAssignation("INGTOTCOB")]
        [DataMember]
        public decimal Cobrado
        {
            get { return _Cobrado; }
            set { _Cobrado = value; }
        }

        private decimal _Cerrajero = 0;
        [DataMember]
        [DataTableColumnAssignation("INGCERRAJ")]
        public decimal Cerrajero
        {
            get { return _Cerrajero; }
            set { _Cerrajero = value; }
        }

        /// <summary>
        /// Passed unchanged to GrupoServicioProcedencia.GetIngresoVariable as one of its inputs,
        /// with no sign or zero check here.
        /// </summary>
        private decimal _ContraprestacionesEV = 0;
        [DataMember]
        [DataTableColumnAssignation("INGCTRPRE")]
        public decimal ContraprestacionesEV
        {
            get { return _ContraprestacionesEV; }
            set { _ContraprestacionesEV = value; }
        }

        private decimal _HonorariosExternos = 0;
        [DataTableColumnAssignation("INGHONEXT")]
        [DataMember]
        public decimal HonorariosExternos
        {
            get { return _HonorariosExternos; }
            set { _HonorariosExternos = value; }
        }

        private decimal _Otros = 0;
        [DataTableColumnAssignation("INGTOTOTR")]
        [DataMember]
        public decimal Otros
        {
            get { return _Otros; }
            set { _Otros = value; }
        }

        private DateTime _FechaCambioEstado = DateTime.MinValue;
        [DataTableColumnAssignation("FechaCambioEstado")]
        [DataMember]
        public DateTime FechaCambioEstado
        {
            get { return _FechaCambioEstado; }
            set { _FechaCambioEstado = value; }
        }

        private int _CodigoSitPrePosesoria = 0;
        [DataTableColumnAssignation("INMCODSPO")]
        [DataMember]
        public int CodigoSitPrePosesoria
        {
            get { return _CodigoSitPrePosesoria; }
            set { _CodigoSitPrePosesoria = value; }
        }

        private int _CodigoSitJuridica = 0;
        [DataMember]
        [DataTableColumnAssignation("INMCODJPR")]
        public int CodigoSitJuridica
        {
            get { return _CodigoSitJuridica; }
            set { _CodigoSitJuridica = value; }
        }

        private string _SituacionPrePosesoria = "";
        [DataMember]
        [DataTableColumnAssignation("SPODESCRI")]
        public string SituacionPrePosesoria
        {
            get { return _SituacionPrePosesoria; }
            set { _SituacionPrePosesoria = value; }
        }

        private string _SituacionJuridica = "";
        [DataTableColumnAssignation("SitJur")]
        [DataMember]
        public string SituacionJuridica
        {
            get { return _SituacionJuridica; }
            set { _SituacionJuridica = value; }
        }

        private int _ValorFacturado = 0;
        [DataMember]
        [DataTableColumnAssignation("ESGFACTUR")]
        public int ValorFacturado
        {
            get { return _ValorFacturado; }
            set { _ValorFacturado = value; }
        }

        /// <summary>
        /// Passed to the income calculation as codigoTipo only when greater than 0; otherwise null
        /// is passed.
        /// </summary>
        private int _CodigoTipoInmueble = 0;
        [DataMember]
        [DataTableColumnAssignation("INMCODTIP")]
        public int CodigoTipoInmueble
        {
            get { return _CodigoTipoInmueble; }
            set { _CodigoTipoInmueble = value; }
        }

        /// <summary>
        /// Passed as the CIF argument to the extended overloads of GetFechaLimiteGestor and
        /// GetFechaLimite. The short overloads do not receive it.
        /// </summary>
        private string _NIFCliente = "";
        [DataMember]
        [DataTableColumnAssignation("PERNUMNIF")]
        public string NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }

        private string _Factura = "";
        [DataMember]
        [DataTableColumnAssignation("INGNUMFAC")]
        public string Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        private DateTime _FechaFactura = DateTime.MinValue;
        [DataTableColumnAssignation("INGFECFAC")]
        [DataMember]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        private string _TipoInmueble = "";
        [DataMember]
        [DataTableColumnAssignation("RTFDESCRI")]
        public string TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }

        private int _CodigoEmpresa = 0;
        [DataMember]
        [DataTableColumnAssignation("PROCODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        private string _ProcedenciaServicio = "";
        [DataTableColumnAssignation("PROCEDENCIASERVICIO")]
        [DataMember]
        public string ProcedenciaServicio
        {
            get { return _ProcedenciaServicio; }
            set { _ProcedenciaServicio = value; }
        }

        /// <summary>
        /// Any value greater than 0 makes the income calculation send TipoSiNo.Si as esPromocion.
        /// Otherwise it sends 0, not TipoSiNo.No.
        /// </summary>
        private int _CodigoPromocion = 0;
        [DataTableColumnAssignation("INMCODIPR")]
        [DataMember]
        public int CodigoPromocion
        {
            get { return _CodigoPromocion; }
            set { _CodigoPromocion = value; }
        }

        /// <summary>
        /// Passed to the income calculation as esCapital exactly as stored. Unlike the other flags,
        /// it is not mapped through TipoSiNo.
        /// </summary>
        private int _CapitalProvincia = 0;
        [DataTableColumnAssignation("INMCAPPRO")]
        [DataMember]
        public int CapitalProvincia
        {
            get { return _CapitalProvincia; }
            set { _CapitalProvincia = value; }
        }

        private string _Promocion = "";
        [DataMember]
        [DataTableColumnAssignation("PROMOCION")]
        public string Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        private string _MailUsuarioGestor = "";
        [DataMember]
        [DataTableColumnAssignation("MailUsuarioGestor")]
        public string MailUsuarioGestor
        {
            get { return _MailUsuarioGestor; }
            set { _MailUsuarioGestor = value; }
        }

        private string _MailProveedor = "";
        [DataMember]
        [DataTableColumnAssignation("MailProveedor")]
        public string MailProveedor
        {
            get { return _MailProveedor; }
            set { _MailProveedor = value; }
        }

        /// <summary>
        /// Not read by the date methods. They take their launch date from the
        /// FechaLanzamientoAsistencia entry of GestionParametro instead.
        /// </summary>
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("INMFECLAN")]
        public DateTime FechaLanzamiento
        {
            get { return _FechaLanzamiento; }
            set { _FechaLanzamiento = value; }
        }

        private string _Barrio = "";
        [DataTableColumnAssignation("INMBARRIO")]
        [DataMember]
        public string Barrio
        {
            get { return _Barrio; }
            set { _Barrio = value; }
        }

        private int _CodigoProcedenciaSituacionPosesoria = 0;
        [DataTableColumnAssignation("INMCODPSP")]
        [DataMember]
        public int CodigoProcedenciaSituacionPosesoria
        {
            get { return _CodigoProcedenciaSituacionPosesoria; }
            set { _CodigoProcedenciaSituacionPosesoria = value; }
        }

        private DateTime _FechaSenaladaPosesion = DateTime.MinValue;
        [DataTableColumnAssignation("INMFSEPOS")]
        [DataMember]
        public DateTime FechaSenaladaPosesion
        {
            get { return _FechaSenaladaPosesion; }
            set { _FechaSenaladaPosesion = value; }
        }

        private int _GestionOrigen = 0;
        [DataMember]
        [DataTableColumnAssignation("INGGESORI")]
        public int GestionOrigen
        {
            get { return _GestionOrigen; }
            set { _GestionOrigen = value; }
        }

        private string _NumeroExpediente = "";
        [DataTableColumnAssignation("INMNUMEXP")]
        [DataMember]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        private int _Valoracion = 0;
        [DataTableColumnAssignation("INGVALORA")]
        [DataMember]
        public int Valoracion
        {
            get { return _Valoracion; }
            set { _Valoracion = value; }
        }

        private DateTime _FechaLimiteGestor = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("INGFECGES")]
        public DateTime FechaLimiteGestor
        {
            get { return _FechaLimiteGestor; }
            set { _FechaLimiteGestor = value; }
        }

        private string _CodigoOportunidad = "";
        [DataTableColumnAssignation("INGCODOPO")]
        [DataMember]
        public string CodigoOportunidad
        {
            get { return _CodigoOportunidad; }
            set { _CodigoOportunidad = value; }
        }

        private string _Tarea = "";
        [DataTableColumnAssignation("INGTAREA")]
        [DataMember]
        public string Tarea
        {
            get { return _Tarea; }
            set { _Tarea = value; }
        }

        /// <summary>
        /// Nullable, but starts as DateTime.MinValue rather than null. Readers must treat both null
        /// and MinValue as having no date.
        /// </summary>
        private DateTime? _FechaAsistencia = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("INGFECASI")]
        public DateTime? FechaAsistencia
        {
            get { return _FechaAsistencia; }
            set { _FechaAsistencia = value; }
        }

        private DateTime _FechaCreacion = DateTime.MinValue;
        [DataTableColumnAssignation("AUDFECVAL")]
        [DataMember]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        private string _Vendedor = "";
        [DataMember]
        [DataTableColumnAssignation("INMVENDED")]
        public string Vendedor
        {
            get { return _Vendedor; }
            set { _Vendedor = value; }
        }

        private string _TipoBono = "";
        [DataTableColumnAssignation("TipoBono")]
        [DataMember]
        public string TipoBono
        {
            get { return _TipoBono; }
            set { _TipoBono = value; }
        }

        private DateTime _ParametroFechaLanzamiento = DateTime.MinValue;
        [DataTableColumnAssignation("ParametroFechaLanzamiento")]
        [DataMember]
        public DateTime ParametroFechaLanzamiento
        {
            get { return _ParametroFechaLanzamiento; }
            set { _ParametroFechaLanzamiento = value; }
        }

        private int _GestionValidada = 0;
        [DataMember]
        [DataTableColumnAssignation("INGGESVAL")]
        public int GestionValidada
        {
            get { return _GestionValidada; }
            set { _GestionValidada = value; }
        }

        private DateTime _FechaValidacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("INGFECVAL")]
        public DateTime FechaValidacion
        {
            get { return _FechaValidacion; }
            set { _FechaValidacion = value; }
        }

        private DateTime _FechaPrevistaPago = DateTime.MinValue;
        [DataTableColumnAssignation("INGFECPAG")]
        [DataMember]
        public DateTime FechaPrevistaPago
        {
            get { return _FechaPrevistaPago; }
            set { _FechaPrevistaPago = value; }
        }

        private decimal _ImporteProveedor = 0;
        [DataMember]
        [DataTableColumnAssignation("INGIMPPRV")]
        public decimal ImporteProveedor
        {
            get { return _ImporteProveedor; }
            set { _ImporteProveedor = value; }
        }

        private string _NumeroLote = "";
        [DataTableColumnAssignation("INGNUMLOT")]
        [DataMember]
        public string NumeroLote
        {
            get { return _NumeroLote; }
            set { _NumeroLote = value; }
        }
        private int _CodigoAmbitoCompetencial = 0;
        [DataMember]
        [DataTableColumnAssignation("INMCODAMB")]
        public int CodigoAmbitoCompetencial
        {
            get { return _CodigoAmbitoCompetencial; }
            set { _CodigoAmbitoCompetencial = value; }
        }

        /// <summary>
        /// Every child collection starts as an empty list, so callers can add items without
        /// creating it. A setter can still replace a list with null.
        /// </summary>
        private List<EntInmuebleDeudorModel> _Deudores = new List<EntInmuebleDeudorModel>();
        [DataMember]
        public List<EntInmuebleDeudorModel> Deudores
        {
            get { return _Deudores; }
            set { _Deudores = value; }
        }

        private List<EntGestionInformeModel> _GestionInforme = new List<EntGestionInformeModel>();
        [DataMember]
        public List<EntGestionInformeModel> GestionInforme
        {
            get { return _GestionInforme; }
            set { _GestionInforme = value; }
        }

        private List<EntGestionVisitaModel> _GestionVisita = new List<EntGestionVisitaModel>();
        [DataMember]
        public List<EntGestionVisitaModel> GestionVisita
        {
            get { return _GestionVisita; }
            set { _GestionVisita = value; }
        }

        /// <summary>
        /// Acts as a list of named parameters looked up by ReferenciaServicio. The calculation
        /// methods read only the first entry named EntregaLlavesJuzgado,
        /// SituacionOcupacionalInmueble or FechaLanzamientoAsistencia. GetIngresoVariable skips
        /// these lookups when the list is null.
        /// </summary>
        private List<EntGestionParametroModel> _GestionParametro = new List<EntGestionParametroModel>();
        [DataMember]
        public List<EntGestionParametroModel> GestionParametro
        {
            get { return _GestionParametro; }
            set { _GestionParametro = value; }
        }

        private List<EntGestionSeguimientoModel> _GestionSeguimiento = new List<EntGestionSeguimientoModel>();
        [DataMember]
        public List<EntGestionSeguimientoModel> GestionSeguimiento
        {
            get { return _GestionSeguimiento; }
            set { _GestionSeguimiento = value; }
        }

        private List<EntGestionChequeEfectivoModel> _ChequesEfectivo = new List<EntGestionChequeEfectivoModel>();
        [DataMember]
        public List<EntGestionChequeEfectivoModel> ChequesEfectivo
        {
            get { return _ChequesEfectivo; }
            set { _ChequesEfectivo = value; }
        }

        private List<EntTareasModel> _Tareas = new List<EntTareasModel>();
        [DataMember]
        public List<EntTareasModel> Tareas
        {
            get { return _Tareas; }
            set { _Tareas = value; }
        }

        /// <summary>
        /// Starts as null and must be loaded before any calculation method is used. Each of them
        /// checks it first and returns 0 or null, or throws when throwException is true.
        /// </summary>
        private EntGrupoServicioProcedenciaModel _GrupoServicioProcedencia = null;
        [DataMember]
        public EntGrupoServicioProcedenciaModel GrupoServicioProcedencia
        {
            get { return _GrupoServicioProcedencia; }
            set { _GrupoServicioProcedencia = value; }
        }

        private List<EntMotivosValoracionModel> _MotivosValoracion = new List<EntMotivosValoracionModel>();
        [DataMember]
        public List<EntMotivosValoracionModel> MotivosValoracion
        {
            get { return _MotivosValoracion; }
            set { _MotivosValoracion = value; }
        }

        private List<EntGestionFincaModel> _GestionFinca = new List<EntGestionFincaModel>();
        [DataMember]
        public List<EntGestionFincaModel> GestionFinca
        {
            get { return _GestionFinca; }
            set { _GestionFinca = value; }
        }

        private List<EntGestionContactoModel> _GestionContactos = new List<EntGestionContactoModel>();
        [DataMember]
        public List<EntGestionContactoModel> GestionContactos
        {
            get { return _GestionContactos; }
            set { _GestionContactos = value; }
        }

        private List<EntPenalizacionGestionModel> _Penalizaciones = new List<EntPenalizacionGestionModel>();
        [DataMember]
        public List<EntPenalizacionGestionModel> Penalizaciones
        {
            get { return _Penalizaciones; }
            set { _Penalizaciones = value; }
        }

        private List<EntGestionValoracionContactoModel> _ValoracionContacto = new List<EntGestionValoracionContactoModel>();

        [DataMember]
        public List<EntGestionValoracionContactoModel> ValoracionContacto
        {
            get { return _ValoracionContacto; }
            set { _ValoracionContacto = value; }
        }

        /// <summary>
        /// Builds the inputs for GrupoServicioProcedencia.GetIngresoVariable from this record and
        /// returns its result. It works out a whole-day span between start and end,
        /// null-or-positive codes, and yes/no flags taken from properties and from
        /// GestionParametro. With throwException false, a missing group yields 0 instead of an
        /// error. informeAsociado is passed through untouched.
        /// </summary>
        public decimal GetIngresoVariable(bool throwException = false, bool informeAsociado = false)
        {
            try
            {
                // Without the group there is nothing to delegate to. Returning 0 lets list screens
                // compute silently, while throwException lets callers that must not accept 0 fail
                // loudly instead.
                if (GrupoServicioProcedencia == null)
                {
                    if (throwException)
                        throw new Exception("Imposible calcular el importe. GSP no cargado");
                    return 0;
                }

                // Unset dates become the current time. When both are MinValue, the two separate
                // DateTime.Now calls differ by a tiny amount, so dias comes out 0.
                DateTime fechaBase = FechaInicio == DateTime.MinValue ? DateTime.Now : FechaInicio;
                DateTime fechaFin = FechaFin == DateTime.MinValue ? DateTime.Now : FechaFin;
                TimeSpan diffDateStart = fechaFin.Subtract(fechaBase);
                // The cast truncates toward zero. A start at 10:00 and an end 47 hours later give
                // 1.958 TotalDays, so dias is 1. An end before the start gives a negative count.
                int dias = (int)diffDateStart.TotalDays;
                // Codes start as null and flags start as 0. Each one is then set only when its
                // source holds a usable value.
                int? codigoTipo = null, codigoCliente = null, codigoSituacionposlegal = null;
                int esCapital = 0, esPromocion = 0, entregaJuzgado = 0, esVacia = 0;

                if (CodigoTipoInmueble > 0)
                    codigoTipo = CodigoTipoInmueble;

                esCapital = CapitalProvincia;

                if (CodigoPromocion > 0)
                    esPromocion = (int)TipoSiNo.Si;

                if (CodigoCliente > 0)
                    codigoCliente = CodigoCliente;

                if (CodigoSituacionPosesoria > 0)
                    codigoSituacionposlegal = CodigoSituacionPosesoria;

                // When GestionParametro is null, entregaJuzgado and esVacia stay 0 rather than
                // TipoSiNo.No.
                if (GestionParametro != null)
                {
                    // Only the first parameter whose ReferenciaServicio equals
                    // EntregaLlavesJuzgado is used; the comparison is ordinal and case-sensitive.
                    var EntregaJuzgado = GestionParametro.Where(lgp => lgp.ReferenciaServicio.Equals("EntregaLlavesJuzgado")).FirstOrDefault();

                    // Both sides are upper-cased, so true.ToString() becomes "TRUE". A Valor of
                    // "true" or "True" gives TipoSiNo.Si, while "1" or "yes" gives TipoSiNo.No, as
                    // does a missing or empty Valor.
                    if (EntregaJuzgado != null && !String.IsNullOrEmpty(EntregaJuzgado.Valor))
                        entregaJuzgado = EntregaJuzgado.Valor.ToUpperInvariant().Equals(true.ToString().ToUpperInvariant()) ? (int)TipoSiNo.Si : (int)TipoSiNo.No;
                    else
                        entregaJuzgado = (int)TipoSiNo.No;

                    // The vacancy flag reads ValorMostrado, the shown text, rather than Valor,
                    // from the first SituacionOcupacionalInmueble entry.
                    var Vacia = GestionParametro.Where(lgp => lgp.ReferenciaServicio.Equals("SituacionOcupacionalInmueble")).FirstOrDefault();

                    // Only the upper-cased text "VACÍA", with its accent, gives TipoSiNo.Si. The
                    // same word without the accent, or any other text, gives TipoSiNo.No.
                    if (Vacia != null && !String.IsNullOrEmpty(Vacia.ValorMostrado))
                        esVacia = Vacia.ValorMostrado.ToUpperInvariant().Equals("VACÍA") ? (int)TipoSiNo.Si : (int)TipoSiNo.No;
                    else
                        esVacia = (int)TipoSiNo.No;
                }

                // The argument order must match the group's method signature. The derived
                // fechaBase is passed, not the raw FechaInicio, so a MinValue start reaches it as
                // the current time.
                return GrupoServicioProcedencia.GetIngresoVariable(fechaBase, dias, codigoTipo, esCapital, esPromocion, ContraprestacionesEV, codigoCliente, codigoSituacionposlegal, entregaJuzgado, esVacia, informeAsociado);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Resolves which gestor handles this record and asks GrupoServicioProcedencia for that
        /// gestor's deadline. If the service has an entry in ConfiguracionServicioFechaLimite and
        /// GestionParametro holds a parsable FechaLanzamientoAsistencia value, the extended
        /// overload is used with the holiday calendar, that launch date, the configuration entry
        /// and NIFCliente. Otherwise the short overload is used and calendarioFestivo is ignored.
        /// It returns null, or throws when throwException is true, if the group or the gestor
        /// cannot be determined.
        /// </summary>
        public DateTime? GetFechaLimiteGestor(List<EntCalendarioModel> calendarioFestivo = null, bool throwException = false)
        {
            try
            {
                if (GrupoServicioProcedencia == null)
                {
                    if (throwException)
                        throw new Exception("Imposible calcular la fecha límite gestor. GSP no cargado");
                    return null;
                }
                // An unset FechaInicio makes the deadline count from the moment of the call.
                DateTime fechaBase = FechaInicio == DateTime.MinValue ? DateTime.Now : FechaInicio;

                int codigoGestor = 0;
                TipoGestor tipoGestor;
                // The type and its matching code must agree. For example, TipoGestor Proveedor
                // with CodigoProveedor 0 falls through to the failure branch, even if
                // CodigoDelegacionGestion is set.
                if (_TipoGestor == (int)Shared.Tipos.Inmuebles.TipoGestor.Proveedor && _CodigoProveedor > 0)
                {
                    codigoGestor = _CodigoProveedor;
                    tipoGestor = Shared.Tipos.Inmuebles.TipoGestor.Proveedor;
                }
                else if (_TipoGestor == (int)Shared.Tipos.Inmuebles.TipoGestor.Delegacion && _CodigoDelegacionGestion > 0)
                {
                    codigoGestor = _CodigoDelegacionGestion;
                    tipoGestor = Shared.Tipos.Inmuebles.TipoGestor.Delegacion;
                }
                else
                {
                    // With no usable gestor, no deadline is computed. Null is returned unless the
                    // caller asked for an exception.
                    if (throwException)
                        throw new Exception("Imposible calcular la fecha límite gestor. No se ha podido obtener el gestor.");
                    return null;
                }
                // The configuration is a static list shared by all instances. The first entry
                // matching both CodigoProcedencia and the service name wins, with the names
                // upper-cased on both sides so the match ignores case.
                List<ConfiguracionServicioFechaLimite.ServicioConfiguracion> configuraciones = ConfiguracionServicioFechaLimite.Configuracion;
                var configuracion = configuraciones.FirstOrDefault(c => c.CodigoProcedencia == this.CodigoProcedencia && c.Servicio.ToUpper() == this.GrupoServicioProcedencia.Servicio.ToUpper());
                DateTime fechaLanzamiento;
                if (configuracion != null)
                {
                    string CIF = this.NIFCliente;
                    // Takes ValorMostrado from the first FechaLanzamientoAsistencia parameter.
                    // When no such parameter exists, the result is null and the short overload is
                    // used.
                    var fechaLanzamientoBono = GestionParametro.Where(x => x.ReferenciaServicio.ToString() == "FechaLanzamientoAsistencia").Select(x => x.ValorMostrado).FirstOrDefault();
                    if (fechaLanzamientoBono != null)
                    {
                        // DateTime.TryParse follows the current culture, so the same text can
                        // parse differently or fail under another culture. A failed parse falls
                        // through to the short overload rather than raising an error.
                        if (DateTime.TryParse(fechaLanzamientoBono.ToString(), out fechaLanzamiento))
                        {                            
                            // Only this path passes the holiday calendar, the launch date, the
                            // configuration entry and the client's NIF to the group.
                            return GrupoServicioProcedencia.GetFechaLimiteGestor(fechaBase, tipoGestor, codigoGestor, calendarioFestivo, fechaLanzamiento, configuracion, CIF);
                        }
                    }
                }
                // Fallback used when no configuration entry matches or no launch date could be
                // read. It passes only the base date, gestor type and gestor code.
                return GrupoServicioProcedencia.GetFechaLimiteGestor(fechaBase, tipoGestor, codigoGestor);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Same selection as GetFechaLimiteGestor, but for the general deadline, so no gestor has
        /// to be resolved. Here calendarioFestivo has no default and must be supplied, yet only the
        /// extended overload uses it. Without the group, it returns null or throws when
        /// throwException is true.
        /// </summary>
        public DateTime? GetFechaLimite(List<Shared.BusinessLogic.Nacional.Maestros.EntCalendarioModel> calendarioFestivo, bool throwException = false)
        {
            try
            {
                if (GrupoServicioProcedencia == null)
                {
                    if (throwException)
                        throw new Exception("Imposible calcular la fecha límite. GSP no cargado");
                    return null;
                }
                // A MinValue FechaInicio is replaced by the current time, as in the other two
                // calculation methods.
                DateTime fechaBase = FechaInicio == DateTime.MinValue ? DateTime.Now : FechaInicio;
                List<ConfiguracionServicioFechaLimite.ServicioConfiguracion> configuraciones = ConfiguracionServicioFechaLimite.Configuracion;
                // Looks up the same static configuration entry, using the same CodigoProcedencia
                // and case-insensitive service-name match as GetFechaLimiteGestor.
                var configuracion = configuraciones.FirstOrDefault(c => c.CodigoProcedencia == this.CodigoProcedencia && c.Servicio.ToUpper() == this.GrupoServicioProcedencia.Servicio.ToUpper());
                DateTime fechaLanzamiento;
                if (configuracion != null)
                {
                    string CIF = this.NIFCliente;
                    // The launch date comes from the first FechaLanzamientoAsistencia parameter's
                    // ValorMostrado. Absent or unparsable text leads to the short overload.
                    var fechaLanzamientoBono = GestionParametro.Where(x => x.ReferenciaServicio.ToString() == "FechaLanzamientoAsistencia").Select(x => x.ValorMostrado).FirstOrDefault();
                    if (fechaLanzamientoBono != null)
                    {
                        if (DateTime.TryParse(fechaLanzamientoBono.ToString(), out fechaLanzamiento))
                        {
                            // The extended overload receives the holiday calendar, the parsed
                            // launch date, the matching configuration entry and NIFCliente as CIF.
                            return GrupoServicioProcedencia.GetFechaLimite(fechaBase, calendarioFestivo, fechaLanzamiento, configuracion, CIF);
                        }
                    }
                }
                // The short overload gets only the base date, so holidays and launch dates play no
                // part in this result.
                return GrupoServicioProcedencia.GetFechaLimite(fechaBase);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
