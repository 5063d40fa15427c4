/*
 * Defines two plain serializable carriers for imported recovery records: a short detail row and a
 * wide row with state, dates, location, legal, debtor, manager and value data. Neither class has
 * column mappings, Field objects or validators, unlike the other recovery models, so every value
 * is held as given. Both carry Seleccionado and ExisteOperacion flags alongside the data, starting
 * false, and every property is exposed through DataMember with its property name as the contract
 * name.
 */
using System;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    /// <summary>
    /// Each instance is one short row: strings for the text columns, NumeroRegistro as the only
    /// number, and two flags.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRecuperacionPosesionImportDetalleModel
    {
        #region Variables
        private string _ExpedienteBanco = "";
        private string _TipoInmueble = "";
        private string _PoblacionRegistro = "";
        /// <summary>
        /// Defaults to 0, so a row with no registry number cannot be told apart from one whose
        /// number really is 0.
        /// </summary>
        private int _NumeroRegistro = 0;
        private string _Finca = "";
        private string _CodigoOficina = "";
        private string _NumeroAutos = "";
        private string _NombreDeudor = "";
        private string _Direccion = "";

        /// <summary>
        /// These two flags are declared with the same names, types and false defaults on
        /// EntRecuperacionPosesionImportModel.
        /// </summary>
        private bool _Seleccionado = false;
        private bool _ExisteOperacion = false;
        #endregion
        #region Constructor
        public EntRecuperacionPosesionImportDetalleModel() { }
        #endregion
        #region Propiedades
        /// <summary>
        /// DataMember without a Name uses the property name as the contract name, so renaming any
        /// property here changes the serialized shape the other side must match.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ExpedienteBanco { get { return _ExpedienteBanco; } set { _ExpedienteBanco = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string TipoInmueble { get { return _TipoInmueble; } set { _TipoInmueble = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string PoblacionRegistro { get { return _PoblacionRegistro; } set { _PoblacionRegistro = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public int NumeroRegistro { get { return _NumeroRegistro; } set { _NumeroRegistro = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Finca { get { return _Finca; } set { _Finca = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public string CodigoOficina { get { return _CodigoOficina; } set { _CodigoOficina = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public string NumeroAutos { get { return _NumeroAutos; } set { _NumeroAutos = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string NombreDeudor { get { return _NombreDeudor; } set { _NombreDeudor = value; } }

        [System.Runtime.Serialization.DataMember]
        public string Direccion { get { return _Direccion; } set { _Direccion = value; } }

        [System.Runtime.Serialization.DataMember]
        public bool Seleccionado { get { return _Seleccionado; } set { _Seleccionado = value; } }

        [System.Runtime.Serialization.DataMember]
        public bool ExisteOperacion { get { return _ExisteOperacion; } set { _ExisteOperacion = value; } }
        

        #endregion
    }



    /// <summary>
    /// Each instance is one wide row; text members default to empty strings, numbers to 0, dates to
    /// DateTime.MinValue and flags to false, so members read as empty, zero or MinValue until
    /// assigned.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRecuperacionPosesionImportModel
    {
        #region Variables
        /// <summary>
        /// ExpedienteBanco, Direccion, Finca, NombreDeudor, Seleccionado and ExisteOperacion share
        /// names and types with the detail row, while the detail row's TipoInmueble has no
        /// counterpart of that name here.
        /// </summary>
        private string _ExpedienteBanco = "";
        /// <summary>
        /// EstadoElderel and EstadoBanco are held side by side, so the internal state and the state
        /// the bank reports can differ on the same row.
        /// </summary>
        private string _EstadoElderel = "";
        private string _EstadoBanco = "";
        private bool _Seleccionado = false;
        private string _Direccion = "";
        private string _Poblacion = "";
        private string _Provincia = "";
        private string _SituacionJuridica = "";
        private string _SituacionPosesoria = "";
        private string _SituacionComercial = "";
        /// <summary>
        /// DateTime cannot be null, so these dates start at DateTime.MinValue; code reading
        /// FechaPosesion, FechaPrevistaPosesion, FechaTitulo, FechaSeñalamiento or FechaInicio has
        /// to compare with MinValue to tell an unassigned date from a real one.
        /// </summary>
        private DateTime _FechaPosesion = DateTime.MinValue;
        private DateTime _FechaPrevistaPosesion = DateTime.MinValue;
        private DateTime _FechaTitulo = DateTime.MinValue;
        private bool _ExisteOperacion = false;
        private string _Region = "";
        private string _Zona = "";
        private string _Letrado = "";
        private string _Finca = "";
        /// <summary>
        /// UE and Edificio are ints starting at 0, so an unassigned value reads as 0.
        /// </summary>
        private int _UE = 0;
        private int _Edificio = 0;
        private string _TipoFinca = "";
        private string _NombreDeudor = "";
        /// <summary>
        /// NIFDeudor and TelefonoDeudor have no length limit here, while
        /// EntRecuperacionDeudorRequest caps NIF at 20 and Teléfono at 25 characters, so those
        /// limits apply only on the request side.
        /// </summary>
        private string _NIFDeudor = "";
        private string _TelefonoDeudor = "";
        private string _SituacionContactoLetrado = "";
        private string _SituacionNegociacion = "";
        private string _Observacion = "";
        private string _TituloPropiedad = "";
        private string _LetradoExterno = "";
        private string _LetradoSGF = "";
        /// <summary>
        /// Indiviso, VPO, Señalamiento, Alquilado, PendientePosesion and Reservado are strings, not
        /// bools, so whatever text the source holds is kept as is and any yes or no reading is left
        /// to the caller.
        /// </summary>
        private string _Indiviso = "";
        private string _VPO = "";
        /// <summary>
        /// Señalamiento and FechaSeñalamiento use ñ in their identifiers, which C# allows; their
        /// default contract names therefore contain ñ as well.
        /// </summary>
        private string _Señalamiento = "";
        private DateTime _FechaSeñalamiento = DateTime.MinValue;
        private string _Alquilado = "";
        private string _SituacionActual = "";
        private DateTime _FechaInicio = DateTime.MinValue;
        private string _GestorNombre = "";
        private string _GestorApellido = "";
        /// <summary>
        /// Visitado and NoVisitable are ints starting at 0 rather than bools, so values other than
        /// 0 and 1 are not ruled out.
        /// </summary>
        private int _Visitado = 0;
        private int _NoVisitable = 0;
        /// <summary>
        /// decimal keeps amounts exact in base ten, so CompensacionCausante and ValorContable avoid
        /// the rounding of double; both start at 0.
        /// </summary>
        private decimal _CompensacionCausante = 0;
        private decimal _ValorContable = 0;
        private string _PendientePosesion = "";
        private string _Reservado = "";
        #endregion
        #region Constructor
        public EntRecuperacionPosesionImportModel() { }
        #endregion
        #region Propiedades

        /// <summary>
        /// No DataMember sets Order, so the serialized member order follows the
        /// DataContractSerializer default, which is alphabetical, and moving properties within this
        /// file does not change it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ExpedienteBanco { get { return _ExpedienteBanco; } set { _ExpedienteBanco = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string EstadoElderel { get { return _EstadoElderel; } set { _EstadoElderel = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string EstadoBanco { get { return _EstadoBanco; } set { _EstadoBanco = value; } }
        
        /// <summary>
        /// Every property is a direct pass-through to its field with no checks, so any value,
        /// including a null string, is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool Seleccionado { get { return _Seleccionado; } set { _Seleccionado = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Direccion { get { return _Direccion; } set { _Direccion = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Poblacion { get { return _Poblacion; } set { _Poblacion = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Provincia { get { return _Provincia; } set { _Provincia = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string SituacionJuridica { get { return _SituacionJuridica; } set { _SituacionJuridica = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string SituacionPosesoria { get { return _SituacionPosesoria; } set { _SituacionPosesoria = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public string SituacionComercial { get { return _SituacionComercial; } set { _SituacionComercial = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaPosesion { get { return _FechaPosesion; } set { _FechaPosesion = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaPrevistaPosesion { get { return _FechaPrevistaPosesion; } set { _FechaPrevistaPosesion = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaTitulo { get { return _FechaTitulo; } set { _FechaTitulo = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public bool ExisteOperacion { get { return _ExisteOperacion; } set { _ExisteOperacion = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public string Region { get { return _Region; } set { _Region = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Zona { get { return _Zona; } set { _Zona = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Letrado { get { return _Letrado; } set { _Letrado = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Finca { get { return _Finca; } set { _Finca = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public int UE { get { return _UE; } set { _UE = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public int Edificio { get { return _Edificio; } set { _Edificio = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string TipoFinca { get { return _TipoFinca; } set { _TipoFinca = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string NombreDeudor { get { return _NombreDeudor; } set { _NombreDeudor = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string NIFDeudor { get { return _NIFDeudor; } set { _NIFDeudor = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string TelefonoDeudor { get { return _TelefonoDeudor; } set { _TelefonoDeudor = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string SituacionContactoLetrado { get { return _SituacionContactoLetrado; } set { _SituacionContactoLetrado = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string SituacionNegociacion { get { return _SituacionNegociacion; } set { _SituacionNegociacion = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Observacion { get { return _Observacion; } set { _Observacion = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string TituloPropiedad { get { return _TituloPropiedad; } set { _TituloPropiedad = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string LetradoExterno { get { return _LetradoExterno; } set { _LetradoExterno = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public string LetradoSGF { get { return _LetradoSGF; } set { _LetradoSGF = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Indiviso { get { return _Indiviso; } set { _Indiviso = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string VPO { get { return _VPO; } set { _VPO = value; } }
        
        /// <summary>
        /// Señalamiento is text while FechaSeñalamiento is a date, so the two are set independently
        /// and a non-empty Señalamiento with a FechaSeñalamiento of MinValue is possible.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Señalamiento { get { return _Señalamiento; } set { _Señalamiento = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaSeñalamiento { get { return _FechaSeñalamiento; } set { _FechaSeñalamiento = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string Alquilado { get { return _Alquilado; } set { _Alquilado = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public string SituacionActual { get { return _SituacionActual; } set { _SituacionActual = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaInicio { get { return _FechaInicio; } set { _FechaInicio = value; } }
       
        /// <summary>
        /// The manager name is split into GestorNombre and GestorApellido, so a full name has to be
        /// put together by the caller.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string GestorNombre { get { return _GestorNombre; } set { _GestorNombre = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public string GestorApellido { get { return _GestorApellido; } set { _GestorApellido = value; } }
        
        /// <summary>
        /// Visitado and NoVisitable are independent members, so nothing here stops both from being
        /// non-zero on one row.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int Visitado { get { return _Visitado; } set { _Visitado = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public int NoVisitable { get { return _NoVisitable; } set { _NoVisitable = value; } }
       
        [System.Runtime.Serialization.DataMember]
        public decimal CompensacionCausante { get { return _CompensacionCausante; } set { _CompensacionCausante = value; } }
        
        /// <summary>
        /// ValorContable has no sign check, so a negative decimal is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal ValorContable { get { return _ValorContable; } set { _ValorContable = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public string PendientePosesion { get { return _PendientePosesion; } set { _PendientePosesion = value; } }
        
        /// <summary>
        /// Reservado is the last member; any member added after it also needs DataMember to be
        /// serialized, since a DataContract class leaves out members without that attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Reservado { get { return _Reservado; } set { _Reservado = value; } }

        #endregion
    }
}
