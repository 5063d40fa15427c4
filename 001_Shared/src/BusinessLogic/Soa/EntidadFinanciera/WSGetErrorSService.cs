/*
 * Defines six request/response message pairs made of plain classes with public fields. Every
 * request carries IdExpedienteCGN, NumeroOperacion, a NOTARIO_Type notary and a FirmaNotario
 * string. Every response has a CodigoRespuesta, one echoed identifier and an Errores array whose
 * element type is specific to that response. The error classes and the document types implement
 * INotifyPropertyChanged and raise PropertyChanged from each setter. The message classes hold no
 * logic beyond copying constructor arguments into fields, and each has a parameterless constructor
 * that XmlSerializer can use to rebuild it.
 */
namespace Shared.BusinessLogic.Soa.EntidadFinanciera
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <summary>
    /// The six error classes share this Codigo/Descripcion shape but are distinct types. Each
    /// response's Errores array accepts only its own kind, so errors cannot be passed between
    /// responses without copying them.
    /// </summary>
    public class ErrorSubsanableResponseError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoField;
        
        private string descripcionField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                // The setter raises PropertyChanged on every assignment, even when the new value
                // equals the old one, so listeners may receive repeated notifications.
                this.RaisePropertyChanged("Codigo");
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null check, so a subscriber removed on
            // another thread between the check and the call cannot cause a NullReferenceException.
            // With no subscribers the method does nothing.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class DocumentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nombreDocumentoField;
        
        private string hashField;
        
        private DocumentoTypeMimeType mimeTypeField;
        
        /// <summary>
        /// Tamano is held as a string, so any numeric size has to be formatted by whoever sets it
        /// and parsed by whoever reads it.
        /// </summary>
        private string tamanoField;
        
        public string NombreDocumento {
            get {
                return this.nombreDocumentoField;
            }
            set {
                this.nombreDocumentoField = value;
                this.RaisePropertyChanged("NombreDocumento");
            }
        }
        
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
                this.RaisePropertyChanged("Hash");
            }
        }
        
        public DocumentoTypeMimeType MimeType {
            get {
                return this.mimeTypeField;
            }
            set {
                this.mimeTypeField = value;
                this.RaisePropertyChanged("MimeType");
            }
        }
        
        public string Tamano {
            get {
                return this.tamanoField;
            }
            set {
                this.tamanoField = value;
                this.RaisePropertyChanged("Tamano");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Extends DocumentoType with the raw bytes and reuses the base class's protected
    /// RaisePropertyChanged. Listeners attached to the inherited event therefore also hear Binario
    /// changes.
    /// </summary>
    public class ComunicacionActaRequestDocumento : DocumentoType {
        
        private byte[] binarioField;
        
        public byte[] Binario {
            get {
                return this.binarioField;
            }
            set {
                // The array reference is stored as given, not copied. Later edits to the caller's
                // array show through here without raising PropertyChanged.
                this.binarioField = value;
                this.RaisePropertyChanged("Binario");
            }
        }
    }

    public class ComunicacionActaResponseError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoField;
        
        private string descripcionField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class ComunicacionFechaFirmaResponseTypeError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoField;
        
        private string descripcionField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class EliminarActaResponseTypeError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoField;
        
        private string descripcionField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class EliminarSubsanacionResponseTypeError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoField;
        
        private string descripcionField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class AsignacionNotarioResponseError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoField;
        
        private string descripcionField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Declares no constructor, so only the implicit parameterless one exists and each field must
    /// be set on its own. The ints start at 0, and CodigosError and the other references start at
    /// null.
    /// </summary>
    public class notificarErrorSubsanable {
        
        public int IdExpedienteCGN;
        
        public int IdErrorCGN;
        
        public string NumeroOperacion;
        
        public int TipoError;
        
        public int[] CodigosError;
        
        public NOTARIO_Type Notario;
        
        public string ObservacionesNotario;
        
        public string Item;
        
        public ItemChoiceType ItemElementName;
        
        public string FirmaNotario;
    }
    
    public class notificarErrorSubsanableResponse {
        
        public int CodigoRespuesta;
        
        public int IdErrorCGN;
        
        public ErrorSubsanableResponseError[] Errores;

        /// <summary>
        /// Leaves CodigoRespuesta and IdErrorCGN at 0 and Errores null. This is the state
        /// XmlSerializer starts from before filling the fields.
        /// </summary>
        public notificarErrorSubsanableResponse()
        {
        }

        /// <summary>
        /// Stores the Errores reference as passed. A null argument yields a response with no error
        /// list rather than an empty one.
        /// </summary>
        public notificarErrorSubsanableResponse(int CodigoRespuesta, int IdErrorCGN, ErrorSubsanableResponseError[] Errores)
        {
            this.CodigoRespuesta = CodigoRespuesta;
            this.IdErrorCGN = IdErrorCGN;
            this.Errores = Errores;
        }
    }

    public class comunicarActa {
        
        public int IdExpedienteCGN;
        
        public string NumeroOperacion;
        
        public int TipoActa;
        
        public int MotivoActaNegativa;
        
        public string ObservacionesNotario;
        
        /// <summary>
        /// FechaPrevistaFirma is a DateTime value, so an unset date reads as DateTime.MinValue, not
        /// null; this type has no way to mark the date as absent.
        /// </summary>
        public System.DateTime FechaPrevistaFirma;
        
        public NOTARIO_Type Notario;
        
        /// <summary>
        /// Documento is the only request field typed as a document, bundling name, hash, MIME type,
        /// size and bytes in one ComunicacionActaRequestDocumento.
        /// </summary>
        public ComunicacionActaRequestDocumento Documento;
        
        public string FirmaNotario;

        public comunicarActa() {
        }
    
        /// <summary>
        /// Copies all nine arguments with no checks, so a null Notario, Documento or string is
        /// stored unchanged.
        /// </summary>
        public comunicarActa(int IdExpedienteCGN, string NumeroOperacion, int TipoActa, int MotivoActaNegativa, string ObservacionesNotario, System.DateTime FechaPrevistaFirma, NOTARIO_Type Notario, ComunicacionActaRequestDocumento Documento, string FirmaNotario) 
        {
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.NumeroOperacion = NumeroOperacion;
            this.TipoActa = TipoActa;
            this.MotivoActaNegativa = MotivoActaNegativa;
            this.ObservacionesNotario = ObservacionesNotario;
            this.FechaPrevistaFirma = FechaPrevistaFirma;
            this.Notario = Notario;
            this.Documento = Documento;
            this.FirmaNotario = FirmaNotario;
        }
    }
    
    /// <summary>
    /// Echoes IdExpedienteCGN, as do comunicarFechaFirmaResponse and eliminarActaResponse. The
    /// error-subsanation responses echo IdErrorCGN instead, and notificarAsignacionNotarioResponse
    /// echoes IdNotificacionCGN.
    /// </summary>
    public class comunicarActaResponse {
        
        public int CodigoRespuesta;
        
        public int IdExpedienteCGN;
        
        public ComunicacionActaResponseError[] Errores;

        public comunicarActaResponse()
        {
        }

        public comunicarActaResponse(int CodigoRespuesta, int IdExpedienteCGN, ComunicacionActaResponseError[] Errores)
        {
            this.CodigoRespuesta = CodigoRespuesta;
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.Errores = Errores;
        }
    }
    
    /// <summary>
    /// Holds a subset of comunicarActa's fields: the identifiers, planned date, notary and
    /// signature, without the acta type, motive, observations or document.
    /// </summary>
    public class comunicarFechaFirma {
        
        public int IdExpedienteCGN;
        
        public string NumeroOperacion;
        
        public System.DateTime FechaPrevistaFirma;
        
        public NOTARIO_Type Notario;
        
        public string FirmaNotario;

        public comunicarFechaFirma() {
        }
    
        public comunicarFechaFirma(int IdExpedienteCGN, string NumeroOperacion, System.DateTime FechaPrevistaFirma, NOTARIO_Type Notario, string FirmaNotario) 
        {
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.NumeroOperacion = NumeroOperacion;
            this.FechaPrevistaFirma = FechaPrevistaFirma;
            this.Notario = Notario;
            this.FirmaNotario = FirmaNotario;
        }
    }
    
    public class comunicarFechaFirmaResponse {
        
        public int CodigoRespuesta;
        
        public int IdExpedienteCGN;
        
        public ComunicacionFechaFirmaResponseTypeError[] Errores;

        public comunicarFechaFirmaResponse()
        {
        }

        public comunicarFechaFirmaResponse(int CodigoRespuesta, int IdExpedienteCGN, ComunicacionFechaFirmaResponseTypeError[] Errores)
        {
            this.CodigoRespuesta = CodigoRespuesta;
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.Errores = Errores;
        }
    }
    
    /// <summary>
    /// MotivoEliminacion is free text here, whereas comunicarActa's MotivoActaNegativa is an int.
    /// </summary>
    public class eliminarActa {
        
        public int IdExpedienteCGN;
        
        public string NumeroOperacion;
        
        public int TipoActa;
        
        public string MotivoEliminacion;
        
        public NOTARIO_Type Notario;
        
        public string FirmaNotario;

        public eliminarActa() {
        }
    
        /// <summary>
        /// Copies the six arguments as given. TipoActa is stored as a plain int with no range
        /// check.
        /// </summary>
        public eliminarActa(int IdExpedienteCGN, string NumeroOperacion, int TipoActa, string MotivoEliminacion, NOTARIO_Type Notario, string FirmaNotario) 
        {
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.NumeroOperacion = NumeroOperacion;
            this.TipoActa = TipoActa;
            this.MotivoEliminacion = MotivoEliminacion;
            this.Notario = Notario;
            this.FirmaNotario = FirmaNotario;
        }
    }
    
    public class eliminarActaResponse {
        
        public int CodigoRespuesta;
        
        public int IdExpedienteCGN;

        public EliminarActaResponseTypeError[] Errores;

        public eliminarActaResponse()
        {
        }

        public eliminarActaResponse(int CodigoRespuesta, int IdExpedienteCGN, EliminarActaResponseTypeError[] Errores)
        {
            this.CodigoRespuesta = CodigoRespuesta;
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.Errores = Errores;
        }
    }
    
    /// <summary>
    /// Identifies its target by both IdExpedienteCGN and IdErrorCGN, the same pair
    /// notificarErrorSubsanable carries. Its response echoes only IdErrorCGN.
    /// </summary>
    public class eliminarSubsanacion {
        
        public int IdExpedienteCGN;
        
        public int IdErrorCGN;
        
        public string NumeroOperacion;
        
        public NOTARIO_Type Notario;
        
        public string ObservacionesNotario;
        
        public string FirmaNotario;

        public eliminarSubsanacion() {
        }
    
        public eliminarSubsanacion(int IdExpedienteCGN, int IdErrorCGN, string NumeroOperacion, NOTARIO_Type Notario, string ObservacionesNotario, string FirmaNotario) 
        {
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.IdErrorCGN = IdErrorCGN;
            this.NumeroOperacion = NumeroOperacion;
            this.Notario = Notario;
            this.ObservacionesNotario = ObservacionesNotario;
            this.FirmaNotario = FirmaNotario;
        }
    }
    
    public class eliminarSubsanacionResponse {
        
        public int CodigoRespuesta;
        
        public int IdErrorCGN;
        
        public EliminarSubsanacionResponseTypeError[] Errores;

        public eliminarSubsanacionResponse()
        {
        }

        public eliminarSubsanacionResponse(int CodigoRespuesta, int IdErrorCGN, EliminarSubsanacionResponseTypeError[] Errores)
        {
            this.CodigoRespuesta = CodigoRespuesta;
            this.IdErrorCGN = IdErrorCGN;
            this.Errores = Errores;
        }
    }
    
    /// <summary>
    /// This is the only request with its own IdNotificacionCGN, and its response echoes that id
    /// rather than the expediente id.
    /// </summary>
    public class notificarAsignacionNotario {
        
        public int IdExpedienteCGN;
        
        public string NumeroOperacion;
        
        public int IdNotificacionCGN;
        
        public NOTARIO_Type Notario;
        
        public System.DateTime FechaAsignacion;
        
        /// <summary>
        /// An argument-free XmlElementAttribute names the element after the field, which matches
        /// XmlSerializer's default for a public field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string FirmaNotario;

        public notificarAsignacionNotario() {
        }
    
        /// <summary>
        /// Stores each argument directly. FechaAsignacion is a DateTime value, so it cannot be left
        /// null and defaults to DateTime.MinValue through the parameterless constructor.
        /// </summary>
        public notificarAsignacionNotario(int IdExpedienteCGN, string NumeroOperacion, int IdNotificacionCGN, NOTARIO_Type Notario, System.DateTime FechaAsignacion, string FirmaNotario) 
        {
            this.IdExpedienteCGN = IdExpedienteCGN;
            this.NumeroOperacion = NumeroOperacion;
            this.IdNotificacionCGN = IdNotificacionCGN;
            this.Notario = Notario;
            this.FechaAsignacion = FechaAsignacion;
            this.FirmaNotario = FirmaNotario;
        }
    }
    
    public class notificarAsignacionNotarioResponse {
        
        public int CodigoRespuesta;
        
        public int IdNotificacionCGN;

        public AsignacionNotarioResponseError[] Errores;

        public notificarAsignacionNotarioResponse()
        {
        }

        /// <summary>
        /// Keeps the caller's Errores array reference, so changes the caller makes to that array
        /// afterwards are visible through this response.
        /// </summary>
        public notificarAsignacionNotarioResponse(int CodigoRespuesta, int IdNotificacionCGN, AsignacionNotarioResponseError[] Errores)
        {
            this.CodigoRespuesta = CodigoRespuesta;
            this.IdNotificacionCGN = IdNotificacionCGN;
            this.Errores = Errores;
        }
    }
}
