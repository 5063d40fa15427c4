/*
 * Defines how tasks (table DGTINMTAR) are read through the GenericModel query layer, and a flat
 * row type for follow-up listings. EntTareasRequest holds one Field per column. Some Fields are
 * the task's own columns. Others are columns or SQL expressions taken from related tables:
 * management, service, employee, property, province, municipality and task type. Its constructor
 * adds the INNER joins that make those related tables reachable from the task row.
 * EntGestionSeguimientoModel is a plain serializable class. Its properties are bound by column
 * name through DataTableColumnAssignation, and two of those names match aliases that
 * EntTareasRequest creates in its SQL expressions.
 */
namespace Shared.BusinessLogic.Inmuebles
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;
    /// <summary>
    /// Mapeo con la tabla DGTINMTAR de la base de datos. 
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTareasRequest : GenericModel
    {
        #region Campos propios
        /// <summary>
        /// Key column of the task table. Each Field receives the column name or SQL expression, its
        /// DbType, the owning table from TipoTablaBD and a caption string. Any further positional
        /// arguments go to Field's longer overloads, and Field defines what those flags mean.
        /// </summary>
        private Field _Codigo = new Field("TARCODIGO", DbType.Int32, TipoTablaBD.DGTINMTAR, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("TARCODGIN", System.Data.DbType.Int32, TipoTablaBD.DGTINMTAR, "Código Gestión");
        /// <summary>
        /// Code column that also carries a search type, TipoBusqueda.EmpleadoUsuario. The null
        /// before it fills the type slot that _Realizada uses for TipoSiNo.
        /// </summary>
        private Field _CodigoUsuario = new Field("TARCODUSU", DbType.Int32, TipoTablaBD.DGTINMTAR, "Código Usuario", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario);
        private Field _FechaAgendada = new Field("TARFECAGE", System.Data.DbType.DateTime, TipoTablaBD.DGTINMTAR, "Fecha Agendada", false, false, false, false);
        private Field _Descripcion = new Field("TARDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMTAR, "Descripción");
        /// <summary>
        /// Integer column tied to the TipoSiNo type through typeof. Its search-type slot is null,
        /// the reverse of _CodigoUsuario and _CodigoTipoTarea.
        /// </summary>
        private Field _Realizada = new Field("TARREALIZ", DbType.Int32, TipoTablaBD.DGTINMTAR, "Realizada", false, false, false, false, typeof(TipoSiNo), null);
        /// <summary>
        /// Also the left side of the Tareas-Tipo Tarea join condition in the constructor. That join
        /// is what makes _TipoTarea's TTANOMBRE readable.
        /// </summary>
        private Field _CodigoTipoTarea = new Field("TARCODTTA", DbType.Int32, TipoTablaBD.DGTINMTAR, "Código Tipo Tarea", false, false, false, false, null, TipoBusqueda.TipoTarea);
        #endregion

        #region Campos herencia

        /// <summary>
        /// SQL Server expression rather than a plain column. It reads the INTEMPLEA row through the
        /// alias EMP, which the employee join in the constructor declares. ' ' + NULL yields NULL,
        /// so the ISNULL drops the separator when there is no surname: name Ana with a NULL surname
        /// gives "Ana". Name NULL with surname Ruiz gives " Ruiz", with a leading space. The alias
        /// NombreUsuario is the column that EntGestionSeguimientoModel.Usuario binds to.
        /// </summary>
        private Field _Usuario = new Field("ISNULL(EMP.EMLNOMBRE,'') + ISNULL(' ' + EMP.EMLAPELLI, '') AS NombreUsuario", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Tutor");
        /// <summary>
        /// SERDESCRI lives in DGTINMSER. It is reached only through the constructor's chain: task
        /// to management, management to service-origin group, then group to service.
        /// </summary>
        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio");
        /// <summary>
        /// Built from EntInmuebleRequest's address helper, with the table names passed as aliases.
        /// The province and municipality joins in the constructor must therefore be present. The
        /// alias DESCRIPCIONINMUEBLE is the column name that EntGestionSeguimientoModel.Inmueble
        /// binds to.
        /// </summary>
        private Field _Inmueble = new Field(EntInmuebleRequest.GetSQL_InmuebleCOMPLETO(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, TipoTablaBD.INTPROVIN) + " AS DESCRIPCIONINMUEBLE", DbType.String, TipoTablaBD.INTMUNICI, "Descripción inmueble");
        /// <summary>
        /// Task type name from DGTINMTTA, available through the join on TARCODTTA.
        /// </summary>
        private Field _TipoTarea = new Field("TTANOMBRE", System.Data.DbType.String, TipoTablaBD.DGTINMTTA, "TipoTarea");

        /// <summary>
        /// These three DGTINMUEB columns come through the management-to-property join. The task
        /// table itself has no property column.
        /// </summary>
        private Field _OT = new Field("INMID_GCR", System.Data.DbType.String, TipoTablaBD.DGTINMUEB, "OT");
        private Field _EMD = new Field("INMNUMEMD", System.Data.DbType.String, TipoTablaBD.DGTINMUEB, "EMD");
        /// <summary>
        /// Same four extra false arguments as _FechaAgendada. _OT and _EMD use only the short
        /// overload.
        /// </summary>
        private Field _Activo = new Field("INMNUMREF", System.Data.DbType.String, TipoTablaBD.DGTINMUEB, "Activo", false, false, false, false);

        #endregion

        /// <summary>
        /// Registers every join the inherited Fields need, in RelationList. Each relation's source
        /// table is either DGTINMTAR or a table already joined by an earlier entry. All joins are
        /// INNER, so a task appears only when its management, service chain, employee, property,
        /// province, municipality and task type rows all exist.
        /// </summary>
        public EntTareasRequest()
            : base()
        {
            // Tareas
            List<Condition> condicionesGestion = new List<Condition>() { new Condition(TipoTablaBD.DGTINMTAR + ".TARCODGIN", TipoTablaBD.DGTINMGES + ".INGCODIGO") };
            // Task to management on TARCODGIN = INGCODIGO. A task whose management code has no
            // matching row is excluded.
            Relation relacionGestion = new Relation(TipoTablaBD.DGTINMTAR, TipoTablaBD.DGTINMGES, RelationType.INNER, condicionesGestion);
            this.RelationList.Add(relacionGestion);

            // Gestiones-Servicio Procedencia
            List<Condition> condicionesGrupoServicio = new List<Condition>() { new Condition(TipoTablaBD.DGTINMGES + ".INGCODGSP", TipoTablaBD.DGTINMGSP + ".GSPCODIGO") };
            // Management to service-origin group on INGCODGSP. It must come after the management
            // join, because its source is DGTINMGES.
            Relation relacionGrupoServicio = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMGSP, RelationType.INNER, condicionesGrupoServicio);
            this.RelationList.Add(relacionGrupoServicio);

            // Servicio Procedencia-Servicio
            List<Condition> condicionesServicio = new List<Condition>() { new Condition(TipoTablaBD.DGTINMGSP + ".GSPCODSER", TipoTablaBD.DGTINMSER + ".SERCODIGO") };

            // Final link of the service chain, ending at DGTINMSER, where _Servicio reads
            // SERDESCRI.
            Relation relacionServicio = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.INNER, condicionesServicio);
            this.RelationList.Add(relacionServicio);

            // Tarea-Empleado
            List<Condition> condicionesEmpleado = new List<Condition>() { new Condition(TipoTablaBD.DGTINMTAR + ".TARCODUSU", "EMP.EMLCODUSU") };
            // The target is written as the table name followed by the alias EMP, for example
            // "INTEMPLEA EMP". The condition above and the _Usuario expression refer to
            // EMP.EMLCODUSU and EMP.EMLNOMBRE, not to the table name.
            Relation relacionEmpleado = new Relation(TipoTablaBD.DGTINMTAR, string.Format("{0} {1}", TipoTablaBD.INTEMPLEA, "EMP"), RelationType.INNER, condicionesEmpleado);
            this.RelationList.Add(relacionEmpleado);


            // Gestiones-Inmueble
            List<Condition> condicionesInmueble = new List<Condition>() { new Condition(TipoTablaBD.DGTINMGES + ".INGCODINM", TipoTablaBD.DGTINMUEB + ".INMCODIGO") };
            // The property is joined from the management row, not from the task. Both the property
            // columns and the address expression depend on this relation.
            Relation relacionInmueble = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMUEB, RelationType.INNER, condicionesInmueble);
            this.RelationList.Add(relacionInmueble);

            // Inmueble-Provincia
            List<Condition> condicionesProvincia = new List<Condition>() { new Condition(TipoTablaBD.DGTINMUEB + ".INMCODPRO", TipoTablaBD.INTPROVIN + ".PROCODIGO") };
            // Province join needed by the address expression, which reads the province name. As an
            // INNER join, it excludes properties without a matching province row.
            Relation relacionProvincia = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTPROVIN, RelationType.INNER, condicionesProvincia);
            this.RelationList.Add(relacionProvincia);

            // Inmueble-Municipio
            List<Condition> condicionesMunicipio = new List<Condition>() { new Condition(TipoTablaBD.DGTINMUEB + ".INMCODMUN", TipoTablaBD.INTMUNICI + ".MUNCODIGO") };
            // Municipality join, also read by the address expression. _Inmueble declares INTMUNICI
            // as its owning table.
            Relation relacionMunicipio = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, RelationType.INNER, condicionesMunicipio);
            this.RelationList.Add(relacionMunicipio);

            // Tareas-Tipo Tarea
            List<Condition> condicionesTipoTarea = new List<Condition>() { new Condition(TipoTablaBD.DGTINMTAR + ".TARCODTTA", TipoTablaBD.DGTINMTTA + ".TTACODIGO") };
            // Task type join. TTANOMBRE for _TipoTarea is readable only through this relation.
            Relation relacionTipoTarea = new Relation(TipoTablaBD.DGTINMTAR, TipoTablaBD.DGTINMTTA, RelationType.INNER, condicionesTipoTarea);
            this.RelationList.Add(relacionTipoTarea);
        }

        #region DataMemeber

        /// <summary>
        /// [KEY] Identificador de Tareas.
        /// </summary>
        /// <remarks>TARCODIGO.</remarks>
		[DataMember]
        public Field Codigo
        {
            // The setter swaps the whole Field object, including its column mapping and flags, not
            // just a stored value. The same holds for every property of this class.
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// Identificador de Gestiones y Seguimientos
        /// </summary>
        /// <remarks>TARCODGIN.</remarks>
        [DataMember]
        public Field CodigoGestion
        {
            get { return this._CodigoGestion; }
            set { this._CodigoGestion = value; }
        }


        /// <summary>
        /// Identificador de Tipo Tarea.
        /// </summary>
        /// <remarks>TARCODTTA.</remarks>
        [DataMember]
        public Field CodigoTipoTarea
        {
            get { return this._CodigoTipoTarea; }
            set { this._CodigoTipoTarea = value; }
        }

        /// <summary>
        /// Identificador de Tutor mediador.
        /// </summary>
        /// <remarks>TARCODUSU.</remarks>
        [DataMember]
        public Field CodigoUsuario
        {
            get { return this._CodigoUsuario; }
            set { this._CodigoUsuario = value; }
        }

        /// <summary>
        /// Nombre de Tutor mediador.
        /// </summary>
        /// <remarks>EMLNOMBRE + EMLAPELLI.</remarks>
        [DataMember]
        public Field Usuario
        {
            // Returns the computed name expression. Reading it depends on the EMP alias set by the
            // employee join.
            get { return this._Usuario; }
            set { this._Usuario = value; }
        }

        /// <summary>
        /// Fecha del seguimiento
        /// </summary>
        /// <remarks>TARFECAGE.</remarks>
        [DataMember]
        public Field FechaAgendada
        {
            get { return this._FechaAgendada; }
            set { this._FechaAgendada = value; }
        }

        /// <summary>
        /// Servicio
        /// </summary>
        /// <remarks>SERDESCRI.</remarks>
        [DataMember]
        public Field Servicio
        {
            get { return this._Servicio; }
            set { this._Servicio = value; }
        }

        /// <summary>
        /// Inmueble
        /// </summary>
        /// <remarks>CALLE + NUMERO + BIS + PORTAL + ESCALERA + PLANTA + PUERTA + MUNICIPIO + PROVINCIA.</remarks>
        [DataMember]
        public Field Inmueble
        {
            // Returns the address expression Field. It has no single source column.
            get { return this._Inmueble; }
            set { this._Inmueble = value; }
        }

        /// <summary>
        /// Código ACTIVO
        /// </summary>
        /// <remarks>INMNUMREF</remarks>
        [DataMember]
        public Field Activo
        {
            get { return this._Activo; }
            set { this._Activo = value; }
        }

        /// <summary>
        /// Referencia de la OT
        /// </summary>
        /// <remarks>INMID_GCR</remarks>
        [DataMember]
        public Field OT
        {
            get { return this._OT; }
            set { this._OT = value; }
        }

        /// <summary>
        /// Referencia EMD
        /// </summary>
        /// <remarks>INMNUMEMD</remarks>
        [DataMember]
        public Field EMD
        {
            get { return this._EMD; }
            set { this._EMD = value; }
        }

        /// <summary>
        /// Tipo de Tarea (Pago recibo, Cambio compañía suministro, Puesta en servicio, Cambio titularidad)
        /// </summary>
        /// <remarks>TTANOMBRE</remarks>
        [DataMember]
        public Field TipoTarea
        {
            get { return this._TipoTarea; }
            set { this._TipoTarea = value; }
        }


        /// <summary>
        /// Descripción de Tareas.
        /// </summary>
        /// <remarks>TARDESCRI.</remarks>
        [DataMember]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            // Descripcion is the only property here marked with RequiredFieldValidator. Other
            // columns carry no validator attribute.
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        /// <summary>
        /// Realizado en Tareas.
        /// </summary>
        /// <remarks>TARREALIZ.</remarks>
        [DataMember]
        public Field Realizada
        {
            get { return this._Realizada; }
            set { this._Realizada = value; }
        }


        /// <summary>
        /// Returns a SQL fragment that joins address, municipality, province and asset reference
        /// into one string. The three arguments are inserted as written, so they must be aliases or
        /// table names present in the query. {0} is used twice, for both INMDIRECC and INMNUMREF.
        /// </summary>
        public static string GetSQL_InmuebleCOMPLETO(string alias_inmueble, string alias_municipio, string alias_provincia)
        {
            // Each part sits inside its own ISNULL, so a NULL part disappears together with its
            // separator. With address "Calle Mayor 1", municipality "Toledo", province "Toledo"
            // and reference "A1", the result is "Calle Mayor 1, Toledo (Toledo) - A1". If the
            // reference is NULL, the trailing " - A1" is omitted.
            return string.Format("(\r\n            ISNULL({0}.INMDIRECC + ',', '') + \r\n            ISNULL(' ' + {1}.MUNNOMBRE, '') + \r\n            ISNULL(' (' + {2}.PRONOMBRE + ')', '') +\r\n            ISNULL(' - ' + {0}.INMNUMREF, '')\r\n            )", alias_inmueble, alias_municipio, alias_provincia);
        }
        #endregion
    }
    #region Seguimiento

    /// <summary>
    /// Modelo para el listado (con JOIN) para la tabla DGTINMOBS
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionSeguimientoModel
    {

        /// <summary>
        /// Every property is bound to a result column by the name in DataTableColumnAssignation.
        /// Fields start at 0, an empty string or DateTime.MinValue, so a property left unset by the
        /// mapping keeps that default.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// [KEY] Identificador de Inmuebles-Observaciones
        /// </summary>
        /// <remarks>INOCODIGO</remarks>
		[DataMember, DataTableColumnAssignation("INOCODIGO")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        private int _CodigoGestion = 0;
        /// <summary>
        /// Identificador de Inmuebles
        /// </summary>
        /// <remarks>INOCODGIN</remarks>
		[DataMember, DataTableColumnAssignation("INOCODGIN")]
        public int CodigoGestion
        {
            get { return this._CodigoGestion; }
            set { this._CodigoGestion = value; }
        }

        private string _Descripcion = "";
        /// <summary>
        /// Descripción del seguimiento
        /// </summary>
        /// <remarks>INODESCRI</remarks>
		[DataMember, DataTableColumnAssignation("INODESCRI")]
        public string Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        /// <summary>
        /// Stored as a plain int rather than an enum. The allowed values are not enforced here.
        /// </summary>
        private int _TipoVisibilidad = 0;
        /// <summary>
        /// Definir si el seguimiento es privado u público
        /// </summary>
        /// <remarks>INOTIPVIS</remarks>
		[DataMember, DataTableColumnAssignation("INOTIPVIS")]
        public int TipoVisibilidad
        {
            get { return this._TipoVisibilidad; }
            set { this._TipoVisibilidad = value; }
        }

        /// <summary>
        /// DateTime.MinValue is the default when no date has been assigned. Callers can test for it
        /// to tell an unset date from a real one.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        /// <summary>
        /// Fecha del seguimiento
        /// </summary>
        /// <remarks>INO_FECHA</remarks>
		[DataMember, DataTableColumnAssignation("INO_FECHA")]
        public DateTime Fecha
        {
            get { return this._Fecha; }
            set { this._Fecha = value; }
        }

        private int _CodigoUsuario = 0;
        /// <summary>
        /// Identificador de usuario
        /// </summary>
        /// <remarks>INOCODUSU</remarks>
		[DataMember, DataTableColumnAssignation("INOCODUSU")]
        public int CodigoUsuario
        {
            get { return this._CodigoUsuario; }
            set { this._CodigoUsuario = value; }
        }

        /// <summary>
        /// The property is named EsIncidencia, but it reads and writes this field. The flag is an
        /// int, not a bool.
        /// </summary>
        private int _EsInicidencia = 0;
        /// <summary>
        /// Marcar el seguimiento como incidencia a la gestión
        /// </summary>
        /// <remarks>INOESINCI</remarks>
		[DataMember, DataTableColumnAssignation("INOESINCI")]
        public int EsIncidencia
        {
            get { return this._EsInicidencia; }
            set { this._EsInicidencia = value; }
        }

        private DateTime _FechaNotificacion = DateTime.MinValue;
        /// <summary>
        /// Fecha programada para notificar la gestión de cobro
        /// </summary>
        /// <remarks>INOFECNOT</remarks>
		[DataMember, DataTableColumnAssignation("INOFECNOT")]
        public DateTime FechaNotificacion
        {
            get { return this._FechaNotificacion; }
            set { this._FechaNotificacion = value; }
        }

        private int _CodigoTipoSeguimiento = 0;
        /// <summary>
        /// Identificador de Tipo de seguimiento
        /// </summary>
        /// <remarks>INOCODTIS</remarks>
		[DataMember, DataTableColumnAssignation("INOCODTIS")]
        public int CodigoTipoSeguimiento
        {
            get { return this._CodigoTipoSeguimiento; }
            set { this._CodigoTipoSeguimiento = value; }
        }

        private string _Usuario = "";
        /// <summary>
        /// Nombre de usuario
        /// </summary>
        /// <remarks>EMLNOMBRE</remarks>
		[DataMember, DataTableColumnAssignation("NombreUsuario")]
        public string Usuario
        {
            // Binds to NombreUsuario, the alias that EntTareasRequest._Usuario gives to the
            // concatenated employee name.
            get { return this._Usuario; }
            set { this._Usuario = value; }
        }

        private string _TipoSeguimiento = "";
        /// <summary>
        /// Descripción del seguimiento
        /// </summary>
        /// <remarks>TSINOMBRE</remarks>
		[DataMember, DataTableColumnAssignation("TSINOMBRE")]
        public string TipoSeguimiento
        {
            get { return this._TipoSeguimiento; }
            set { this._TipoSeguimiento = value; }
        }

        private int _CodigoProcedencia = 0;
        /// <summary>
        /// Identificador del tipo dfe gestión
        /// </summary>
        /// <remarks>INMCODPRC</remarks>
		[DataMember, DataTableColumnAssignation("INMCODPRC")]
        public int CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        private int _CodigoGrupoServicioProcedencia = 0;
        /// <summary>
        /// Identificador del Grupo de Servicios-Procedencia
        /// </summary>
        /// <remarks>INGCODGSP</remarks>
		[DataMember, DataTableColumnAssignation("INGCODGSP")]
        public int CodigoGrupoServicioProcedencia
        {
            get { return this._CodigoGrupoServicioProcedencia; }
            set { this._CodigoGrupoServicioProcedencia = value; }
        }

        private string _Servicio = "";
        /// <summary>
        /// Nombre del Servicio
        /// </summary>
        /// <remarks>SERDESCRI</remarks>
		[DataMember, DataTableColumnAssignation("SERDESCRI")]
        public string Servicio
        {
            get { return this._Servicio; }
            set { this._Servicio = value; }
        }

        private string _Inmueble = "";
        /// <summary>
        /// Descripción del inmueble
        /// </summary>
        /// <remarks>DESCRIPCIONINMUEBLE</remarks>
		[DataMember, DataTableColumnAssignation("DESCRIPCIONINMUEBLE")]
        public string Inmueble
        {
            // Binds to DESCRIPCIONINMUEBLE, the alias produced by the address expression in
            // EntTareasRequest._Inmueble.
            get { return this._Inmueble; }
            set { this._Inmueble = value; }
        }

        private string _Procedencia = "";
        /// <summary>
        /// Nombre del tipo de gestión
        /// </summary>
        /// <remarks>PRONOMBRE</remarks>
		[DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            // Uses the bare column key PRONOMBRE. Provincia below uses the table-qualified key
            // INTPROVIN.PRONOMBRE, so the two keys differ.
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        private string _OT = "";
        /// <summary>
        /// Referencia de la OT
        /// </summary>
        /// <remarks>INMID_GCR</remarks>
		[DataMember, DataTableColumnAssignation("INMID_GCR")]
        public string OT
        {
            get { return this._OT; }
            set { this._OT = value; }
        }

        private string _EMD = "";
        /// <summary>
        /// Referencia EMD
        /// </summary>
        /// <remarks>INMNUMEMD</remarks>
		[DataMember, DataTableColumnAssignation("INMNUMEMD")]
        public string EMD
        {
            get { return this._EMD; }
            set { this._EMD = value; }
        }

        private int _CodigoProvincia = 0;
        /// <summary>
        /// [KEY] Código de Provincia
        /// </summary>
        /// <remarks>PROCODIGO</remarks>
		[DataMember, DataTableColumnAssignation("INTPROVIN.PROCODIGO")]
        public int CodigoProvincia
        {
            // Column key qualified with the table name, so the mapper looks for
            // "INTPROVIN.PROCODIGO" rather than plain PROCODIGO.
            get { return this._CodigoProvincia; }
            set { this._CodigoProvincia = value; }
        }

        private string _Provincia = "";
        /// <summary>
        /// Nombre de Provincia
        /// </summary>
        /// <remarks>PRONOMBRE</remarks>
		[DataMember, DataTableColumnAssignation("INTPROVIN.PRONOMBRE")]
        public string Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        private string _CodigoActivo = "";
        /// <summary>
        /// Código del activo
        /// </summary>
        /// <remarks>INMNUMREF</remarks>
		[DataMember, DataTableColumnAssignation("INMNUMREF")]
        public string CodigoActivo
        {
            get { return this._CodigoActivo; }
            set { this._CodigoActivo = value; }
        }

        private string _Delegacion = "";
        /// <summary>
        /// Nombre de la delegación
        /// </summary>
        /// <remarks>DELNOMBRE</remarks>
		[DataMember, DataTableColumnAssignation("DELNOMBRE")]
        public string Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }

        private DateTime _FechaInicio = DateTime.MinValue;
        /// <summary>
        /// Fecha de inicio de la gestión
        /// </summary>
        /// <remarks>INGFECINI</remarks>
		[DataMember, DataTableColumnAssignation("INGFECINI")]
        public DateTime FechaInicio
        {
            get { return this._FechaInicio; }
            set { this._FechaInicio = value; }
        }

        private DateTime _FechaFin = DateTime.MinValue;
        /// <summary>
        /// Fecha de fin de la gestión
        /// </summary>
        /// <remarks>INGFECFIN</remarks>
		[DataMember, DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get { return this._FechaFin; }
            set { this._FechaFin = value; }
        }

        private string _Estado = "";
        /// <summary>
        /// Estado de la gestion
        /// </summary>
        /// <remarks>ESGNOMBRE</remarks>
		[DataMember, DataTableColumnAssignation("ESGNOMBRE")]
        public string Estado
        {
            get { return this._Estado; }
            set { this._Estado = value; }
        }

        private string _RefBanco = "";
        /// <summary>
        /// Referencia del banco
        /// </summary>
        /// <remarks>INGREFBAN</remarks>
		[DataMember, DataTableColumnAssignation("INGREFBAN")]
        public string RefBanco
        {
            get { return this._RefBanco; }
            set { this._RefBanco = value; }
        }

        private string _Factura = "";
        /// <summary>
        /// Factura de la Gestión
        /// </summary>
        /// <remarks>INGNUMFAC</remarks>
		[DataMember, DataTableColumnAssignation("INGNUMFAC")]
        public string Factura
        {
            get { return this._Factura; }
            set { this._Factura = value; }
        }

        /// <summary>
        /// Decimal, so the amount keeps its exact decimal value without binary floating-point
        /// rounding.
        /// </summary>
        private decimal _IngresoEstimado = 0;
        /// <summary>
        /// Importe del cobro de la gestión
        /// </summary>
        /// <remarks>INGTOTING</remarks>
		[DataMember, DataTableColumnAssignation("INGTOTING")]
        public decimal IngresoEstimado
        {
            get { return this._IngresoEstimado; }
            set { this._IngresoEstimado = value; }
        }
    }
    #endregion
}
