using System;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Clientes.Galrator {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FICHEROS {
        
        private FicherosFichero_v2[] ficheroField;
        
        [System.Xml.Serialization.XmlElementAttribute("FICHERO")]
        public FicherosFichero_v2[] FICHERO {
            get {
                return this.ficheroField;
            }
            set {
                this.ficheroField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FicherosFichero_v2 {
        
        private string propuestaField;
        
    private string NIFField;
    
        private UnidadType_v2 unidadField;
        
        private string gestoriaField;
        
        private string tipoField;
        
    private string privadoField;
        
    private string tipoPersonaEmisorField;
        
        private string nifEmisorField;
        
        private string fechaFacturaField;
        
        private string documentoField;
        
        private string baseImponibleField;
        
        private string tipoImpuestoField;
        
        private string importeImpuestoField;
        
        private string importeSuplidoField;
        
        private string tipoRetencionField;
        
        private string retencionField;
        
        private string importeField;
        
        private string nombreField;
        
        public string PROPUESTA {
            get {
                return this.propuestaField;
            }
            set {
                this.propuestaField = value;
            }
        }
        
        public string NIF {
            get {
                return this.NIFField;
            }
            set {
                this.NIFField = value;
            }
        }
        
        public UnidadType_v2 UNIDAD {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
            }
        }
        
        public string GESTORIA {
            get {
                return this.gestoriaField;
            }
            set {
                this.gestoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TIPO {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public string PRIVADO {
            get {
                return this.privadoField;
            }
            set {
                this.privadoField = value;
            }
        }
        
        public string TIPOPERSONAEMISOR {
            get {
                return this.tipoPersonaEmisorField;
            }
            set {
                this.tipoPersonaEmisorField = value;
            }
        }
        
        public string NIFEMISOR {
            get {
                return this.nifEmisorField;
            }
            set {
                this.nifEmisorField = value;
            }
        }
        
        public string FECHAFACTURA {
            get {
                return this.fechaFacturaField;
            }
            set {
                this.fechaFacturaField = value;
            }
        }
        
        public string DOCUMENTO {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        public string BASEIMPONIBLE {
            get {
                return this.baseImponibleField;
            }
            set {
                this.baseImponibleField = value;
            }
        }
        
        public string TIPOIMPUESTO {
            get {
                return this.tipoImpuestoField;
            }
            set {
                this.tipoImpuestoField = value;
            }
        }
        
        public string IMPORTEIMPUESTO {
            get {
                return this.importeImpuestoField;
            }
            set {
                this.importeImpuestoField = value;
            }
        }
        
        public string IMPORTESUPLIDO {
            get {
                return this.importeSuplidoField;
            }
            set {
                this.importeSuplidoField = value;
            }
        }
        
        public string TIPORETENCION {
            get {
                return this.tipoRetencionField;
            }
            set {
                this.tipoRetencionField = value;
            }
        }
        
        public string RETENCION {
            get {
                return this.retencionField;
            }
            set {
                this.retencionField = value;
            }
        }
        
        public string IMPORTE {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }
        
        public string NOMBRE {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
    }
}
