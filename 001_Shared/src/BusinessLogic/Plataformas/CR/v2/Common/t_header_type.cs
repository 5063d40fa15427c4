namespace Shared.BusinessLogic.Plataformas.CR.v2.Common {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ruralserviciosinformaticos.com/XSD/SecurityHeader/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Xml.Serialization.XmlRootAttribute("header", Namespace="http://www.ruralserviciosinformaticos.com/XSD/SecurityHeader/", IsNullable=false)]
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
}
