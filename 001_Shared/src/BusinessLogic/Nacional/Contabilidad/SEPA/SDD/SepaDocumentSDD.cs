/*
 * Builds a SEPA direct debit initiation message from a header and a list of collection batches,
 * checks the input while it builds, and writes the result as UTF-8 XML without a BOM to a path
 * given by the caller. The caller sets Encabezado and InformacionCobros first and then calls
 * Generar. Generar rebuilds the CstmrDrctDbtInitn part of the Document the instance holds, fills
 * the group header, and then fills the payment information blocks and their transactions. The
 * layout of those blocks depends on an entity code read from the first batch's creditor account.
 * XmlSerializer writes the file only after the whole tree is built, so a failed check stops before
 * the output file is opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Shared.BusinessLogic.Nacional.Contabilidad.SEPA.SDD.PaymentInitiation;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using Shared.Utiles;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.SDD
{
    /// <summary>
    /// Holds one serializable Document plus the two inputs the caller supplies. Generar may be
    /// called more than once on an instance, because each call replaces the message body instead of
    /// adding to it.
    /// </summary>
    public class SepaDocumentSDD
    {
        /// <summary>
        /// Root object handed to XmlSerializer. It is created once in the constructor, and Generar
        /// rebuilds only its CstmrDrctDbtInitn member.
        /// </summary>
        private Document mDocumentoSepa;
        /// <summary>
        /// Backing field for Encabezado. It stays null until the caller assigns it.
        /// </summary>
        private Cabecera oCabecera;
        /// <summary>
        /// Backing field for InformacionCobros. It stays null until the caller assigns it.
        /// </summary>
        private List<InformacionCobro> oInformacionCobro;

        /// <summary>
        /// Creates only the root Document. Encabezado and InformacionCobros start null, and Generar
        /// rejects a null in either one.
        /// </summary>
        public SepaDocumentSDD()
        {
            // The type is fully qualified so that it names the generated payment initiation
            // Document.
            mDocumentoSepa = new Shared.BusinessLogic.Nacional.Contabilidad.SEPA.SDD.PaymentInitiation.Document();
        }

        /// <summary>
        /// Group header input. Generar reads IdentificadorMensaje, Fecha, NumeroOperaciones,
        /// ImporteTotal, ParteIniciadora and NoIncluirIdAcreedor from it.
        /// </summary>
        public Cabecera Encabezado
        {
            get { return oCabecera; }
            set { oCabecera = value; }
        }

        /// <summary>
        /// Batches to collect. The first element also decides the initiating party identification
        /// and the entity code that selects the block layout, whatever the later elements hold.
        /// </summary>
        public List<InformacionCobro> InformacionCobros
        {
            get { return oInformacionCobro; }
            set { oInformacionCobro = value; }
        }

        /// <summary>
        /// Fills the whole message tree from the two inputs, serializes it to sRutaTemporal and
        /// passes that file to the SEPA character cleaning step. Each required field that is
        /// missing raises an Exception whose message is in Spanish and names the field. Some of
        /// these checks run inside the loops, so they can fire only after part of the tree has been
        /// built.
        /// </summary>
        public void Generar(string sRutaTemporal)
        {            
            try
            {
                // Each call starts from a fresh body, so blocks left over from an earlier call are
                // discarded.
                mDocumentoSepa.CstmrDrctDbtInitn = new CustomerDirectDebitInitiationV02();

                // BLOQUE 1 CABECERA DEL COBRO DIRECTO

                mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr = new GroupHeader39();

                #region Comprobaciones encabezado

                // These early checks cover only null inputs and empty movement lists. Checks on
                // individual fields (ids, dates, BICs, amounts, accounts) run later inside the
                // loops.
                if (Encabezado == null)
                    throw new Exception("Es necesario informar el bloque 'Encabezado' del documento.");

                if (InformacionCobros == null)
                    throw new Exception("Es necesario informar el bloque 'InformacionCobros' del documento.");

                // Each batch must have a creditor and at least one movement. The first batch that
                // fails stops generation with the matching message.
                foreach (InformacionCobro oInformacion in InformacionCobros)
                {
                    if (oInformacion.Acreedor == null)
                        throw new Exception("Es necesario informar el ordenante para cada elemento de la lista 'InformacionCobros' del documento.");

                    // A null list and an empty list get the same message, so every batch reaching
                    // the loops below has at least one movement.
                    if (oInformacion.Movimientos == null || oInformacion.Movimientos.Count == 0)
                        throw new Exception("Es necesario informar al menos un movimiento en el bloque 'Movimientos' por " +
                                                "cada elemento de la lista 'InformacionCobros' del documento.");
                }
                // Only an empty string reaches this throw. If IdentificadorMensaje is null,
                // reading Length raises NullReferenceException instead.
                if (Encabezado.IdentificadorMensaje.Length == 0)
                    throw new Exception("Es necesario informar el campo IdentificadorMensaje del Encabecado del documento.");

                #endregion
                
                // MsgId takes the header identifier as given.
                mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.MsgId = Encabezado.IdentificadorMensaje;

                // DateTime.MinValue means the date was not set, and the local time at generation
                // is used in its place.
                if (Encabezado.Fecha != DateTime.MinValue) { mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CreDtTm = Encabezado.Fecha; }
                else { mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CreDtTm = DateTime.Now; }

                // The transaction count is copied from the header as given and is not counted from
                // the movements here. Keeping it equal to the number of transactions written below
                // is up to the caller.
                mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.NbOfTxs = Encabezado.NumeroOperaciones.ToString();

                // CtrlSum is written only when it is not zero. XmlSerializer writes a member that
                // has an XxxSpecified companion only when that flag is true, so a zero
                // ImporteTotal leaves the element out.
                if (Encabezado.ImporteTotal != 0)
                {
                    mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CtrlSum = Encabezado.ImporteTotal;
                    mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CtrlSumSpecified = true;
                }

                // The first batch's creditor supplies the initiating party identifier for the
                // whole message.
                Acreedor oAcreedor = InformacionCobros[0].Acreedor;

                OrganisationIdentification4 oOIdent;
                // When ParteIniciadora is set, its type selects the case and its Nombre becomes
                // InitgPty.Nm. The Id still comes from the first creditor's
                // IdentificacionAcreedor.
                if (Encabezado.ParteIniciadora != null)
                {
                    switch (Encabezado.ParteIniciadora.TipoParteImplicadada)
                    {
                        // PersonaJuridica is the only type here that builds an initiating party.
                        // It is written as an organisation identification with a single Othr
                        // entry.
                        case TipoParteImplicada.PersonaJuridica:
                            oOIdent = new OrganisationIdentification4();
                            oOIdent.Othr = new GenericOrganisationIdentification1[1] { new GenericOrganisationIdentification1() };
                            oOIdent.Othr[0].Id = oAcreedor.IdentificacionAcreedor;

                            mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty = new PartyIdentification32();
                            // Bloque Parte 
                            mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id = new Party6Choice();
                            // Party6Choice holds either an organisation or a person
                            // identification. Assigning an OrganisationIdentification4 makes the
                            // serializer write the organisation form.
                            mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id.Item = oOIdent;
                            mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Nm = Encabezado.ParteIniciadora.Nombre;
                            break;

                        // Persona Física and Otro stop generation before any block is built.
                        case TipoParteImplicada.PersonaFisica:
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es " +
                                                "'Persona Física', seleccione 'Persona Jurídica'.");

                        case TipoParteImplicada.Otro:
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es " +
                                                "'Otro', seleccione 'Persona Jurídica'.");
                    }
                }
                else
                {
                    // Without ParteIniciadora, the first creditor's own type decides the case.
                    // InitgPty then gets an Id but no Nm.
                    switch (oAcreedor.Identificacion.TipoParteImplicadada)
                    {
                        // Same organisation identification as above, built from the first
                        // creditor's IdentificacionAcreedor.
                        case TipoParteImplicada.PersonaJuridica:
                            oOIdent = new OrganisationIdentification4();
                            oOIdent.Othr = new GenericOrganisationIdentification1[1] { new GenericOrganisationIdentification1() };
                            oOIdent.Othr[0].Id = oAcreedor.IdentificacionAcreedor;

                            mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty = new PartyIdentification32();
                            // Bloque Parte 
                            mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id = new Party6Choice();
                            mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id.Item = oOIdent;
                            break;

                        // The same two types are refused here too, with the same messages.
                        case TipoParteImplicada.PersonaFisica:
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es " +
                                                "'Persona Física', seleccione 'Persona Jurídica'.");

                        case TipoParteImplicada.Otro:
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es " +
                                                "'Otro', seleccione 'Persona Jurídica'.");
                    }
                }

                // BLOQUE 2 - INFORMACIÓN DE PAGO

                string sCEntidad = InformacionCobros[0].Acreedor.CuentaAcreedor.Replace(" ", "");
                // The entity code is characters 5 to 8 of the creditor account after spaces are
                // removed. For example, "ES00 1234 5678 ..." becomes "ES0012345678..." and gives
                // "1234". If the account has fewer than 8 characters after removing spaces,
                // Substring throws ArgumentOutOfRangeException.
                string codigoBanco = sCEntidad.Substring(4, 4);

                // There are two block layouts. For these two entity codes, each movement becomes
                // its own payment information block carrying one transaction. For any other code,
                // each batch becomes one block that contains all of its movements.
                if (codigoBanco == "0182" || codigoBanco == "3005")
                {
                    // Bloque Informacion pago
                    List<PaymentInstructionInformation4> lBloques = new List<PaymentInstructionInformation4>();

                    // Outer loop over the batches. Each batch contributes one block per movement.
                    for (int i = 0; i < InformacionCobros.Count(); i++)
                    {
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf = new PaymentInstructionInformation4[InformacionCobros[i].Movimientos.Count()];
                        for (int j = 0; j < InformacionCobros[i].Movimientos.Count; j++)
                        {
                            // Block j stands for movement j of batch i.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j] = new PaymentInstructionInformation4();

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrSchmeId = new PartyIdentification32();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrSchmeId.Id = new Party6Choice();

                            // Creditor scheme identification: the creditor id goes into a
                            // person-style Othr entry whose proprietary scheme name is the literal
                            // "SEPA". ItemElementName tells XmlSerializer which choice element to
                            // write for Item.
                            PersonIdentification5 oPId = new PersonIdentification5();
                            oPId.Othr = new GenericPersonIdentification1[1] { new GenericPersonIdentification1() };
                            oPId.Othr[0].Id = InformacionCobros[i].Acreedor.IdentificacionAcreedor;
                            oPId.Othr[0].SchmeNm = new PersonIdentificationSchemeName1Choice();
                            oPId.Othr[0].SchmeNm.Item = "SEPA";
                            oPId.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Prtry;

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrSchmeId.Id.Item = oPId;

                            // In this layout the batch identifier is checked again for every
                            // movement. An empty identifier stops generation when the batch's
                            // first block is reached.
                            if (InformacionCobros[i].IdentificadorInformacionPago.Length == 0)
                                throw new Exception("Es necesario informar el campo 'IdentificadorInformacionCobro' para cada elemento de la lista " +
                                                        "'InformacionCobros' del documento.");

                            // The movement index is appended so that block ids stay distinct. With
                            // batch "A" holding 3 movements and batch "B" holding 2, the blocks
                            // are A_0, A_1, A_2, B_0 and B_1.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtInfId = String.Format("{0}_{1}", InformacionCobros[i].IdentificadorInformacionPago, j);
                            // The payment method is mapped by enum name. MetodoPago.ToString()
                            // must match a PaymentMethod2Code member name, or Enum.Parse throws
                            // ArgumentException.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtMtd = (PaymentMethod2Code)Enum.Parse(typeof(PaymentMethod2Code), InformacionCobros[i].MetodoPago.ToString());

                            // MinValue counts as missing here. Unlike the header creation time,
                            // this date has no fallback.
                            if (InformacionCobros[i].FechaEjecucionSolicitada == DateTime.MinValue)
                                throw new Exception("Es necesario informar  'FechaEjecucionSolicitada' para cada linea de 'InformacionCobros' del documento.");

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].ReqdColltnDt = InformacionCobros[i].FechaEjecucionSolicitada;
                            
                            // Payment type information is optional. When InformacionTipoCobro is
                            // null, the block has no PmtTpInf.
                            if (InformacionCobros[i].InformacionTipoCobro != null)
                            {
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf = new PaymentTypeInformation20();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf.SvcLvl = new ServiceLevel8Choice();
                                // Codigo feeds the service level, and the enum name of TipoCobro
                                // becomes the local instrument text.
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf.SvcLvl.Item = InformacionCobros[i].InformacionTipoCobro.Codigo;
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf.LclInstrm = new LocalInstrument2Choice();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf.LclInstrm.Item = InformacionCobros[i].InformacionTipoCobro.TipoCobro.ToString();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf.SeqTp = SequenceType1Code.FRST;
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf.SeqTpSpecified = true;
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].PmtTpInf.SeqTp = SequenceType1Code.RCUR;
                            }
                            
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].Cdtr = new PartyIdentification32();
                            // The creditor name always comes from the batch's own creditor, not
                            // from the first batch.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].Cdtr.Nm = InformacionCobros[i].Acreedor.Identificacion.Nombre;

                            // When NoIncluirIdAcreedor is set, Cdtr carries only the name.
                            if (!Encabezado.NoIncluirIdAcreedor)
                            {
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].Cdtr.Id = new Party6Choice();
                                
                                // Only PersonaJuridica fills Item. For other creditor types
                                // Cdtr.Id is still created, but without an Item.
                                switch (InformacionCobros[i].Acreedor.Identificacion.TipoParteImplicadada)
                                {
                                    case TipoParteImplicada.PersonaJuridica:
                                        OrganisationIdentification4 oOId = new OrganisationIdentification4();
                                        oOId.Othr = new GenericOrganisationIdentification1[1] { new GenericOrganisationIdentification1() };
                                        oOId.Othr[0].Id = InformacionCobros[i].Acreedor.IdentificacionAcreedor;
                                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].Cdtr.Id.Item = oOId;
                                        break;
                                }
                            }

                            // Spaces are removed so that an IBAN typed in groups of four is
                            // written as one token.
                            string sCAcreedor = InformacionCobros[i].Acreedor.CuentaAcreedor.Replace(" ", "");

                            AccountIdentification4Choice mAcreedorChoice = new AccountIdentification4Choice() { Item = sCAcreedor };
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrAcct = new CashAccount16();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrAcct.Id = mAcreedorChoice;

                            // An empty creditor BIC stops generation. A null BIC fails earlier,
                            // with NullReferenceException at Length.
                            if (InformacionCobros[i].Acreedor.BICEntidad.Length == 0)
                                throw new Exception("Es necesario informar el campo 'BICAcreedor' del para cada linea de 'InformacionCobros' del documento.");

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrAgt = new BranchAndFinancialInstitutionIdentification4();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrAgt.FinInstnId = new FinancialInstitutionIdentification7();
                            // The creditor agent is identified only by BIC.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].CdtrAgt.FinInstnId.BIC = InformacionCobros[i].Acreedor.BICEntidad;
                            
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf = new DirectDebitTransactionInformation9[InformacionCobros[i].Movimientos.Count()];

                            // Bloque dadtos del mandato + Operaciones
                            if (InformacionCobros[i].Movimientos[j].IdentificadorMovimiento.Length == 0)
                                throw new Exception("Es necesario informar el campo 'IdentificadorMovimiento' para cada elemento de la lista 'Movimientos' del documento.");

                            // In this layout block j holds the single movement j, written at slot
                            // 0 of its transaction array.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0] = new DirectDebitTransactionInformation9();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].PmtId = new PaymentIdentification1();
                            // The movement identifier is used for both InstrId and EndToEndId.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].PmtId.InstrId = InformacionCobros[i].Movimientos[j].IdentificadorMovimiento;
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].PmtId.EndToEndId = InformacionCobros[i].Movimientos[j].IdentificadorMovimiento;
                            // Mandate data is optional. Without it the transaction still gets a
                            // DrctDbtTx object, just without MndtRltdInf.
                            if (InformacionCobros[i].Movimientos[j].mandato != null)
                            {
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DrctDbtTx = new DirectDebitTransaction6();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DrctDbtTx.MndtRltdInf = new MandateRelatedInformation6();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DrctDbtTx.MndtRltdInf.MndtId = InformacionCobros[i].Movimientos[j].mandato.IdMandato;
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DrctDbtTx.MndtRltdInf.DtOfSgntrSpecified = true;
                                // The signature date is obtained by turning FechaMandato into text
                                // and parsing that text with Convert.ToDateTime, which uses the
                                // current culture.
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DrctDbtTx.MndtRltdInf.DtOfSgntr = Convert.ToDateTime(InformacionCobros[i].Movimientos[j].mandato.FechaMandato.ToString());
                            }
                            else
                            {
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DrctDbtTx = new DirectDebitTransaction6();
                            }

                            // Only zero is rejected, and the sign of the amount is not checked.
                            // The currency is always written as EUR.
                            if (InformacionCobros[i].Movimientos[j].Importe == 0)
                                throw new Exception("Es necesario informar un valor diferente a 0 en el campo 'Importe' para cada elemento " +
                                                    "de la lista 'Movimientos' del documento.");

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].InstdAmt = new ActiveOrHistoricCurrencyAndAmount() 
                                                                                                { Value = InformacionCobros[i].Movimientos[j].Importe, Ccy = "EUR" };

                            // Bloque 3 - Bloque Beneficiario
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].Dbtr = new PartyIdentification32();
                            // The debtor name comes from Deudor.Identificacion.Nombre. The
                            // debtor's CIF_NIF becomes the Id further down.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].Dbtr.Nm = InformacionCobros[i].Movimientos[j].Deudor.Identificacion.Nombre;

                            // A non-empty debtor IBAN is required, and its spaces are removed the
                            // same way as the creditor's.
                            if (InformacionCobros[i].Movimientos[j].Deudor.CuentaDeudor.Length == 0)
                                throw new Exception("Es necesario informar el campo 'IBAN' para cada Beneficiario de la lista de 'Movimientos' del documento.");
                            
                            string sCDeudor = InformacionCobros[i].Movimientos[j].Deudor.CuentaDeudor.Replace(" ", "");

                            AccountIdentification4Choice mDeudorChoice = new AccountIdentification4Choice() { Item = sCDeudor };
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DbtrAcct = new CashAccount16();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DbtrAcct.Id = mDeudorChoice;

                            // Unstructured remittance text is written only when Concepto has
                            // entries, so an empty Concepto leaves RmtInf out.
                            if (InformacionCobros[i].Movimientos[j].Concepto.Count() > 0)
                            {
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].RmtInf = new RemittanceInformation5();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].RmtInf.Ustrd = InformacionCobros[i].Movimientos[j].Concepto;
                            }

                            // The debtor BIC comes from EntidadDeudor and is required for every
                            // movement.
                            if (InformacionCobros[i].Movimientos[j].Deudor.EntidadDeudor.Length == 0)
                                throw new Exception("Es necesario informar el campo 'BICEntidad' del ordenante pamra cada linea de 'InformacionCobros' del documento.");

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].DbtrAgt = new BranchAndFinancialInstitutionIdentification4()
                                                                                                { FinInstnId = new FinancialInstitutionIdentification7()
                                                                                                    { BIC = InformacionCobros[i].Movimientos[j].Deudor.EntidadDeudor }};

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].Dbtr.Id = new Party6Choice();

                            // The debtor identity type selects organisation or person
                            // identification, and both hold CIF_NIF with no scheme name. Otro
                            // stops generation.
                            switch (InformacionCobros[i].Movimientos[j].Deudor.Identificacion.TipoParteImplicadada)
                            {
                                case TipoParteImplicada.PersonaJuridica:
                                    OrganisationIdentification4 oOId = new OrganisationIdentification4();
                                    oOId.Othr = new GenericOrganisationIdentification1[1] { new GenericOrganisationIdentification1() };
                                    oOId.Othr[0].Id = InformacionCobros[i].Movimientos[j].Deudor.Identificacion.CIF_NIF;
                                    mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].Dbtr.Id.Item = oOId;
                                break;

                                case TipoParteImplicada.PersonaFisica:
                                    PersonIdentification5 pId = new PersonIdentification5();
                                    pId.Othr = new GenericPersonIdentification1[1] { new GenericPersonIdentification1() };
                                    pId.Othr[0].Id = InformacionCobros[i].Movimientos[j].Deudor.Identificacion.CIF_NIF;
                                    mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[j].DrctDbtTxInf[0].Dbtr.Id.Item = pId;
                                break;

                                case TipoParteImplicada.Otro:
                                throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del deudor es 'Otro', seleccione 'Persona Jurídica'.");
                            }
                        }
                        // This batch's blocks are appended to lBloques, so the list keeps batch
                        // order and, within each batch, movement order.
                        lBloques.AddRange(mDocumentoSepa.CstmrDrctDbtInitn.PmtInf);
                    }
                    // The collected list becomes the final PmtInf. In the example above that gives
                    // five blocks.
                    mDocumentoSepa.CstmrDrctDbtInitn.PmtInf = lBloques.ToArray();
                }
                else
                {
                    // Bloque Informacion pago
                    mDocumentoSepa.CstmrDrctDbtInitn.PmtInf = new PaymentInstructionInformation4[InformacionCobros.Count];

                    // Default layout: block i belongs to batch i and holds all of its movements in
                    // order.
                    for (int i = 0; i < InformacionCobros.Count(); i++)
                    {
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i] = new PaymentInstructionInformation4();

                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrSchmeId = new PartyIdentification32();
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrSchmeId.Id = new Party6Choice();

                        PersonIdentification5 oPId = new PersonIdentification5();
                        oPId.Othr = new GenericPersonIdentification1[1] { new GenericPersonIdentification1() };
                        oPId.Othr[0].Id = InformacionCobros[i].Acreedor.IdentificacionAcreedor;
                        oPId.Othr[0].SchmeNm = new PersonIdentificationSchemeName1Choice();
                        oPId.Othr[0].SchmeNm.Item = "SEPA";
                        oPId.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Prtry;

                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrSchmeId.Id.Item = oPId;

                        if (InformacionCobros[i].IdentificadorInformacionPago.Length == 0)
                            throw new Exception("Es necesario informar el campo 'IdentificadorInformacionCobro' para cada elemento de la lista " +
                                                    "'InformacionCobros' del documento.");

                        // Here the batch identifier is the block id as it is, with no index
                        // suffix.
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtInfId = InformacionCobros[i].IdentificadorInformacionPago; 
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtMtd = (PaymentMethod2Code)Enum.Parse(typeof(PaymentMethod2Code), InformacionCobros[i].MetodoPago.ToString());

                        if (InformacionCobros[i].FechaEjecucionSolicitada == DateTime.MinValue)
                            throw new Exception("Es necesario informar  'FechaEjecucionSolicitada' para cada linea de 'InformacionCobros' del documento.");

                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].ReqdColltnDt = InformacionCobros[i].FechaEjecucionSolicitada;

                        // Only this entity code also gets the sum of the batch's amounts as the control
                        // sum of each payment information block. When ImporteTotal is zero,
                        // nothing is written at block level.
                        if (codigoBanco == "0081")
                        {
                            if (Encabezado.ImporteTotal != 0)
                            {
                                // The sum is recomputed from this batch's own movements: 10.50 +
                                // 4.50 gives 15.00. ImporteTotal is used only as the switch.
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CtrlSum = InformacionCobros[i].Movimientos.Sum(m => m.Importe);
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CtrlSumSpecified = true;
                            }
                        }
                        
                        // Optional payment type information, filled the same way as in the
                        // per-movement layout.
                        if (InformacionCobros[i].InformacionTipoCobro != null)
                        {
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf = new PaymentTypeInformation20();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf.SvcLvl = new ServiceLevel8Choice();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf.SvcLvl.Item = InformacionCobros[i].InformacionTipoCobro.Codigo;
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf.LclInstrm = new LocalInstrument2Choice();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf.LclInstrm.Item = InformacionCobros[i].InformacionTipoCobro.TipoCobro.ToString();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf.SeqTp = SequenceType1Code.FRST;
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf.SeqTpSpecified = true;
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].PmtTpInf.SeqTp = SequenceType1Code.RCUR;
                        }
                        
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].Cdtr = new PartyIdentification32();
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].Cdtr.Nm = InformacionCobros[i].Acreedor.Identificacion.Nombre;

                        // When NoIncluirIdAcreedor is set, Cdtr has only the name. Otherwise only
                        // a PersonaJuridica creditor gets an Item.
                        if (!Encabezado.NoIncluirIdAcreedor)
                        {
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].Cdtr.Id = new Party6Choice();
                                
                            switch (InformacionCobros[i].Acreedor.Identificacion.TipoParteImplicadada)
                            {
                                case TipoParteImplicada.PersonaJuridica:
                                    OrganisationIdentification4 oOId = new OrganisationIdentification4();
                                    oOId.Othr = new GenericOrganisationIdentification1[1] { new GenericOrganisationIdentification1() };
                                    oOId.Othr[0].Id = InformacionCobros[i].Acreedor.IdentificacionAcreedor;
                                    mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].Cdtr.Id.Item = oOId;
                                    break;
                            }
                        }

                        // The account is compacted to a single token, as in the other layout.
                        string sCAcreedor = InformacionCobros[i].Acreedor.CuentaAcreedor.Replace(" ", "");

                        AccountIdentification4Choice mAcreedorChoice = new AccountIdentification4Choice() { Item = sCAcreedor };
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrAcct = new CashAccount16();
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrAcct.Id = mAcreedorChoice;
                        
                        // The creditor BIC is required for every batch.
                        if (InformacionCobros[i].Acreedor.BICEntidad.Length == 0)
                            throw new Exception("Es necesario informar el campo 'BICAcreedor' del para cada linea de 'InformacionCobros' del documento.");

                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrAgt = new BranchAndFinancialInstitutionIdentification4();
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrAgt.FinInstnId = new FinancialInstitutionIdentification7();
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].CdtrAgt.FinInstnId.BIC = InformacionCobros[i].Acreedor.BICEntidad;
                        
                        // The array is sized to the movement count and filled one-to-one by the
                        // loop below.
                        mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf = new DirectDebitTransactionInformation9[InformacionCobros[i].Movimientos.Count()];

                        // Bloque dadtos del mandato + Operaciones
                        for (int j = 0; j < InformacionCobros[i].Movimientos.Count; j++)
                        {
                            // The movement identifier is checked before any part of the
                            // transaction is built.
                            if (InformacionCobros[i].Movimientos[j].IdentificadorMovimiento.Length == 0)
                                throw new Exception("Es necesario informar el campo 'IdentificadorMovimiento' para cada elemento de la lista " +
                                                    "'Movimientos' del documento.");

                            // Transaction j corresponds to movement j of batch i.
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j] = new DirectDebitTransactionInformation9();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].PmtId = new PaymentIdentification1();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].PmtId.InstrId = InformacionCobros[i].Movimientos[j].IdentificadorMovimiento;
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].PmtId.EndToEndId = InformacionCobros[i].Movimientos[j].IdentificadorMovimiento;
                            // The mandate is optional here too. Without it DrctDbtTx is still
                            // created, but empty.
                            if (InformacionCobros[i].Movimientos[j].mandato != null)
                            {
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DrctDbtTx = new DirectDebitTransaction6();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DrctDbtTx.MndtRltdInf = new MandateRelatedInformation6();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DrctDbtTx.MndtRltdInf.MndtId = InformacionCobros[i].Movimientos[j].mandato.IdMandato;
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DrctDbtTx.MndtRltdInf.DtOfSgntrSpecified = true;
                                // The date goes through the same text round-trip as in the other
                                // layout.
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DrctDbtTx.MndtRltdInf.DtOfSgntr = Convert.ToDateTime(InformacionCobros[i].Movimientos[j].mandato.FechaMandato.ToString());
                            }
                            else{
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DrctDbtTx = new DirectDebitTransaction6();
                            }

                            // A zero amount stops generation. The currency is fixed to EUR.
                            if (InformacionCobros[i].Movimientos[j].Importe == 0)
                                throw new Exception("Es necesario informar un valor diferente a 0 en el campo 'Importe' para cada elemento " +
                                                    "de la lista 'Movimientos' del documento.");

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].InstdAmt = new ActiveOrHistoricCurrencyAndAmount() 
                                                                                                { Value = InformacionCobros[i].Movimientos[j].Importe, Ccy = "EUR" };

                            // Bloque 3 - Bloque Beneficiario
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].Dbtr = new PartyIdentification32();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].Dbtr.Nm = InformacionCobros[i].Movimientos[j].Deudor.Identificacion.Nombre;

                            // The debtor IBAN is required and has its spaces removed before it is
                            // written.
                            if (InformacionCobros[i].Movimientos[j].Deudor.CuentaDeudor.Length == 0)
                                throw new Exception("Es necesario informar el campo 'IBAN' para cada Beneficiario de la lista de 'Movimientos' del documento.");
                            
                            string sCDeudor = InformacionCobros[i].Movimientos[j].Deudor.CuentaDeudor.Replace(" ", "");

                            AccountIdentification4Choice mDeudorChoice = new AccountIdentification4Choice() { Item = sCDeudor };
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DbtrAcct = new CashAccount16();
                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DbtrAcct.Id = mDeudorChoice;

                            // RmtInf is written only when Concepto has at least one entry.
                            if (InformacionCobros[i].Movimientos[j].Concepto.Count() > 0)
                            {
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].RmtInf = new RemittanceInformation5();
                                mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].RmtInf.Ustrd = InformacionCobros[i].Movimientos[j].Concepto;
                            }

                            // The debtor BIC is required and becomes DbtrAgt.
                            if (InformacionCobros[i].Movimientos[j].Deudor.EntidadDeudor.Length == 0)
                                throw new Exception("Es necesario informar el campo 'BICEntidad' del ordenante pamra cada linea de 'InformacionCobros' del documento.");

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].DbtrAgt = new BranchAndFinancialInstitutionIdentification4()
                                                                                                { FinInstnId = new FinancialInstitutionIdentification7()
                                                                                                    { BIC = InformacionCobros[i].Movimientos[j].Deudor.EntidadDeudor }};

                            mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].Dbtr.Id = new Party6Choice();

                            // The same identity mapping as the other layout: organisation or
                            // person identification carrying CIF_NIF, and Otro stops generation.
                            switch (InformacionCobros[i].Movimientos[j].Deudor.Identificacion.TipoParteImplicadada)
                            {
                                case TipoParteImplicada.PersonaJuridica:
                                    OrganisationIdentification4 oOId = new OrganisationIdentification4();
                                    oOId.Othr = new GenericOrganisationIdentification1[1] { new GenericOrganisationIdentification1() };
                                    oOId.Othr[0].Id = InformacionCobros[i].Movimientos[j].Deudor.Identificacion.CIF_NIF;
                                    mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].Dbtr.Id.Item = oOId;
                                break;

                                case TipoParteImplicada.PersonaFisica:
                                    PersonIdentification5 pId = new PersonIdentification5();
                                    pId.Othr = new GenericPersonIdentification1[1] { new GenericPersonIdentification1() };
                                    pId.Othr[0].Id = InformacionCobros[i].Movimientos[j].Deudor.Identificacion.CIF_NIF;
                                    mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[j].Dbtr.Id.Item = pId;
                                break;

                                case TipoParteImplicada.Otro:
                                throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del deudor es 'Otro', seleccione 'Persona Jurídica'.");
                            }
                        }
                    }
                }

                // The settings change only the encoding. Indentation and the XML declaration keep
                // the XmlWriter defaults.
                XmlWriterSettings mOpciones = new XmlWriterSettings();
                mOpciones.Encoding = new UTF8Encoding(false); // Codificación UTF-8 sin BOM

                // XmlWriter.Create with a path creates the file or overwrites an existing one. The
                // using block closes the file before the path is handed to the cleaning step.
                using (XmlWriter writer = XmlWriter.Create(sRutaTemporal, mOpciones))
                {
                    // The serializer is built for Document, so element names and their order
                    // follow how Document and its member types are declared.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Document));
                    xmlSerializer.Serialize(writer, mDocumentoSepa);
                }

                // Eliminamos caracteres no permitidos en SEPA
                Shared.Utiles.UtilesTextFile.CleanWrongCharForSepa(sRutaTemporal, new UTF8Encoding(false));

                // Success is reported on the console together with the path. The method returns
                // nothing.
                Console.WriteLine("Fichero Generado correctamente en la ruta {0}", sRutaTemporal);

            }
            catch (Exception ex)
            {
                // Every exception, including the validation messages above, reaches the caller as
                // the same exception object.
                throw ex;
            }
        }
    }
}
