namespace Shared.BusinessLogic.Clientes.Galrator {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Ficheros {
        
        private FicherosFichero[] ficheroField;
        
        [System.Xml.Serialization.XmlElementAttribute("Fichero")]
        public FicherosFichero[] Fichero {
            get {
                return this.ficheroField;
            }
            set {
                this.ficheroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FicherosFichero {
        
        private string propuestaField;
        
        private string nIFField;
        
        private UnidadType unidadField;
        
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

        private string anyoField;

        private string bancoField;

        private string sucursalField;

        private string centroField;

        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }

        public string Anyo {
            get {
                return this.anyoField;
            }
            set {
                this.anyoField = value;
            }
        }

        public string Banco {
            get {
                return this.bancoField;
            }
            set {
                this.bancoField = value;
            }
        }

        public string Retencion {
            get {
                return this.retencionField;
            }
            set {
                this.retencionField = value;
            }
        }

        public string TipoRetencion {
            get {
                return this.tipoRetencionField;
            }
            set {
                this.tipoRetencionField = value;
            }
        }

        public string ImporteSuplido {
            get {
                return this.importeSuplidoField;
            }
            set {
                this.importeSuplidoField = value;
            }
        }

        public string ImporteImpuesto {
            get {
                return this.importeImpuestoField;
            }
            set {
                this.importeImpuestoField = value;
            }
        }

        public string Tipoimpuesto {
            get {
                return this.tipoImpuestoField;
            }
            set {
                this.tipoImpuestoField = value;
            }
        }

        public string BaseImponible {
            get {
                return this.baseImponibleField;
            }
            set {
                this.baseImponibleField = value;
            }
        }

        public string FechaFactura {
            get {
                return this.fechaFacturaField;
            }
            set {
                this.fechaFacturaField = value;
            }
        }

        public string NIFEmisor {
            get {
                return this.nifEmisorField;
            }
            set {
                this.nifEmisorField = value;
            }
        }

        public string TipoPersonaEmisor {
            get {
                return this.tipoPersonaEmisorField;
            }
            set {
                this.tipoPersonaEmisorField = value;
            }
        }

        public string NIF {
            get {
                return this.nIFField;
            }
            set {
                this.nIFField = value;
            }
        }

        public string Propuesta {
            get {
                return this.propuestaField;
            }
            set {
                this.propuestaField = value;
            }
        }

        public string Sucursal {
            get {
                return this.sucursalField;
            }
            set {
                this.sucursalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }

        public UnidadType Unidad {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
            }
        }

        public string Centro {
            get {
                return this.centroField;
            }
            set {
                this.centroField = value;
            }
        }

        public string Gestoria {
            get {
                return this.gestoriaField;
            }
            set {
                this.gestoriaField = value;
            }
        }

        public string Privado {
            get {
                return this.privadoField;
            }
            set {
                this.privadoField = value;
            }
        }

        public string Importe {
            get {
                return this.importeField;
            }
            set {
                this.importeField = value;
            }
        }

        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
    }
}
