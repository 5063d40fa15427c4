/*
 * Describes the same PIJ column set as the plain model, but wraps each value in a Field object.
 * Each Field records its column code, a DbType, the table TipoTablaBD.DGTPNSINJ, a display label
 * and four boolean flags. Each property then declares validator attributes: IsNumericValidator,
 * RequiredFieldValidator, or StringLengthValidator with a character limit. The class derives from
 * GenericModel and adds a PIJCODREG field, CodigoRegistro, that the model does not map. Child
 * Carga and Provision requests are carried in two lists that start empty. Callers work with Field
 * objects rather than raw numbers or strings, so the column metadata travels with every value.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Security;
using System.Data;
using Generic.Validation;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.InformesJuridicos
{
    /// <summary>
    /// The validator attributes do nothing by themselves and take effect only when some code reads
    /// them from these properties, so storing an over-long or non-numeric value in a Field raises
    /// nothing at assignment time.
    /// </summary>
    [Serializable, DataContract]
    public class EntPeticionNotaSimpleInformeJuridicoRequest : GenericModel
    {
        #region "Atributos"

        /// <summary>
        /// The only Field whose four flags are all true; every other field passes false for the
        /// first three. Its property declares no validator attribute, so no numeric or length rule
        /// is attached to the key.
        /// </summary>
        private Field _Codigo = new Field("PIJCODIGO", DbType.Int32, TipoTablaBD.DGTPNSINJ, "Código", true, true, true, true);
        /// <summary>
        /// The DbType given here always matches the CLR type of the same column in the model class;
        /// for example, PIJCODUSU is DbType.Int32 here and int there, and PIJPORFIA is
        /// DbType.Decimal here and decimal there.
        /// </summary>
        private Field _CodigoUsuario = new Field("PIJCODUSU", DbType.Int32, TipoTablaBD.DGTPNSINJ, "Código Usuario", false, false, false, false);
        /// <summary>
        /// Apart from _Codigo, the only field whose last flag is true, and its property is the only
        /// one in the class marked with RequiredFieldValidator.
        /// </summary>
        private Field _CodigoNotaSimple = new Field("PIJCODPNS", DbType.Int32, TipoTablaBD.DGTPNSINJ, "Código Nota Simple", false, false, false, true);
        /// <summary>
        /// All text columns use DbType.String. Their limits are declared on the properties rather
        /// than here, ranging from 10 characters for Libro, Tomo and Folio up to 8000 for the two
        /// longest texts.
        /// </summary>
        private Field _FincaBloque = new Field("PIJBLOFIN", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Bloque", false, false, false, false);
        private Field _FincaDireccion = new Field("PIJDIRECC", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Dirección", false, false, false, false);
        private Field _FincaSeccion = new Field("PIJDATSEC", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Sección", false, false, false, false);
        private Field _FincaLibro = new Field("PIJDATLIB", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Libro", false, false, false, false);
        private Field _FincaTomo = new Field("PIJDATTOM", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Tomo", false, false, false, false);
        private Field _FincaFolio = new Field("PIJDATFOL", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Folio", false, false, false, false);
        private Field _FincaNumero = new Field("PIJDATFIN", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Numero", false, false, false, false);
        private Field _FincaDescripcion = new Field("PIJDESFIN", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Descripción", false, false, false, false);
        private Field _FincaCoeficiente = new Field("PIJCOEFIC", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Coeficiente", false, false, false, false);
        private Field _FincaSuperficie = new Field("PIJSUPERF", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Superficie", false, false, false, false);
        private Field _TitularidadBloque = new Field("PIJBLOTIT", DbType.String, TipoTablaBD.DGTPNSINJ, "Titularidad Bloque", false, false, false, false);
        private Field _TitularidadTitular = new Field("PIJTITULA", DbType.String, TipoTablaBD.DGTPNSINJ, "Titularidad Titular", false, false, false, false);
        private Field _TitularidadTitulo = new Field("PIJTITULO", DbType.String, TipoTablaBD.DGTPNSINJ, "Titularidad Título", false, false, false, false);
        private Field _TitularidadNotario = new Field("PIJNOTARI", DbType.String, TipoTablaBD.DGTPNSINJ, "Titularidad Notario", false, false, false, false);
        /// <summary>
        /// Typed DbType.String, not DateTime, so a date arriving here is handled as text with a
        /// declared limit of 100 characters rather than as a parsed date.
        /// </summary>
        private Field _TitularidadFecha = new Field("PIJFECHAS", DbType.String, TipoTablaBD.DGTPNSINJ, "Titularidad Fecha", false, false, false, false);
        private Field _AsientosPendientes = new Field("PIJASIPEN", DbType.String, TipoTablaBD.DGTPNSINJ, "Asientos Pendientes", false, false, false, false);
        private Field _Conclusiones = new Field("PIJCONCLU", DbType.String, TipoTablaBD.DGTPNSINJ, "Conclusiones", false, false, false, false);
        private Field _CargasBloqueoCompleto = new Field("PIJBLOCAR", DbType.String, TipoTablaBD.DGTPNSINJ, "Cargas Bloqueo Completo", false, false, false, false);
        private Field _NotaCompleta = new Field("PIJDESCRI", DbType.String, TipoTablaBD.DGTPNSINJ, "Nota Completa", false, false, false, false);
        /// <summary>
        /// The only DateTime field in the class. Its property declares no validator, so no format
        /// or range rule is attached to it.
        /// </summary>
        private Field _FechaProcesamiento = new Field("PIJFECPRO", DbType.DateTime, TipoTablaBD.DGTPNSINJ, "Fecha Procesamiento", false, false, false, false);
        /// <summary>
        /// Declared as DbType.Decimal and checked only by IsNumericValidator on its property; no
        /// lower or upper bound is declared.
        /// </summary>
        private Field _PorcentajeFiabilidad = new Field("PIJPORFIA", DbType.Decimal, TipoTablaBD.DGTPNSINJ, "Porcentaje Fiabilidad", false, false, false, false);
        private Field _FincaIdufir = new Field("PIJIDUFIR", DbType.String, TipoTablaBD.DGTPNSINJ, "Finca Idufir", false, false, false, false);
        private Field _FincaReferenciaCatastral = new Field("PIJREFCAT", DbType.String, TipoTablaBD.DGTPNSINJ, "Referencia Catastral", false, false, false, false);
        /// <summary>
        /// Exists only on the request side: the model class maps no property to PIJCODREG. Like the
        /// other non-key fields, all four of its flags are false.
        /// </summary>
        private Field _CodigoRegistro = new Field("PIJCODREG", DbType.Int32, TipoTablaBD.DGTPNSINJ, "Código Registro", false, false, false, false);
        /// <summary>
        /// Both child lists are created with the instance, so a fresh request exposes empty lists,
        /// not null. They hold request objects, whereas the model holds Model children.
        /// </summary>
        private List<EntPeticionNotaSimpleInformeJuridicoCargaRequest> _PeticionNotaSimpleInformeJuridicoCarga = new List<EntPeticionNotaSimpleInformeJuridicoCargaRequest>();
        private List<EntPeticionNotaSimpleInformeJuridicoProvisionRequest> _PeticionNotaSimpleInformeJuridicoProvision = new List<EntPeticionNotaSimpleInformeJuridicoProvisionRequest>();

        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor de la clase EntPeticionNotaSimpleInformeJuridicoRequest
        /// </summary>
        public EntPeticionNotaSimpleInformeJuridicoRequest()
        {
        }

        #endregion
        
        #region "Propiedades"

        /// <summary>
        /// Código
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                // Assigning here replaces the whole Field, including the column code, DbType,
                // table, label and flags built in the initializer. The new Field has to carry the
                // same settings for that metadata to survive.
                _Codigo = value;
            }
        }

        /// <summary>
        /// Código Usuario
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field CodigoUsuario
        {
            get
            {
                return _CodigoUsuario;
            }
            set
            {
                // The declared rule for this property is IsNumericValidator only; there is no
                // RequiredFieldValidator, so an empty user code is not flagged by these
                // attributes.
                _CodigoUsuario = value;
            }
        }

        /// <summary>
        /// Código Nota Simple
        /// </summary>
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field CodigoNotaSimple
        {
            get
            {
                return _CodigoNotaSimple;
            }
            set
            {
                // CodigoNotaSimple is the only property that combines IsNumericValidator with
                // RequiredFieldValidator, so it must be present and numeric when the attributes
                // are checked.
                _CodigoNotaSimple = value;
            }
        }

        /// <summary>
        /// Finca Bloque
        /// </summary>
        [DataMember, StringLengthValidator(2500)]
        public Field FincaBloque
        {
            get
            {
                // Returns the Field object itself, not its value; FincaBloque declares a limit of
                // 2500 characters, the same as TitularidadBloque.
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
        [DataMember, StringLengthValidator(250)]
        public Field FincaDireccion
        {
            get
            {
                // FincaDireccion declares a limit of 250 characters through StringLengthValidator.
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
        [DataMember, StringLengthValidator(30)]
        public Field FincaSeccion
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
        [DataMember, StringLengthValidator(10)]
        public Field FincaLibro
        {
            get
            {
                // Libro, Tomo and Folio share the smallest text limit in the class, 10 characters
                // each, although the values are text rather than numbers.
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
        [DataMember, StringLengthValidator(10)]
        public Field FincaTomo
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
        [DataMember, StringLengthValidator(10)]
        public Field FincaFolio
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
        [DataMember, StringLengthValidator(15)]
        public Field FincaNumero
        {
            get
            {
                // FincaNumero is text with a 15-character limit, so leading zeros or letters in
                // the number are kept as given rather than parsed.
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
        [DataMember, StringLengthValidator(3500)]
        public Field FincaDescripcion
        {
            get
            {
                // FincaDescripcion declares 3500 characters, the largest limit after the two
                // 8000-character texts.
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
        [DataMember, StringLengthValidator(100)]
        public Field FincaCoeficiente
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
        [DataMember, StringLengthValidator(200)]
        public Field FincaSuperficie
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
        [DataMember, StringLengthValidator(2500)]
        public Field TitularidadBloque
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
        [DataMember, StringLengthValidator(500)]
        public Field TitularidadTitular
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
        [DataMember, StringLengthValidator(500)]
        public Field TitularidadTitulo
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
        [DataMember, StringLengthValidator(500)]
        public Field TitularidadNotario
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
        [DataMember, StringLengthValidator(100)]
        public Field TitularidadFecha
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
        [DataMember, StringLengthValidator(3000)]
        public Field AsientosPendientes
        {
            get
            {
                // AsientosPendientes declares a limit of 3000 characters; Conclusiones, further
                // down, declares 1000.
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
        [DataMember, StringLengthValidator(1000)]
        public Field Conclusiones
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
        [DataMember, StringLengthValidator(8000)]
        public Field CargasBloqueoCompleto
        {
            get
            {
                // CargasBloqueoCompleto and NotaCompleta both declare 8000 characters, the largest
                // limit among these properties.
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
        [DataMember, StringLengthValidator(8000)]
        public Field NotaCompleta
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
        [DataMember]
        public Field FechaProcesamiento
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
        [DataMember, IsNumericValidator]
        public Field PorcentajeFiabilidad
        {
            get
            {
                return _PorcentajeFiabilidad;
            }
            set
            {
                _PorcentajeFiabilidad = value;
            }
        }

        /// <summary>
        /// Finca Idufir
        /// </summary>
        [DataMember, StringLengthValidator(20)]
        public Field FincaIdufir
        {
            get
            {
                // FincaIdufir is limited to 20 characters and FincaReferenciaCatastral to 30; both
                // are text fields, so no numeric check is declared for either.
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
        [DataMember, StringLengthValidator(30)]
        public Field FincaReferenciaCatastral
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
        /// Código Registro
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field CodigoRegistro
        {
            get
            {
                // CodigoRegistro declares IsNumericValidator but not RequiredFieldValidator, so
                // leaving it unset is not flagged by these attributes.
                return _CodigoRegistro;
            }
            set
            {
                _CodigoRegistro = value;
            }
        }

        [DataMember]
        public List<EntPeticionNotaSimpleInformeJuridicoCargaRequest> PeticionNotaSimpleInformeJuridicoCarga
        {
            get
            {
                // Returns the stored list itself, not a copy, so children a caller adds are part
                // of this request immediately.
                return _PeticionNotaSimpleInformeJuridicoCarga;
            }
            set
            {
                // Replaces the whole list; a null assigned here is kept, and later reads return
                // null instead of the empty list created with the instance.
                _PeticionNotaSimpleInformeJuridicoCarga = value;
            }
        }

        [DataMember]
        public List<EntPeticionNotaSimpleInformeJuridicoProvisionRequest> PeticionNotaSimpleInformeJuridicoProvision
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
