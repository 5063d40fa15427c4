// Classes of the ISO 20022 schema pain.002.001.05 (payment status report) that the types in
// OriginalTransactionReference16.cs name, as xsd.exe writes them, with the elements that
// identify the amount, parties, accounts and status.
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.PaymentStatus
{
    /// <summary>
    /// XmlType's Namespace places this type's XML in the pain.002.001.05 namespace, as it does for
    /// each type below. Ccy is written as an attribute and Value as the element text, so Ccy "EUR"
    /// with Value 12.50, held by AmountType3Choice, becomes &lt;InstdAmt
    /// Ccy="EUR"&gt;12.50&lt;/InstdAmt&gt;.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class ActiveOrHistoricCurrencyAndAmount
    {
        [XmlAttribute]
        public string Ccy { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class AmountType3Choice
    {
        /// <summary>
        /// Typed as object so the attribute picks the element. An ActiveOrHistoricCurrencyAndAmount
        /// is written as InstdAmt, a value of any other type makes XmlSerializer throw, and null
        /// writes nothing.
        /// </summary>
        [XmlElement("InstdAmt", typeof(ActiveOrHistoricCurrencyAndAmount))]
        public object Item { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class PartyIdentification43
    {
        /// <summary>
        /// A property with no attribute becomes a child element named after the property, and a
        /// null one writes no element.
        /// </summary>
        public string Nm { get; set; }

        public Party11Choice Id { get; set; }

        public ContactDetails2 CtctDtls { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class CashAccount24
    {
        public AccountIdentification4Choice Id { get; set; }

        public string Ccy { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class AccountIdentification4Choice
    {
        /// <summary>
        /// Only a string maps here. It is written as an IBAN element holding the text as given, and
        /// nothing checks its format.
        /// </summary>
        [XmlElement("IBAN", typeof(string))]
        public object Item { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class BranchAndFinancialInstitutionIdentification5
    {
        public FinancialInstitutionIdentification8 FinInstnId { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class FinancialInstitutionIdentification8
    {
        public string BICFI { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class SettlementInstruction4
    {
        public string SttlmMtd { get; set; }

        public CashAccount24 SttlmAcct { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class PaymentTypeInformation25
    {
        public string SvcLvl { get; set; }

        public string LclInstrm { get; set; }

        public string SeqTp { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class MandateRelatedInformation8
    {
        public string MndtId { get; set; }

        /// <summary>
        /// DataType "date" writes only the year-month-day part, so any time of day is dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public System.DateTime DtOfSgntr { get; set; }

        /// <summary>
        /// XmlSerializer writes DtOfSgntr only when this flag is true, and sets it to true when it
        /// reads that element. It starts false, so a date assigned without setting the flag is left
        /// out.
        /// </summary>
        [XmlIgnore]
        public bool DtOfSgntrSpecified { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class RemittanceInformation7
    {
        /// <summary>
        /// Each string becomes its own Ustrd element with no wrapper, and a null or empty array
        /// writes none.
        /// </summary>
        [XmlElement("Ustrd")]
        public string[] Ustrd { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class SupplementaryData1
    {
        public string PlcAndNm { get; set; }

        public System.Xml.XmlElement Envlp { get; set; }
    }

    /// <summary>
    /// Members serialize by name, so DD is written as "DD", and reading text that matches no member
    /// makes XmlSerializer throw.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public enum PaymentMethod4Code
    {
        CHK,
        TRF,
        DD,
        TRA
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public enum TransactionGroupStatus3Code
    {
        ACTC,
        RCVD,
        PART,
        RJCT,
        PDNG,
        ACCP,
        ACSP,
        ACSC,
        ACWC
    }

    /// <summary>
    /// Has the codes of TransactionGroupStatus3Code except RCVD and PART, so converting those two
    /// by name between the enums fails.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public enum TransactionIndividualStatus3Code
    {
        ACTC,
        RJCT,
        PDNG,
        ACCP,
        ACSP,
        ACSC,
        ACWC
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public enum NamePrefix1Code
    {
        DOCT,
        MIST,
        MISS,
        MADM
    }

    /// <summary>
    /// IncludeInSchema = false keeps this enum out of any exported schema. ItemChoiceType,
    /// ItemChoiceType1 and ItemChoiceType4 share the members Cd (0) and Prtry (1) but are distinct
    /// types, and a cast between them maps by number.
    /// </summary>
    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Cd,
        Prtry
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        Cd,
        Prtry
    }

    [System.Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05", IncludeInSchema = false)]
    public enum ItemChoiceType4
    {
        Cd,
        Prtry
    }
}
