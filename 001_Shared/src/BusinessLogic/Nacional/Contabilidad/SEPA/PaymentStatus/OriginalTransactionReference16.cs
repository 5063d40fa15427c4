using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.PaymentStatus
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class OriginalTransactionReference16
    {
        private ActiveOrHistoricCurrencyAndAmount intrBkSttlmAmtField;
        private AmountType3Choice amtField;
        private DateTime intrBkSttlmDtField;
        private bool intrBkSttlmDtFieldSpecified;
        private DateTime reqdColltnDtField;
        private bool reqdColltnDtFieldSpecified;
        private DateTime reqdExctnDtField;
        private bool reqdExctnDtFieldSpecified;
        private PartyIdentification43 cdtrSchmeIdField;
        private SettlementInstruction4 sttlmInfField;
        private PaymentTypeInformation25 pmtTpInfField;
        private PaymentMethod4Code pmtMtdField;
        private bool pmtMtdFieldSpecified;
        private MandateRelatedInformation8 mndtRltdInfField;
        private RemittanceInformation7 rmtInfField;
        private PartyIdentification43 ultmtDbtrField;
        private PartyIdentification43 dbtrField;
        private CashAccount24 dbtrAcctField;
        private BranchAndFinancialInstitutionIdentification5 dbtrAgtField;
        private CashAccount24 dbtrAgtAcctField;
        private BranchAndFinancialInstitutionIdentification5 cdtrAgtField;
        private CashAccount24 cdtrAgtAcctField;
        private PartyIdentification43 cdtrField;
        private CashAccount24 cdtrAcctField;
        private PartyIdentification43 ultmtCdtrField;

        public ActiveOrHistoricCurrencyAndAmount IntrBkSttlmAmt
        {
            get { return intrBkSttlmAmtField; }
            set { intrBkSttlmAmtField = value; }
        }

        public AmountType3Choice Amt
        {
            get { return amtField; }
            set { amtField = value; }
        }

        [XmlElementAttribute(DataType = "date")]
        public DateTime IntrBkSttlmDt
        {
            get { return intrBkSttlmDtField; }
            set { intrBkSttlmDtField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool IntrBkSttlmDtSpecified
        {
            get { return intrBkSttlmDtFieldSpecified; }
            set { intrBkSttlmDtFieldSpecified = value; }
        }

        [XmlElementAttribute(DataType = "date")]
        public DateTime ReqdColltnDt
        {
            get { return reqdColltnDtField; }
            set { reqdColltnDtField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool ReqdColltnDtSpecified
        {
            get { return reqdColltnDtFieldSpecified; }
            set { reqdColltnDtFieldSpecified = value; }
        }

        [XmlElementAttribute(DataType = "date")]
        public DateTime ReqdExctnDt
        {
            get { return reqdExctnDtField; }
            set { reqdExctnDtField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool ReqdExctnDtSpecified
        {
            get { return reqdExctnDtFieldSpecified; }
            set { reqdExctnDtFieldSpecified = value; }
        }

        public PartyIdentification43 CdtrSchmeId
        {
            get { return cdtrSchmeIdField; }
            set { cdtrSchmeIdField = value; }
        }

        public SettlementInstruction4 SttlmInf
        {
            get { return sttlmInfField; }
            set { sttlmInfField = value; }
        }

        public PaymentTypeInformation25 PmtTpInf
        {
            get { return pmtTpInfField; }
            set { pmtTpInfField = value; }
        }

        public PaymentMethod4Code PmtMtd
        {
            get { return pmtMtdField; }
            set { pmtMtdField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool PmtMtdSpecified
        {
            get { return pmtMtdFieldSpecified; }
            set { pmtMtdFieldSpecified = value; }
        }

        public MandateRelatedInformation8 MndtRltdInf
        {
            get { return mndtRltdInfField; }
            set { mndtRltdInfField = value; }
        }

        public RemittanceInformation7 RmtInf
        {
            get { return rmtInfField; }
            set { rmtInfField = value; }
        }

        public PartyIdentification43 UltmtDbtr
        {
            get { return ultmtDbtrField; }
            set { ultmtDbtrField = value; }
        }

        public PartyIdentification43 Dbtr
        {
            get { return dbtrField; }
            set { dbtrField = value; }
        }

        public CashAccount24 DbtrAcct
        {
            get { return dbtrAcctField; }
            set { dbtrAcctField = value; }
        }

        public BranchAndFinancialInstitutionIdentification5 DbtrAgt
        {
            get { return dbtrAgtField; }
            set { dbtrAgtField = value; }
        }

        public CashAccount24 DbtrAgtAcct
        {
            get { return dbtrAgtAcctField; }
            set { dbtrAgtAcctField = value; }
        }

        public BranchAndFinancialInstitutionIdentification5 CdtrAgt
        {
            get { return cdtrAgtField; }
            set { cdtrAgtField = value; }
        }

        public CashAccount24 CdtrAgtAcct
        {
            get { return cdtrAgtAcctField; }
            set { cdtrAgtAcctField = value; }
        }

        public PartyIdentification43 Cdtr
        {
            get { return cdtrField; }
            set { cdtrField = value; }
        }

        public CashAccount24 CdtrAcct
        {
            get { return cdtrAcctField; }
            set { cdtrAcctField = value; }
        }

        public PartyIdentification43 UltmtCdtr
        {
            get { return ultmtCdtrField; }
            set { ultmtCdtrField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class Charges2
    {
        private ActiveOrHistoricCurrencyAndAmount amtField;
        private BranchAndFinancialInstitutionIdentification5 agtField;

        public ActiveOrHistoricCurrencyAndAmount Amt
        {
            get { return amtField; }
            set { amtField = value; }
        }

        public BranchAndFinancialInstitutionIdentification5 Agt
        {
            get { return agtField; }
            set { agtField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class PaymentTransaction46
    {
        private string stsIdField;
        private string orgnlInstrIdField;
        private string orgnlEndToEndIdField;
        private TransactionIndividualStatus3Code txStsField;
        private bool txStsFieldSpecified;
        private StatusReasonInformation9[] stsRsnInfField;
        private Charges2[] chrgsInfField;
        private DateTime accptncDtTmField;
        private bool accptncDtTmFieldSpecified;
        private string acctSvcrRefField;
        private string clrSysRefField;
        private OriginalTransactionReference16 orgnlTxRefField;
        private SupplementaryData1[] splmtryDataField;

        public string StsId
        {
            get { return stsIdField; }
            set { stsIdField = value; }
        }

        public string OrgnlInstrId
        {
            get { return orgnlInstrIdField; }
            set { orgnlInstrIdField = value; }
        }

        public string OrgnlEndToEndId
        {
            get { return orgnlEndToEndIdField; }
            set { orgnlEndToEndIdField = value; }
        }

        public TransactionIndividualStatus3Code TxSts
        {
            get { return txStsField; }
            set { txStsField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool TxStsSpecified
        {
            get { return txStsFieldSpecified; }
            set { txStsFieldSpecified = value; }
        }

        [XmlElementAttribute("StsRsnInf")]
        public StatusReasonInformation9[] StsRsnInf
        {
            get { return stsRsnInfField; }
            set { stsRsnInfField = value; }
        }

        [XmlElementAttribute("ChrgsInf")]
        public Charges2[] ChrgsInf
        {
            get { return chrgsInfField; }
            set { chrgsInfField = value; }
        }

        public DateTime AccptncDtTm
        {
            get { return accptncDtTmField; }
            set { accptncDtTmField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool AccptncDtTmSpecified
        {
            get { return accptncDtTmFieldSpecified; }
            set { accptncDtTmFieldSpecified = value; }
        }

        public string AcctSvcrRef
        {
            get { return acctSvcrRefField; }
            set { acctSvcrRefField = value; }
        }

        public string ClrSysRef
        {
            get { return clrSysRefField; }
            set { clrSysRefField = value; }
        }

        public OriginalTransactionReference16 OrgnlTxRef
        {
            get { return orgnlTxRefField; }
            set { orgnlTxRefField = value; }
        }

        [XmlElementAttribute("SplmtryData")]
        public SupplementaryData1[] SplmtryData
        {
            get { return splmtryDataField; }
            set { splmtryDataField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class StatusReasonInformation9
    {
        private PartyIdentification43 orgtrField;
        private StatusReason6Choice rsnField;
        private string[] addtlInfField;

        public PartyIdentification43 Orgtr
        {
            get { return orgtrField; }
            set { orgtrField = value; }
        }

        public StatusReason6Choice Rsn
        {
            get { return rsnField; }
            set { rsnField = value; }
        }

        [XmlElementAttribute("AddtlInf")]
        public string[] AddtlInf
        {
            get { return addtlInfField; }
            set { addtlInfField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class StatusReason6Choice
    {
        private string itemField;
        private ItemChoiceType4 itemElementNameField;

        [XmlElementAttribute("Cd", typeof(string))]
        [XmlElementAttribute("Prtry", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
            get { return itemField; }
            set { itemField = value; }
        }

        [XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName
        {
            get { return itemElementNameField; }
            set { itemElementNameField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class OriginalPaymentInstruction6
    {
        private string orgnlPmtInfIdField;
        private string orgnlNbOfTxsField;
        private decimal orgnlCtrlSumField;
        private bool orgnlCtrlSumFieldSpecified;
        private TransactionGroupStatus3Code pmtInfStsField;
        private bool pmtInfStsFieldSpecified;
        private StatusReasonInformation9[] stsRsnInfField;
        private NumberOfTransactionsPerStatus3[] nbOfTxsPerStsField;
        private PaymentTransaction46[] txInfAndStsField;

        public string OrgnlPmtInfId
        {
            get { return orgnlPmtInfIdField; }
            set { orgnlPmtInfIdField = value; }
        }

        public string OrgnlNbOfTxs
        {
            get { return orgnlNbOfTxsField; }
            set { orgnlNbOfTxsField = value; }
        }

        public decimal OrgnlCtrlSum
        {
            get { return orgnlCtrlSumField; }
            set { orgnlCtrlSumField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool OrgnlCtrlSumSpecified
        {
            get { return orgnlCtrlSumFieldSpecified; }
            set { orgnlCtrlSumFieldSpecified = value; }
        }

        public TransactionGroupStatus3Code PmtInfSts
        {
            get { return pmtInfStsField; }
            set { pmtInfStsField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool PmtInfStsSpecified
        {
            get { return pmtInfStsFieldSpecified; }
            set { pmtInfStsFieldSpecified = value; }
        }

        [XmlElementAttribute("StsRsnInf")]
        public StatusReasonInformation9[] StsRsnInf
        {
            get { return stsRsnInfField; }
            set { stsRsnInfField = value; }
        }

        [XmlElementAttribute("NbOfTxsPerSts")]
        public NumberOfTransactionsPerStatus3[] NbOfTxsPerSts
        {
            get { return nbOfTxsPerStsField; }
            set { nbOfTxsPerStsField = value; }
        }

        [XmlElementAttribute("TxInfAndSts")]
        public PaymentTransaction46[] TxInfAndSts
        {
            get { return txInfAndStsField; }
            set { txInfAndStsField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class NumberOfTransactionsPerStatus3
    {
        private string dtldNbOfTxsField;
        private TransactionIndividualStatus3Code dtldStsField;
        private decimal dtldCtrlSumField;
        private bool dtldCtrlSumFieldSpecified;

        public string DtldNbOfTxs
        {
            get { return dtldNbOfTxsField; }
            set { dtldNbOfTxsField = value; }
        }

        public TransactionIndividualStatus3Code DtldSts
        {
            get { return dtldStsField; }
            set { dtldStsField = value; }
        }

        public decimal DtldCtrlSum
        {
            get { return dtldCtrlSumField; }
            set { dtldCtrlSumField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool DtldCtrlSumSpecified
        {
            get { return dtldCtrlSumFieldSpecified; }
            set { dtldCtrlSumFieldSpecified = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class OriginalGroupHeader1
    {
        private string orgnlMsgIdField;
        private string orgnlMsgNmIdField;
        private DateTime orgnlCreDtTmField;
        private bool orgnlCreDtTmFieldSpecified;
        private string orgnlNbOfTxsField;
        private decimal orgnlCtrlSumField;
        private bool orgnlCtrlSumFieldSpecified;
        private TransactionGroupStatus3Code grpStsField;
        private bool grpStsFieldSpecified;
        private StatusReasonInformation9[] stsRsnInfField;
        private NumberOfTransactionsPerStatus3[] nbOfTxsPerStsField;

        public string OrgnlMsgId
        {
            get { return orgnlMsgIdField; }
            set { orgnlMsgIdField = value; }
        }

        public string OrgnlMsgNmId
        {
            get { return orgnlMsgNmIdField; }
            set { orgnlMsgNmIdField = value; }
        }

        public DateTime OrgnlCreDtTm
        {
            get { return orgnlCreDtTmField; }
            set { orgnlCreDtTmField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool OrgnlCreDtTmSpecified
        {
            get { return orgnlCreDtTmFieldSpecified; }
            set { orgnlCreDtTmFieldSpecified = value; }
        }

        public string OrgnlNbOfTxs
        {
            get { return orgnlNbOfTxsField; }
            set { orgnlNbOfTxsField = value; }
        }

        public decimal OrgnlCtrlSum
        {
            get { return orgnlCtrlSumField; }
            set { orgnlCtrlSumField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool OrgnlCtrlSumSpecified
        {
            get { return orgnlCtrlSumFieldSpecified; }
            set { orgnlCtrlSumFieldSpecified = value; }
        }

        public TransactionGroupStatus3Code GrpSts
        {
            get { return grpStsField; }
            set { grpStsField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool GrpStsSpecified
        {
            get { return grpStsFieldSpecified; }
            set { grpStsFieldSpecified = value; }
        }

        [XmlElementAttribute("StsRsnInf")]
        public StatusReasonInformation9[] StsRsnInf
        {
            get { return stsRsnInfField; }
            set { stsRsnInfField = value; }
        }

        [XmlElementAttribute("NbOfTxsPerSts")]
        public NumberOfTransactionsPerStatus3[] NbOfTxsPerSts
        {
            get { return nbOfTxsPerStsField; }
            set { nbOfTxsPerStsField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class ContactDetails2
    {
        private NamePrefix1Code nmPrfxField;
        private bool nmPrfxFieldSpecified;
        private string nmField;
        private string phneNbField;
        private string mobNbField;
        private string faxNbField;
        private string emailAdrField;
        private string othrField;

        public NamePrefix1Code NmPrfx
        {
            get { return nmPrfxField; }
            set { nmPrfxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool NmPrfxSpecified
        {
            get { return nmPrfxFieldSpecified; }
            set { nmPrfxFieldSpecified = value; }
        }

        public string Nm
        {
            get { return nmField; }
            set { nmField = value; }
        }

        public string PhneNb
        {
            get { return phneNbField; }
            set { phneNbField = value; }
        }

        public string MobNb
        {
            get { return mobNbField; }
            set { mobNbField = value; }
        }

        public string FaxNb
        {
            get { return faxNbField; }
            set { faxNbField = value; }
        }

        public string EmailAdr
        {
            get { return emailAdrField; }
            set { emailAdrField = value; }
        }

        public string Othr
        {
            get { return othrField; }
            set { othrField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class PersonIdentificationSchemeName1Choice
    {
        private string itemField;
        private ItemChoiceType1 itemElementNameField;

        [XmlElementAttribute("Cd", typeof(string))]
        [XmlElementAttribute("Prtry", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
            get { return itemField; }
            set { itemField = value; }
        }

        [XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName
        {
            get { return itemElementNameField; }
            set { itemElementNameField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class GenericPersonIdentification1
    {
        private string idField;
        private PersonIdentificationSchemeName1Choice schmeNmField;
        private string issrField;

        public string Id
        {
            get { return idField; }
            set { idField = value; }
        }

        public PersonIdentificationSchemeName1Choice SchmeNm
        {
            get { return schmeNmField; }
            set { schmeNmField = value; }
        }

        public string Issr
        {
            get { return issrField; }
            set { issrField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class DateAndPlaceOfBirth
    {
        private DateTime birthDtField;
        private string prvcOfBirthField;
        private string cityOfBirthField;
        private string ctryOfBirthField;

        [XmlElementAttribute(DataType = "date")]
        public DateTime BirthDt
        {
            get { return birthDtField; }
            set { birthDtField = value; }
        }

        public string PrvcOfBirth
        {
            get { return prvcOfBirthField; }
            set { prvcOfBirthField = value; }
        }

        public string CityOfBirth
        {
            get { return cityOfBirthField; }
            set { cityOfBirthField = value; }
        }

        public string CtryOfBirth
        {
            get { return ctryOfBirthField; }
            set { ctryOfBirthField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class PersonIdentification5
    {
        private DateAndPlaceOfBirth dtAndPlcOfBirthField;
        private GenericPersonIdentification1[] othrField;

        public DateAndPlaceOfBirth DtAndPlcOfBirth
        {
            get { return dtAndPlcOfBirthField; }
            set { dtAndPlcOfBirthField = value; }
        }

        [XmlElementAttribute("Othr")]
        public GenericPersonIdentification1[] Othr
        {
            get { return othrField; }
            set { othrField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class OrganisationIdentificationSchemeName1Choice
    {
        private string itemField;
        private ItemChoiceType itemElementNameField;

        [XmlElementAttribute("Cd", typeof(string))]
        [XmlElementAttribute("Prtry", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
            get { return itemField; }
            set { itemField = value; }
        }

        [XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get { return itemElementNameField; }
            set { itemElementNameField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class GenericOrganisationIdentification1
    {
        private string idField;
        private OrganisationIdentificationSchemeName1Choice schmeNmField;
        private string issrField;

        public string Id
        {
            get { return idField; }
            set { idField = value; }
        }

        public OrganisationIdentificationSchemeName1Choice SchmeNm
        {
            get { return schmeNmField; }
            set { schmeNmField = value; }
        }

        public string Issr
        {
            get { return issrField; }
            set { issrField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class OrganisationIdentification8
    {
        private string anyBICField;
        private GenericOrganisationIdentification1[] othrField;

        public string AnyBIC
        {
            get { return anyBICField; }
            set { anyBICField = value; }
        }

        [XmlElementAttribute("Othr")]
        public GenericOrganisationIdentification1[] Othr
        {
            get { return othrField; }
            set { othrField = value; }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.002.001.05")]
    public class Party11Choice
    {
        private object itemField;

        [XmlElementAttribute("OrgId", typeof(OrganisationIdentification8))]
        [XmlElementAttribute("PrvtId", typeof(PersonIdentification5))]
        public object Item
        {
            get { return itemField; }
            set { itemField = value; }
        }
    }
}
