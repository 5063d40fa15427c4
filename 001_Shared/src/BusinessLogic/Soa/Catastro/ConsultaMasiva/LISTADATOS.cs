namespace Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.catastro.meh.es/")]
    [XmlRootAttribute(Namespace = "http://www.catastro.meh.es/", IsNullable = false)]
    [DesignerCategoryAttribute("code")]
    public class LISTADATOS
    {
        private string fECField;

        private string fINField;

        private System.Collections.Generic.List<dat> dATField;

        public LISTADATOS()
        {
            this.dATField = new System.Collections.Generic.List<dat>();
        }

        public string FEC
        {
            get
            {
                return this.fECField;
            }
            set
            {
                this.fECField = value;
            }
        }

        public string FIN
        {
            get
            {
                return this.fINField;
            }
            set
            {
                this.fINField = value;
            }
        }

        [XmlElementAttribute("DAT")]
        public System.Collections.Generic.List<dat> DAT
        {
            get
            {
                return this.dATField;
            }
            set
            {
                this.dATField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.catastro.meh.es/")]
    [XmlRootAttribute(Namespace = "http://www.catastro.meh.es/", IsNullable = true)]
    public class dat
    {
        private string nIFField;

        private string aPEField;

        private string rcField;

        private string pROField;

        private string mUNField;

        private string pOLField;

        private string pARField;

        public string NIF
        {
            get
            {
                return this.nIFField;
            }
            set
            {
                this.nIFField = value;
            }
        }

        public string APE
        {
            get
            {
                return this.aPEField;
            }
            set
            {
                this.aPEField = value;
            }
        }

        public string RC
        {
            get
            {
                return this.rcField;
            }
            set
            {
                this.rcField = value;
            }
        }

        public string PRO
        {
            get
            {
                return this.pROField;
            }
            set
            {
                this.pROField = value;
            }
        }

        public string MUN
        {
            get
            {
                return this.mUNField;
            }
            set
            {
                this.mUNField = value;
            }
        }

        public string POL
        {
            get
            {
                return this.pOLField;
            }
            set
            {
                this.pOLField = value;
            }
        }

        public string PAR
        {
            get
            {
                return this.pARField;
            }
            set
            {
                this.pARField = value;
            }
        }
    }
}
