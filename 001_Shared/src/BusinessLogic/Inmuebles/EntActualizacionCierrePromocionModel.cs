/*
 * Carries a flat set of string, date, integer and flag values between layers as a data contract,
 * with no behavior beyond get/set pairs over private backing fields. When the object is created
 * with new, every string begins as an empty string, every date as DateTime.MinValue, both integers
 * as zero and both flags as false. Every public property is marked [DataMember], so all of them
 * are included when the object goes through DataContractSerializer. The setters store whatever
 * they receive without validation.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Comun;
using Shared.Tipos;
using Generic.Connector;
using Generic.Utiles;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// With both attributes present, DataContractSerializer follows the [DataContract] rules and
    /// serializes only the [DataMember] properties. Field-copying formatters that honour
    /// [Serializable] take every private field instead, so a field added without a matching
    /// [DataMember] property travels through one path but not the other.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntActualizacionCierrePromocionModel {
        #region variables privadas
        /// <summary>
        /// Strings start as "" rather than null so display and comparison code can use them
        /// directly; the setters do no checking, so null can still be assigned and is stored as
        /// given.
        /// </summary>
        private string _UR = "";
        private string _TipoInmueble = "";
        private string _Direccion = "";
        private string _Localidad = "";
        private string _Provincia = "";
        private string _CodigoPostal = "";
        /// <summary>
        /// DateTime.MinValue is the start value for every date in this class, and DateTime cannot
        /// hold null, so code reading these must compare against DateTime.MinValue to tell an unset
        /// date from a real one.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;
        /// <summary>
        /// Kept separately from _FechaInicio, each with its own property, so setting one leaves the
        /// other unchanged.
        /// </summary>
        private DateTime _FechaInicioActualizar = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        private string _Estado = "";
        private string _IngresoEstimado = "";
        private string _IDPromocion = "";
        private string _Promocion = "";
        private string _Propietario = "";
        private string _Gestor = "";
        /// <summary>
        /// Integer codes start at zero; nothing here rejects zero or negative values.
        /// </summary>
        private int _CodigoGestion = 0;
        private int _CodigoInmueble = 0;
        private string _ReferenciaBanco = "";
        /// <summary>
        /// Both flags start false and are serialized like the other members.
        /// </summary>
        private bool _Existe = false;
        private bool _Seleccionado = false;
        private string _EMD = "";
        private string _FincaRegistral = "";
        private string _CIF = "";
        private string _Seguimiento = "";
        private string _Tutor = "";
        private DateTime _FechaAsistencia = DateTime.MinValue;
        private string _OT = "";
        private string _Delegacion = "";
        private DateTime _FechaLimite = DateTime.MinValue;
        private DateTime _FechaLimiteGestor = DateTime.MinValue;
        private string _Tarea    = "";
        private string _CodigoOportunidad    = "";
        private string _Valoracion = "";
        private string _TipoValoracion = "";
        private string _ObsValoracion = "";
        private string _Remesa = "";
        #endregion

        /// <summary>
        /// Only construction with new runs the field initializers above. DataContractSerializer
        /// builds instances without calling constructors or initializers, so a member missing from
        /// the incoming payload comes back as null or default, not as "".
        /// </summary>
        public EntActualizacionCierrePromocionModel() {}

        #region propiedades
        /// <summary>
        /// The data-contract member name defaults to the property name, so renaming a property
        /// changes the serialized name and breaks payloads exchanged with code that still uses the
        /// old name. With no Order given, members are written in alphabetical order, not
        /// declaration order.
        /// </summary>
        [DataMember]
        public string UR {
            get {
                return _UR;
            }
            set {
                _UR = value;
            }
        }

        [DataMember]
        public string TipoInmueble {
            get {
                return _TipoInmueble;
            }
            set {
                _TipoInmueble = value;
            }
        }

        [DataMember]
        public string Direccion {
            get {
                return _Direccion;
            }
            set {
                _Direccion = value;
            }
        }

        [DataMember]
        public string Localidad {
            get {
                return _Localidad;
            }
            set {
                _Localidad = value;
            }
        }

        [DataMember]
        public string Provincia {
            get {
                return _Provincia;
            }
            set {
                _Provincia = value;
            }
        }

        [DataMember]
        public string CodigoPostal {
            get {
                return _CodigoPostal;
            }
            set {
                _CodigoPostal = value;
            }
        }


        /// <summary>
        /// Holds whatever DateTime is assigned, including its Kind; no conversion happens here.
        /// </summary>
        [DataMember]
        public DateTime FechaInicio {
            get {
                return _FechaInicio;
            }
            set {
                 _FechaInicio=value;
            }
        }

        [DataMember]
        public DateTime FechaFin {
            get {
                return _FechaFin;
            }
            set {
                _FechaFin = value;
            }
        }

        [DataMember]
        public string Estado {
            get {
                return _Estado;
            }
            set {
                _Estado = value;
            }
        }

        [DataMember]
        public string IngresoEstimado {
            get {
                return _IngresoEstimado;
            }
            set {
                _IngresoEstimado = value;
            }
        }


        /// <summary>
        /// Typed as string, unlike the int CodigoGestion and CodigoInmueble, so a numeric value has
        /// to be converted by the caller before assignment.
        /// </summary>
        [DataMember]
        public string IDPromocion
        {
            get
            {
                return _IDPromocion;
            }
            set
            {
                _IDPromocion = value;
            }
        }
        [DataMember]
        public string Promocion
        {
            get
            {
                return _Promocion;
            }
            set
            {
                _Promocion = value;
            }
        }

        [DataMember]
        public string Propietario
        {
            get
            {
                return _Propietario;
            }
            set
            {
                _Propietario = value;
            }
        }
        [DataMember]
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
        /// <summary>
        /// Zero is the start value, so a zero here cannot be told apart from a value that was never
        /// set.
        /// </summary>
        [DataMember]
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

        [DataMember]
        public int CodigoInmueble
        {
            get
            {
                return _CodigoInmueble;
            }
            set
            {
                _CodigoInmueble = value;
            }
        }
        [DataMember]
        public string ReferenciaBanco
        {
            get
            {
                return _ReferenciaBanco;
            }
            set
            {
                _ReferenciaBanco = value;
            }
        }
        [DataMember]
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

        [DataMember]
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
        [DataMember]
        public string CIF
        {
            get
            {
                return _CIF;
            }
            set
            {
                _CIF = value;
            }
        }
        /// <summary>
        /// Plain flag with no logic attached; nothing in this class derives it from the other
        /// members.
        /// </summary>
        [DataMember]
        public bool Existe
        {
            get
            {
                return _Existe;
            }
            set
            {
                _Existe = value;
            }
        }
        [DataMember]
        public bool Seleccionado
        {
            get
            {
                return _Seleccionado;
            }
            set
            {
                _Seleccionado = value;
            }
        }


        [DataMember]
        public string Seguimiento
        {
            get
            {
                return _Seguimiento;
            }
            set
            {
                _Seguimiento = value;
            }
        }


        [DataMember]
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
        [DataMember]
        public DateTime FechaAsistencia
        {
            get
            {
                return _FechaAsistencia;
            }
            set
            {
                _FechaAsistencia = value;
            }
        }
        /// <summary>
        /// Separate from FechaInicio; both default to DateTime.MinValue, and neither property reads
        /// or changes the other.
        /// </summary>
        [DataMember]
        public DateTime FechaInicioActualizar
        {
            get
            {
                return _FechaInicioActualizar;
            }
            set
            {
                _FechaInicioActualizar = value;
            }
        }
        [DataMember]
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
        [DataMember]
        public string Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }
        [DataMember]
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

        /// <summary>
        /// Independent of FechaLimite; nothing here keeps the two limits in any order relative to
        /// each other.
        /// </summary>
        [DataMember]
        public DateTime FechaLimiteGestor
        {
            get
            {
                return _FechaLimiteGestor;
            }
            set
            {
                _FechaLimiteGestor = value;
            }
        }
        [DataMember]
        public string Tarea
        {
            get
            {
                return _Tarea;
            }
            set
            {
                _Tarea = value;
            }
        }
        /// <summary>
        /// Declared as string, so leading zeros or non-numeric characters are kept exactly as
        /// assigned.
        /// </summary>
        [DataMember]
        public string  CodigoOportunidad
        {
            get
            {
                return _CodigoOportunidad;
            }
            set
            {
                _CodigoOportunidad = value;
            }
        }

        [DataMember]
        public  string Valoracion
        {
            get
            {
                return _Valoracion;
            }
            set
            {
                _Valoracion = value;
            }
        }
        [DataMember]
        public  string TipoValoracion
        {
            get
            {
                return _TipoValoracion;
            }
            set
            {
                _TipoValoracion = value;
            }
        }
        [DataMember]
        public  string ObsValoracion
        {
            get
            {
                return _ObsValoracion;
            }
            set
            {
                _ObsValoracion = value;
            }
        }
        /// <summary>
        /// Last member in declaration order, but because no Order is set, its position in
        /// serialized output is decided alphabetically.
        /// </summary>
        [DataMember]
        public string Remesa
        {
            get
            {
                return _Remesa;
            }
            set
            {
                _Remesa = value;
            }
        }
        #endregion
    }
}
