namespace Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [XmlRootAttribute(Namespace = "", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    public class LBIType
    {
        private System.Collections.Generic.List<BIEType> itemsField;

        private System.Collections.Generic.List<string> textField;

        public LBIType()
        {
            this.textField = new System.Collections.Generic.List<string>();
            this.itemsField = new System.Collections.Generic.List<BIEType>();
        }

        [XmlElementAttribute("BIE")]
        public System.Collections.Generic.List<BIEType> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [XmlTextAttribute()]
        public System.Collections.Generic.List<string> Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [XmlRootAttribute(Namespace = "", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    public class BIEType
    {
        private IBIType iBIField;

        private string dTRField;

        private DTOO dtField;

        private FINType fINField;

        private System.Collections.Generic.List<SPAType> lSUField;

        private System.Collections.Generic.List<ELCType> lECField;

        private System.Collections.Generic.List<TITType> lITField;

        private DEBType dEBField;

        private FRType frField;

        private string cPAField;

        private System.Collections.Generic.List<ER2Type> lER2Field;

        public BIEType()
        {
            this.lER2Field = new System.Collections.Generic.List<ER2Type>();
            this.frField = new FRType();
            this.dEBField = new DEBType();
            this.lITField = new System.Collections.Generic.List<TITType>();
            this.lECField = new System.Collections.Generic.List<ELCType>();
            this.lSUField = new System.Collections.Generic.List<SPAType>();
            this.fINField = new FINType();
            this.dtField = new DTOO();
            this.iBIField = new IBIType();
        }

        public IBIType IBI
        {
            get
            {
                return this.iBIField;
            }
            set
            {
                this.iBIField = value;
            }
        }

        public string DTR
        {
            get
            {
                return this.dTRField;
            }
            set
            {
                this.dTRField = value;
            }
        }

        public DTOO DT
        {
            get
            {
                return this.dtField;
            }
            set
            {
                this.dtField = value;
            }
        }

        public FINType FIN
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

        [XmlArrayItemAttribute("SPA", IsNullable = false)]
        public System.Collections.Generic.List<SPAType> LSU
        {
            get
            {
                return this.lSUField;
            }
            set
            {
                this.lSUField = value;
            }
        }

        [XmlArrayItemAttribute("ELC", IsNullable = false)]
        public System.Collections.Generic.List<ELCType> LEC
        {
            get
            {
                return this.lECField;
            }
            set
            {
                this.lECField = value;
            }
        }

        [XmlArrayItemAttribute("TIT", IsNullable = false)]
        public System.Collections.Generic.List<TITType> LIT
        {
            get
            {
                return this.lITField;
            }
            set
            {
                this.lITField = value;
            }
        }

        public DEBType DEB
        {
            get
            {
                return this.dEBField;
            }
            set
            {
                this.dEBField = value;
            }
        }

        public FRType FR
        {
            get
            {
                return this.frField;
            }
            set
            {
                this.frField = value;
            }
        }

        public string CPA
        {
            get
            {
                return this.cPAField;
            }
            set
            {
                this.cPAField = value;
            }
        }

        [XmlArrayItemAttribute("ER2", IsNullable = false)]
        public System.Collections.Generic.List<ER2Type> LER2
        {
            get
            {
                return this.lER2Field;
            }
            set
            {
                this.lER2Field = value;
            }
        }
    }
}
