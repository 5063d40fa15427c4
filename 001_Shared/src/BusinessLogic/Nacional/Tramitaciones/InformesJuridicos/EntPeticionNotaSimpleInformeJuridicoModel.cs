/*
 * Carries one PIJ record as plain typed values: text and numbers for the property block, the
 * ownership block, pending entries, conclusions and the full note, a processing date, a
 * reliability percentage, and two lists of child Carga and Provision models. Each scalar property
 * is a pass-through to a private field and is tagged with its column code through
 * DataTableColumnAssignation. Nothing is validated or converted here. The Field-based
 * EntPeticionNotaSimpleInformeJuridicoRequest in the same namespace reuses every one of these
 * column codes, adds PIJCODREG, and declares the length and numeric checks. An instance is usable
 * right after the empty constructor, with no required order of calls.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Security;
using Generic.Validation;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.InformesJuridicos
{
    /// <summary>
    /// [Serializable] lets the private fields travel through binary serialization, while
    /// [DataContract] with a [DataMember] on every property makes the data-contract serializer
    /// exchange exactly these public properties. No Equals is defined and there is no base class,
    /// so two instances with the same Codigo still compare as different objects.
    /// </summary>
    [Serializable, DataContract]
    public class EntPeticionNotaSimpleInformeJuridicoModel
    {
        #region "Atributos"

        /// <summary>
        /// The three int codes start at 0 and cannot hold null, so an instance that was never
        /// filled reports 0 for them rather than an absent value.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoUsuario = 0;
        /// <summary>
        /// On the request side this column carries RequiredFieldValidator and IsNumericValidator;
        /// this model applies neither, so 0 or any other int is stored as given.
        /// </summary>
        private int _CodigoNotaSimple = 0;
        /// <summary>
        /// Every string field starts as "" instead of null, so reading a text property of a fresh
        /// instance gives an empty string and calls such as Length or Trim on it do not throw; a
        /// setter can still store null, after which they would.
        /// </summary>
        private string _FincaBloque = "";
        private string _FincaDireccion = "";
        private string _FincaSeccion = "";
        private string _FincaLibro = "";
        private string _FincaTomo = "";
        private string _FincaFolio = "";
        private string _FincaNumero = "";
        private string _FincaDescripcion = "";
        private string _FincaCoeficiente = "";
        private string _FincaSuperficie = "";
        private string _TitularidadBloque = "";
        private string _TitularidadTitular = "";
        private string _TitularidadTitulo = "";
        private string _TitularidadNotario = "";
        /// <summary>
        /// The ownership date is kept as text, not DateTime, so whatever format arrives is stored
        /// unparsed; the request side only declares a 100-character limit for it.
        /// </summary>
        private string _TitularidadFecha = "";
        private string _AsientosPendientes = "";
        private string _Conclusiones = "";
        /// <summary>
        /// The blocked-charges text and the full note are the longest values; the request side
        /// declares an 8000-character limit for each, which this model does not enforce.
        /// </summary>
        private string _CargasBloqueoCompleto = "";
        private string _NotaCompleta = "";
        /// <summary>
        /// Defaults to DateTime.MinValue rather than using a nullable type, so an unset date reads
        /// the same as an explicitly assigned MinValue and sorts before every other DateTime.
        /// </summary>
        private DateTime _FechaProcesamiento = DateTime.MinValue;
        /// <summary>
        /// A decimal with no range enforced here, so values such as 150 or -5 are kept unchanged;
        /// on the request side only IsNumericValidator is declared for it.
        /// </summary>
        private decimal _PorcentajeFiabilidad = 0;
        private string _FincaIdufir = "";
        private string _FincaReferenciaCatastral = "";
        /// <summary>
        /// Both child lists are created together with the instance, so a fresh object exposes empty
        /// lists, not null, and callers can Add to them right away.
        /// </summary>
        private List<EntPeticionNotaSimpleInformeJuridicoCargaModel> _PeticionNotaSimpleInformeJuridicoCarga = new List<EntPeticionNotaSimpleInformeJuridicoCargaModel>();
        /// <summary>
        /// These lists hold the Model variants of Carga and Provision, while the request class
        /// holds their Request variants, so moving data between the two classes means converting
        /// each child element as well.
        /// </summary>
        private List<EntPeticionNotaSimpleInformeJuridicoProvisionModel> _PeticionNotaSimpleInformeJuridicoProvision = new List<EntPeticionNotaSimpleInformeJuridicoProvisionModel>();

        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor de la clase EntPeticionNotaSimpleInformeJuridicoModel
        /// </summary>
        public EntPeticionNotaSimpleInformeJuridicoModel()
        {
        }

        #endregion

        #region "Propiedades"

        /// <summary>
        /// Código
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJCODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Código Usuario
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJCODUSU")]
        public int CodigoUsuario
        {
            get
            {
                return _CodigoUsuario;
            }
            set
            {
                _CodigoUsuario = value;
            }
        }

        /// <summary>
        /// Código Nota Simple
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJCODPNS")]
        public int CodigoNotaSimple
        {
            get
            {
                return _CodigoNotaSimple;
            }
            set
            {
                _CodigoNotaSimple = value;
            }
        }

        /// <summary>
        /// Finca Bloque
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJBLOFIN")]
        public string FincaBloque
        {
            get
            {
                return _FincaBloque;
            }
            set
            {
                _FincaBloque = value;
            }
        }

        /// <summary>
        /// Finca Dirección
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDIRECC")]
        public string FincaDireccion
        {
            get
            {
                return _FincaDireccion;
            }
            set
            {
                _FincaDireccion = value;
            }
        }

        /// <summary>
        /// Finca Sección
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDATSEC")]
        public string FincaSeccion
        {
            get
            {
                return _FincaSeccion;
            }
            set
            {
                _FincaSeccion = value;
            }
        }

        /// <summary>
        /// Finca Libro
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDATLIB")]
        public string FincaLibro
        {
            get
            {
                return _FincaLibro;
            }
            set
            {
                _FincaLibro = value;
            }
        }

        /// <summary>
        /// Finca Tomo
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDATTOM")]
        public string FincaTomo
        {
            get
            {
                return _FincaTomo;
            }
            set
            {
                _FincaTomo = value;
            }
        }

        /// <summary>
        /// Finca Folio
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDATFOL")]
        public string FincaFolio
        {
            get
            {
                return _FincaFolio;
            }
            set
            {
                _FincaFolio = value;
            }
        }

        /// <summary>
        /// Finca Numero
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDATFIN")]
        public string FincaNumero
        {
            get
            {
                return _FincaNumero;
            }
            set
            {
                _FincaNumero = value;
            }
        }

        /// <summary>
        /// Finca Descripción
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDESFIN")]
        public string FincaDescripcion
        {
            get
            {
                return _FincaDescripcion;
            }
            set
            {
                _FincaDescripcion = value;
            }
        }

        /// <summary>
        /// Finca Coeficiente
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJCOEFIC")]
        public string FincaCoeficiente
        {
            get
            {
                return _FincaCoeficiente;
            }
            set
            {
                _FincaCoeficiente = value;
            }
        }

        /// <summary>
        /// Finca Superficie
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJSUPERF")]
        public string FincaSuperficie
        {
            get
            {
                return _FincaSuperficie;
            }
            set
            {
                _FincaSuperficie = value;
            }
        }

        /// <summary>
        /// Titularidad Bloque
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJBLOTIT")]
        public string TitularidadBloque
        {
            get
            {
                return _TitularidadBloque;
            }
            set
            {
                _TitularidadBloque = value;
            }
        }

        /// <summary>
        /// Titularidad Titular
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJTITULA")]
        public string TitularidadTitular
        {
            get
            {
                return _TitularidadTitular;
            }
            set
            {
                _TitularidadTitular = value;
            }
        }

        /// <summary>
        /// Titularidad Título
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJTITULO")]
        public string TitularidadTitulo
        {
            get
            {
                return _TitularidadTitulo;
            }
            set
            {
                _TitularidadTitulo = value;
            }
        }

        /// <summary>
        /// Titularidad Notario
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJNOTARI")]
        public string TitularidadNotario
        {
            get
            {
                return _TitularidadNotario;
            }
            set
            {
                _TitularidadNotario = value;
            }
        }

        /// <summary>
        /// Titularidad Fecha
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJFECHAS")]
        public string TitularidadFecha
        {
            get
            {
                return _TitularidadFecha;
            }
            set
            {
                _TitularidadFecha = value;
            }
        }

        /// <summary>
        /// Asientos Pendientes
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJASIPEN")]
        public string AsientosPendientes
        {
            get
            {
                return _AsientosPendientes;
            }
            set
            {
                _AsientosPendientes = value;
            }
        }

        /// <summary>
        /// Conclusiones
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJCONCLU")]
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

        /// <summary>
        /// Cargas Bloqueo Completo
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJBLOCAR")]
        public string CargasBloqueoCompleto
        {
            get
            {
                return _CargasBloqueoCompleto;
            }
            set
            {
                _CargasBloqueoCompleto = value;
            }
        }

        /// <summary>
        /// Nota Completa
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJDESCRI")]
        public string NotaCompleta
        {
            get
            {
                return _NotaCompleta;
            }
            set
            {
                _NotaCompleta = value;
            }
        }

        /// <summary>
        /// Fecha Procesamiento
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJFECPRO")]
        public DateTime FechaProcesamiento
        {
            get
            {
                return _FechaProcesamiento;
            }
            set
            {
                _FechaProcesamiento = value;
            }
        }

        /// <summary>
        /// Porcentaje Fiabilidad
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJPORFIA")]
        public decimal PorcentajeFiabilidad
        {
            get
            {
                return _PorcentajeFiabilidad;
            }
            set
            {
                // Stores the decimal exactly as given, with no rounding to a fixed scale; for
                // example, 87.456 stays 87.456.
                _PorcentajeFiabilidad = value;
            }
        }

        /// <summary>
        /// Finca Idufir
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJIDUFIR")]
        public string FincaIdufir
        {
            get
            {
                return _FincaIdufir;
            }
            set
            {
                _FincaIdufir = value;
            }
        }

        /// <summary>
        /// Referencia Catastral
        /// </summary>
        [DataMember, DataTableColumnAssignation("PIJREFCAT")]
        public string FincaReferenciaCatastral
        {
            get
            {
                return _FincaReferenciaCatastral;
            }
            set
            {
                _FincaReferenciaCatastral = value;
            }
        }

        /// <summary>
        /// Unlike the scalar properties, this list names no column through
        /// DataTableColumnAssignation; it still has DataMember, so it is serialized with the
        /// object.
        /// </summary>
        [DataMember]
        public List<EntPeticionNotaSimpleInformeJuridicoCargaModel> PeticionNotaSimpleInformeJuridicoCarga
        {
            get
            {
                // Returns the stored list itself, not a copy, so items a caller adds or removes
                // change this instance directly.
                return _PeticionNotaSimpleInformeJuridicoCarga;
            }
            set
            {
                // Replaces the whole list; a null assigned here is kept, and later reads then
                // return null instead of the empty list created with the instance.
                _PeticionNotaSimpleInformeJuridicoCarga = value;
            }
        }

        /// <summary>
        /// Follows the same rules as the Carga list above: it names no column, the getter shares
        /// the live instance, and the setter replaces it outright.
        /// </summary>
        [DataMember]
        public List<EntPeticionNotaSimpleInformeJuridicoProvisionModel> PeticionNotaSimpleInformeJuridicoProvision
        {
            get
            {
                return _PeticionNotaSimpleInformeJuridicoProvision;
            }
            set
            {
                _PeticionNotaSimpleInformeJuridicoProvision = value;
            }
        }
        #endregion

    }
}
