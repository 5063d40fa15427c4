/*
 * Holds one record as a flat set of values: identifiers, dates, address parts, flags, counts,
 * prices, and a run of paired estado and observaciones strings for separate tasks. Each property
 * only reads and writes its private field, with no validation, conversion or cross-field rule, so
 * the class just carries data between the code that fills it and the code that consumes it. Every
 * property is a [DataMember] with no explicit Name or Order. Its serialized element name is
 * therefore the property name, and its order in the output is alphabetical, whatever the
 * declaration order.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntInmuebleImportModel
    {
        /// <summary>
        /// The constructor does nothing itself, and every default comes from the field
        /// initializers. Serializers that create objects without a constructor, such as
        /// DataContractSerializer, also skip those initializers, so members absent from the payload
        /// come back null or zero rather than empty strings.
        /// </summary>
        public EntInmuebleImportModel()
        {

        }

        #region Fields

        /// <summary>
        /// String identifiers keep letters, spaces and leading zeros exactly as assigned. The empty
        /// string is the only built-in "not given" value, and nothing stops a caller from storing
        /// null instead.
        /// </summary>
        string _IDActivo = "";
        string _Entidad = "";
        string _ReferenciaCatastral = "";
        /// <summary>
        /// Every date field starts at DateTime.MinValue. Since DateTime cannot be null, that value
        /// is the only marker of a missing date here, so a caller checking for one has to compare
        /// with DateTime.MinValue.
        /// </summary>
        DateTime _FechaAlta = DateTime.MinValue;
        DateTime _FechaVenta = DateTime.MinValue;
        DateTime _FechaAlquiler = DateTime.MinValue;
        string _EstadoComercial = "";
        string _Direccion = "";
        string _Provincia = "";
        string _Poblacion = "";
        /// <summary>
        /// CP is a string, so a value such as "08001" keeps its leading zero, which an int field
        /// would drop to 8001.
        /// </summary>
        string _CP = "";
        /// <summary>
        /// Booleans start false. A record whose source never set this flag therefore looks the same
        /// as one that set it to false.
        /// </summary>
        bool _Llaves = false;
        string _Descripcion = "";
        /// <summary>
        /// Decimal keeps the measure exact in base ten. The int counts that follow hold whole
        /// numbers only, so a fractional source value needs an explicit conversion before it can be
        /// assigned.
        /// </summary>
        decimal _Superficie = 0;
        int _Habitaciones = 0;
        /// <summary>
        /// The field and property names contain ñ, which C# allows. The data contract element name
        /// is Baños as written, so any consumer matching by element name needs the same character.
        /// </summary>
        int _Baños = 0;
        bool _Disponible = false;
        bool _Inscrito = false;
        bool _Posesion = false;
        int _NActivo = 0;
        string _ActivoPadre = "";
        bool _CopiaPrincipal = false;
        /// <summary>
        /// Seleccionado and ExisteOperacion are ordinary data members, so their values are
        /// serialized and travel with the record like any other field.
        /// </summary>
        bool _Seleccionado = false;
        bool _ExisteOperacion = false;
        /// <summary>
        /// NumeroFinca is a string, while NumeroRegistro further down is an int. The first keeps
        /// text and leading zeros; the second starts at 0 and can hold neither.
        /// </summary>
        string _NumeroFinca = "";
        string _DireccionRegional = "";
        string _Tipo = "";
        string _Captacion = "";
        DateTime _FechaAdjudicacion = DateTime.MinValue;
        string _Contacto = "";
        string _TelefonoMail = "";
        string _CuentaBancaria = "";
        string _LineaFactura = "";
        string _TutorNombre = "";
        string _TutorApellidos = "";
        /// <summary>
        /// The prices are decimals that default to 0, so a zero price and a price that was never
        /// set look the same.
        /// </summary>
        decimal _PrecioRenta = 0;
        decimal _PrecioOferta = 0;
        string _NumOferta = "";
        string _NombreArrendatario = "";
        string _SituacionJuridica = "";
        string _SituacionPosesoria = "";
        DateTime _FechaPosesion = DateTime.MinValue;
        DateTime _FechaPrevistaPosesion = DateTime.MinValue;
        string _PoblacionRegistro = "";
        int _NumeroRegistro = 0;
        string _NumeroAuto = "";
        decimal _PrecioVenta = 0;
        string _Oficina = "";
        string _Deudor = "";
        string _NIFDeudor = "";
        string _EstadoPedido = "";
        /// <summary>
        /// Numeric codes such as CodigoRemesa and NumeroRegistro default to 0, which cannot be told
        /// apart from a real code of 0. Values beyond the int range cannot be assigned without an
        /// explicit conversion.
        /// </summary>
        int _CodigoRemesa = 0;
        string _ExpedienteBanco = "";
        string _ExpedienteDG = "";
        string _EnvioCartaCertificada = "";
        /// <summary>
        /// From here the estado and observaciones fields mostly come in pairs per task, all plain
        /// strings. Nothing restricts the estado values or requires an observaciones entry when an
        /// estado is filled in.
        /// </summary>
        string _EstadoGestionComPropietarios = "";
        string _ObservacionesGestionComPropietarios = "";
        string _EstadoGestionAltCatastral = "";
        string _ObservacionesAltCatastral = "";
        string _EstadoGestionPagoIBI = "";
        string _ObservacionesPagoIBI = "";
        string _ComunidadAgua = "";
        string _EstadoGestionPagoAgua = "";
        string _ObservacionesGestionAgua = "";
        string _EstadoGestionPagoResiduo = "";
        string _ObservacionesGestionResiduo = "";
        string _EstadoGestionPagoReciclaje = "";
        string _ObservacionesGestionReciclaje = "";
        string _EstadoGestionPagoAyuntamiento = "";
        string _ObservacionesGestionAyuntamiento = "";
        string _EstadoGestionPagoDiputacion = "";
        string _ObservacionesGestionDiputacion = "";
        string _CIFComunidad = "";
        /// <summary>
        /// FechaEscritura is the last field. Like every date here, it stays DateTime.MinValue until
        /// assigned.
        /// </summary>
        DateTime _FechaEscritura = DateTime.MinValue;


        #endregion

        #region Properties

        /// <summary>
        /// The property name doubles as the data contract element name, so renaming it changes the
        /// serialized output. The private field name matters to [Serializable] runtime
        /// serialization instead.
        /// </summary>
        [DataMember]
        public string IDActivo
        {
            get
            {
                return _IDActivo;
            }
            set
            {
                _IDActivo = value;
            }
        }

        [DataMember]
        public string Entidad
        {
            get
            {
                return _Entidad;
            }
            set
            {
                _Entidad = value;
            }
        }

        [DataMember]
        public string ReferenciaCatastral
        {
            get
            {
                return _ReferenciaCatastral;
            }
            set
            {
                _ReferenciaCatastral = value;
            }
        }

        [DataMember]
        public DateTime FechaAlta
        {
            get
            {
                return _FechaAlta;
            }
            set
            {
                _FechaAlta = value;
            }
        }

        /// <summary>
        /// FechaAlquiler is declared before FechaVenta, the reverse of the field order. With no
        /// Order on the DataMember attributes, the serializer sorts members alphabetically, so
        /// declaration order has no effect on the output.
        /// </summary>
        [DataMember]
        public DateTime FechaAlquiler
        {
            get
            {
                return _FechaAlquiler;
            }
            set
            {
                _FechaAlquiler = value;
            }
        }

        [DataMember]
        public DateTime FechaVenta
        {
            get
            {
                return _FechaVenta;
            }
            set
            {
                _FechaVenta = value;
            }
        }

        [DataMember]
        public string EstadoComercial
        {
            get
            {
                return _EstadoComercial;
            }
            set
            {
                _EstadoComercial = value;
            }
        }

        [DataMember]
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

        [DataMember]
        public string Poblacion
        {
            get
            {
                return _Poblacion;
            }
            set
            {
                _Poblacion = value;
            }
        }

        [DataMember]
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
        /// The setter accepts any string, including null. No trimming, length limit or format check
        /// happens here.
        /// </summary>
        [DataMember]
        public string CP
        {

            get
            {
                return _CP;
            }
            set
            {
                _CP = value;
            }
        }

        [DataMember]
        public bool Llaves
        {
            get
            {
                return _Llaves;
            }
            set
            {
                _Llaves = value;
            }
        }

        [DataMember]
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        [DataMember]
        public decimal Superficie
        {
            get
            {
                return _Superficie;
            }
            set
            {
                _Superficie = value;
            }
        }

        [DataMember]
        public int Habitaciones
        {
            get
            {
                return _Habitaciones;
            }
            set
            {
                _Habitaciones = value;
            }
        }

        [DataMember]
        public int Baños
        {
            get
            {
                return _Baños;
            }
            set
            {
                _Baños = value;
            }
        }

        [DataMember]
        public bool Disponible
        {
            get
            {
                return _Disponible;
            }
            set
            {
                _Disponible = value;
            }
        }

        [DataMember]
        public bool Inscrito
        {
            get
            {
                return _Inscrito;
            }
            set
            {
                _Inscrito = value;
            }
        }

        [DataMember]
        public bool Posesion
        {
            get
            {
                return _Posesion;
            }
            set
            {
                _Posesion = value;
            }
        }

        /// <summary>
        /// NActivo is an int defaulting to 0, kept separate from the string IDActivo and
        /// ActivoPadre. Nothing in this class checks that these three agree.
        /// </summary>
        [DataMember]
        public int NActivo
        {
            get
            {
                return _NActivo;
            }
            set
            {
                _NActivo = value;
            }
        }

        [DataMember]
        public string ActivoPadre
        {
            get
            {
                return _ActivoPadre;
            }
            set
            {
                _ActivoPadre = value;
            }
        }

        [DataMember]
        public bool CopiaPrincipal
        {
            get
            {
                return _CopiaPrincipal;
            }
            set
            {
                _CopiaPrincipal = value;
            }
        }

        /// <summary>
        /// The setter stores the flag as given and raises no change notification. Any code
        /// displaying the record has to read the value again to see an update.
        /// </summary>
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
        public bool ExisteOperacion
        {
            get
            {
                return _ExisteOperacion;
            }
            set
            {
                _ExisteOperacion = value;
            }
        }

        [DataMember]
        public string NumeroFinca
        {
            get
            {
                return _NumeroFinca;
            }
            set
            {
                _NumeroFinca = value;
            }
        }

        [DataMember]
        public string DireccionRegional
        {
            get
            {
                return _DireccionRegional;
            }
            set
            {
                _DireccionRegional = value;
            }
        }

        [DataMember]
        public string Tipo
        {
            get
            {
                return _Tipo;
            }
            set
            {
                _Tipo = value;
            }
        }

        [DataMember]
        public string Captacion
        {
            get
            {
                return _Captacion;
            }
            set
            {
                _Captacion = value;
            }
        }

        [DataMember]
        public DateTime FechaAdjudicacion
        {
            get
            {
                return _FechaAdjudicacion;
            }
            set
            {
                _FechaAdjudicacion = value;
            }
        }

        [DataMember]
        public string Contacto
        {
            get
            {
                return _Contacto;
            }
            set
            {
                _Contacto = value;
            }
        }

        [DataMember]
        public string TelefonoMail
        {
            get
            {
                return _TelefonoMail;
            }
            set
            {
                _TelefonoMail = value;
            }
        }

        [DataMember]
        public string CuentaBancaria
        {
            get
            {
                return _CuentaBancaria;
            }
            set
            {
                _CuentaBancaria = value;
            }
        }

        [DataMember]
        public string LineaFactura
        {
            get
            {
                return _LineaFactura;
            }
            set
            {
                _LineaFactura = value;
            }
        }

        [DataMember]
        public string TutorNombre
        {
            get
            {
                return _TutorNombre;
            }
            set
            {
                _TutorNombre = value;
            }
        }

        [DataMember]
        public string TutorApellidos
        {
            get
            {
                return _TutorApellidos;
            }
            set
            {
                _TutorApellidos = value;
            }
        }

        [DataMember]
        public decimal PrecioRenta
        {
            get
            {
                return _PrecioRenta;
            }
            set
            {
                _PrecioRenta = value;
            }
        }

        [DataMember]
        public decimal PrecioOferta
        {
            get
            {
                return _PrecioOferta;
            }
            set
            {
                _PrecioOferta = value;
            }
        }

        [DataMember]
        public string NumOferta
        {
            get
            {
                return _NumOferta;
            }
            set
            {
                _NumOferta = value;
            }
        }

        [DataMember]
        public string NombreArrendatario
        {
            get
            {
                return _NombreArrendatario;
            }
            set
            {
                _NombreArrendatario = value;
            }
        }

        [DataMember]
        public string SituacionJuridica
        {
            get
            {
                return _SituacionJuridica;
            }
            set
            {
                _SituacionJuridica = value;
            }
        }

        [DataMember]
        public string SituacionPosesoria
        {
            get
            {
                return _SituacionPosesoria;
            }
            set
            {
                _SituacionPosesoria = value;
            }
        }
        /// <summary>
        /// FechaPrevistaPosesion and FechaPosesion are independent DateTime values, and nothing
        /// checks that one comes before the other.
        /// </summary>
        [DataMember]
        public DateTime FechaPrevistaPosesion
        {
            get
            {
                return _FechaPrevistaPosesion;
            }
            set
            {
                _FechaPrevistaPosesion = value;
            }
        }
        [DataMember]
        public string PoblacionRegistro
        {
            get
            {
                return _PoblacionRegistro;
            }
            set
            {
                _PoblacionRegistro = value;
            }
        }
        [DataMember]
        public int NumeroRegistro
        {
            get
            {
                return _NumeroRegistro;
            }
            set
            {
                _NumeroRegistro = value;
            }
        }
        [DataMember]
        public string NumeroAuto
        {
            get
            {
                return _NumeroAuto;
            }
            set
            {
                _NumeroAuto = value;
            }
        }
        [DataMember]
        public decimal PrecioVenta
        {
            get
            {
                return _PrecioVenta;
            }
            set
            {
                _PrecioVenta = value;
            }
        }
        [DataMember]
        public string Oficina
        {
            get
            {
                return _Oficina;
            }
            set
            {
                _Oficina = value;
            }
        }
        [DataMember]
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
        [DataMember]
        public string NIFDeudor
        {
            get
            {
                return _NIFDeudor;
            }
            set
            {
                _NIFDeudor = value;
            }
        }
        [DataMember]
        public string EstadoPedido
        {
            get
            {
                return _EstadoPedido;
            }
            set
            {
                _EstadoPedido = value;
            }
        }
        /// <summary>
        /// The setter stores any int, including negatives and 0. No range check exists anywhere in
        /// this class.
        /// </summary>
        [DataMember]
        public int CodigoRemesa
        {
            get
            {
                return _CodigoRemesa;
            }
            set
            {
                _CodigoRemesa = value;
            }
        }
        [DataMember]
        public string ExpedienteBanco
        {
            get
            {
                return _ExpedienteBanco;
            }
            set
            {
                _ExpedienteBanco = value;
            }
        }
        /// <summary>
        /// FechaPosesion's property sits here, away from its field and from FechaPrevistaPosesion.
        /// This affects only readability, because the contract order is alphabetical.
        /// </summary>
        [DataMember]
        public DateTime FechaPosesion
        {
            get
            {
                return _FechaPosesion;
            }
            set
            {
                _FechaPosesion = value;
            }
        }
        [DataMember]
        public string ExpedienteDG
        {
            get
            {
                return _ExpedienteDG;
            }
            set
            {
                _ExpedienteDG = value;
            }
        }
        [DataMember]
        public string EnvioCartaCertificada
        {
            get
            {
                return _EnvioCartaCertificada;
            }
            set
            {
                _EnvioCartaCertificada = value;
            }
        }
        [DataMember]
        public string EstadoGestionComPropietarios
        {
            get
            {
                return _EstadoGestionComPropietarios;
            }
            set
            {
                _EstadoGestionComPropietarios = value;
            }
        }
        [DataMember]
        public string ObservacionesGestionComPropietarios
        {
            get
            {
                return _ObservacionesGestionComPropietarios;
            }
            set
            {
                _ObservacionesGestionComPropietarios = value;
            }
        }
        [DataMember]
        public string EstadoGestionAltCatastral
        {
            get
            {
                return _EstadoGestionAltCatastral;
            }
            set
            {
                _EstadoGestionAltCatastral = value;
            }
        }
        [DataMember]
        public string ObservacionesAltCatastral
        {
            get
            {
                return _ObservacionesAltCatastral;
            }
            set
            {
                _ObservacionesAltCatastral = value;
            }
        }
        /// <summary>
        /// Like every estado and observaciones pair, this string starts empty, and its setter
        /// stores whatever text is assigned, with no lookup against allowed values.
        /// </summary>
        [DataMember]
        public string EstadoGestionPagoIBI
        {
            get
            {
                return _EstadoGestionPagoIBI;
            }
            set
            {
                _EstadoGestionPagoIBI = value;
            }
        }

        [DataMember]
        public string ObservacionesPagoIBI
        {
            get
            {
                return _ObservacionesPagoIBI;
            }
            set
            {
                _ObservacionesPagoIBI = value;
            }
        }

        [DataMember]
        public string ComunidadAgua
        {
            get
            {
                return _ComunidadAgua;
            }
            set
            {
                _ComunidadAgua = value;
            }
        }

        [DataMember]
        public string EstadoGestionPagoAgua
        {
            get
            {
                return _EstadoGestionPagoAgua;
            }
            set
            {
                _EstadoGestionPagoAgua = value;
            }
        }

        [DataMember]
        public string ObservacionesGestionAgua
        {
            get
            {
                return _ObservacionesGestionAgua;
            }
            set
            {
                _ObservacionesGestionAgua = value;
            }
        }

        [DataMember]
        public string EstadoGestionPagoResiduo
        {
            get
            {
                return _EstadoGestionPagoResiduo;
            }
            set
            {
                _EstadoGestionPagoResiduo = value;
            }
        }

        [DataMember]
        public string ObservacionesGestionResiduo
        {
            get
            {
                return _ObservacionesGestionResiduo;
            }
            set
            {
                _ObservacionesGestionResiduo = value;
            }
        }

        [DataMember]
        public string EstadoGestionPagoReciclaje
        {
            get
            {
                return _EstadoGestionPagoReciclaje;
            }
            set
            {
                _EstadoGestionPagoReciclaje = value;
            }
        }

        [DataMember]
        public string ObservacionesGestionReciclaje
        {
            get
            {
                return _ObservacionesGestionReciclaje;
            }
            set
            {
                _ObservacionesGestionReciclaje = value;
            }
        }

        [DataMember]
        public string EstadoGestionPagoAyuntamiento
        {
            get
            {
                return _EstadoGestionPagoAyuntamiento;
            }
            set
            {
                _EstadoGestionPagoAyuntamiento = value;
            }
        }

        [DataMember]
        public string ObservacionesGestionAyuntamiento
        {
            get
            {
                return _ObservacionesGestionAyuntamiento;
            }
            set
            {
                _ObservacionesGestionAyuntamiento = value;
            }
        }

        [DataMember]
        public string EstadoGestionPagoDiputacion
        {
            get
            {
                return _EstadoGestionPagoDiputacion;
            }
            set
            {
                _EstadoGestionPagoDiputacion = value;
            }
        }

        [DataMember]
        public string ObservacionesGestionDiputacion
        {
            get
            {
                return _ObservacionesGestionDiputacion;
            }
            set
            {
                _ObservacionesGestionDiputacion = value;
            }
        }
        /// <summary>
        /// CIFComunidad is a plain string with no format validation. An empty string means it was
        /// never set, unless the value came from a deserializer that skipped initializers.
        /// </summary>
        [DataMember]
        public string CIFComunidad
        {
            get
            {
                return _CIFComunidad;
            }
            set
            {
                _CIFComunidad = value;
            }
        }

        /// <summary>
        /// The setter stores the DateTime unchanged, so its Kind (Utc, Local or Unspecified) is
        /// whatever the assigned value carries, and no time-zone conversion happens here.
        /// </summary>
        [DataMember]
        public DateTime FechaEscritura
        {
            get
            {
                return _FechaEscritura;
            }
            set
            {
                _FechaEscritura = value;
            }
        }

        #endregion

    }
}
