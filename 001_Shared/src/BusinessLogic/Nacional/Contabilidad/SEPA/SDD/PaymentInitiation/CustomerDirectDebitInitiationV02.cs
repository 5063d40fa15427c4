// SEPA direct debit initiation (pain.008.001.02) written by SepaDocumentSDD (Document itself stands in Document.cs).
// Classes of the ISO 20022 schema pain.008.001.02 as xsd.exe writes them, with only the elements
// this project fills. XmlSerializer writes the elements in declaration order, the
// schema's sequence order.
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.SDD.PaymentInitiation
{
    /// <summary>
    /// Top-level content of the direct-debit message: the group header comes first and then every
    /// PmtInf block, in the order XmlSerializer takes from the declarations. The class has no
    /// XmlRoot attribute, so it is written inside the enclosing element it is serialized into and
    /// is not a root of its own.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class CustomerDirectDebitInitiationV02
    {
        public GroupHeader39 GrpHdr { get; set; }

        /// <summary>
        /// XmlElement on an array writes each entry as a sibling PmtInf element with no wrapper
        /// around them, in array order. A null array writes no PmtInf at all.
        /// </summary>
        [XmlElement("PmtInf")]
        public PaymentInstructionInformation4[] PmtInf { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class GroupHeader39
    {
        public string MsgId { get; set; }

        /// <summary>
        /// There is no DataType here, so the value is written as an xs:dateTime that includes the
        /// time of day. The suffix follows DateTime.Kind: Utc values end in Z, Local values carry
        /// the machine's offset, and Unspecified values carry no zone.
        /// </summary>
        public System.DateTime CreDtTm { get; set; }

        /// <summary>
        /// The count is typed as a string, so the caller formats it; three transactions must be
        /// assigned as "3". Nothing here counts the PmtInf contents.
        /// </summary>
        public string NbOfTxs { get; set; }

        public decimal CtrlSum { get; set; }

        /// <summary>
        /// XmlSerializer pairs this flag with CtrlSum by name. While the flag is false, CtrlSum is
        /// left out of the XML even if the amount is non-zero. XmlIgnore keeps the flag itself out
        /// of the output.
        /// </summary>
        [XmlIgnore]
        public bool CtrlSumSpecified { get; set; }

        public PartyIdentification32 InitgPty { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class PaymentInstructionInformation4
    {
        public string PmtInfId { get; set; }

        /// <summary>
        /// PaymentMethod2Code has DD as its only member, and DD is also the default value. PmtMtd
        /// is therefore written as DD whether or not it is assigned.
        /// </summary>
        public PaymentMethod2Code PmtMtd { get; set; }

        public string NbOfTxs { get; set; }

        /// <summary>
        /// This amount is written only while CtrlSumSpecified is true. It is not summed from
        /// DrctDbtTxInf, so the caller keeps the two in agreement.
        /// </summary>
        public decimal CtrlSum { get; set; }

        [XmlIgnore]
        public bool CtrlSumSpecified { get; set; }

        public PaymentTypeInformation20 PmtTpInf { get; set; }

        /// <summary>
        /// DataType "date" makes the serializer write only yyyy-MM-dd; any time of day in the value
        /// is dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public System.DateTime ReqdColltnDt { get; set; }

        public PartyIdentification32 Cdtr { get; set; }

        public CashAccount16 CdtrAcct { get; set; }

        public BranchAndFinancialInstitutionIdentification4 CdtrAgt { get; set; }

        /// <summary>
        /// The creditor scheme identifier reuses the party type. Null members of it, such as
        /// PstlAdr, are simply not written.
        /// </summary>
        public PartyIdentification32 CdtrSchmeId { get; set; }

        /// <summary>
        /// Each transaction becomes its own DrctDbtTxInf sibling and closes the block. NbOfTxs and
        /// CtrlSum are plain values, not derived from this array.
        /// </summary>
        [XmlElement("DrctDbtTxInf")]
        public DirectDebitTransactionInformation9[] DrctDbtTxInf { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class PaymentTypeInformation20
    {
        public ServiceLevel8Choice SvcLvl { get; set; }

        public LocalInstrument2Choice LclInstrm { get; set; }

        /// <summary>
        /// An unset SeqTp holds FRST, the enum's first member. It is written only while
        /// SeqTpSpecified is true.
        /// </summary>
        public SequenceType1Code SeqTp { get; set; }

        [XmlIgnore]
        public bool SeqTpSpecified { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class LocalInstrument2Choice
    {
        /// <summary>
        /// XmlChoiceIdentifier takes the element name from ItemElementName, so the same string is
        /// written as Cd or as Prtry. ItemElementName defaults to Cd, so a value assigned without
        /// setting it is written as Cd.
        /// </summary>
        [XmlElement("Cd", typeof(string))]
        [XmlElement("Prtry", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Shares the ItemChoiceType enum with ServiceLevel8Choice. Its value must name one of the
        /// two XmlElement names above.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class DirectDebitTransactionInformation9
    {
        public PaymentIdentification1 PmtId { get; set; }

        /// <summary>
        /// Serializes as the currency in a Ccy attribute and the amount as element text. For
        /// example, Ccy "EUR" with Value 12.50m gives text 12.50: the decimal keeps its scale and
        /// always uses a '.' separator.
        /// </summary>
        public ActiveOrHistoricCurrencyAndAmount InstdAmt { get; set; }

        public DirectDebitTransaction6 DrctDbtTx { get; set; }

        public BranchAndFinancialInstitutionIdentification4 DbtrAgt { get; set; }

        public PartyIdentification32 Dbtr { get; set; }

        public CashAccount16 DbtrAcct { get; set; }

        public RemittanceInformation5 RmtInf { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class DirectDebitTransaction6
    {
        public MandateRelatedInformation6 MndtRltdInf { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class MandateRelatedInformation6
    {
        public string MndtId { get; set; }

        /// <summary>
        /// Written as a date only, and left out entirely while DtOfSgntrSpecified is false.
        /// </summary>
        [XmlElement(DataType = "date")]
        public System.DateTime DtOfSgntr { get; set; }

        [XmlIgnore]
        public bool DtOfSgntrSpecified { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class PartyIdentification32
    {
        public string Nm { get; set; }

        /// <summary>
        /// A null address is omitted. A non-null one is written even when Ctry and AdrLine are both
        /// empty, which gives an empty PstlAdr element.
        /// </summary>
        public PostalAddress6 PstlAdr { get; set; }

        public Party6Choice Id { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class PostalAddress6
    {
        public string Ctry { get; set; }

        /// <summary>
        /// Each line becomes a repeated AdrLine sibling in array order.
        /// </summary>
        [XmlElement("AdrLine")]
        public string[] AdrLine { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class Party6Choice
    {
        /// <summary>
        /// The runtime type of Item picks the element name: OrganisationIdentification4 writes
        /// OrgId and PersonIdentification5 writes PrvtId. A null Item writes nothing. Any other
        /// type compiles, because Item is typed object, but makes serialization throw
        /// InvalidOperationException.
        /// </summary>
        [XmlElement("OrgId", typeof(OrganisationIdentification4))]
        [XmlElement("PrvtId", typeof(PersonIdentification5))]
        public object Item { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class OrganisationIdentification4
    {
        [XmlElement("Othr")]
        public GenericOrganisationIdentification1[] Othr { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class GenericOrganisationIdentification1
    {
        public string Id { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class PersonIdentification5
    {
        [XmlElement("Othr")]
        public GenericPersonIdentification1[] Othr { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class GenericPersonIdentification1
    {
        public string Id { get; set; }

        public PersonIdentificationSchemeName1Choice SchmeNm { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class PersonIdentificationSchemeName1Choice
    {
        /// <summary>
        /// Works like the other Cd/Prtry choices, but through ItemChoiceType1. That is a distinct
        /// enum, so its values cannot be assigned from ItemChoiceType.
        /// </summary>
        [XmlElement("Cd", typeof(string))]
        [XmlElement("Prtry", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class CashAccount16
    {
        public AccountIdentification4Choice Id { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class AccountIdentification4Choice
    {
        /// <summary>
        /// The only mapped type is string, written as IBAN. Assigning any other object compiles but
        /// fails when the XML is written.
        /// </summary>
        [XmlElement("IBAN", typeof(string))]
        public object Item { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class BranchAndFinancialInstitutionIdentification4
    {
        public FinancialInstitutionIdentification7 FinInstnId { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class FinancialInstitutionIdentification7
    {
        public string BIC { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class ActiveOrHistoricCurrencyAndAmount
    {
        [XmlAttribute]
        public string Ccy { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class RemittanceInformation5
    {
        /// <summary>
        /// Each remittance line becomes its own Ustrd sibling. A null array writes no Ustrd.
        /// </summary>
        [XmlElement("Ustrd")]
        public string[] Ustrd { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class PaymentIdentification1
    {
        public string InstrId { get; set; }

        public string EndToEndId { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public class ServiceLevel8Choice
    {
        [XmlElement("Cd", typeof(string))]
        [XmlElement("Prtry", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public enum PaymentMethod2Code
    {
        DD
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
    public enum SequenceType1Code
    {
        /// <summary>
        /// Enum members are written by their names, so FRST, RCUR, FNAL and OOFF appear verbatim as
        /// the SeqTp text.
        /// </summary>
        FRST,
        RCUR,
        FNAL,
        OOFF
    }

    /// <summary>
    /// IncludeInSchema = false marks a helper enum that only drives the choice element names and is
    /// not a schema type of its own.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Cd,
        Prtry
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        Cd,
        Prtry
    }
}
