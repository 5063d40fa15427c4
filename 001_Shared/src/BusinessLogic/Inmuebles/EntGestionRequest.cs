/*
 * Models one gestión record from table DGTINMGES as a serializable GenericModel. Each Field pairs
 * a SQL column or expression with a DbType, a source table and a display label. The constructor
 * marks some fields for auditing and builds RelationList, the join chain from DGTINMGES to the
 * property, service group, employees, provider, client, legal situation and audit tables those
 * fields read from. Child collections hold related requests. The caller must assign
 * GrupoServicioProcedencia before using the three calculation methods. Those methods gather dates,
 * property attributes and GestionParametro entries from the loaded fields, then delegate the
 * income and deadline rules to that object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;
using Shared.Tipos.RecuperacionPosesion;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.BusinessLogic.Nacional.Inmuebles;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// Each exposed property is a Field object rather than a plain value. Callers read and write
    /// data through Field.Value, and the same object also carries its column, table, audit flag and
    /// FilterOrder.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionRequest : GenericModel
    {
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Primary key of the DGTINMGES row. Across this class the FilterOrder values run from 0
        /// here to 33 (Tarea), with each number used once, so a new filterable field would take a
        /// number not already listed.
        /// </summary>
        private Field _Codigo = new Field("INGCODIGO", DbType.Int32, TipoTablaBD.DGTINMGES, "Código", true, true, true, true, false, true) { FilterOrder = 0 } ;

        [DataMember]
        [IsNumericValidator]
        public Field TotalViviendasPromocion
        {
            get { return _TotalViviendasPromocion; }
            set { _TotalViviendasPromocion = value; }
        }
        /// <summary>
        /// Empty table name, so no join in the constructor is tied to this field.
        /// TotalParkingTrasteroPromocion and FechaCambioEstado are declared the same way.
        /// </summary>
        private Field _TotalViviendasPromocion = new Field("TotalViviendasPromocion", DbType.Int32, "", "Total Viviendas Local Promoción", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field TotalParkingTrasteroPromocion
        {
            get { return _TotalParkingTrasteroPromocion; }
            set { _TotalParkingTrasteroPromocion = value; }
        }
        private Field _TotalParkingTrasteroPromocion = new Field("TotalParkingTrasteroPromocion", DbType.Int32, "", "Total Parking Trastero Promoción", false, false, false, false, false, false);

        [DataMember]
        public Field FechaCambioEstado
        {
            get { return _FechaCambioEstado; }
            set { _FechaCambioEstado = value; }
        }
        private Field _FechaCambioEstado = new Field("FechaCambioEstado", DbType.DateTime, "", "Fecha Cambio Estado", false, false, false, false, false, false);

        [DataMember]
        public Field Gestor
        {
            // Chooses what to expose from TipoGestor, compared as text against the GetHashCode of
            // TipoGestor.Proveedor or TipoGestor.Delegacion. A null, empty or unmatched TipoGestor
            // returns _Gestor exactly as it was set.
            get
            {
                if (_TipoGestor != null && _TipoGestor.Value != null && _TipoGestor.Value.ToString().Length > 0)
                {
                    if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Proveedor.GetHashCode().ToString())
                    {
                        // The copy is a side effect of reading: _Gestor.Value stays overwritten
                        // with the Proveedor value after the getter returns.
                        _Gestor.Value = _Proveedor.Value;
                        return _Gestor;
                    }
                    else
                    {
                        if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Delegacion.GetHashCode().ToString())
                        {
                            // Delegation-managed records show the UsuarioGestor value, the
                            // employee name built from the EMP join, not the delegation name held
                            // in Delegacion.
                            _Gestor.Value = _UsuarioGestor.Value;
                            return _Gestor;
                        }
                        else return _Gestor;
                    }
                }
                else
                    return _Gestor;
            }
            set { _Gestor = value; }
        }
        /// <summary>
        /// Column IPEGESTOR with no table; the value callers see is replaced by the getter above
        /// whenever TipoGestor matches Proveedor or Delegacion.
        /// </summary>
        private Field _Gestor = new Field("IPEGESTOR", DbType.String, "", "Gestor", false, false, false, false, false, false);
        
        [DataMember]
        [IsNumericValidator]
        public Field TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }
        /// <summary>
        /// Holds the gestor type as the text of an integer. The Gestor getter and
        /// GetFechaLimiteGestor both compare it as a string against TipoGestor members'
        /// GetHashCode.
        /// </summary>
        private Field _TipoGestor = new Field("INGTIPGES", DbType.Int16, TipoTablaBD.DGTINMGES, "Tipo Gestor", false, false, false, false, false, false);

        [DataMember]
        public Field UsuarioGestor
        {
            get { return _UsuarioGestor; }
            set { _UsuarioGestor = value; }
        }
        /// <summary>
        /// Expression over the EMP alias declared by the employee join in the constructor. ISNULL('
        /// ' + surname, '') adds no trailing space when the surname is NULL, because concatenating
        /// with NULL gives NULL. A NULL first name becomes an empty string.
        /// </summary>
        private Field _UsuarioGestor = new Field("ISNULL(EMP.EMLNOMBRE,'') + ISNULL(' ' + EMP.EMLAPELLI, '') AS NombreUsuario", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre usuario", false, false, false, false, false, false);

        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }
        /// <summary>
        /// Required and numeric. The constructor joins it to DGTINMUEB.INMCODIGO, so every field
        /// read from DGTINMUEB, and from the lookups chained off it, depends on this value.
        /// </summary>
        private Field _CodigoInmueble = new Field("INGCODINM", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Inmueble", false, false, false, false, null, TipoBusqueda.InmuebleV2) { FilterOrder = 19 }; 

        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }
        /// <summary>
        /// Required. It is joined to DGTINMGSP.GSPCODIGO, which is how Servicio, CodigoServicio,
        /// CodigoProcedenciaServicio and ProcedenciaServicio are reached. The
        /// GrupoServicioProcedencia object used by the calculation methods is a separate member and
        /// is not filled from this field here.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field(
            "INGCODGSP",
            DbType.Int32, TipoTablaBD.DGTINMGES, "Código Grupo Servicio Procedencia", 
            false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia, true) { FilterOrder = 2 }; 

        [DataMember]
        public Field Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }
        /// <summary>
        /// Same expression as UsuarioGestor, but over the EMPTUTOR alias, a second join of
        /// INTEMPLEA on INGCODTUT. Gestor user and tutor names therefore come from different
        /// employee rows within one record.
        /// </summary>
        private Field _Tutor = new Field("ISNULL(EMPTUTOR.EMLNOMBRE,'') + ISNULL(' ' + EMPTUTOR.EMLAPELLI, '') AS NombreTutor", DbType.String, TipoTablaBD.INTEMPLEA, "Tutor", false, false, false, false, false, false);

        [DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }
        private Field _Servicio = new Field( "SERDESCRI",DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);

        [DataMember]
        public Field FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }
        /// <summary>
        /// Audited in the constructor and read by all three calculation methods. Each of them falls
        /// back to DateTime.Now when this text is empty or does not parse as a date.
        /// </summary>
        private Field _FechaInicio = new Field ("INGFECINI",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Inicio", false, false, false, false) { FilterOrder = 4 };

        [DataMember]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        /// <summary>
        /// Name of the gestión state, read through the INGCODESG to ESGCODIGO join; the numeric
        /// code itself is CodigoEstadoGestion.
        /// </summary>
        private Field _Estado = new Field("ESGNOMBRE", DbType.String, TipoTablaBD.DGTINMESG, "Estado", false, false, false, false, false, false);

        [DataMember]
        public Field FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }
        /// <summary>
        /// Stored deadline. GetFechaLimite returns it unchanged when it parses and no launch-date
        /// parameter exists. GetFechaLimiteGestor uses it as the base date in the comité case.
        /// </summary>
        private Field _FechaLimite = new Field ("INGFECLIM",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Límite", false, false, false, false) { FilterOrder = 5 };

        [DataMember]
        public Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        /// <summary>
        /// Audited. GetIngresoVariable counts days of use from FechaInicio to this date, or to
        /// DateTime.Now while it is empty.
        /// </summary>
        private Field _FechaFin = new Field ("INGFECFIN",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Fin", false, false, false, false) { FilterOrder = 6 };

        [DataMember]
        [IsNumericValidator]
        public Field TotalIngreso
        {
            get { return _TotalIngreso; }
            set { _TotalIngreso = value; }
        }
        /// <summary>
        /// Audited in the constructor. GetIngresoVariable computes an amount but never writes it
        /// into this field.
        /// </summary>
        private Field _TotalIngreso = new Field("INGTOTING", DbType.Decimal, TipoTablaBD.DGTINMGES, "Total Ingreso", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(200)]
        public Field ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }
        /// <summary>
        /// Audited in the constructor; limited to 200 characters by its validator.
        /// </summary>
        private Field _ReferenciaBanco = new Field ("INGREFBAN", DbType.String, TipoTablaBD.DGTINMGES, "Referéncia Banco", false, false, false,false, false, true) { FilterOrder = 13};

        [DataMember]
        public Field Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }
        private Field _Factura = new Field ("INGNUMFAC",DbType.String, TipoTablaBD.DGTINMGES, "Factura", false, false, false,false, false, true) { FilterOrder = 15};
    
        [DataMember]
        public Field OperacionEspecial
        {
            get { return _OperacionEspecial; }
            set { _OperacionEspecial = value; }
        }
        /// <summary>
        /// Yes/no value typed by TipoSiNo and stored as Int16.
        /// </summary>
        private Field _OperacionEspecial = new Field("INGOPEESP", DbType.Int16, TipoTablaBD.DGTINMGES, "Operación especial", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 27};

        [DataMember]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }
        private Field _FechaFactura = new Field("INGFECFAC",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Factura", false, false, false,false, false, true) { FilterOrder = 30};
    
        [DataMember]
        [IsNumericValidator]
        public Field GestionOrigen
        {
            get { return _GestionOrigen; }
            set { _GestionOrigen = value; }
        }
        private Field _GestionOrigen = new Field ("INGGESORI",DbType.Int32, TipoTablaBD.DGTINMGES, "GestionOrigen", false, false, false,false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field Valoracion
        {
            get { return _Valoracion; }
            set { _Valoracion = value; }
        }
        private Field _Valoracion = new Field ("INGVALORA",DbType.Int32, TipoTablaBD.DGTINMGES, "Valoracion", false, false, false,false, false, false);
    
        [DataMember]
        public Field FechaLimiteGestor
        {
            get { return _FechaLimiteGestor; }
            set { _FechaLimiteGestor = value; }
        }
        /// <summary>
        /// Stored gestor deadline. GetFechaLimiteGestor returns it unchanged when it parses and no
        /// launch-date parameter exists, so an existing value is kept in that case instead of being
        /// recalculated.
        /// </summary>
        private Field _FechaLimiteGestor = new Field ("INGFECGES",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Limite Gestor", false, false, false,false, false, true) { FilterOrder = 31};

       
        [DataMember]
        public Field MunJuzgado
        {
            get { return _MunJuzgado; }
            set { _MunJuzgado = value; }
        }
        /// <summary>
        /// Reads INTMUNICI2, the second join of INTMUNICI, matched to DGTJUZGAD by INE population
        /// and province codes. This is the court's municipality, not the property's
        /// (MunicipioInmueble).
        /// </summary>
        private Field _MunJuzgado = new Field("INTMUNICI2.MUNNOMBRE AS MUNJUZ", DbType.String, TipoTablaBD.INTMUNICI, "Municipio Juzgado", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(15)]
        public Field CodigoOportunidad
        {
            get { return _CodigoOportunidad; }
            set { _CodigoOportunidad = value; }
        }
        private Field _CodigoOportunidad = new Field ("INGCODOPO",DbType.String, TipoTablaBD.DGTINMGES, "Código Oportunidad", false, false, false,false, false, true) { FilterOrder = 32};
       
        [DataMember]
        [StringLengthValidator(200)]
        public Field Tarea
        {
            get { return _Tarea; }
            set { _Tarea = value; }
        }
        private Field _Tarea = new Field ("INGTAREA",DbType.String, TipoTablaBD.DGTINMGES, "Tarea", false, false, false,false, false, true) { FilterOrder = 33};

        [DataMember]
        public Field FechaAsistencia
        {
            get { return _FechaAsistencia; }
            set { _FechaAsistencia = value; }
        }
        /// <summary>
        /// Audited in the constructor along with the other assistance and service dates.
        /// </summary>
        private Field _FechaAsistencia = new Field ("INGFECASI",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Asistencia", false, false, false,false)  {FilterOrder = 7};
       
        [DataMember]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        /// <summary>
        /// Read from DGTAUDITO through the rTrazas join. That join limits audit rows to AUDROW_ID
        /// equal to INGCODIGO, the fixed AUDTIPAUD value and this table's qualified name.
        /// </summary>
        private Field _FechaCreacion = new Field("AUDFECVAL", DbType.DateTime, TipoTablaBD.DGTAUDITO, "Fecha Creación", false, false, false, false, false, false);
       
        [DataMember]
        public Field CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }
        /// <summary>
        /// Joined to DGTINMREM.REMCODIGO, which supplies the Remesa description.
        /// </summary>
        private Field _CodigoRemesa = new Field("INGCODREM",DbType.Int32, TipoTablaBD.DGTINMGES, "Código Remesa", false, false, false,false, null, TipoBusqueda.Remesa) { FilterOrder = 24};
    
        [DataMember]
        public Field Vendedor
        {
            get { return _Vendedor; }
            set { _Vendedor = value; }
        }
        /// <summary>
        /// Read from the property row (DGTINMUEB), not from the gestión itself.
        /// </summary>
        private Field _Vendedor = new Field ("INMVENDED",DbType.String, TipoTablaBD.DGTINMUEB, "Vendendor", false, false, false,false, false, false);

        [DataMember]
        public Field TipoBono
        {
            get { return _TipoBono; }
            set { _TipoBono = value; }
        }
        /// <summary>
        /// TipoBono and ParametroFechaLanzamiento share the column text NADA and an empty table
        /// name. No join in the constructor feeds either of them.
        /// </summary>
        private Field _TipoBono = new Field("NADA",DbType.String,"", "Tipo Bono", false, false, false,false, false, false);

        [DataMember]
        public Field ParametroFechaLanzamiento
        {
            get { return _ParametroFechaLanzamiento; }
            set { _ParametroFechaLanzamiento = value; }
        }
        private Field _ParametroFechaLanzamiento = new Field("NADA",DbType.String,"", "Parámetro Fecha Lanzamiento", false, false, false,false, false, false);

        [DataMember]
        public Field FechaValidacion
        {
            get { return _FechaValidacion; }
            set { _FechaValidacion = value; }
        }
        private Field _FechaValidacion = new Field ("INGFECVAL",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Validación", false, false, false,false, false, false);
       
        [DataMember]
        public Field FechaPrevistaPago
        {
            get { return _FechaPrevistaPago; }
            set { _FechaPrevistaPago = value; }
        }
        private Field _FechaPrevistaPago = new Field ("INGFECPAG",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Prevista Pago", false, false, false,false, false, false);
    
        [DataMember]
        public Field ImporteProveedor
        {
            get { return _ImporteProveedor; }
            set { _ImporteProveedor = value; }
        }
        private Field _ImporteProveedor = new Field ("INGIMPPRV",DbType.Decimal, TipoTablaBD.DGTINMGES, "Importe Proveedor", false, false, false,false, false, false);

        [DataMember]
        [StringLengthValidator(30)]
        public Field NumeroLote
        {
            get { return _NumeroLote; }
            set { _NumeroLote = value; }
        }
        private Field _NumeroLote = new Field ("INGNUMLOT",DbType.String, TipoTablaBD.DGTINMGES, "Número Lote", false, false, false,false, false, false);

        [DataMember]
        public Field GestionValidada
        {
            get { return _GestionValidada; }
            set { _GestionValidada = value; }
        }
        /// <summary>
        /// Yes/no value typed by TipoSiNo and stored as Int16, like OperacionEspecial.
        /// </summary>
        private Field _GestionValidada = new Field("INGGESVAL",DbType.Int16, TipoTablaBD.DGTINMGES, "Gestión Validada", false, false, false, false, typeof(TipoSiNo), null);

        [DataMember]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        /// <summary>
        /// Employee code of the user in charge. It is joined to EMP.EMLCODUSU, which supplies
        /// UsuarioGestor and MailUsuarioGestor.
        /// </summary>
        private Field _CodigoUsuario = new Field( "INGCODUSU",DbType.Int32, TipoTablaBD.DGTINMGES, "Código Gestor", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario) { FilterOrder = 11 };

        [DataMember]
        public Field CodigoEstadoGestion
        {
            get { return _CodigoEstadoGestion; }
            set { _CodigoEstadoGestion = value; }
        }
        /// <summary>
        /// Audited in the constructor. It is joined to DGTINMESG for Estado and ValorFacturado.
        /// </summary>
        private Field _CodigoEstadoGestion = new Field( "INGCODESG",DbType.Int32, TipoTablaBD.DGTINMGES, "Código Estado", false, false, false, false, null, TipoBusqueda.EstadoGestion, true) { FilterOrder = 3 };
                
        [DataMember]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        /// <summary>
        /// Provider name from INTPROVEE via INGCODPRV; the Gestor getter copies this value when
        /// TipoGestor is Proveedor.
        /// </summary>
        private Field _Proveedor = new Field ("PRVNOMBRE",DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        
        [DataMember]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        /// <summary>
        /// GetFechaLimiteGestor parses this as an int to identify the gestor when TipoGestor is
        /// Proveedor. A non-numeric value makes that method return null, or throw when asked to.
        /// </summary>
        private Field _CodigoProveedor = new Field("INGCODPRV", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor) { FilterOrder = 10 }; 

        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Delegation name via INGCODDEL. Delegation-managed records still show UsuarioGestor, not
        /// this name, through the Gestor getter.
        /// </summary>
        private Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false, false, false);
        
        [DataMember]
        public Field CodigoDelegacionGestion
        {
            get { return _CodigoDelegacionGestion; }
            set { _CodigoDelegacionGestion = value; }
        }
        /// <summary>
        /// Delegation counterpart of CodigoProveedor in GetFechaLimiteGestor; it is parsed as the
        /// gestor code when TipoGestor is Delegacion.
        /// </summary>
        private Field _CodigoDelegacionGestion = new Field ("INGCODDEL",DbType.Int32, TipoTablaBD.DGTINMGES, "Código Delegación", false, false, false,false, null, TipoBusqueda.DelegacionCentralizada) { FilterOrder = 21}; 

        [DataMember]
        public Field CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }
        /// <summary>
        /// Joined to the EMPTUTOR alias of INTEMPLEA, which supplies the Tutor name.
        /// </summary>
        private Field _CodigoTutor = new Field ("INGCODTUT",DbType.Int32, TipoTablaBD.DGTINMGES, "Código Tutor", false, false, false,false, null, TipoBusqueda.EmpleadoUsuario) { FilterOrder = 12 }; 

        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// Procedencia code of the property, typed as string. Both deadline methods pass it to
        /// Convert.ToInt32, which throws on non-numeric text.
        /// </summary>
        private Field _CodigoProcedencia = new Field ("INMCODPRC",DbType.String, TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false,false, false, false); 

        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        /// <summary>
        /// DGTPROCED reached through the property's INMCODPRC. ProcedenciaServicio below reads a
        /// second copy of the same table (DGTPROCED2), reached through the service group instead.
        /// </summary>
        private Field _Procedencia = new Field ("DGTPROCED.PRONOMBRE AS PROCEDENCIA",DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false,false, false, false);
        
        [DataMember]
        public Field CodigoSituacionPosesoria
        {
            get { return _CodigoSituacionPosesoria; }
            set { _CodigoSituacionPosesoria = value; }
        }
        /// <summary>
        /// Code from DGTSITPOS, reached in two joins: the property's INMCODPSP leads to DGTPROSIP,
        /// and DGTPROSIP leads to DGTSITPOS.
        /// </summary>
        private Field _CodigoSituacionPosesoria = new Field("SIPCODIGO", DbType.Int32, TipoTablaBD.DGTSITPOS, "Código Situación Posesoria", false, false, false, false, null, TipoBusqueda.SituacionPosesoria, true) { FilterOrder = 25};

        [DataMember]
        [IsNumericValidator]
        public Field CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        /// <summary>
        /// GetIngresoVariable converts it with Convert.ToInt32 when non-empty, so non-numeric text
        /// throws there. It is joined to the DGTPERSON3 alias that supplies Cliente and NIFCliente.
        /// </summary>
        private Field _CodigoCliente = new Field("INGCODCLI", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Cliente", false, false, false, false, null, TipoBusqueda.Persona) { FilterOrder = 14 }; 

        [DataMember]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// Uses the DGTPERSON3 alias declared by the client join in the constructor.
        /// </summary>
        private Field _Cliente = new Field("DGTPERSON3.PERNOMBRE AS CLIENTE", DbType.String, TipoTablaBD.DGTPERSON, "Cliente", false, false, false, false, false, false);
        
        [DataMember]
        public Field Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }
        private Field _Remesa = new Field ("REMDESCRI", DbType.String, TipoTablaBD.DGTINMREM, "Remesa", false, false, false, false, false, false);

        [DataMember]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }
        private Field _CodigoServicio = new Field("GSPCODSER", DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Servicio", false, false, false, false, false, false); 

        [DataMember]
        public Field CodigoProcedenciaServicio
        {
            get { return _CodigoProcedenciaServicio; }
            set { _CodigoProcedenciaServicio = value; }
        }
        /// <summary>
        /// FilterOrder 1, right after the primary key. It is read from DGTINMGSP through the GSP
        /// join.
        /// </summary>
        private Field _CodigoProcedenciaServicio = new Field("GSPCODPRO",DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Procedencia Servicio", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 }; 

        [DataMember]
        [IsNumericValidator]
        public Field Cobrado
        {
            get { return _Cobrado; }
            set { _Cobrado = value; }
        }
        private Field _Cobrado = new Field("INGTOTCOB", DbType.Decimal, TipoTablaBD.DGTINMGES, "Cobrado", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field Cerrajero
        {
            get { return _Cerrajero; }
            set { _Cerrajero = value; }
        }
        private Field _Cerrajero = new Field("INGCERRAJ", DbType.Decimal, TipoTablaBD.DGTINMGES, "Cerrajero", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field ContraprestacionesEV
        {
            get { return _ContraprestacionesEV; }
            set { _ContraprestacionesEV = value; }
        }
        /// <summary>
        /// GetIngresoVariable reads it with decimal.TryParse, so empty or invalid text counts as 0
        /// in the tariff.
        /// </summary>
        private Field _ContraprestacionesEV = new Field("INGCTRPRE", DbType.Decimal, TipoTablaBD.DGTINMGES, "Contraprestaciones EV", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field HonorariosExternos
        {
            get { return _HonorariosExternos; }
            set { _HonorariosExternos = value; }
        }
        private Field _HonorariosExternos = new Field("INGHONEXT", DbType.Decimal, TipoTablaBD.DGTINMGES, "Honorarios Externos", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field Otros
        {
            get { return _Otros; }
            set { _Otros = value; }
        }
        private Field _Otros = new Field("INGTOTOTR", DbType.Decimal, TipoTablaBD.DGTINMGES, "Otros", false, false, false, false, false, false);

        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field ValorMedida
        {
            get { return _ValorMedida; }
            set { _ValorMedida = value; }
        }
        private Field _ValorMedida = new Field("INGVALMED", DbType.Decimal, TipoTablaBD.DGTINMGES, "Valor Medida", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }
        private Field _Facturable = new Field("INGFACTUR", DbType.Int16, TipoTablaBD.DGTINMGES, "Facturable", false, false, false, false, false, false);
       
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        private Field _FechaBaja = new Field ("INGFECBAJ",DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Baja", false, false, false,false, false, false);

        [DataMember]
        public Field CodigoProvinciaInmuebleFilter
        {
            get { return _CodigoProvinciaInmubleFilter; }
            set { _CodigoProvinciaInmubleFilter = value; }
        }
        /// <summary>
        /// Filter variant of the province. It selects the INE code (PROCODINE) with the
        /// ProvinciaINE search type and FilterOrder 8. CodigoProvinciaInmueble below selects
        /// PROCODIGO instead, under the same label.
        /// </summary>
        private Field _CodigoProvinciaInmubleFilter = new Field("INTPROVIN.PROCODINE", DbType.String, TipoTablaBD.INTPROVIN, "Código Provincia Inmueble", false, false, false, true, null, TipoBusqueda.ProvinciaINE, true) { FilterOrder = 8 };

        [DataMember]
        public Field CodigoProvinciaInmueble
        {
            get { return _CodigoProvinciaInmuble; }
            set { _CodigoProvinciaInmuble = value; }
        }
        private Field _CodigoProvinciaInmuble = new Field("INTPROVIN.PROCODIGO", DbType.String, TipoTablaBD.INTPROVIN, "Código Provincia Inmueble", false, false, false, false, false, false);

        [DataMember]
        public Field CodigoPromocion
        {
            get { return _CodigoPromocion; }
            set { _CodigoPromocion = value; }
        }
        /// <summary>
        /// Property's promotion code. GetIngresoVariable only checks whether it has any text, not
        /// which promotion it is.
        /// </summary>
        private Field _CodigoPromocion = new Field("DGTINMUEB.INMCODIPR", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Promoción", false, false, false, false, null, TipoBusqueda.Promocion) { FilterOrder = 28 };

        [DataMember]
        public Field CodigoMunicipioInmueble
        {
            get { return _CodigoMunicipioInmueble; }
            set { _CodigoMunicipioInmueble = value; }
        }
        /// <summary>
        /// Municipality of the property via INMCODMUN; the court's municipality uses a separate
        /// alias (see MunJuzgado).
        /// </summary>
        private Field _CodigoMunicipioInmueble = new Field("INTMUNICI.MUNCODIGO", DbType.String, TipoTablaBD.INTMUNICI, "Código Municipio Inmueble", false, false, false, false, null, TipoBusqueda.Municipio, true) { FilterOrder = 9 };

        [DataMember]
        public Field MunicipioInmueble
        {
            get { return _MunicipioInmueble; }
            set { _MunicipioInmueble = value; }
        }
        private Field _MunicipioInmueble = new Field("INTMUNICI.MUNNOMBRE AS MUNICIPIO", DbType.String, TipoTablaBD.INTMUNICI, "Municipio Inmueble", false, false, false, false, false, false);

        [DataMember]
        public Field ProvinciaInmueble
        {
            get { return _ProvinciaInmueble; }
            set { _ProvinciaInmueble = value; }
        }
        private Field _ProvinciaInmueble = new Field("INTPROVIN.PRONOMBRE AS PROVINCIA", DbType.String, TipoTablaBD.INTPROVIN, "Provincia Inmueble", false, false, false, false, false, false);

        [DataMember]
        public Field CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }
        private Field _CodigoActivo = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo", false, false, false, false) { FilterOrder = 16 };

        [DataMember]
        public Field OT
        {
            get { return _OT; }
            set { _OT = value; }
        }
        /// <summary>
        /// Property reference read from INMID_GCR; like EMD and CodigoActivo it is a filter over
        /// DGTINMUEB.
        /// </summary>
        private Field _OT = new Field("INMID_GCR", DbType.String, TipoTablaBD.DGTINMUEB, "OT", false, false, false, false) { FilterOrder = 18 };

        [DataMember]
        public Field EMD
        {
            get { return _EMD; }
            set { _EMD = value; }
        }
        private Field _EMD = new Field("INMNUMEMD", DbType.String, TipoTablaBD.DGTINMUEB, "EMD", false, false, false, false) { FilterOrder = 17 };

        [DataMember]
        public Field DescripcionInmueble
        {
            get { return _DescripcionInmueble; }
            set { _DescripcionInmueble = value; }
        }
        /// <summary>
        /// Aliased as DESCRIPCIONINMUEBLE so it does not clash with other description columns in
        /// the same joined query.
        /// </summary>
        private Field _DescripcionInmueble = new Field("DGTINMUEB.INMDESCRI AS DESCRIPCIONINMUEBLE", DbType.String, TipoTablaBD.DGTINMUEB, "Descripción inmueble", false, false, false, false, false, true) { FilterOrder = 23 }; 

        [DataMember]
        public Field DireccionInmueble
        {
            get { return _DireccionInmueble; }
            set { _DireccionInmueble = value; }
        }
        private Field _DireccionInmueble = new Field("DGTINMUEB.INMDIRECC", DbType.String, TipoTablaBD.DGTINMUEB, "Dirección", false, false, false, false, false, true) { FilterOrder = 20 }; 
        
        [DataMember]
        public Field FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }
        private Field _FincaRegistral = new Field("DGTINMUEB.INMNUMFIN", DbType.String, TipoTablaBD.DGTINMUEB, "Finca Registral", false, false, false, false, false, true) { FilterOrder = 22 };

        [DataMember]
        public Field ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }
        private Field _ReferenciaCatastral = new Field("INMREFCAT", DbType.String, TipoTablaBD.DGTINMUEB, "Referencia Catastral", false, false, false, false, false, false);

        [DataMember]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        /// <summary>
        /// The table is given as a fully qualified name in the DB_ELDEREL_BCN database. It matches
        /// the DGTPRODEL alias of the rEmpresa join rather than a TipoTablaBD entry.
        /// </summary>
        private Field _CodigoEmpresa = new Field("DGTPRODEL.PROCODEMP", DbType.Int32, string.Format("DB_ELDEREL_BCN.DBO.{0}", "DGTPRODEL"), "Código Empresa", false, false, false, false, false, false);

        [DataMember]
        public Field ProcedenciaServicio
        {
            get { return _ProcedenciaServicio; }
            set { _ProcedenciaServicio = value; }
        }
        /// <summary>
        /// Second copy of DGTPROCED (alias DGTPROCED2), reached from the service group's GSPCODPRO
        /// rather than from the property.
        /// </summary>
        private Field _ProcedenciaServicio = new Field ("DGTPROCED2.PRONOMBRE AS PROCEDENCIASERVICIO",DbType.String, TipoTablaBD.DGTPROCED, "Procedencia Servicio", false, false, false, false, false, false);

        [DataMember]
        public Field CapitalProvincia
        {
            get { return _CapitalProvincia; }
            set { _CapitalProvincia = value; }
        }
        /// <summary>
        /// Int16 read by GetIngresoVariable with int.TryParse; empty or invalid text gives 0.
        /// </summary>
        private Field _CapitalProvincia = new Field ("DGTINMUEB.INMCAPPRO",DbType.Int16, TipoTablaBD.DGTINMUEB, "Capital Provincia", false, false, false, false, false, false);
        
        [DataMember]
        public Field Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }
        /// <summary>
        /// Builds the promotion label from IPRCODACT, a space and the description, with a NULL
        /// description replaced by an empty string. A code with no description therefore ends in a
        /// trailing space.
        /// </summary>
        private Field _Promocion = new Field(string.Format("{0} + ' ' + {1}", "DGTINMPMO.IPRCODACT",   "COALESCE(DGTINMPMO.IPRDESCRI,'') AS PROMOCION"), DbType.String, TipoTablaBD.DGTINMPMO, "Promoción", false, false, false, false, false, false);

        [DataMember]
        public Field MailUsuarioGestor
        {
            get { return _MailUsuarioGestor; }
            set { _MailUsuarioGestor = value; }
        }
        /// <summary>
        /// Employee e-mail read over the same EMP alias as UsuarioGestor.
        /// </summary>
        private Field _MailUsuarioGestor = new Field("EMP.EML_EMAIL AS MailUsuarioGestor", DbType.String, TipoTablaBD.INTEMPLEA, "Mail Usuario Gestor", false, false, false, false, false, false);

        [DataMember]
        public Field MailProveedor
        {
            get { return _MailProveedor; }
            set { _MailProveedor = value; }
        }
        /// <summary>
        /// Provider e-mail from the same INTPROVEE join as Proveedor.
        /// </summary>
        private Field _MailProveedor = new Field("PRVEMAIL AS MailProveedor", DbType.String, TipoTablaBD.INTPROVEE, "Mail Proveedor", false, false, false, false, false, false);

        [DataMember]
        public Field FechaLanzamiento
        {
            get { return _FechaLanzamiento; }
            set { _FechaLanzamiento = value; }
        }
        /// <summary>
        /// Property's INMFECLAN. The deadline methods look for a launch date in GestionParametro,
        /// not in this field.
        /// </summary>
        private Field _FechaLanzamiento = new Field ("INMFECLAN",DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Lanzamiento", false, false, false,false, false, false); 

        [DataMember]
        public Field Barrio
        {
            get { return _Barrio; }
            set { _Barrio = value; }
        }
        private Field _Barrio = new Field ("INMBARRIO", DbType.String, TipoTablaBD.DGTINMUEB, "Barrio", false, false, false,false, false,false);


        [DataMember]
        public List<EntInmuebleDeudorRequest> Deudores
        {
            get { return _Deudores; }
            set { _Deudores = value; }
        }
        /// <summary>
        /// Child collections start as empty lists, so a new instance can be filled with Add without
        /// a null check. The setters accept any list, including null.
        /// </summary>
        private List<EntInmuebleDeudorRequest> _Deudores = new List<EntInmuebleDeudorRequest>();
               
        [DataMember]
        public Field CodigoProcedenciaSituacionPosesoria
        {
            get { return _CodigoProcedenciaSituacionPosesoria; }
            set { _CodigoProcedenciaSituacionPosesoria = value; }
        }
        /// <summary>
        /// Property's INMCODPSP. GetIngresoVariable converts it with Convert.ToInt32 when non-empty
        /// and passes it to the tariff, otherwise it passes null.
        /// </summary>
        private Field _CodigoProcedenciaSituacionPosesoria = new Field("DGTINMUEB.INMCODPSP", DbType.Int32, TipoTablaBD.DGTSITPOS, "Código Procdencia Situación Posesoria", false, false, false, false, false, false);

        [DataMember]
        public Field FechaSenaladaPosesion
        {
            get { return _FechaSenaladaPosesion; }
            set { _FechaSenaladaPosesion = value; }
        }
        private Field _FechaSenaladaPosesion = new Field("INMFSEPOS", DbType.DateTime, TipoTablaBD.DGTINMUEB, "FechaSeñaladaPosesion", false, false, false, false, false, false);

        [DataMember]
        public List<EntGestionInformeRequest> GestionInforme
        {
            get { return _GestionInforme; }
            set { _GestionInforme = value; }
        }
        private List<EntGestionInformeRequest> _GestionInforme = new List<EntGestionInformeRequest>();

        [DataMember]
        public List<EntGestionVisitaRequest> GestionVisita
        {
            get { return _GestionVisita; }
            set { _GestionVisita = value; }
        }
        private List<EntGestionVisitaRequest> _GestionVisita = new List<EntGestionVisitaRequest>();

        [DataMember]
        public List<EntGestionParametroRequest> GestionParametro
        {
            get { return _GestionParametro; }
            set { _GestionParametro = value; }
        }
        /// <summary>
        /// All three calculation methods search this list by ReferenciaServicio text for
        /// EntregaLlavesJuzgado, SituacionOcupacionalInmueble, FechaLanzamientoAsistencia or
        /// FechaLanzamiento. Only GetIngresoVariable checks it for null; the two deadline methods
        /// call Where on it directly.
        /// </summary>
        private List<EntGestionParametroRequest> _GestionParametro = new List<EntGestionParametroRequest>();

        [DataMember]
        public List<EntGestionSeguimientoRequest> GestionSeguimiento
        {
            get { return _GestionSeguimiento; }
            set { _GestionSeguimiento = value; }
        }
        private List<EntGestionSeguimientoRequest> _GestionSeguimiento = new List<EntGestionSeguimientoRequest>();

        [DataMember]
        public List<EntTareasRequest> Tareas
        {
            get { return _Tareas; }
            set { _Tareas = value; }
        }
        private List<EntTareasRequest> _Tareas = new List<EntTareasRequest>();

        // Es Negacional y puede dar errores a no estar en cache
        [DataMember]
        public EntGrupoServicioProcedenciaRequest GrupoServicioProcedencia
        {
            get { return _GrupoServicioProcedencia; }
            set { _GrupoServicioProcedencia = value; }
        }
        /// <summary>
        /// Starts null and is not filled by this class. The caller must assign it before calling
        /// GetIngresoVariable, GetFechaLimiteGestor or GetFechaLimite. While it is missing, each of
        /// those returns 0 or null, or throws when throwException is true.
        /// </summary>
        private EntGrupoServicioProcedenciaRequest _GrupoServicioProcedencia = null;
        
        [DataMember]
        public List<EntGestionChequeEfectivoRequest> ChequesEfectivo
        {
            get { return _ChequesEfectivo; }
            set { _ChequesEfectivo = value; }
        }
        private List<EntGestionChequeEfectivoRequest> _ChequesEfectivo = new List<EntGestionChequeEfectivoRequest>();

        [DataMember]
        public List<EntMotivosValoracionRequest> MotivosValoracion
        {
            get { return _MotivosValoracion; }
            set { _MotivosValoracion = value; }
        }
        private List<EntMotivosValoracionRequest> _MotivosValoracion = new List<EntMotivosValoracionRequest>();

        [DataMember]
        public List<EntGestionFincaRequest> GestionFinca
        {
            get { return _GestionFinca; }
            set { _GestionFinca = value; }
        }
        private List<EntGestionFincaRequest> _GestionFinca = new List<EntGestionFincaRequest>();

        [DataMember]
        public List<EntGestionContactoRequest> GestionContactos
        {
            get { return _GestionContactos; }
            set { _GestionContactos = value; }
        }
        private List<EntGestionContactoRequest> _GestionContactos = new List<EntGestionContactoRequest>();

        // Penalizaciones para la Disconformidad
        [DataMember]
        public List<EntPenalizacionGestionRequest> Penalizaciones
        {
            get { return _Penalizaciones; }
            set { _Penalizaciones = value; }
        }
        private List<EntPenalizacionGestionRequest> _Penalizaciones = new List<EntPenalizacionGestionRequest>();

        [DataMember]
        public List<EntGestionValoracionContactoRequest> ValoracionContacto
        {
            get { return _ValoracionContacto; }
            set { _ValoracionContacto = value; }
        }
        private List<EntGestionValoracionContactoRequest> _ValoracionContacto = new List<EntGestionValoracionContactoRequest>();

        [DataMember]
        public Field NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }
        /// <summary>
        /// NIF from the DGTPERSON3 client join. Both deadline methods pass its text to the service
        /// group when a launch date applies.
        /// </summary>
        private Field _NIFCliente = new Field("DGTPERSON3.PERNUMNIF", DbType.String, TipoTablaBD.DGTPERSON, "NIF Cliente", false, false, false, false, false, false); 

        [DataMember]
        public Field CodigoTipoInmueble
        {
            get { return _CodigoTipoInmueble; }
            set { _CodigoTipoInmueble = value; }
        }
        /// <summary>
        /// Property type code. GetIngresoVariable passes it as a nullable int, null when the text
        /// is empty. It is joined to DGTPRORTF and then DGTRECTIF for TipoInmueble.
        /// </summary>
        private Field _CodigoTipoInmueble = new Field("DGTINMUEB.INMCODTIP", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Inmueble", false, false, false, false, false, false);

        [DataMember]
        public Field TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }
        private Field _TipoInmueble = new Field("RTFDESCRI", DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca", false, false, false, false, false, false);

        [DataMember]
        public Field SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }
        private Field _SituacionPosesoria = new Field("SIPDESCRI", DbType.String, TipoTablaBD.DGTSITPOS, "Situación Posesoria", false, false, false, false, false, false);

        [DataMember]
        public Field CodigoSitPrePosesoria
        {
            get { return _CodigoSitPrePosesoria; }
            set { _CodigoSitPrePosesoria = value; }
        }
        private Field _CodigoSitPrePosesoria = new Field("INMCODSPO", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Situación Pre Posesoria", false, false, false, false, false, false);

        [DataMember]
        public Field CodigoSitJuridica
        {
            get { return _CodigoSitJuridica; }
            set { _CodigoSitJuridica = value; }
        }
        /// <summary>
        /// Joined through the DGTPROSJF1 alias, whose PSJCODSJF leads on to DGTSIJUFI1 for
        /// SituacionJuridica.
        /// </summary>
        private Field _CodigoSitJuridica = new Field("INMCODJPR", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Situación Jurídica", false, false, false, false, null, TipoBusqueda.SituacionJuridicaFinca, true) { FilterOrder = 26 };

        [DataMember]
        public Field SituacionPrePosesoria
        {
            get { return _SituacionPrePosesoria; }
            set { _SituacionPrePosesoria = value; }
        }
        /// <summary>
        /// Description from DGTSITPPO, matched on the property's INMCODSPO.
        /// </summary>
        private Field _SituacionPrePosesoria = new Field("SPODESCRI", DbType.String, TipoTablaBD.DGTSITPPO, "Situacion PrePosesoria", false, false, false, false, false, false);

        [DataMember]
        public Field SituacionJuridica
        {
            get { return _SituacionJuridica; }
            set { _SituacionJuridica = value; }
        }
        /// <summary>
        /// Uses the DGTSIJUFI1 alias declared by the rSJFDescripcion join.
        /// </summary>
        private Field _SituacionJuridica = new Field("DGTSIJUFI1.SJFDESCRI AS SitJur", DbType.String, TipoTablaBD.DGTSIJUFI, "Situacion Juridica", false, false, false, false, false, false);

        [DataMember]
        public Field ValorFacturado
        {
            get { return _ValorFacturado; }
            set { _ValorFacturado = value; }
        }
        /// <summary>
        /// Read from the state row (DGTINMESG) joined through INGCODESG, not from DGTINMGES.
        /// </summary>
        private Field _ValorFacturado = new Field("ESGFACTUR", DbType.Int32, TipoTablaBD.DGTINMESG, "Valor Facturado", false, false, false, false, false, false);

        [DataMember]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        /// <summary>
        /// Property file number; a text filter with FilterOrder 29.
        /// </summary>
        private Field _NumeroExpediente = new Field ("INMNUMEXP",DbType.String, TipoTablaBD.DGTINMUEB, "Número Expediente", false, false, false,false, false,true) { FilterOrder = 29}; 

        // Setea el flag para que audite los datos de este modelo
        public EntGestionRequest()
        {
            // Model-level auditing is switched on first. The per-field Auditar flags below then
            // single out the fields to audit individually.
            HasFiles = true;
            base.Auditar = true;
            // Propiedades que deseamos que siempre audite
            // Estado
            CodigoEstadoGestion.Auditar = true;
            // Campos cobro
            ReferenciaBanco.Auditar = true;
            // Asistencias y servicios
            FechaInicio.Auditar = true;
            FechaFin.Auditar = true;
            TotalIngreso.Auditar = true;
            FechaAsistencia.Auditar = true;
            FechaLimite.Auditar = true;
            FechaLimiteGestor.Auditar = true;

            #region Relations
            // Each relation pairs a left table with a right table, optionally followed by an alias
            // as in "INTEMPLEA EMP". It also takes Conditions that equate a left column with a
            // right column or a literal. Every relation here is declared RelationType.InnerJoin.
            // Each left table is DGTINMGES or a table joined by an earlier entry, so a join
            // chaining from a lookup belongs after the join that introduces that lookup.
            List<Condition> cGSP = new List<Condition>();
            cGSP.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODGSP"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            Relation rGSP = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMGSP,
                RelationType.InnerJoin, cGSP);
            RelationList.Add(rGSP);

            List<Condition> cServicio = new List<Condition>();
            // Servicio's description is reached through the GSP's GSPCODSER, so this join depends
            // on rGSP above.
            cServicio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Relation rServicio = new Relation(TipoTablaBD.DGTINMGSP,
                TipoTablaBD.DGTINMSER,
                RelationType.InnerJoin, cServicio);
            RelationList.Add(rServicio);

            List<Condition> cInmueble = new List<Condition>();
            // DGTINMUEB is joined on INGCODINM. The province, municipality, procedencia,
            // possession, legal situation, property type, promotion and court joins all start from
            // this table.
            cInmueble.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODINM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIGO")));
            Relation rInmueble = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMUEB,
                RelationType.InnerJoin, cInmueble);
            RelationList.Add(rInmueble);

            List<Condition> cProvincia = new List<Condition>();
            // INTPROVIN appears only once, so both province code fields and ProvinciaInmueble read
            // this join.
            cProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation rProvincia = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.INTPROVIN,
                RelationType.InnerJoin, cProvincia);
            RelationList.Add(rProvincia);

            List<Condition> cMunicipio = new List<Condition>();
            cMunicipio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODMUN"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            Relation rMunicipio = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.INTMUNICI,
                RelationType.InnerJoin, cMunicipio);
            RelationList.Add(rMunicipio);

            List<Condition> cEmpleado = new List<Condition>();
            cEmpleado.Add(new Condition(TipoTablaBD.DGTINMGES + ".INGCODUSU", "EMP.EMLCODUSU"));
            // The alias lets INTEMPLEA be joined twice: EMP here for the user and EMPTUTOR below
            // for the tutor. Field expressions refer to these alias names, so renaming one means
            // updating UsuarioGestor, MailUsuarioGestor or Tutor as well.
            Relation rEmpleado = new Relation(TipoTablaBD.DGTINMGES, string.Format("{0} {1}", TipoTablaBD.INTEMPLEA, "EMP"),
                RelationType.InnerJoin, cEmpleado);
            RelationList.Add(rEmpleado);

            List<Condition> cTutor = new List<Condition>();
            cTutor.Add(new Condition(TipoTablaBD.DGTINMGES + ".INGCODTUT", "EMPTUTOR.EMLCODUSU"));
            Relation rTutor = new Relation(TipoTablaBD.DGTINMGES, string.Format("{0} {1}", TipoTablaBD.INTEMPLEA, "EMPTUTOR"),
                RelationType.InnerJoin, cTutor);
            RelationList.Add(rTutor);

            List<Condition> cEstadoGestion = new List<Condition>();
            cEstadoGestion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODESG"), string.Format("{0}.{1}", TipoTablaBD.DGTINMESG, "ESGCODIGO")));
            Relation rEstadoGestion = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMESG,
                RelationType.InnerJoin, cEstadoGestion);
            RelationList.Add(rEstadoGestion);

            List<Condition> cProcedencia = new List<Condition>();
            cProcedencia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRC"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation rProcedencia = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.DGTPROCED,
                RelationType.InnerJoin, cProcedencia);
            RelationList.Add(rProcedencia);

            List<Condition> cProveedor = new List<Condition>();
            // Supplies Proveedor and MailProveedor from INTPROVEE through the gestión's INGCODPRV.
            cProveedor.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            Relation rProveedor = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.INTPROVEE,
                RelationType.InnerJoin, cProveedor);
            RelationList.Add(rProveedor);

            List<Condition> cDelegacion = new List<Condition>();
            cDelegacion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODDEL"), string.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
            Relation rDelegacion = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.INTDELEGA,
                RelationType.InnerJoin, cDelegacion);
            RelationList.Add(rDelegacion);

            List<Condition> cSituacionPosesoria = new List<Condition>();
            // First of two steps: the property's INMCODPSP is matched to DGTPROSIP.PSPCODIGO, and
            // the next relation continues from PSPCODSIP to DGTSITPOS.
            cSituacionPosesoria.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPSP"), string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODIGO")));
            Relation rSituacionPosesoria = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.DGTPROSIP,
                RelationType.InnerJoin, cSituacionPosesoria);
            RelationList.Add(rSituacionPosesoria);

            List<Condition> cSituacionPosesoria2 = new List<Condition>();
            cSituacionPosesoria2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROSIP, "PSPCODSIP"), string.Format("{0}.{1}", TipoTablaBD.DGTSITPOS, "SIPCODIGO")));
            Relation rSituacionPosesoria2 = new Relation(TipoTablaBD.DGTPROSIP,
                TipoTablaBD.DGTSITPOS,
                RelationType.InnerJoin, cSituacionPosesoria2);
            RelationList.Add(rSituacionPosesoria2);

            List<Condition> cSitPrePosesoria = new List<Condition>();
            // Pre-possession situation joined straight from the property's INMCODSPO, with no
            // intermediate table.
            cSitPrePosesoria.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODSPO"), string.Format("{0}.{1}", TipoTablaBD.DGTSITPPO, "SPOCODIGO")));
            Relation rSitPrePosesoria = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.DGTSITPPO,
                RelationType.InnerJoin, cSitPrePosesoria);
            RelationList.Add(rSitPrePosesoria);

            List<Condition> cSitJuridica = new List<Condition>();
            // The right side uses the DGTPROSJF1 alias declared in this relation's table text;
            // rSJFDescripcion further down continues from that alias.
            cSitJuridica.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJPR"), string.Format("{0}.{1}", "DGTPROSJF1", "PSJCODIGO")));
            Relation rSitJuridica = new Relation(TipoTablaBD.DGTINMUEB,
                string.Format("{0} DGTPROSJF1", TipoTablaBD.DGTPROSJF),
                RelationType.InnerJoin, cSitJuridica);
            RelationList.Add(rSitJuridica);

            List<Condition> cCliente = new List<Condition>();
            // The DGTPERSON3 alias on DGTPERSON is the name that Cliente and NIFCliente use in
            // their column text.
            cCliente.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODCLI"), string.Format("{0}.{1}", "DGTPERSON3", "PERCODIGO")));
            Relation rCliente = new Relation(TipoTablaBD.DGTINMGES,
                string.Format("{0} DGTPERSON3", TipoTablaBD.DGTPERSON),
                RelationType.InnerJoin, cCliente);
            RelationList.Add(rCliente);

            List<Condition> cRemesa = new List<Condition>();
            cRemesa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODREM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMREM, "REMCODIGO")));
            Relation rRemesa = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMREM,
                RelationType.InnerJoin, cRemesa);
            RelationList.Add(rRemesa);

            List<Condition> cSJFDescripcion = new List<Condition>();
            cSJFDescripcion.Add(new Condition(string.Format("{0}.{1}", "DGTPROSJF1", "PSJCODSJF"), string.Format("{0}.{1}", "DGTSIJUFI1", "SJFCODIGO")));
            // Both sides are aliased tables. The left text repeats the exact "DGTPROSJF
            // DGTPROSJF1" form used as the right table of rSitJuridica.
            Relation rSJFDescripcion = new Relation(string.Format("{0} DGTPROSJF1", TipoTablaBD.DGTPROSJF),
                string.Format("{0} DGTSIJUFI1", TipoTablaBD.DGTSIJUFI),
                RelationType.InnerJoin, cSJFDescripcion);
            RelationList.Add(rSJFDescripcion);

            List<Condition> cTR = new List<Condition>();
            // Two-step property type lookup: INMCODTIP is matched to DGTPRORTF, then PTFCODRTF to
            // DGTRECTIF in the next relation, which provides TipoInmueble.
            cTR.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODTIP"), string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODIGO")));
            Relation rTR = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.DGTPRORTF,
                RelationType.InnerJoin, cTR);
            RelationList.Add(rTR);

            List<Condition> cRTF = new List<Condition>();
            cRTF.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODRTF"), string.Format("{0}.{1}", TipoTablaBD.DGTRECTIF, "RTFCODIGO")));
            Relation rRTF = new Relation(TipoTablaBD.DGTPRORTF,
                TipoTablaBD.DGTRECTIF,
                RelationType.InnerJoin, cRTF);
            RelationList.Add(rRTF);

            List<Condition> cEmpresa = new List<Condition>();
            cEmpresa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO"), string.Format("{0}.{1}", "DGTPRODEL", "PROCODIGO")));
            // The second condition compares PRODELEGA with TipoDelegacion.BCN as a quoted text
            // literal, so only the BCN row of DGTPRODEL matches each procedencia.
            cEmpresa.Add(new Condition(string.Format("{0}.{1}", "DGTPRODEL", "PRODELEGA"), string.Format("'{0}'", TipoDelegacion.BCN.ToString())));
            // Joined from DGTPROCED, the property's procedencia, into a table of the
            // DB_ELDEREL_BCN database; CodigoEmpresa reads PROCODEMP from it.
            Relation rEmpresa = new Relation(TipoTablaBD.DGTPROCED,
                    string.Format("DB_ELDEREL_BCN.DBO.{0} DGTPRODEL", "DGTPRODEL"),
                RelationType.InnerJoin, cEmpresa);
            RelationList.Add(rEmpresa);

            List<Condition> cProcedenciaServicio = new List<Condition>();
            // DGTPROCED2 is matched on the service group's GSPCODPRO, so it can differ from the
            // property's own procedencia in DGTPROCED.
            cProcedenciaServicio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODPRO"), string.Format("{0}.{1}", "DGTPROCED2", "PROCODIGO")));
            Relation rProcedenciaServicio = new Relation(TipoTablaBD.DGTINMGSP,
                    string.Format("{0} DGTPROCED2", TipoTablaBD.DGTPROCED),
                RelationType.InnerJoin, cProcedenciaServicio);
            RelationList.Add(rProcedenciaServicio);

            List<Condition> cPromocion = new List<Condition>();
            cPromocion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIPR"), string.Format("{0}.{1}", TipoTablaBD.DGTINMPMO, "IPRCODIGO")));
            Relation rPromocion = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.DGTINMPMO,
                RelationType.InnerJoin, cPromocion);
            RelationList.Add(rPromocion);

            List<Condition> cJuzgado = new List<Condition>();
            // Court join on INMCODJUZ to JUZNUMINT; the court municipality join below builds on
            // it.
            cJuzgado.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODJUZ"), string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZNUMINT")));
            Relation rJuzgado = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.DGTJUZGAD,
                RelationType.InnerJoin, cJuzgado);
            RelationList.Add(rJuzgado);

            List<Condition> cMunJuzgado = new List<Condition>();
            // Two conditions apply: the court's INE population code and province code must both
            // match the municipality. The pair (MUNCODINE, MUNCODPRV) identifies the row, not
            // either column alone.
            cMunJuzgado.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZINEPOB"), string.Format("{0}.{1}", "INTMUNICI2", "MUNCODINE")));
            cMunJuzgado.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTJUZGAD, "JUZINEPRO"), string.Format("{0}.{1}", "INTMUNICI2", "MUNCODPRV")));
            Relation rMunJuzgado = new Relation(
                TipoTablaBD.DGTJUZGAD,
                string.Format("{0} INTMUNICI2", TipoTablaBD.INTMUNICI),
                RelationType.InnerJoin, cMunJuzgado);
            RelationList.Add(rMunJuzgado);

            List<Condition> cTrazas = new List<Condition>();
            cTrazas.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODIGO"), string.Format("{0}.{1}", TipoTablaBD.DGTAUDITO, "AUDROW_ID")));
            // Literal right-hand sides restrict the audit rows: the number formatted as text and
            // the quoted table name. The last condition keeps rows of other tables that share the
            // same AUDROW_ID out of the join.
            cTrazas.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAUDITO, "AUDTIPAUD"), string.Format("{0}", 1)));
            cTrazas.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAUDITO, "AUD_TABLE"), string.Format("'{0}'", "DB_INTRANET.DBO.DGTINMGES")));
            Relation rTrazas = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTAUDITO,
                RelationType.InnerJoin, cTrazas);
            RelationList.Add(rTrazas);
            #endregion
        }

        // Campos calculados para el modal de gestión
        #region Campos no Modelo/Entidad

        [DataMember]
        [IsNumericValidator]
        public Field CodigoAmbitoCompetencial
        {
            get { return _CodigoAmbitoCompetencial; }
            set { _CodigoAmbitoCompetencial = value; }
        }
        private Field _CodigoAmbitoCompetencial = new Field ("INMCODAMB",DbType.Int32, TipoTablaBD.DGTINMUEB, "CodigoAmbitoCompetencial", false, false, false,false, false, false); 
        #endregion

        #region Metodos

        // Cálculo del Importe total de todo en base a todo
        public decimal GetIngresoVariable(bool throwException = false, bool informeAsociado = false)
        {
            // Gathers the inputs the service group's tariff needs and returns its result.
            // throwException only affects the missing-GSP case; conversion errors below propagate
            // either way. informeAsociado is passed through unchanged.
            decimal importe;
            try
            {
                // Compruebo que esté cargado el GSP de lo contrario el gestor es null y no podemos calcularlo
                if (GrupoServicioProcedencia == null)
                {
                    // Without the service group there is no tariff, so this returns 0, or throws
                    // when throwException is true.
                    if (throwException) throw new Exception("Imposible calcular el importe. GSP no cargado");
                    return 0;
                }

                // Cargamos valores necesarios
                // DiasUso
                DateTime fechaInicioAux;
                // An empty or unparseable start date is treated as the current moment.
                if (FechaInicio.Value.ToString().Length <= 0 || !DateTime.TryParse(FechaInicio.Value.ToString(), out fechaInicioAux))
                    fechaInicioAux = DateTime.Now;
                DateTime fechaFinAux;
                if (FechaFin.Value.ToString().Length <= 0 || !DateTime.TryParse(FechaFin.Value.ToString(), out fechaFinAux))
                    fechaFinAux = DateTime.Now;

                // Whole days of use, truncated toward zero by the int cast. A start 10.5 days
                // before the end gives 10; an end 1.5 days before the start gives -1. With
                // FechaFin empty the span runs to now, and with both dates empty the two
                // DateTime.Now reads give 0.
                var diasUso = fechaFinAux.Subtract(fechaInicioAux);
                var diasUsoInt = (int)diasUso.TotalDays;
                // TipoInmueble
                int? tipoInmuebleInt = null;
                // Convert.ToInt32 throws on non-numeric text; empty text leaves the value null.
                if (CodigoTipoInmueble.Value.ToString().Length > 0)
                    tipoInmuebleInt = Convert.ToInt32(CodigoTipoInmueble.Value.ToString());
                // CapitalProvincia
                int capitalProvinciaInt = 0;
                // int.TryParse sets 0 on failure, so empty or invalid text counts as 0.
                int.TryParse(CapitalProvincia.Value.ToString(), out capitalProvinciaInt);
                // Promocion
                int promocionInt = 0;
                // Any text in CodigoPromocion counts as a promotion and gives TipoSiNo.Si's
                // integer; an empty code leaves 0.
                if (CodigoPromocion.Value.ToString().Length > 0)
                    promocionInt = TipoSiNo.Si.GetHashCode();

                // ContraprestacionesEV 
                decimal contraprestacionesEV = 0;
                decimal.TryParse(ContraprestacionesEV.Value.ToString(), out contraprestacionesEV);

                // Cliente
                int? cliente = null;
                if (CodigoCliente.Value.ToString().Length > 0)
                    cliente = Convert.ToInt32(CodigoCliente.Value.ToString());

                // CodigoProcedenciaSituacionPosesoria
                int? codigoProcedenciaSituacionPosesoria = null;
                if (CodigoProcedenciaSituacionPosesoria.Value.ToString().Length > 0)
                    codigoProcedenciaSituacionPosesoria = Convert.ToInt32(CodigoProcedenciaSituacionPosesoria.Value.ToString());

                // Variables auxiliares
                int facturarEntregaJuzgado = 0;
                int situacionOcupacionalInmueble = 0;

                // When GestionParametro is null, both flags keep their initial 0. Otherwise each
                // ends as the Si or No integer.
                if (GestionParametro != null)
                {
                    // EntregaLlavesJuzgado: Valor is compared case-insensitively with
                    // true.ToString(), so "true" or "TRUE" gives Si and anything else, such as
                    // "1", gives No. A missing entry or empty Valor also gives No.
                    var gParametro = GestionParametro.FirstOrDefault(lgp => lgp.ReferenciaServicio.Value.ToString().Equals("EntregaLlavesJuzgado"));

                    if (gParametro != null && !string.IsNullOrEmpty(gParametro.Valor.Value.ToString()))
                        facturarEntregaJuzgado = gParametro.Valor.Value.ToString().ToUpperInvariant().Equals(true.ToString().ToUpperInvariant()) ? TipoSiNo.Si.GetHashCode() : TipoSiNo.No.GetHashCode();
                    else
                        facturarEntregaJuzgado = TipoSiNo.No.GetHashCode();

                    // SituacionOcupacionalInmueble: the presence check is on Valor, but the Si/No
                    // decision uses ValorMostrado, which must read "VACÍA" in any letter case to
                    // give Si.
                    var gParametro2 = GestionParametro.FirstOrDefault(lgp => lgp.ReferenciaServicio.Value.ToString().Equals("SituacionOcupacionalInmueble"));

                    if (gParametro2 != null && !string.IsNullOrEmpty(gParametro2.Valor.Value.ToString()))
                        situacionOcupacionalInmueble = gParametro2.ValorMostrado.Value.ToString().ToUpperInvariant().Equals("VACÍA") ? TipoSiNo.Si.GetHashCode() : TipoSiNo.No.GetHashCode();
                    else
                        situacionOcupacionalInmueble = TipoSiNo.No.GetHashCode();
                }

                // Calculamos en base al GSP
                importe = GrupoServicioProcedencia.GetIngresoVariable(fechaInicioAux, diasUsoInt, tipoInmuebleInt, capitalProvinciaInt, promocionInt, contraprestacionesEV, cliente, codigoProcedenciaSituacionPosesoria, facturarEntregaJuzgado, situacionOcupacionalInmueble, informeAsociado);
            }
            catch (Exception e)
            {
                throw e;
            }
            return importe;
        }

        /// <summary>
        /// Returns the gestor's deadline. The comité case is tried first, then a launch-date
        /// parameter, then the stored FechaLimiteGestor, then the service group's own calculation
        /// from FechaInicio. It needs GrupoServicioProcedencia and an identifiable gestor; without
        /// either it returns null, or throws when throwException is true. calendarioFestivo is only
        /// passed on.
        /// </summary>
        public DateTime? GetFechaLimiteGestor(List<EntCalendarioModel> calendarioFestivo, bool throwException = false)
        {
            try
            {
                if (GrupoServicioProcedencia == null)
                {
                    if (throwException) throw new Exception("Imposible calcular la fecha límite gestor. GSP no cargado");
                    return null;
                }

                // Cargamos valores necesarios

                // FechaInicio
                DateTime fechaInicioAux;
                if (FechaInicio.Value.ToString().Length <= 0 || !DateTime.TryParse(FechaInicio.Value.ToString(), out fechaInicioAux))
                    fechaInicioAux = DateTime.Now;

                // int
                int codigoGestorAux;
                TipoGestor tipoGestor;
                // The gestor is identified by TipoGestor plus a numeric code: CodigoProveedor for
                // Proveedor, CodigoDelegacionGestion for Delegacion. A Proveedor type with a
                // non-numeric provider code fails the first test and the Delegacion test too, so
                // it reaches the null-or-throw branch.
                if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Proveedor.GetHashCode().ToString()
                    && int.TryParse(_CodigoProveedor.Value.ToString(), out codigoGestorAux))
                    tipoGestor = Shared.Tipos.Inmuebles.TipoGestor.Proveedor;
                else if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Delegacion.GetHashCode().ToString()
                    && int.TryParse(_CodigoDelegacionGestion.Value.ToString(), out codigoGestorAux))
                    tipoGestor = Shared.Tipos.Inmuebles.TipoGestor.Delegacion;
                else
                {
                    if (throwException) throw new Exception("Imposible calcular la fecha límite gestor. No se ha podido obtener el gestor.");
                    return null;
                }

                #region Asistencia Ocupacional y comite (Tipo de cálculo especial) 
                // Comité case: the service group's procedencia text must equal the
                // LanmelinRecuperacionPosesion integer, and its service name must match the shown
                // text exactly, letter case included.
                if (GrupoServicioProcedencia.CodigoProcedencia.Value.ToString() ==
                    TipoProcedencia.LanmelinRecuperacionPosesion.GetHashCode().ToString() && 
                        GrupoServicioProcedencia.Servicio.Value.ToString() == "Informe Ocupacional Comité") // AP-8598: Modificado el nombre de "Asistencia Ocupacional" a "Informe Ocupacional Comité" como en la tabla de precios
                {
                    // Cargamos valores necesarios
                    if (FechaLimite.Value != null && FechaLimite.Value != "")
                    {
                        // FechaLimite
                        DateTime fLimiteComite;
                        // In the comité case the stored FechaLimite, not FechaInicio, is the base
                        // date, and no launch date, configuration or NIF is passed. If FechaLimite
                        // has text that does not parse, execution leaves this block and continues
                        // with the normal calculation.
                        if (FechaLimite.Value.ToString().Length > 0 && DateTime.TryParse(FechaLimite.Value.ToString(), out fLimiteComite))
                        {
                            // Calculamos en base al GSP y el procedimiento de diasUsoAutowired
                            return GrupoServicioProcedencia.GetFechaLimiteGestor(
                                fLimiteComite, tipoGestor, codigoGestorAux, calendarioFestivo, null, null, null);
                        }
                    }
                    else
                        return null;
                }
                #endregion

                #region Normal
                // Takes the first ConfiguracionServicioFechaLimite entry for the property's
                // procedencia whose service name matches the GSP's case-insensitively, or null if
                // none matches. Convert.ToInt32 on CodigoProcedencia throws for non-numeric text.
                var serviciosConfig = ConfiguracionServicioFechaLimite.Configuracion.Where(c => c.CodigoProcedencia == Convert.ToInt32(CodigoProcedencia.Value) && c.Servicio.ToUpper() == GrupoServicioProcedencia.Servicio.Value.ToString().ToUpper()).FirstOrDefault();
                var rNIF = NIFCliente.Value.ToString();
                // Takes ValorMostrado of the first parameter whose ReferenciaServicio text is
                // FechaLanzamientoAsistencia or FechaLanzamiento, whichever of the two comes first
                // in the list.
                var parametroFechaLanzamiento = GestionParametro.Where(x => x.ReferenciaServicio.ToString() == "FechaLanzamientoAsistencia" || x.ReferenciaServicio.ToString() == "FechaLanzamiento").Select(x => x.ValorMostrado).FirstOrDefault();

                // FechaLanzamientoAsistencia
                if (parametroFechaLanzamiento != null)
                {
                    var fLanzamientoAsistencia = DateTime.Now;
                    // A launch date that parses is passed on together with the configuration and
                    // NIF. If a matching parameter exists but its value does not parse, the stored
                    // FechaLimiteGestor is skipped and the final calculation runs instead.
                    if (DateTime.TryParse(parametroFechaLanzamiento.ToString(), out fLanzamientoAsistencia))
                    {
                        // Obtenemos la fecha limite en base a la fecha de lanzamiento de asistencia con el procedimiento
                        return GrupoServicioProcedencia.GetFechaLimiteGestor(
                            fechaInicioAux, tipoGestor, codigoGestorAux, calendarioFestivo, fLanzamientoAsistencia, serviciosConfig, rNIF);
                    }
                }
                else
                {
                    // FechaLimite
                    DateTime fLimite;
                    // With no launch-date parameter, an already stored and parseable
                    // FechaLimiteGestor is returned instead of being recalculated.
                    if (FechaLimiteGestor.Value.ToString().Length > 0 && DateTime.TryParse(FechaLimiteGestor.Value.ToString(), out fLimite))
                    {
                        // Obtenemos la fecha limite en base a la fecha limite de antes
                        return fLimite;
                    }
                }
                #endregion

                // Calculamos en base al GSP y el procedimiento de diasUsoAutowired
                return GrupoServicioProcedencia.GetFechaLimiteGestor(
                    fechaInicioAux, tipoGestor, codigoGestorAux, calendarioFestivo, null, null, null);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Follows the same order of sources as GetFechaLimiteGestor, without the gestor lookup or
        /// the comité case. A parseable launch-date parameter comes first, then the stored
        /// FechaLimite, then the service group's calculation from FechaInicio. Only a missing
        /// GrupoServicioProcedencia triggers throwException; other failures propagate.
        /// </summary>
        public DateTime? GetFechaLimite(List<EntCalendarioModel> calendarioFestivo, bool throwException = false)
        {
            try
            {
                if (GrupoServicioProcedencia == null)
                {
                    if (throwException) throw new Exception("Imposible calcular la fecha límite. GSP no cargado");
                    return null;
                }

                // Cargamos valores necesarios
                // FechaInicio
                DateTime fechaInicioAux;
                if (FechaInicio.Value.ToString().Length <= 0 || !DateTime.TryParse(FechaInicio.Value.ToString(), out fechaInicioAux))
                    fechaInicioAux = DateTime.Now;

                // Same configuration lookup as in GetFechaLimiteGestor; a non-numeric
                // CodigoProcedencia makes Convert.ToInt32 throw.
                var serviciosConfig = ConfiguracionServicioFechaLimite.Configuracion.Where(c => c.CodigoProcedencia == Convert.ToInt32(CodigoProcedencia.Value) && c.Servicio.ToUpper() == GrupoServicioProcedencia.Servicio.Value.ToString().ToUpper()).FirstOrDefault();
                var rNIF = NIFCliente.Value.ToString();
                var parametroFechaLanzamiento = GestionParametro.Where(x => x.ReferenciaServicio.ToString() == "FechaLanzamientoAsistencia" || x.ReferenciaServicio.ToString() == "FechaLanzamiento").Select(x => x.ValorMostrado).FirstOrDefault();

                // FechaLanzamientoAsistencia
                if (parametroFechaLanzamiento != null)
                {
                    var fLanzamientoAsistencia = DateTime.Now;
                    // With a parseable launch date, the configuration and NIF go along with it. A
                    // matching but unparseable parameter skips the stored FechaLimite and reaches
                    // the final call.
                    if (DateTime.TryParse(parametroFechaLanzamiento.ToString(), out fLanzamientoAsistencia))
                    {
                        // Calculamos en base a la fecha de lanzamiento de asistencia
                        return GrupoServicioProcedencia.GetFechaLimite(fechaInicioAux, calendarioFestivo, fLanzamientoAsistencia, serviciosConfig, rNIF);
                    }
                }
                else
                {
                    // FechaLimite
                    DateTime fLimite;
                    if (FechaLimite.Value.ToString().Length > 0 && DateTime.TryParse(FechaLimite.Value.ToString(), out fLimite))
                    {
                        // Returns the stored deadline unchanged, so a saved FechaLimite is not
                        // recalculated while no launch-date parameter exists.
                        return fLimite;
                    }
                }
                // Calculamos en base al GSP y el procedimiento de días contables
                return GrupoServicioProcedencia.GetFechaLimite(fechaInicioAux, calendarioFestivo, null, null, null);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
