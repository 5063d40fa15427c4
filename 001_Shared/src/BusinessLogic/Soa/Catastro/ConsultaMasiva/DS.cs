namespace Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class DS
    {
        private System.Collections.Generic.List<LATType1> lATField;

        private System.Collections.Generic.List<DSAType> lDSField;

        public DS()
        {
            this.lDSField = new System.Collections.Generic.List<DSAType>();
            this.lATField = new System.Collections.Generic.List<LATType1>();
        }

        [XmlArrayItemAttribute("ATE", IsNullable = false)]
        public System.Collections.Generic.List<LATType1> LAT
        {
            get
            {
                return this.lATField;
            }
            set
            {
                this.lATField = value;
            }
        }

        [XmlArrayItemAttribute("DSA", IsNullable = false)]
        public System.Collections.Generic.List<DSAType> LDS
        {
            get
            {
                return this.lDSField;
            }
            set
            {
                this.lDSField = value;
            }
        }
    }
}
