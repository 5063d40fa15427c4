/*
 * Carries one error record as a plain serializable object. Every property is a get/set pair over a
 * private field, tagged DataMember and DataTableColumnAssignation with a column name identical to
 * the property name. Unlike the GenericModel entities, it holds raw values instead of Field
 * objects and declares no relations. Its defaults come from field initializers, which apply only
 * to instances created with new, because DataContractSerializer skips constructors and
 * initializers when it deserializes.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa {
    [Serializable]
    [DataContract()]
    public class EntErroresSubsanablesAncertModel {
        /// <summary>
        /// The body is empty; the field initializers below run before it and supply every default.
        /// </summary>
        public EntErroresSubsanablesAncertModel() {
        }

        #region "Declaracion de variables y asigacion de valores por defecto"
        /// <summary>
        /// The two CGN identifiers are decimal, while IdExpediente and IdProtocolo are int. Moving
        /// a decimal into an int needs an explicit cast, and that cast throws OverflowException for
        /// values outside the int range.
        /// </summary>
        private decimal _IdErrorCGN = 0;
        private string _NumeroOperacion = "";
        private decimal _IdExpedienteCGN = 0;
        private string _CodigosError = "";
        private int _Estado = 0;
        /// <summary>
        /// Starts at -1 while Estado starts at 0. A deserialized payload that lacks TipoError
        /// leaves it at 0, not -1, because initializers do not run.
        /// </summary>
        private int _TipoError = -1;
        private string _NombreDocumento = "";
        private string _NumeroDocumento = "";
        private string _Observaciones = "";
        /// <summary>
        /// Captures local time when the instance is constructed, so two instances made moments
        /// apart hold different values. A deserialized instance keeps the value from the payload
        /// instead.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.Now;
        /// <summary>
        /// Null until assigned; written as System.Nullable&lt;DateTime&gt;, which is the same type
        /// as the property's DateTime?.
        /// </summary>
        private System.Nullable<DateTime> _FechaModificacion = null;
        /// <summary>
        /// A string defaulting to empty here, while the IdDelegacion field of
        /// EntComunicacionCGNRequest is declared DbType.Int32.
        /// </summary>
        private string _IdDelegacion = "";
        private int _IdExpediente = 0;
        private int _IdProtocolo = 0;
        private string _ObservacionesEntidad = "";
        #endregion

        #region "Get y Set"
        /// <summary>
        /// Column names in these attributes must match the source columns exactly; here each one
        /// repeats its property name.
        /// </summary>
        [DataTableColumnAssignation("IdErrorCGN")]
        [DataMember]
        public decimal IdErrorCGN {
            get {
                return _IdErrorCGN;
            }
            set {
                _IdErrorCGN = value;
            }
        }

        [DataTableColumnAssignation("NumeroOperacion")]
        [DataMember]
        public string NumeroOperacion {
            get {
                return _NumeroOperacion;
            }
            set {
                _NumeroOperacion = value;
            }
        }

        [DataTableColumnAssignation("IdExpedienteCGN")]
        [DataMember]
        public decimal IdExpedienteCGN {
            get {
                return _IdExpedienteCGN;
            }
            set {
                _IdExpedienteCGN = value;
            }
        }

        [DataTableColumnAssignation("CodigosError")]
        [DataMember]
        public string CodigosError {
            get {
                return _CodigosError;
            }
            set {
                _CodigosError = value;
            }
        }

        [DataTableColumnAssignation("Estado")]
        [DataMember]
        public int Estado {
            get {
                return _Estado;
            }
            set {
                _Estado = value;
            }
        }

        [DataTableColumnAssignation("TipoError")]
        [DataMember]
        public int TipoError {
            get {
                return _TipoError;
            }
            set {
                _TipoError = value;
            }
        }

        [DataTableColumnAssignation("NombreDocumento")]
        [DataMember]
        public string NombreDocumento {
            get {
                return _NombreDocumento;
            }
            set {
                _NombreDocumento = value;
            }
        }

        [DataTableColumnAssignation("NumeroDocumento")]
        [DataMember]
        public string NumeroDocumento {
            get {
                return _NumeroDocumento;
            }
            set {
                _NumeroDocumento = value;
            }
        }

        [DataTableColumnAssignation("Observaciones")]
        [DataMember]
        public string Observaciones {
            get {
                return _Observaciones;
            }
            set {
                _Observaciones = value;
            }
        }

        [DataTableColumnAssignation("FechaCreacion")]
        [DataMember]
        public DateTime FechaCreacion {
            get {
                return _FechaCreacion;
            }
            set {
                _FechaCreacion = value;
            }
        }

        /// <summary>
        /// The only nullable property, so it can report an unset modification date as null instead
        /// of a placeholder date.
        /// </summary>
        [DataTableColumnAssignation("FechaModificacion")]
        [DataMember]
        public DateTime? FechaModificacion {
            get {
                return _FechaModificacion;
            }
            set {
                _FechaModificacion = value;
            }
        }

        [DataTableColumnAssignation("IdDelegacion")]
        [DataMember]
        public string IdDelegacion {
            get {
                return _IdDelegacion;
            }
            set {
                _IdDelegacion = value;
            }
        }

        [DataTableColumnAssignation("IdExpediente")]
        [DataMember]
        public int IdExpediente {
            get {
                return _IdExpediente;
            }
            set {
                _IdExpediente = value;
            }
        }

        [DataTableColumnAssignation("IdProtocolo")]
        [DataMember]
        public int IdProtocolo {
            get {
                return _IdProtocolo;
            }
            set {
                _IdProtocolo = value;
            }
        }

        /// <summary>
        /// Like the other string properties it defaults to empty, so a new instance never returns
        /// null here unless null is assigned.
        /// </summary>
        [DataTableColumnAssignation("ObservacionesEntidad")]
        [DataMember]
        public string ObservacionesEntidad {
            get {
                return _ObservacionesEntidad;
            }
            set {
                _ObservacionesEntidad = value;
            }
        }
        #endregion
    }
}
