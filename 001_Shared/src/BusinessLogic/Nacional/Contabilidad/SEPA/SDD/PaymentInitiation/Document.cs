using System.ComponentModel;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.SDD.PaymentInitiation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    [System.Xml.Serialization.XmlRootAttribute("Document", Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02", IsNullable = false)]
    public class Document
    {

        private CustomerDirectDebitInitiationV02 cstmrDrctDbtInitnField;


        public CustomerDirectDebitInitiationV02 CstmrDrctDbtInitn
        {
            get
            {
                return this.cstmrDrctDbtInitnField;
            }
            set
            {
                this.cstmrDrctDbtInitnField = value;
            }
        }
    }
}
