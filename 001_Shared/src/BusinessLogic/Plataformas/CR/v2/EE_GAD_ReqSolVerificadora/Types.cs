namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_ReqSolVerificadora
{
    using System.Xml.Serialization;
    using Shared.BusinessLogic.Plataformas.CR.v2.Common;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/XSD/SecurityHeader/")]
    [System.Xml.Serialization.XmlRootAttribute("RSI_Header", Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/", IsNullable=false)]
    public class t_header_type {
        
        private string cODSecUserField;
        
        private string cODSecTransField;
        
        private string cODSecEntField;
        
        private string cODTerminalField;

        private string cODSecIpField;

        private string cODAplField;

        private string cODCanalField;
        
        public string CODSecUser {
            get {
                return this.cODSecUserField;
            }
            set {
                this.cODSecUserField = value;
            }
        }
        
        public string CODSecTrans {
            get {
                return this.cODSecTransField;
            }
            set {
                this.cODSecTransField = value;
            }
        }
        
        public string CODSecEnt {
            get {
                return this.cODSecEntField;
            }
            set {
                this.cODSecEntField = value;
            }
        }
        
        public string CODTerminal {
            get {
                return this.cODTerminalField;
            }
            set {
                this.cODTerminalField = value;
            }
        }
        
        public string CODSecIp {
            get {
                return this.cODSecIpField;
            }
            set {
                this.cODSecIpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CODApl {
            get {
                return this.cODAplField;
            }
            set {
                this.cODAplField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CODCanal {
            get {
                return this.cODCanalField;
            }
            set {
                this.cODCanalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    public class DatosOperacion {
        
        private string tipoSolVerifField;
        
        private string servicioVerField;
        
        public string tipoSolVerif {
            get {
                return this.tipoSolVerifField;
            }
            set {
                this.tipoSolVerifField = value;
            }
        }
        
        public string servicioVer {
            get {
                return this.servicioVerField;
            }
            set {
                this.servicioVerField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    public class ListaDatosDocumentos {
        
        private string tipoDocumentoField;
        
        private string nombreArchivoField;
        
        private string ubicacionField;

        private string originalField;


        public string tipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }
        
        public string nombreArchivo {
            get {
                return this.nombreArchivoField;
            }
            set {
                this.nombreArchivoField = value;
            }
        }
        
        public string ubicacion {
            get {
                return this.ubicacionField;
            }
            set {
                this.ubicacionField = value;
            }
        }

        public string original {
            get {
                return this.originalField;
            }
            set {
                this.originalField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    public class DatosSolicitante {
        
        private string nifSolicitanteField;
        
        private string nombreSolicitanteField;
        
        public string nifSolicitante {
            get {
                return this.nifSolicitanteField;
            }
            set {
                this.nifSolicitanteField = value;
            }
        }
        
        public string nombreSolicitante {
            get {
                return this.nombreSolicitanteField;
            }
            set {
                this.nombreSolicitanteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    public class ListaDatosBienes {
        private string identificadorBienField;

        private string codigoBienField;
        
        private t_cod_tipo_uso identificadorUsoField;

        private bool identificadorUsoFieldSpecified;

        private string tipoViaField;

        private string nombreViaField;

        private string numeroViaField;

        private string numeroBloqueField;

        private string numeroPortalField;

        private string escaleraViaField;

        private string pisoViaField;

        private string puertaViaField;

        private string ampliacionViaField;

        private string codigoPostalField;

        private string nombreMunicipioField;

        private string nombreProvinciaField;

        private string registroField;

        private string fincaField;

        private string tomoField;

        private string libroField;

        private string folioField;

        private string identificadorFincaRegistralField;

        public string identificadorBien {
            get {
                return this.identificadorBienField;
            }
            set {
                this.identificadorBienField = value;
            }
        }

        public string codigoBien {
            get {
                return this.codigoBienField;
            }
            set {
                this.codigoBienField = value;
            }
        }
        
        public t_cod_tipo_uso identificadorUso {
            get {
                return this.identificadorUsoField;
            }
            set {
                this.identificadorUsoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identificadorUsoSpecified {
            get {
                return this.identificadorUsoFieldSpecified;
            }
            set {
                this.identificadorUsoFieldSpecified = value;
            }
        }

        public string tipoVia {
            get {
                return this.tipoViaField;
            }
            set {
                this.tipoViaField = value;
            }
        }

        public string nombreVia {
            get {
                return this.nombreViaField;
            }
            set {
                this.nombreViaField = value;
            }
        }

        public string numeroVia {
            get {
                return this.numeroViaField;
            }
            set {
                this.numeroViaField = value;
            }
        }

        public string numeroBloque {
            get {
                return this.numeroBloqueField;
            }
            set {
                this.numeroBloqueField = value;
            }
        }

        public string numeroPortal {
            get {
                return this.numeroPortalField;
            }
            set {
                this.numeroPortalField = value;
            }
        }

        public string escaleraVia {
            get {
                return this.escaleraViaField;
            }
            set {
                this.escaleraViaField = value;
            }
        }

        public string pisoVia {
            get {
                return this.pisoViaField;
            }
            set {
                this.pisoViaField = value;
            }
        }

        public string puertaVia {
            get {
                return this.puertaViaField;
            }
            set {
                this.puertaViaField = value;
            }
        }

        public string ampliacionVia {
            get {
                return this.ampliacionViaField;
            }
            set {
                this.ampliacionViaField = value;
            }
        }
        
        public string codigoPostal {
            get {
                return this.codigoPostalField;
            }
            set {
                this.codigoPostalField = value;
            }
        }
        
        public string nombreMunicipio {
            get {
                return this.nombreMunicipioField;
            }
            set {
                this.nombreMunicipioField = value;
            }
        }
        
        public string nombreProvincia {
            get {
                return this.nombreProvinciaField;
            }
            set {
                this.nombreProvinciaField = value;
            }
        }
        
        public string registro {
            get {
                return this.registroField;
            }
            set {
                this.registroField = value;
            }
        }
        
        public string finca {
            get {
                return this.fincaField;
            }
            set {
                this.fincaField = value;
            }
        }
        
        public string tomo {
            get {
                return this.tomoField;
            }
            set {
                this.tomoField = value;
            }
        }
        
        public string libro {
            get {
                return this.libroField;
            }
            set {
                this.libroField = value;
            }
        }
        
        public string folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        public string identificadorFincaRegistral {
            get {
                return this.identificadorFincaRegistralField;
            }
            set {
                this.identificadorFincaRegistralField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    public class DatosCabecera {
        
        private string codigoEntidadField;
        
        private t_tipo_accion tipoAccionField;
        
        private string idMensajeField;
        
        private decimal numAcuerdoField;
        
        private string codigoInternoCentroField;

        private System.DateTime fechaHoraMensajeField;

        public string codigoEntidad {
            get {
                return this.codigoEntidadField;
            }
            set {
                this.codigoEntidadField = value;
            }
        }

        public t_tipo_accion tipoAccion {
            get {
                return this.tipoAccionField;
            }
            set {
                this.tipoAccionField = value;
            }
        }

        public string idMensaje {
            get {
                return this.idMensajeField;
            }
            set {
                this.idMensajeField = value;
            }
        }
        
        public decimal numAcuerdo {
            get {
                return this.numAcuerdoField;
            }
            set {
                this.numAcuerdoField = value;
            }
        }

        public string codigoInternoCentro {
            get {
                return this.codigoInternoCentroField;
            }
            set {
                this.codigoInternoCentroField = value;
            }
        }
        
        public System.DateTime fechaHoraMensaje {
            get {
                return this.fechaHoraMensajeField;
            }
            set {
                this.fechaHoraMensajeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    public class Respuesta {
        
        private DatosCabecera datosCabeceraField;
        
        private string observacionesField;
        
        private t_cargoa cargoAField;
        
        private ListaDatosBienes[] datosBienesField;
        
        private DatosSolicitante datosSolicitanteField;
        
        private ListaDatosDocumentos[] datosDocumentosField;
        
        private DatosOperacion datosOperacionField;
        
        public DatosCabecera DatosCabecera {
            get {
                return this.datosCabeceraField;
            }
            set {
                this.datosCabeceraField = value;
            }
        }
        
        public string observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
            }
        }
        
        public t_cargoa cargoA {
            get {
                return this.cargoAField;
            }
            set {
                this.cargoAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ListaDatosBienes[] DatosBienes {
            get {
                return this.datosBienesField;
            }
            set {
                this.datosBienesField = value;
            }
        }
        
        public DatosSolicitante DatosSolicitante {
            get {
                return this.datosSolicitanteField;
            }
            set {
                this.datosSolicitanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ListaDatosDocumentos[] DatosDocumentos {
            get {
                return this.datosDocumentosField;
            }
            set {
                this.datosDocumentosField = value;
            }
        }
        
        public DatosOperacion DatosOperacion {
            get {
                return this.datosOperacionField;
            }
            set {
                this.datosOperacionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/")]
    [System.Xml.Serialization.XmlRootAttribute("EE_I_ReqSolVerificadora", Namespace = "http://www.ruralserviciosinformaticos.com/empresa/SE_GAD_ReqSolVerificadora/", IsNullable = false)]
    public class EE_I_ReqSolVerificadora_type
    {

        private string codigoEntidadField;

        private string referenciaSolicitudField;

        private string idMensajeField;

        public string codigoEntidad
        {
            get
            {
                return this.codigoEntidadField;
            }
            set
            {
                this.codigoEntidadField = value;
            }
        }

        public string referenciaSolicitud
        {
            get
            {
                return this.referenciaSolicitudField;
            }
            set
            {
                this.referenciaSolicitudField = value;
            }
        }

        public string idMensaje
        {
            get
            {
                return this.idMensajeField;
            }
            set
            {
                this.idMensajeField = value;
            }
        }
    }
}
