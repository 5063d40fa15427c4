namespace Shared.BusinessLogic.Plataformas.CR.v2.EE_GAD_ConsultaSolicitudGestoriasNotarias {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=false)]
    public class EE_O_ConsultaSolicitud_type {
        
        private short codigoRetornoField;
        
        private Respuesta respuestaField;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.Error_type erroresField;
        
        public short codigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        public Respuesta Respuesta {
            get {
                return this.respuestaField;
            }
            set {
                this.respuestaField = value;
            }
        }
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.Error_type Errores {
            get {
                return this.erroresField;
            }
            set {
                this.erroresField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class Respuesta {
        
        private DatosCabecera datosCabeceraField;
        
        private DatosOperacion datosOperacionField;
        
        private DatosTitular datosTitularField;
        
        private ListaProductos[] listaProductosField;
        
        private ListaActos[] listaActosField;
        
        private ListaDocumentos[] listaDocumentosField;

        private ListaBienes[] listaBienesField;
        
        public DatosCabecera DatosCabecera {
            get {
                return this.datosCabeceraField;
            }
            set {
                this.datosCabeceraField = value;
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
        
        public DatosTitular DatosTitular {
            get {
                return this.datosTitularField;
            }
            set {
                this.datosTitularField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListaProductos")]
        public ListaProductos[] ListaProductos {
            get {
                return this.listaProductosField;
            }
            set {
                this.listaProductosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListaActos")]
        public ListaActos[] ListaActos {
            get {
                return this.listaActosField;
            }
            set {
                this.listaActosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListaDocumentos")]
        public ListaDocumentos[] ListaDocumentos {
            get {
                return this.listaDocumentosField;
            }
            set {
                this.listaDocumentosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ListaBienes")]
        public ListaBienes[] ListaBienes {
            get {
                return this.listaBienesField;
            }
            set {
                this.listaBienesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class DatosCabecera {
        
        private string codigoEntidadField;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_accion tipoAccionField;
        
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
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_accion tipoAccion {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class DatosOperacion {
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_tramitacion tipoTramitacionField;
        
        private bool tipoTramitacionFieldSpecified;
        
        private decimal importeOperacionField;
        
        private bool importeOperacionFieldSpecified;
        
        private decimal cuentaOperativaAcuerdoField;
        
        private bool cuentaOperativaAcuerdoFieldSpecified;
        
        private string notarioNifField;
        
        private string notarioNombreField;
        
        private decimal protocoloNotarioField;
        
        private bool protocoloNotarioFieldSpecified;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_valor_respuesta asistenciaFirmaField;
        
        private bool asistenciaFirmaFieldSpecified;
        
        private string observacionesField;
        
        private decimal importeProvisionImpuestosField;
        
        private bool importeProvisionImpuestosFieldSpecified;
        
        private decimal importeProvisionNotarioField;
        
        private bool importeProvisionNotarioFieldSpecified;
        
        private decimal importeProvisionRegistradorField;
        
        private bool importeProvisionRegistradorFieldSpecified;
        
        private decimal importeProvisionGestoriaField;
        
        private bool importeProvisionGestoriaFieldSpecified;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_ind_activacion indActivacionField;
        
        private bool indActivacionFieldSpecified;


        private System.DateTime fechaPrevFirmaField;
        
        private bool fechaPrevFirmaFieldSpecified;

        private string horaPrevFirmaField;

        private System.DateTime fechaFirmaField;
        
        private bool fechaFirmaFieldSpecified;
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_tramitacion tipoTramitacion {
            get {
                return this.tipoTramitacionField;
            }
            set {
                this.tipoTramitacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoTramitacionSpecified {
            get {
                return this.tipoTramitacionFieldSpecified;
            }
            set {
                this.tipoTramitacionFieldSpecified = value;
            }
        }
        
        public decimal importeOperacion {
            get {
                return this.importeOperacionField;
            }
            set {
                this.importeOperacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importeOperacionSpecified {
            get {
                return this.importeOperacionFieldSpecified;
            }
            set {
                this.importeOperacionFieldSpecified = value;
            }
        }
        
        public decimal cuentaOperativaAcuerdo {
            get {
                return this.cuentaOperativaAcuerdoField;
            }
            set {
                this.cuentaOperativaAcuerdoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cuentaOperativaAcuerdoSpecified {
            get {
                return this.cuentaOperativaAcuerdoFieldSpecified;
            }
            set {
                this.cuentaOperativaAcuerdoFieldSpecified = value;
            }
        }
        
        public string notarioNif {
            get {
                return this.notarioNifField;
            }
            set {
                this.notarioNifField = value;
            }
        }
        
        public string notarioNombre {
            get {
                return this.notarioNombreField;
            }
            set {
                this.notarioNombreField = value;
            }
        }
        
        public decimal protocoloNotario {
            get {
                return this.protocoloNotarioField;
            }
            set {
                this.protocoloNotarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protocoloNotarioSpecified {
            get {
                return this.protocoloNotarioFieldSpecified;
            }
            set {
                this.protocoloNotarioFieldSpecified = value;
            }
        }
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_valor_respuesta asistenciaFirma {
            get {
                return this.asistenciaFirmaField;
            }
            set {
                this.asistenciaFirmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asistenciaFirmaSpecified {
            get {
                return this.asistenciaFirmaFieldSpecified;
            }
            set {
                this.asistenciaFirmaFieldSpecified = value;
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
        
        public decimal importeProvisionImpuestos {
            get {
                return this.importeProvisionImpuestosField;
            }
            set {
                this.importeProvisionImpuestosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importeProvisionImpuestosSpecified {
            get {
                return this.importeProvisionImpuestosFieldSpecified;
            }
            set {
                this.importeProvisionImpuestosFieldSpecified = value;
            }
        }
        
        public decimal importeProvisionNotario {
            get {
                return this.importeProvisionNotarioField;
            }
            set {
                this.importeProvisionNotarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importeProvisionNotarioSpecified {
            get {
                return this.importeProvisionNotarioFieldSpecified;
            }
            set {
                this.importeProvisionNotarioFieldSpecified = value;
            }
        }
        
        public decimal importeProvisionRegistrador {
            get {
                return this.importeProvisionRegistradorField;
            }
            set {
                this.importeProvisionRegistradorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importeProvisionRegistradorSpecified {
            get {
                return this.importeProvisionRegistradorFieldSpecified;
            }
            set {
                this.importeProvisionRegistradorFieldSpecified = value;
            }
        }
        
        public decimal importeProvisionGestoria {
            get {
                return this.importeProvisionGestoriaField;
            }
            set {
                this.importeProvisionGestoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importeProvisionGestoriaSpecified {
            get {
                return this.importeProvisionGestoriaFieldSpecified;
            }
            set {
                this.importeProvisionGestoriaFieldSpecified = value;
            }
        }
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_ind_activacion indActivacion {
            get {
                return this.indActivacionField;
            }
            set {
                this.indActivacionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indActivacionSpecified {
            get {
                return this.indActivacionFieldSpecified;
            }
            set {
                this.indActivacionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime fechaPrevFirma {
            get {
                return this.fechaPrevFirmaField;
            }
            set {
                this.fechaPrevFirmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaPrevFirmaSpecified {
            get {
                return this.fechaPrevFirmaFieldSpecified;
            }
            set {
                this.fechaPrevFirmaFieldSpecified = value;
            }
        }

 
        public string horaPrevFirma {
            get {
                return this.horaPrevFirmaField;
            }
            set {
                this.horaPrevFirmaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime fechaFirma {
            get {
                return this.fechaFirmaField;
            }
            set {
                this.fechaFirmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaFirmaSpecified {
            get {
                return this.fechaFirmaFieldSpecified;
            }
            set {
                this.fechaFirmaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class DatosTitular {
        
        private string nifField;
        
        private string nombreField;
        
        private string direccionField;
        
        private string municipioField;
        
        private string provinciaField;
        
        private string codigoPostalField;
        
        private string paisResidenciaField;
        
        private ListaTelefonos[] listaTelefonosField;
        
        public string nif {
            get {
                return this.nifField;
            }
            set {
                this.nifField = value;
            }
        }
        
        public string nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
            }
        }
        
        public string municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        
        public string provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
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
        
        public string paisResidencia {
            get {
                return this.paisResidenciaField;
            }
            set {
                this.paisResidenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListaTelefonos")]
        public ListaTelefonos[] ListaTelefonos {
            get {
                return this.listaTelefonosField;
            }
            set {
                this.listaTelefonosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class ListaTelefonos {
        
        private string telefonoField;
        
        private string direccionElectronicaField;
        
        private string faxField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        public string direccionElectronica {
            get {
                return this.direccionElectronicaField;
            }
            set {
                this.direccionElectronicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class ListaProductos {
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_cod_producto codProductoField;
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_cod_producto codProducto {
            get {
                return this.codProductoField;
            }
            set {
                this.codProductoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class ListaActos {
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_acto tipoActoField;
        
        private decimal importeActoField;
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_tipo_acto tipoActo {
            get {
                return this.tipoActoField;
            }
            set {
                this.tipoActoField = value;
            }
        }
        
        public decimal importeActo {
            get {
                return this.importeActoField;
            }
            set {
                this.importeActoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class ListaDocumentos {
        
        private string codDocumentoField;
        
        private string nombreArchivoField;
        
        private string ubicacionField;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_indica01 originalField;
        
        public string codDocumento {
            get {
                return this.codDocumentoField;
            }
            set {
                this.codDocumentoField = value;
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

        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_indica01 original {
            get {
                return this.originalField;
            }
            set {
                this.originalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.entidadfinanciera.example/empresa/SE_GAD_ConsultaSolicitudGestoriasN" +
        "otarias/", IsNullable=true)]
    public class ListaBienes {
        
        private string idInternoBiField;
        
        private string codBienField;
        
        private string descripcionBienField;
        
        private Shared.BusinessLogic.Plataformas.CR.v2.Common.t_idUsu idUsoField;
        
        private bool idUsoFieldSpecified;
        
        private string codigoDomicilioTipoViaField;
        
        private string nombreViaField;
        
        private string numeroDomicilioField;
        
        private string bloqueField;
        
        private string domicilioPortalField;
        
        private string domicilioEscaleraField;
        
        private string pisoField;
        
        private string puertaField;
        
        private string ampliacionField;
        
        private string codPostalField;
        
        private string nombreLocalidadField;
        
        private string codigoProvinciaField;

        private string registroField;
        
        private string fincaField;
        
        private string tomoField;
        
        private string libroField;
        
        private string folioField;
        
        private string idUfirField;

        public string idInternoBi {
            get {
                return this.idInternoBiField;
            }
            set {
                this.idInternoBiField = value;
            }
        }
        
        public string codBien {
            get {
                return this.codBienField;
            }
            set {
                this.codBienField = value;
            }
        }
        
        public string descripcionBien {
            get {
                return this.descripcionBienField;
            }
            set {
                this.descripcionBienField = value;
            }
        }
        
        public Shared.BusinessLogic.Plataformas.CR.v2.Common.t_idUsu idUso {
            get {
                return this.idUsoField;
            }
            set {
                this.idUsoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idUsoSpecified {
            get {
                return this.idUsoFieldSpecified;
            }
            set {
                this.idUsoFieldSpecified = value;
            }
        }
        
        public string codigoDomicilioTipoVia {
            get {
                return this.codigoDomicilioTipoViaField;
            }
            set {
                this.codigoDomicilioTipoViaField = value;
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
        
        public string numeroDomicilio {
            get {
                return this.numeroDomicilioField;
            }
            set {
                this.numeroDomicilioField = value;
            }
        }
        
        public string bloque {
            get {
                return this.bloqueField;
            }
            set {
                this.bloqueField = value;
            }
        }
        
        public string domicilioPortal {
            get {
                return this.domicilioPortalField;
            }
            set {
                this.domicilioPortalField = value;
            }
        }
        
        public string domicilioEscalera {
            get {
                return this.domicilioEscaleraField;
            }
            set {
                this.domicilioEscaleraField = value;
            }
        }
        
        public string piso {
            get {
                return this.pisoField;
            }
            set {
                this.pisoField = value;
            }
        }
        
        public string puerta {
            get {
                return this.puertaField;
            }
            set {
                this.puertaField = value;
            }
        }
        
        public string ampliacion {
            get {
                return this.ampliacionField;
            }
            set {
                this.ampliacionField = value;
            }
        }
        
        public string codPostal {
            get {
                return this.codPostalField;
            }
            set {
                this.codPostalField = value;
            }
        }
        
        public string nombreLocalidad {
            get {
                return this.nombreLocalidadField;
            }
            set {
                this.nombreLocalidadField = value;
            }
        }
        
        public string codigoProvincia {
            get {
                return this.codigoProvinciaField;
            }
            set {
                this.codigoProvinciaField = value;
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
        
        public string idUfir {
            get {
                return this.idUfirField;
            }
            set {
                this.idUfirField = value;
            }
        }
    }
}
