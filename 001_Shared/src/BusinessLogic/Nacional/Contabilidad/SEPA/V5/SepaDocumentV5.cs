/*
 * Builds a customer credit transfer initiation message from the plain classes Cabecera,
 * InformacionPago, Movimiento, Ordenante and Beneficiario, then serializes it as XML to a file.
 * Callers set Encabezado and InformacionPagos, then call Generar. Generar first checks the
 * required blocks. It then fills the group header with message id, creation time, transaction
 * count and initiating party. Next it maps each InformacionPago to one payment instruction and
 * each of its Movimientos to one credit transfer transaction. The file is opened only after the
 * whole object tree is built, so any exception thrown while mapping leaves the target path
 * untouched.
 */
using Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5.PaymentInitiation;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5
{
    /// <summary>
    /// Holds the input blocks and the generated Document tree. The Document lives as long as this
    /// object, and every Generar call replaces its CstmrCdtTrfInitn part.
    /// </summary>
    public class SepaDocumentV5
    {
        /// <summary>
        /// Root of the XML object tree; created once in the constructor and filled by Generar.
        /// </summary>
        private Document mDocumentoSepa;
        private Cabecera mEncabezado;
        private List<InformacionPago> mInformacionPagos;

        public SepaDocumentV5()
        {
            mDocumentoSepa = new Document();
        }

        /// <summary>
        /// Required: Generar throws if it is null. It supplies the message id, the creation date
        /// and the optional initiating party.
        /// </summary>
        public Cabecera Encabezado
        {
            get
            {
                return mEncabezado;
            }
            set
            {
                mEncabezado = value;
            }
        }

        /// <summary>
        /// Required. Each element becomes one PmtInf entry in the same order, and each needs an
        /// Ordenante and at least one Movimiento.
        /// </summary>
        public List<InformacionPago> InformacionPagos
        {
            get
            {
                return mInformacionPagos;
            }
            set
            {
                mInformacionPagos = value;
            }
        }

        /// <summary>
        /// Validates the input, builds the message tree and writes it to sRutaTemporal. The path is
        /// passed straight to XmlWriter.Create, which creates or overwrites the file there. Missing
        /// data or an unsupported party type aborts with System.Exception carrying a Spanish
        /// message.
        /// </summary>
        public void Generar(string sRutaTemporal)
        {
            try
            {
                // A fresh CustomerCreditTransferInitiationV05 and GroupHeader48 replace the result
                // of any earlier call, so a second Generar rebuilds the message from the current
                // inputs.
                this.mDocumentoSepa.CstmrCdtTrfInitn = new CustomerCreditTransferInitiationV05();
                this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr = new GroupHeader48();

                // These null checks run before any mapping, so a missing block aborts long before
                // the file is opened.
                if (this.Encabezado == null) throw new System.Exception("Es necesario informar el bloque 'Encabezado' del documento.");
                if (this.InformacionPagos == null) throw new System.Exception("Es necesario informar el bloque 'InformacionPagos' del documento.");

                // First pass over every group before any mapping. A missing Ordenante or an empty
                // Movimientos list in the last group is reported without building the earlier
                // groups. This also guarantees the Movimientos.Count used in the sum below.
                foreach (InformacionPago informacionPago in this.InformacionPagos)
                {
                    if (informacionPago.Ordenante == null) throw new System.Exception("Es necesario informar el ordenante para cada elemento de la lista 'InformacionPagos' del documento.");
                    if (informacionPago.Movimientos == null || informacionPago.Movimientos.Count == 0) throw new System.Exception("Es necesario informar al menos un movimiento en el bloque 'Movimientos' por cada elemento de la lista 'InformacionPagos' del documento.");
                }

                // The message id must be non-empty. The same Length test is used below for the
                // other mandatory strings.
                if (this.Encabezado.IdentificadorMensaje.Length == 0) throw new System.Exception("Es necesario informar el campo IdentificadorMensaje del Encabecado del documento.");
                this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.MsgId = this.Encabezado.IdentificadorMensaje;
                // DateTime.MinValue is the default of an unset Fecha, so it is read as "not
                // informed" and the current local time is used instead.
                if (this.Encabezado.Fecha != System.DateTime.MinValue) this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.CreDtTm = this.Encabezado.Fecha;
                else this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.CreDtTm = System.DateTime.Now;

                // NbOfTxs is the total number of movements over all groups, written as text. For
                // example, groups with 3 and 2 Movimientos give "5". It is computed from the same
                // lists that size the CdtTrfTxInf arrays below, so it matches the transactions
                // actually written.
                var cuentaMovimientos = this.InformacionPagos.Cast<InformacionPago>().Select(inf => inf.Movimientos.Count).Sum();
                this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.NbOfTxs = cuentaMovimientos.ToString();

                //Parte Iniciadora: Antes estaba en el Ordenante, pero el ordenante es un tipo diferente ahora en la versión 5
                if(this.Encabezado.ParteIniciadora == null)
                {
                    //Si la parte iniciadora no se informó se deben utilizar
                    Ordenante ordenante = this.InformacionPagos[0].Ordenante;
                    // With no explicit initiating party, the payer of the first group stands in.
                    // Only PersonaJuridica is accepted, and its CIF_NIF becomes the single Othr
                    // organisation id. Unlike the explicit branch below, no name is written here.
                    switch (ordenante.IdentificacionOrdenante.TipoParteImplicadada)
                    {
                        case TipoParteImplicada.PersonaJuridica:
                            var identificadorOrdenanteParteIniciadora = new OrganisationIdentification8();
                            identificadorOrdenanteParteIniciadora.Othr = new GenericOrganisationIdentification1[1];
                            identificadorOrdenanteParteIniciadora.Othr[0] = new GenericOrganisationIdentification1();
                            identificadorOrdenanteParteIniciadora.Othr[0].Id = ordenante.IdentificacionOrdenante.CIF_NIF;
                            this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new Party11Choice();
                            this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = identificadorOrdenanteParteIniciadora;
                            break;
                        // Natural persons and "Otro" are refused as initiating party, which stops
                        // the whole generation.
                        case TipoParteImplicada.PersonaFisica:
                            throw new System.Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro:
                            throw new System.Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
                    }
                }
                else
                {
                    //Identificacion de la Parte Iniciadora
                    switch (Encabezado.ParteIniciadora.TipoParteImplicadada)
                    {
                        // With an explicit initiating party, its name and its CIF_NIF (as the
                        // single Othr organisation id) are both written into a new
                        // PartyIdentification43.
                        case TipoParteImplicada.PersonaJuridica:
                            var identificadorOrdenanteParteIniciadora = new OrganisationIdentification8();
                            identificadorOrdenanteParteIniciadora.Othr = new GenericOrganisationIdentification1[1];
                            identificadorOrdenanteParteIniciadora.Othr[0] = new GenericOrganisationIdentification1();
                            identificadorOrdenanteParteIniciadora.Othr[0].Id = Encabezado.ParteIniciadora.CIF_NIF;
                            this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty = new PartyIdentification43();
                            this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = Encabezado.ParteIniciadora.Nombre;
                            this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new Party11Choice();
                            this.mDocumentoSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = identificadorOrdenanteParteIniciadora;
                            break;
                        // As in the fallback branch, only a legal-entity initiating party can be
                        // generated.
                        case TipoParteImplicada.PersonaFisica:
                            throw new System.Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro:
                            throw new System.Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
                    }
                }

                //lista grupos de pagos del mismo tipo
                this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf = new PaymentInstruction9[this.InformacionPagos.Count];

                // PmtInf was sized to InformacionPagos.Count, so PmtInf[i] corresponds to
                // InformacionPagos[i] and keeps its order.
                for (int informacionPagoIndex = 0; informacionPagoIndex < this.InformacionPagos.Count(); informacionPagoIndex++)
                {
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex] = new PaymentInstruction9();

                    //Identificador del grupo de pagos
                    if (this.InformacionPagos[informacionPagoIndex].IdentificadorInformacionPago.Length == 0) throw new System.Exception("Es necesario informar el campo 'IdentificadorInformacionPago' para cada elemento de la lista 'InformacionPagos' del documento.");
                    // PmtInfId comes from IdentificadorInformacionPago, which the line above has
                    // required to be non-empty.
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].PmtInfId = this.InformacionPagos[informacionPagoIndex].IdentificadorInformacionPago;
                    // MetodoPago is converted by name. Its ToString() must equal a
                    // PaymentMethod3Code member name, or Enum.Parse throws ArgumentException,
                    // which the catch below passes on.
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].PmtMtd = (PaymentMethod3Code)System.Enum.Parse(typeof(PaymentMethod3Code), this.InformacionPagos[informacionPagoIndex].MetodoPago.ToString());
                    //Fecha de ejecución solicitada: Fecha del Cargo
                    if (InformacionPagos[informacionPagoIndex].FechaEjecucionSolicitada == System.DateTime.MinValue) throw new System.Exception("Es necesario informar  'FechaEjecucionSolicitada' para cada linea de 'InformacionPagos' del documento.");
                    // The requested execution date is mandatory; MinValue (unset) was rejected
                    // just above.
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].ReqdExctnDt = InformacionPagos[informacionPagoIndex].FechaEjecucionSolicitada;

                    //Ordenante - INICIO
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].Dbtr = new PartyIdentification43();
                    // The payer name goes to Dbtr.Nm, on the Dbtr created on the previous line.
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].Dbtr.Nm = this.InformacionPagos[informacionPagoIndex].Ordenante.IdentificacionOrdenante.Nombre;

                    // The payer IBAN must be non-empty. It is stored as the Item of
                    // AccountIdentification4Choice inside a new DbtrAcct.
                    if (this.InformacionPagos[informacionPagoIndex].Ordenante.IBAN.Length == 0) throw new System.Exception("Es necesario informar el campo 'IBAN' del ordenante para cada linea de 'InformacionPagos' del documento.");
                    var idTransOrdenante = new AccountIdentification4Choice()
                    {
                        Item = InformacionPagos[informacionPagoIndex].Ordenante.IBAN
                    };
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].DbtrAcct = new CashAccount24();
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].DbtrAcct.Id = idTransOrdenante;

                    // The payer bank BIC must be non-empty and is written as
                    // DbtrAgt.FinInstnId.BICFI.
                    if (InformacionPagos[informacionPagoIndex].Ordenante.BICEntidad.Length == 0) throw new System.Exception("Es necesario informar el campo 'BICEntidad' del ordenante para cada linea de 'InformacionPagos' del documento.");
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].DbtrAgt = new BranchAndFinancialInstitutionIdentification5();
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].DbtrAgt.FinInstnId = new FinancialInstitutionIdentification8();
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].DbtrAgt.FinInstnId.BICFI = InformacionPagos[informacionPagoIndex].Ordenante.BICEntidad;

                    // Only PersonaJuridica payers are supported; their CIF_NIF becomes the single
                    // Othr organisation id under Dbtr.Id. The other types throw, so one
                    // unsupported payer prevents the whole file.
                    switch (this.InformacionPagos[informacionPagoIndex].Ordenante.IdentificacionOrdenante.TipoParteImplicadada)
                    {
                        case TipoParteImplicada.PersonaJuridica:
                            var identificadorOrdenante = new OrganisationIdentification8();
                            identificadorOrdenante.Othr = new GenericOrganisationIdentification1[1];
                            identificadorOrdenante.Othr[0] = new GenericOrganisationIdentification1();
                            identificadorOrdenante.Othr[0].Id = this.InformacionPagos[informacionPagoIndex].Ordenante.IdentificacionOrdenante.CIF_NIF;
                            this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].Dbtr.Id = new Party11Choice();
                            this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].Dbtr.Id.Item = identificadorOrdenante;
                            break;
                        case TipoParteImplicada.PersonaFisica:
                            throw new System.Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro:
                            throw new System.Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Otro', seleccione 'Persona Jurídica'.");
                    }
                    // Every payer gets the country code "ES", whatever the input data.
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].Dbtr.PstlAdr.Ctry = "ES";

                    //Ordenante - FIN

                    //Tipo de pago
                    if (this.InformacionPagos[informacionPagoIndex].InformacionTipoPago != null)
                    {
                        // PmtTpInf is written only when InformacionTipoPago is given; otherwise
                        // the element is left out of the group.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].PmtTpInf = new PaymentTypeInformation19();
                        // XmlSerializer emits an optional value-type member only when its matching
                        // Specified flag is true. Without this line, the priority set next would
                        // be dropped from the XML.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].PmtTpInf.InstrPrtySpecified = true;
                        // TipoPago is converted by name, so its member name must exist in
                        // Priority2Code or Enum.Parse throws.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].PmtTpInf.InstrPrty = (Priority2Code)System.Enum.Parse(typeof(Priority2Code), this.InformacionPagos[informacionPagoIndex].InformacionTipoPago.TipoPago.ToString());
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].PmtTpInf.SvcLvl = new ServiceLevel8Choice();
                        // Codigo is written as the service level item string, as given.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].PmtTpInf.SvcLvl.Item = this.InformacionPagos[informacionPagoIndex].InformacionTipoPago.Codigo;
                    }

                    //Por cada beneficiario (Cada línea de movimiento):
                    this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf = new PaymentInitiation.CreditTransferTransaction6[InformacionPagos[informacionPagoIndex].Movimientos.Count()];
                    // CdtTrfTxInf was sized to the movement count, so CdtTrfTxInf[j] corresponds
                    // to Movimientos[j].
                    for (int movimientoIndex = 0; movimientoIndex < InformacionPagos[informacionPagoIndex].Movimientos.Count; movimientoIndex++)
                    {
                        //Identificador único de la linea de propuesta de pago del grupo de pago, obligatorio.
                        if (this.InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].IdentificadorMovimiento.Length == 0) throw new System.Exception("Es necesario informar el campo 'IdentificadorMovimiento' para cada elemento de la lista 'Movimientos' del documento.");
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex] = new CreditTransferTransaction6();
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].PmtId = new PaymentIdentification1();
                        // The same IdentificadorMovimiento, required non-empty just above, serves
                        // as both InstrId and EndToEndId.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].PmtId.InstrId = this.InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].IdentificadorMovimiento;
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].PmtId.EndToEndId = this.InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].IdentificadorMovimiento;
                        //Importe de la línea de movimiento
                        if (InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Importe == 0m) throw new System.Exception("Es necesario informar un valor diferente a 0 en el campo 'Importe' para cada elemento de la lista 'Movimientos' del documento.");
                        // Only an amount of exactly 0m is rejected above. Any other value,
                        // including a negative one, passes through unchanged.
                        mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].Amt = new AmountType3Choice();

                        // EquivalentAmount2 only holds the amount while it is built; its Amt, not
                        // the holder, is what goes into Amt.Item.
                        var instdAmount = new EquivalentAmount2();
                        //Importe transferencia
                        instdAmount.Amt = new ActiveOrHistoricCurrencyAndAmount()
                        {
                            Value = InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Importe,
                            Ccy = "EUR"
                        };

                        // Every amount is written in euros. For example, Importe 150.25m becomes
                        // Value 150.25 with Ccy "EUR".
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].Amt.Item = instdAmount.Amt;

                        //Beneficiario - INICIO
                        //Razón social del Beneficiario - Opcional en SEPA
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].Cdtr = new PartyIdentification43();
                        // The payee name is copied from Beneficiario.Identificacion.Nombre with no
                        // check, in line with the comment above.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].Cdtr.Nm = this.InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.Identificacion.Nombre;
                        //IBAN del Beneficiario
                        if (InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.IBAN.Length == 0) throw new System.Exception("Es necesario informar el campo 'IBAN' para cada Beneficiario de la lista de 'Movimientos' del documento.");
                        // A non-empty payee IBAN was required just above; it becomes the Item of
                        // CdtrAcct.Id.
                        var idTransBeneficiario = new AccountIdentification4Choice()
                        {
                            Item = InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.IBAN
                        };

                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].CdtrAcct = new CashAccount24();
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].CdtrAcct.Id = idTransBeneficiario;

                        // Cdtr.Id is created here so that the type switch below only has to fill
                        // its Item.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].Cdtr.Id = new Party11Choice();
                        //BIC del Beneficiario
                        if (this.InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.BIC == "") throw new System.Exception("Es necesario informar el campo 'BIC' del Beneficiario.");
                        // The payee bank BIC, required just above, is written as
                        // CdtrAgt.FinInstnId.BICFI.
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].CdtrAgt = new BranchAndFinancialInstitutionIdentification5();
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].CdtrAgt.FinInstnId = new FinancialInstitutionIdentification8();
                        this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].CdtrAgt.FinInstnId.BICFI = this.InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.BIC;

                        // Unlike the payer, a payee may be PersonaJuridica (organisation id) or
                        // PersonaFisica (person id); in both cases CIF_NIF is the single Othr
                        // entry. "Otro" throws and stops the generation.
                        switch (this.InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.Identificacion.TipoParteImplicadada)
                        {
                            case TipoParteImplicada.PersonaJuridica:
                                var identificadorBenficiario = new OrganisationIdentification8();
                                identificadorBenficiario.Othr = new GenericOrganisationIdentification1[1];
                                identificadorBenficiario.Othr[0] = new GenericOrganisationIdentification1();
                                identificadorBenficiario.Othr[0].Id = InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.Identificacion.CIF_NIF;
                                this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].Cdtr.Id.Item = identificadorBenficiario;
                                break;
                            case TipoParteImplicada.PersonaFisica:
                                var identificadorBenficiarioPF = new PersonIdentification5();
                                identificadorBenficiarioPF.Othr = new GenericPersonIdentification1[1];
                                identificadorBenficiarioPF.Othr[0] = new GenericPersonIdentification1();
                                identificadorBenficiarioPF.Othr[0].Id = InformacionPagos[informacionPagoIndex].Movimientos[movimientoIndex].Beneficiario.Identificacion.CIF_NIF;
                                this.mDocumentoSepa.CstmrCdtTrfInitn.PmtInf[informacionPagoIndex].CdtTrfTxInf[movimientoIndex].Cdtr.Id.Item = identificadorBenficiarioPF;
                                break;
                            case TipoParteImplicada.Otro:
                                throw new System.Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Otro', seleccione 'Persona Jurídica'.");
                        }
                        //Beneficiario - FIN
                    }
                }

                //Escribir al fichero

                var config = new XmlWriterSettings();
                config.Indent = true;
                config.IndentChars = "\r";

                // The file is opened only at this point, after the whole tree has been built.
                // Leaving the using block disposes the writer, which flushes and closes the file.
                using (var writer = XmlWriter.Create(sRutaTemporal, config))
                {
                    // The serializer is built for PaymentInitiation.Document, the type of
                    // mDocumentoSepa.
                    var serializador = new XmlSerializer(typeof(PaymentInitiation.Document));
                    serializador.Serialize(writer, this.mDocumentoSepa);
                }

                // Reached only after serialization has finished without throwing.
                System.Console.WriteLine("Fichero Generado correctamente en la ruta {0}", sRutaTemporal);
            }
            catch (System.Exception e)
            {
                // Every exception, including the validation ones above and any Enum.Parse or I/O
                // error, reaches the caller of Generar.
                throw e;
            }
        }
    }
}
