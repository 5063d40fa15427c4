/*
 * Defines two serializable data carriers for a listing of recovery records and a listing of
 * occupancy reports, each holding one row's worth of values. Each property wraps a private field
 * and carries two attributes: DataMember includes it in data-contract serialization, and
 * DataTableColumnAssignation tags it with a column name string. The two classes share several
 * column names, such as INGCODIGO, INMID_GCR, INMNUMEMD, INMNUMFIN, INMDIRECC, MUNNOMBRE,
 * PRONOMBRE, Deudor and TelefonoDeudor. Neither class has logic, validation or shared state;
 * whatever fills them sets the properties, and callers read them back.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles.BrivetroRecuperacion
{
    /// <summary>
    /// With DataContract present, DataContractSerializer writes only the DataMember properties,
    /// while Serializable lets binary-style serializers copy the private fields directly; both
    /// attributes must stay in step if members are added or renamed.
    /// </summary>
    [Serializable, DataContract]
    public class EntListadoRecuperacionesBrivetroModel
    {
        /// <summary>
        /// Unlike every other field here, this one starts as null rather than an empty value, so a
        /// new instance has no task list at all.
        /// </summary>
        private List<EntTareasModel> _Tareas = null;
        /// <summary>
        /// Scalar fields start at 0, an empty string or DateTime.MinValue, so an unfilled row never
        /// yields a null string from these properties unless null is assigned explicitly.
        /// </summary>
        private int _CodigoGestion = 0;
        private string _OT = "";
        private string _EMD = "";
        private string _FincaRegistral = "";
        private string _NumAuto = "";
        private string _Direccion = "";
        private string _Municipio = "";
        private string _Provincia = "";
        private string _Deudor = "";
        private string _TelefonoDeudor = "";
        private string _TipoHabitante = "";
        /// <summary>
        /// DateTime.MinValue is the unset value; a consumer that formats this date should treat
        /// MinValue as no date, otherwise it would print the year 0001.
        /// </summary>
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        private string _DatosContactoOcupante = "";
        private string _SituacionNegociacion = "";
        private string _SeguimientoBS = "";

        /// <summary>
        /// The column name INGCODIGO is the same one the occupancy report class uses for its own
        /// CodigoGestion, so both listings key rows by the same column.
        /// </summary>
        [DataMember, DataTableColumnAssignation("INGCODIGO")]
        public int CodigoGestion
        {
            get
            {
                return _CodigoGestion;
            }
            set
            {
                _CodigoGestion = value;
            }
        }

        /// <summary>
        /// The property name OT and its column name INMID_GCR differ, so renaming either one breaks
        /// the pairing unless the attribute argument is updated too.
        /// </summary>
        [DataMember, DataTableColumnAssignation("INMID_GCR")]
        public string OT
        {
            get
            {
                return _OT;
            }
            set
            {
                _OT = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMNUMEMD")]
        public string EMD
        {
            get
            {
                return _EMD;
            }
            set
            {
                _EMD = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMNUMFIN")]
        public string FincaRegistral
        {
            get
            {
                return _FincaRegistral;
            }
            set
            {
                _FincaRegistral = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMNUMAUT")]
        public string NumAuto
        {
            get
            {
                return _NumAuto;
            }
            set
            {
                _NumAuto = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMDIRECC")]
        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                _Direccion = value;
            }
        }

        [DataMember, DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get
            {
                return _Municipio;
            }
            set
            {
                _Municipio = value;
            }
        }

        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                _Provincia = value;
            }
        }

        /// <summary>
        /// Deudor and TelefonoDeudor use their property names as column names, unlike the prefixed
        /// uppercase columns above.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Deudor")]
        public string Deudor
        {
            get
            {
                return _Deudor;
            }
            set
            {
                _Deudor = value;
            }
        }

        [DataMember, DataTableColumnAssignation("TelefonoDeudor")]
        public string TelefonoDeudor
        {
            get
            {
                return _TelefonoDeudor;
            }
            set
            {
                _TelefonoDeudor = value;
            }
        }

        [DataMember, DataTableColumnAssignation("TipoHabitante")]
        public string TipoHabitante
        {
            get
            {
                return _TipoHabitante;
            }
            set
            {
                _TipoHabitante = value;
            }
        }

        /// <summary>
        /// Holds DateTime.MinValue until assigned, so a row with no value in this column still
        /// produces a valid, non-null DateTime.
        /// </summary>
        [DataMember, DataTableColumnAssignation("FechaLanzamiento")]
        public DateTime FechaLanzamiento
        {
            get
            {
                return _FechaLanzamiento;
            }
            set
            {
                _FechaLanzamiento = value;
            }
        }

        [DataMember, DataTableColumnAssignation("DatosContactoOcupante")]
        public string DatosContactoOcupante
        {
            get
            {
                return _DatosContactoOcupante;
            }
            set
            {
                _DatosContactoOcupante = value;
            }
        }

        /// <summary>
        /// The property is named SituacionNegociacion but is tagged with the column name Estado, so
        /// lookups by property name and by column name give different strings for the same value.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Estado")]
        public string SituacionNegociacion
        {
            get
            {
                return _SituacionNegociacion;
            }
            set
            {
                _SituacionNegociacion = value;
            }
        }

        [DataMember, DataTableColumnAssignation("SeguimientoBS")]
        public string SeguimientoBS
        {
            get
            {
                return _SeguimientoBS;
            }
            set
            {
                _SeguimientoBS = value;
            }
        }

        /// <summary>
        /// This is the only member without a DataTableColumnAssignation, so it carries no column
        /// name and stays null until code assigns a list; readers should check for null before
        /// iterating.
        /// </summary>
        [DataMember]
        public List<EntTareasModel> Tareas
        {
            get
            {
                return _Tareas;
            }
            set
            {
                _Tareas = value;
            }
        }
    }

    /// <summary>
    /// Second row carrier, for occupancy report listings; it repeats the identifier, address and
    /// debtor members of the class above and adds report dates, staff names and conclusions, but
    /// has no task list.
    /// </summary>
    [Serializable, DataContract]
    public class EntListadoInformeOcupacionalBrivetroModel
    {
        private int _CodigoGestion = 0;
        private string _OT = "";
        private string _EMD = "";
        private string _FincaRegistral = "";
        /// <summary>
        /// All five DateTime fields default to DateTime.MinValue, which stands for a date never
        /// assigned; comparing two of them, for example FechaFin against FechaLimite, is only
        /// meaningful when neither is still MinValue.
        /// </summary>
        private DateTime _FechaEstadoInforme = DateTime.MinValue;
        private string _Estado = "";
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaLimite = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        private string _Direccion = "";
        private string _ObservacionesDireccion = "";
        private string _Municipio = "";
        private string _Provincia = "";
        private string _Gestor = "";
        private string _Tutor = "";
        private string _Conclusiones = "";
        private string _Deudor = "";
        private string _TelefonoDeudor = "";
        private DateTime _FechaEnvioIncidencia = DateTime.MinValue;
        private string _IncidenciasBS = "";

        /// <summary>
        /// Column names here match the recovery listing for the shared members, so the same source
        /// columns fill both classes' identifiers.
        /// </summary>
        [DataMember, DataTableColumnAssignation("INGCODIGO")]
        public int CodigoGestion
        {
            get
            {
                return _CodigoGestion;
            }
            set
            {
                _CodigoGestion = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMID_GCR")]
        public string OT
        {
            get
            {
                return _OT;
            }
            set
            {
                _OT = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMNUMEMD")]
        public string EMD
        {
            get
            {
                return _EMD;
            }
            set
            {
                _EMD = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMNUMFIN")]
        public string FincaRegistral
        {
            get
            {
                return _FincaRegistral;
            }
            set
            {
                _FincaRegistral = value;
            }
        }

        [DataMember, DataTableColumnAssignation("FechaEstadoInforme")]
        public DateTime FechaEstadoInforme
        {
            get
            {
                return _FechaEstadoInforme;
            }
            set
            {
                _FechaEstadoInforme = value;
            }
        }

        /// <summary>
        /// Estado here is tagged with ESGNOMBRE, whereas the recovery class uses a column literally
        /// named Estado for SituacionNegociacion; the two Estado names are not the same column.
        /// </summary>
        [DataMember, DataTableColumnAssignation("ESGNOMBRE")]
        public string Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                _Estado = value;
            }
        }

        /// <summary>
        /// FechaInicio, FechaLimite and FechaFin map to INGFECINI, INGFECLIM and INGFECFIN, the
        /// three dates sharing the ING prefix of INGCODIGO.
        /// </summary>
        [DataMember, DataTableColumnAssignation("INGFECINI")]
        public DateTime FechaInicio
        {
            get
            {
                return _FechaInicio;
            }
            set
            {
                _FechaInicio = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INGFECLIM")]
        public DateTime FechaLimite
        {
            get
            {
                return _FechaLimite;
            }
            set
            {
                _FechaLimite = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get
            {
                return _FechaFin;
            }
            set
            {
                _FechaFin = value;
            }
        }

        [DataMember, DataTableColumnAssignation("INMDIRECC")]
        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                _Direccion = value;
            }
        }

        /// <summary>
        /// This member has no counterpart in the recovery listing, which carries only Direccion for
        /// the address.
        /// </summary>
        [DataMember, DataTableColumnAssignation("ObservacionesDireccion")]
        public string ObservacionesDireccion
        {
            get
            {
                return _ObservacionesDireccion;
            }
            set
            {
                _ObservacionesDireccion = value;
            }
        }

        [DataMember, DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get
            {
                return _Municipio;
            }
            set
            {
                _Municipio = value;
            }
        }

        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                _Provincia = value;
            }
        }

        /// <summary>
        /// Gestor and Tutor are plain strings with no link between them; an empty string means no
        /// value was assigned.
        /// </summary>
        [DataMember, DataTableColumnAssignation("Gestor")]
        public string Gestor
        {
            get
            {
                return _Gestor;
            }
            set
            {
                _Gestor = value;
            }
        }

        [DataMember, DataTableColumnAssignation("Tutor")]
        public string Tutor
        {
            get
            {
                return _Tutor;
            }
            set
            {
                _Tutor = value;
            }
        }

        [DataMember, DataTableColumnAssignation("Conclusiones")]
        public string Conclusiones
        {
            get
            {
                return _Conclusiones;
            }
            set
            {
                _Conclusiones = value;
            }
        }

        [DataMember, DataTableColumnAssignation("Deudor")]
        public string Deudor
        {
            get
            {
                return _Deudor;
            }
            set
            {
                _Deudor = value;
            }
        }

        [DataMember, DataTableColumnAssignation("TelefonoDeudor")]
        public string TelefonoDeudor
        {
            get
            {
                return _TelefonoDeudor;
            }
            set
            {
                _TelefonoDeudor = value;
            }
        }

        /// <summary>
        /// Starts as DateTime.MinValue like the other dates, so a record with no incidence sent
        /// keeps that value rather than null.
        /// </summary>
        [DataMember, DataTableColumnAssignation("FechaEnvioIncidencia")]
        public DateTime FechaEnvioIncidencia
        {
            get
            {
                return _FechaEnvioIncidencia;
            }
            set
            {
                _FechaEnvioIncidencia = value;
            }
        }

        /// <summary>
        /// Last member of the occupancy listing; like the other strings it defaults to empty, so a
        /// consumer cannot tell a blank source value from one that was never set.
        /// </summary>
        [DataMember, DataTableColumnAssignation("IncidenciasBS")]
        public string IncidenciasBS
        {
            get
            {
                return _IncidenciasBS;
            }
            set
            {
                _IncidenciasBS = value;
            }
        }
    }
}
