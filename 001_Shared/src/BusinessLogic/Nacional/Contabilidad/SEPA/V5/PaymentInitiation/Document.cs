// SEPA credit transfer initiation (pain.001.001.05) written by SepaDocumentV5.
// Classes of the ISO 20022 schema pain.001.001.05 as xsd.exe writes them, with only the elements
// this project fills. XmlSerializer writes the elements in declaration order, the
// schema's sequence order.
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5.PaymentInitiation
{
    /// <summary>
    /// XmlRoot names the root element Document in the pain.001.001.05 namespace, so these types
    /// cannot be mixed with the pain.001.001.03 ones.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    [XmlRoot("Document", Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05", IsNullable = false)]
    public class Document
    {
        public CustomerCreditTransferInitiationV05 CstmrCdtTrfInitn { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class CustomerCreditTransferInitiationV05
    {
        /// <summary>
        /// The header always comes before the blocks, as declared.
        /// </summary>
        public GroupHeader48 GrpHdr { get; set; }

        /// <summary>
        /// Blocks are written as sibling PmtInf elements in array order; a null array writes none.
        /// </summary>
        [XmlElement("PmtInf")]
        public PaymentInstruction9[] PmtInf { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class GroupHeader48
    {
        /// <summary>
        /// The constructor pre-creates InitgPty, and that party's own constructor pre-creates its
        /// PstlAdr. A fresh header therefore writes an InitgPty element, with an empty PstlAdr,
        /// unless the caller fills or nulls them.
        /// </summary>
        public GroupHeader48()
        {
            this.InitgPty = new PartyIdentification43();
        }

        public string MsgId { get; set; }

        /// <summary>
        /// Serialized as an xs:dateTime with the time, and a zone suffix chosen by DateTime.Kind.
        /// </summary>
        public System.DateTime CreDtTm { get; set; }

        /// <summary>
        /// The caller supplies the count as text; nothing here derives it.
        /// </summary>
        public string NbOfTxs { get; set; }

        public decimal CtrlSum { get; set; }

        /// <summary>
        /// While false, XmlSerializer leaves the header's CtrlSum out entirely.
        /// </summary>
        [XmlIgnore]
        public bool CtrlSumSpecified { get; set; }

        public PartyIdentification43 InitgPty { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class PaymentInstruction9
    {
        public string PmtInfId { get; set; }

        /// <summary>
        /// Defaults to CHK, the enum's first member, when not assigned.
        /// </summary>
        public PaymentMethod3Code PmtMtd { get; set; }

        public bool BtchBookg { get; set; }

        /// <summary>
        /// BtchBookg is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool BtchBookgSpecified { get; set; }

        public string NbOfTxs { get; set; }

        public decimal CtrlSum { get; set; }

        /// <summary>
        /// Governs this block's CtrlSum independently of the header's flag.
        /// </summary>
        [XmlIgnore]
        public bool CtrlSumSpecified { get; set; }

        public PaymentTypeInformation19 PmtTpInf { get; set; }

        /// <summary>
        /// Only yyyy-MM-dd is written; the time part is discarded.
        /// </summary>
        [XmlElement(DataType = "date")]
        public System.DateTime ReqdExctnDt { get; set; }

        /// <summary>
        /// Because PartyIdentification43 pre-creates PstlAdr, an empty PstlAdr element is written
        /// for the debtor unless it is filled or set to null.
        /// </summary>
        public PartyIdentification43 Dbtr { get; set; }

        public CashAccount24 DbtrAcct { get; set; }

        public BranchAndFinancialInstitutionIdentification5 DbtrAgt { get; set; }

        /// <summary>
        /// Transactions are written as CdtTrfTxInf siblings after the agent, in array order.
        /// </summary>
        [XmlElement("CdtTrfTxInf")]
        public CreditTransferTransaction6[] CdtTrfTxInf { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class PaymentTypeInformation19
    {
        public Priority2Code InstrPrty { get; set; }

        /// <summary>
        /// InstrPrty, HIGH by default, is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool InstrPrtySpecified { get; set; }

        public ServiceLevel8Choice SvcLvl { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class CreditTransferTransaction6
    {
        public PaymentIdentification1 PmtId { get; set; }

        public AmountType3Choice Amt { get; set; }

        public BranchAndFinancialInstitutionIdentification5 CdtrAgt { get; set; }

        public PartyIdentification43 Cdtr { get; set; }

        public CashAccount24 CdtrAcct { get; set; }

        public RemittanceInformation7 RmtInf { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class AmountType3Choice
    {
        /// <summary>
        /// The runtime type of Item picks the element: EquivalentAmount2 writes EqvtAmt and
        /// ActiveOrHistoricCurrencyAndAmount writes InstdAmt. Any other type fails at
        /// serialization.
        /// </summary>
        [XmlElement("EqvtAmt", typeof(EquivalentAmount2))]
        [XmlElement("InstdAmt", typeof(ActiveOrHistoricCurrencyAndAmount))]
        public object Item { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class EquivalentAmount2
    {
        /// <summary>
        /// The equivalent amount is nested one level deeper, inside its own Amt child.
        /// </summary>
        public ActiveOrHistoricCurrencyAndAmount Amt { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class PartyIdentification43
    {
        /// <summary>
        /// XmlSerializer writes a non-null object even when all of its members are null.
        /// Pre-creating PstlAdr therefore yields an empty PstlAdr element unless Ctry or AdrLine is
        /// set, or PstlAdr is reset to null.
        /// </summary>
        public PartyIdentification43()
        {
            this.PstlAdr = new PostalAddress6();
        }

        public string Nm { get; set; }

        public PostalAddress6 PstlAdr { get; set; }

        public Party11Choice Id { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class PostalAddress6
    {
        public string Ctry { get; set; }

        [XmlElement("AdrLine")]
        public string[] AdrLine { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class Party11Choice
    {
        /// <summary>
        /// As in 001.03, the runtime type picks OrgId or PrvtId, but OrgId maps to
        /// OrganisationIdentification8 here.
        /// </summary>
        [XmlElement("OrgId", typeof(OrganisationIdentification8))]
        [XmlElement("PrvtId", typeof(PersonIdentification5))]
        public object Item { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class OrganisationIdentification8
    {
        [XmlElement("Othr")]
        public GenericOrganisationIdentification1[] Othr { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class GenericOrganisationIdentification1
    {
        public string Id { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class PersonIdentification5
    {
        [XmlElement("Othr")]
        public GenericPersonIdentification1[] Othr { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class GenericPersonIdentification1
    {
        public string Id { get; set; }

        public PersonIdentificationSchemeName1Choice SchmeNm { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class PersonIdentificationSchemeName1Choice
    {
        /// <summary>
        /// ItemElementName, Cd by default, decides whether the scheme name is written as Cd or
        /// Prtry.
        /// </summary>
        [XmlElement("Cd", typeof(string))]
        [XmlElement("Prtry", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class CashAccount24
    {
        public AccountIdentification4Choice Id { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class AccountIdentification4Choice
    {
        /// <summary>
        /// Only a string is accepted, and it is written as IBAN.
        /// </summary>
        [XmlElement("IBAN", typeof(string))]
        public object Item { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class BranchAndFinancialInstitutionIdentification5
    {
        public FinancialInstitutionIdentification8 FinInstnId { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class FinancialInstitutionIdentification8
    {
        /// <summary>
        /// In this schema the agent's code element is named BICFI rather than BIC.
        /// </summary>
        public string BICFI { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class ActiveOrHistoricCurrencyAndAmount
    {
        /// <summary>
        /// The currency is an attribute and the amount is element text. The decimal keeps its
        /// scale, so 10.5m is written as 10.5.
        /// </summary>
        [XmlAttribute]
        public string Ccy { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class RemittanceInformation7
    {
        /// <summary>
        /// Remittance lines are written as repeated Ustrd siblings.
        /// </summary>
        [XmlElement("Ustrd")]
        public string[] Ustrd { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class PaymentIdentification1
    {
        public string InstrId { get; set; }

        public string EndToEndId { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public class ServiceLevel8Choice
    {
        /// <summary>
        /// Without setting ItemElementName, the code is written as Cd.
        /// </summary>
        [XmlElement("Cd", typeof(string))]
        [XmlElement("Prtry", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public enum PaymentMethod3Code
    {
        /// <summary>
        /// CHK is the default value of PmtMtd, since it is the first member.
        /// </summary>
        CHK,
        TRF,
        TRA
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05")]
    public enum Priority2Code
    {
        HIGH,
        NORM
    }

    /// <summary>
    /// These helper enums are excluded from the schema and exist only to name the choice elements.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Cd,
        Prtry
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.05", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        Cd,
        Prtry
    }
}
