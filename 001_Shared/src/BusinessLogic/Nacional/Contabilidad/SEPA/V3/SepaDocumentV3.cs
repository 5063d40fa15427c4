/*
 * Builds an ISO 20022 customer credit transfer initiation document from a header and a list of
 * payment blocks, and writes it to a file as XML. A caller fills Encabezado and InformacionPagos
 * on a SepaDocumentV3 and then calls Generar. Generar checks the input, fills the group header,
 * adds one payment-information entry per block and one transaction per movement, and serializes
 * the tree. It then may append a carriage return and passes the file to a character-cleanup step.
 * The other classes only carry data: header fields, party identification, and the debtor and
 * creditor accounts.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using Shared.Utiles;


namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3
{
    public class SepaDocumentV3
    {
        /// <summary>
        /// Root of the serializable tree, created once per instance; Generar replaces its
        /// CstmrCdtTrfInitn on every call, so calling it again rebuilds the content from the
        /// current properties.
        /// </summary>
        PaymentInitiation.Document mDocuementSepa;
        /// <summary>
        /// When true, Generar appends a single carriage return to the file after serialization. The
        /// parameterless constructor leaves it true.
        /// </summary>
        bool mAddRetornoCarroFinal = true;

        Cabecera mEncabezado;
        List<InformacionPago> mInformacionPagos;

        public SepaDocumentV3()
        { mDocuementSepa = new PaymentInitiation.Document(); }
        /// <summary>
        /// Lets the caller turn off the trailing carriage return; otherwise the same as the
        /// parameterless constructor.
        /// </summary>
        public SepaDocumentV3(bool pAddRetornoCarroFinal)
        {
            mDocuementSepa =
                new PaymentInitiation.Document();
            mAddRetornoCarroFinal = pAddRetornoCarroFinal;
        }
        public Cabecera Encabezado
        {
            get { return mEncabezado; }
            set { mEncabezado = value; }
        }
        public List<InformacionPago> InformacionPagos
        {
            get { return mInformacionPagos; }
            set { mInformacionPagos = value; }
        }

        /// <summary>
        /// Builds the whole document in memory before it opens sRutaTemporal. A validation
        /// exception thrown while building therefore leaves no new file behind, but the in-memory
        /// tree keeps whatever was already filled. The checks run in this order: header and block
        /// presence first, then per-block fields, then per-movement fields inside the loops.
        /// </summary>
        public void Generar(string sRutaTemporal)
        {
            try
            {
                string sRutaAssembly = GetType().Assembly.Location;
                string sRutaApp = System.AppDomain.CurrentDomain.BaseDirectory;
                var dTotalBruto = 0m;

                mDocuementSepa.CstmrCdtTrfInitn =
                    new PaymentInitiation.CustomerCreditTransferInitiationV03();
                mDocuementSepa.CstmrCdtTrfInitn.GrpHdr =
                    new PaymentInitiation.GroupHeader32();

                if (Encabezado == null) throw new Exception("Es necesario informar el bloque 'Encabezado' del documento.");
                if (InformacionPagos == null) throw new Exception("Es necesario informar el bloque 'InformacionPagos' del documento.");
                // Every block needs a debtor and at least one movement; an empty list passes this
                // loop and is caught later only where the first block is read.
                foreach (var inf in InformacionPagos)
                {
                    if (inf.Ordenante == null) throw new Exception("Es necesario informar el ordenante para cada elemento de la lista 'InformacionPagos' del documento.");
                    if (inf.Movimientos == null || inf.Movimientos.Count == 0) throw new Exception("Es necesario informar al menos un movimiento en el bloque 'Movimientos' por cada elemento de la lista 'InformacionPagos' del documento.");
                }
                // A null IdentificadorMensaje fails here with a NullReferenceException instead of
                // the explanatory message, because Length is read directly.
                if (Encabezado.IdentificadorMensaje.Length == 0) throw new Exception("Es necesario informar el campo IdentificadorMensaje del Encabecado del documento.");
                this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.MsgId = Encabezado.IdentificadorMensaje;

                // DateTime.MinValue, the default for an unset DateTime, stands for "not given" and
                // is replaced by the local current time.
                if (Encabezado.Fecha != DateTime.MinValue) this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CreDtTm = Encabezado.Fecha;
                else this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CreDtTm = DateTime.Now;

                // NbOfTxs counts the movements of every payment block, e.g. blocks of 3 and 1 give "4".
                var numTransTotal = (from inf in this.InformacionPagos.Cast<InformacionPago>() select inf.Movimientos.Count).Sum();
                this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.NbOfTxs = numTransTotal.ToString();
                // The group control sum is copied from the header as given; it is not recomputed
                // from the movements, so the caller must keep TotalGasto consistent with them.
                this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CtrlSum = Encabezado.TotalGasto;
                this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CtrlSumSpecified = true;

                PaymentInitiation.OrganisationIdentification4 OITaux;
                // The initiating party comes from Encabezado.ParteIniciadora when it is set.
                // Otherwise it comes from the debtor of the first block. Only a legal-person type
                // produces an InitgPty; the other listed types throw, and an unlisted enum value
                // leaves InitgPty unset.
                if (Encabezado.ParteIniciadora != null)
                    switch (Encabezado.ParteIniciadora.TipoParteImplicadada)
                    {
                        case TipoParteImplicada.PersonaJuridica:
                            OITaux = new PaymentInitiation.OrganisationIdentification4();
                            OITaux.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
                            OITaux.Othr[0] = new PaymentInitiation.GenericOrganisationIdentification1();
                            // The header Sufijo is appended directly to the tax id with no
                            // separator; for example, CIF_NIF "B1234567" and Sufijo "000" give
                            // "B1234567000".
                            OITaux.Othr[0].Id = Encabezado.ParteIniciadora.CIF_NIF + Encabezado.Sufijo;

                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty = new PaymentInitiation.PartyIdentification32();
                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new PaymentInitiation.Party6Choice();
                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = OITaux;
                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = Encabezado.ParteIniciadora.Nombre;
                            break;
                        case TipoParteImplicada.PersonaFisica: throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro: throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
                    }
                else
                {
                    // Index 0 is used without a count check, so an empty InformacionPagos list
                    // raises an index exception here.
                    var ord = InformacionPagos[0].Ordenante;
                    switch (ord.IdentificacionOrdenante.TipoParteImplicadada)
                    {
                        case TipoParteImplicada.PersonaJuridica:
                            OITaux = new PaymentInitiation.OrganisationIdentification4();
                            OITaux.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
                            OITaux.Othr[0] = new PaymentInitiation.GenericOrganisationIdentification1();
                            OITaux.Othr[0].Id = ord.IdentificacionOrdenante.CIF_NIF + Encabezado.Sufijo;

                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty = new PaymentInitiation.PartyIdentification32();
                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new PaymentInitiation.Party6Choice();
                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = OITaux;
                            this.mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = ord.IdentificacionOrdenante.Nombre;
                            break;
                        case TipoParteImplicada.PersonaFisica: throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro: throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
                    }
                }
                // One PaymentInstructionInformation3 per block, in list order; index c ties each
                // array slot to InformacionPagos[c].
                this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf =
                new PaymentInitiation.PaymentInstructionInformation3[InformacionPagos.Count];
                for (int c = 0; c < InformacionPagos.Cast<InformacionPago>().Count(); c++)
                {
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c] =
                        new PaymentInitiation.PaymentInstructionInformation3();
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].NbOfTxs = InformacionPagos[c].Movimientos.Count.ToString();
                    // Takes the four characters after the country code and check digits; for
                    // example, "ES00" followed by "1234..." gives "1234". The IBAN must be at
                    // least eight characters long, or Substring throws before the Length check
                    // further down runs.
                    string sKeyIban = InformacionPagos[c].Ordenante.IBAN.Substring(4, 4);
                    if (sKeyIban == "0182")
                    {
                        //Si es Banco DORNETEC tiene que estar informado la siguiente etiqueta a false
                        // sino el número de transacciones deberá ser 1 tb.
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].BtchBookgSpecified = true;
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].BtchBookg = false;
                    }

                    // The block id is checked only after NbOfTxs and the batch flag were already
                    // set on the new entry.
                    if (InformacionPagos[c].IdentificadorInformacionPago.Length == 0) throw new Exception("Es necesario informar el campo 'IdentificadorInformacionPago' para cada elemento de la lista 'InformacionPagos' del documento.");
                    if (InformacionPagos[c].InformacionTipoPago != null)
                    {
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].PmtTpInf =
                           new PaymentInitiation.PaymentTypeInformation19();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].PmtTpInf.InstrPrtySpecified = true;
                        // The TipoPago value is mapped by its enum member name, so its names must
                        // match Priority2Code members exactly or Enum.Parse throws
                        // ArgumentException. InstrPrty is written only when InformacionTipoPago is
                        // present.
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].PmtTpInf.InstrPrty = (PaymentInitiation.Priority2Code)Enum.Parse(typeof(PaymentInitiation.Priority2Code), InformacionPagos[c].InformacionTipoPago.TipoPago.ToString());
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].PmtTpInf.SvcLvl = new PaymentInitiation.ServiceLevel8Choice();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].PmtTpInf.SvcLvl.Item = InformacionPagos[c].InformacionTipoPago.Codigo;
                    }
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].PmtInfId = InformacionPagos[c].IdentificadorInformacionPago;
                    // Same name-based mapping: MetodoPago's member names must exist in
                    // PaymentMethod3Code.
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].PmtMtd = (PaymentInitiation.PaymentMethod3Code)Enum.Parse(typeof(PaymentInitiation.PaymentMethod3Code), InformacionPagos[c].MetodoPago.ToString());
                    // When the flag is false, BtchBookg is written explicitly as false. When the
                    // flag is true, the element is left out unless the bank-key branch above
                    // already set it to false.
                    if (!InformacionPagos[c].NoDesglosarApuntesMovimientosCuenta)
                    {
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].BtchBookgSpecified = true;
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].BtchBookg = InformacionPagos[c].NoDesglosarApuntesMovimientosCuenta;
                    }
                    // Unlike the header date, a missing execution date has no default and stops
                    // generation.
                    if (InformacionPagos[c].FechaEjecucionSolicitada == DateTime.MinValue) throw new Exception("Es necesario informar  'FechaEjecucionSolicitada' para cada linea de 'InformacionPagos' del documento.");
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].ReqdExctnDt = InformacionPagos[c].FechaEjecucionSolicitada;
                    //Si estamos creando un traspaso de nomina (IBAN de la Entidad 0081) se añade control sum con el valor total bruto.
                    if (sKeyIban == "0081")
                    {
                        // Each block carries the sum of its own movements, not the header total.
                        if (Encabezado.TotalGasto != 0)
                        {
                            // Movement amounts of 100.50 and 49.50 give a block CtrlSum of 150.00.
                            this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CtrlSum = InformacionPagos[c].Movimientos.Sum(mov => mov.Importe);
                            this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CtrlSumSpecified = true;
                        }
                        
                    }
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].Dbtr = new PaymentInitiation.PartyIdentification32();
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].Dbtr.Nm = InformacionPagos[c].Ordenante.IdentificacionOrdenante.Nombre;

                    // Reached only after the IBAN was already cut with Substring above, so in
                    // practice this check only matters for strings whose length is between zero
                    // and eight.
                    if (InformacionPagos[c].Ordenante.IBAN.Length == 0) throw new Exception("Es necesario informar el campo 'IBAN' del ordenante para cada linea de 'InformacionPagos' del documento.");
                    PaymentInitiation.AccountIdentification4Choice ID =
                    new PaymentInitiation.AccountIdentification4Choice() { Item = InformacionPagos[c].Ordenante.IBAN };
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].DbtrAcct = new PaymentInitiation.CashAccount16();
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].DbtrAcct.Id = ID;

                    if (InformacionPagos[c].Ordenante.BICEntidad.Length == 0) throw new Exception("Es necesario informar el campo 'BICEntidad' del ordenante pamra cada linea de 'InformacionPagos' del documento.");
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].DbtrAgt = new PaymentInitiation.BranchAndFinancialInstitutionIdentification4();
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].DbtrAgt.FinInstnId = new PaymentInitiation.FinancialInstitutionIdentification7();
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].DbtrAgt.FinInstnId.BIC = InformacionPagos[c].Ordenante.BICEntidad;

                    // The debtor id uses the same CIF_NIF plus header Sufijo rule as the
                    // initiating party; only legal persons are supported.
                    switch (InformacionPagos[c].Ordenante.IdentificacionOrdenante.TipoParteImplicadada)
                    {
                        case TipoParteImplicada.PersonaJuridica:
                            OITaux = new PaymentInitiation.OrganisationIdentification4();
                            OITaux.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
                            OITaux.Othr[0] = new PaymentInitiation.GenericOrganisationIdentification1();
                            OITaux.Othr[0].Id = InformacionPagos[c].Ordenante.IdentificacionOrdenante.CIF_NIF + Encabezado.Sufijo;

                            this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].Dbtr.Id = new PaymentInitiation.Party6Choice();
                            this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].Dbtr.Id.Item = OITaux;
                            break;
                        case TipoParteImplicada.PersonaFisica: throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro: throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Otro', seleccione 'Persona Jurídica'.");
                    }

                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].Dbtr.PstlAdr = new PaymentInitiation.PostalAddress6();
                    // Every debtor gets country "ES" and the same two fixed address lines,
                    // regardless of the Ordenante data.
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].Dbtr.PstlAdr.Ctry = "ES";
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].Dbtr.PstlAdr.AdrLine = new string[2] { "CALLE FICTICIA 10 POBLACION EJEMPLO", "00000-  PROVINCIA EJEMPLO " };
                    // One transaction slot per movement, filled in order; index b ties
                    // CdtTrfTxInf[b] to Movimientos[b].
                    this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf =
                    new PaymentInitiation.CreditTransferTransactionInformation10[InformacionPagos[c].Movimientos.Count()];
                    for (int b = 0; b < InformacionPagos[c].Movimientos.Count; b++)
                    {
                        if (InformacionPagos[c].Movimientos[b].IdentificadorMovimiento.Length == 0) throw new Exception("Es necesario informar el campo 'IdentificadorMovimiento' para cada elemento de la lista 'Movimientos' del documento.");
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b] =
                            new PaymentInitiation.CreditTransferTransactionInformation10();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].PmtId =
                        new PaymentInitiation.PaymentIdentification1();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].PmtId.InstrId = InformacionPagos[c].Movimientos[b].IdentificadorMovimiento;
                        // The movement id is used both as instruction id and as end-to-end id.
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].PmtId.EndToEndId = InformacionPagos[c].Movimientos[b].IdentificadorMovimiento;
                        // Only an amount of exactly zero is rejected; the currency is always
                        // written as EUR.
                        if (InformacionPagos[c].Movimientos[b].Importe == 0) throw new Exception("Es necesario informar un valor diferente a 0 en el campo 'Importe' para cada elemento de la lista 'Movimientos' del documento.");
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].Amt = new PaymentInitiation.AmountType3Choice();
                        PaymentInitiation.ActiveOrHistoricCurrencyAndAmount ActOrHist = new PaymentInitiation.ActiveOrHistoricCurrencyAndAmount();
                        ActOrHist.Value = InformacionPagos[c].Movimientos[b].Importe;
                        ActOrHist.Ccy = "EUR";
                        // Taux is only a holder for the remittance text; the value written to the
                        // tree is the string copied into the RmtInf created on the next line.
                        PaymentInitiation.RemittanceInformation5 Taux = new Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3.PaymentInitiation.RemittanceInformation5();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].RmtInf = new PaymentInitiation.RemittanceInformation5();
                        Taux.Ustrd = InformacionPagos[c].Movimientos[b].concepto;
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].RmtInf.Ustrd = Taux.Ustrd;
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].Amt.Item = ActOrHist;
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].Cdtr = new PaymentInitiation.PartyIdentification32();
                        // Beneficiario and its Identificacion are read without null checks, so
                        // either must be set on every movement.
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].Cdtr.Nm = InformacionPagos[c].Movimientos[b].Beneficiario.Identificacion.Nombre;

                        //IBAN
                        if (InformacionPagos[c].Movimientos[b].Beneficiario.IBAN.Length == 0) throw new Exception("Es necesario informar el campo 'IBAN' para cada Beneficiario de la lista de 'Movimientos' del documento.");
                        PaymentInitiation.AccountIdentification4Choice idC =
                        new PaymentInitiation.AccountIdentification4Choice() { Item = InformacionPagos[c].Movimientos[b].Beneficiario.IBAN };
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].CdtrAcct = new PaymentInitiation.CashAccount16();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].CdtrAcct.Id = idC;

                        // Cdtr.Id is created before the switch below so that either branch can
                        // assign its Item.
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].Cdtr.Id = new PaymentInitiation.Party6Choice();
                        //BIC
                        if (InformacionPagos[c].Movimientos[b].Beneficiario.BIC == "") throw new Exception("Es necesario informar el campo 'BIC' del Beneficiario.");
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].CdtrAgt =
                        new PaymentInitiation.BranchAndFinancialInstitutionIdentification4();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].CdtrAgt.FinInstnId =
                        new PaymentInitiation.FinancialInstitutionIdentification7();
                        this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].CdtrAgt.FinInstnId.BIC =
                        InformacionPagos[c].Movimientos[b].Beneficiario.BIC;

                        // Creditors can be legal persons (organisation id) or natural persons
                        // (person id). Unlike the debtor and initiating party, the creditor tax id
                        // gets no Sufijo appended.
                        switch (InformacionPagos[c].Movimientos[b].Beneficiario.Identificacion.TipoParteImplicadada)
                        {
                            case TipoParteImplicada.PersonaJuridica:
                                OITaux = new PaymentInitiation.OrganisationIdentification4();
                                OITaux.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
                                OITaux.Othr[0] = new PaymentInitiation.GenericOrganisationIdentification1();
                                OITaux.Othr[0].Id = InformacionPagos[c].Movimientos[b].Beneficiario.Identificacion.CIF_NIF;
                                this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].Cdtr.Id.Item = OITaux;
                                break;
                            case TipoParteImplicada.PersonaFisica:
                                PaymentInitiation.PersonIdentification5 PIT5aux = new PaymentInitiation.PersonIdentification5();

                                PIT5aux.Othr = new PaymentInitiation.GenericPersonIdentification1[1];
                                PIT5aux.Othr[0] = new PaymentInitiation.GenericPersonIdentification1();
                                PIT5aux.Othr[0].Id = InformacionPagos[c].Movimientos[b].Beneficiario.Identificacion.CIF_NIF;

                                this.mDocuementSepa.CstmrCdtTrfInitn.PmtInf[c].CdtTrfTxInf[b].Cdtr.Id.Item = PIT5aux;
                                break;
                            case TipoParteImplicada.Otro: throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Otro', seleccione 'Persona Jurídica'.");
                        }
                    }
                }

                // The settings write indented XML using a carriage return as the indent string, in
                // UTF-8 without a byte-order mark.
                XmlWriterSettings XMLSettings = new XmlWriterSettings();
                XMLSettings.Indent = true;
                XMLSettings.IndentChars = "\r";
                XMLSettings.Encoding = new System.Text.UTF8Encoding(false);
                // The file is created or overwritten only here, after all validation has passed.
                var escritor = XmlWriter.Create(sRutaTemporal, XMLSettings);
                XmlSerializer serializador;
                serializador = new
                XmlSerializer(typeof(PaymentInitiation.Document));

                // The writer is disposed even if serialization fails, so the file is closed before
                // the append and cleanup steps reopen it.
                try
                {
                    serializador.Serialize(escritor, mDocuementSepa);
                }
                finally { escritor.Dispose(); }

                // Must run after the writer is disposed; it reopens the finished file to add one
                // carriage return at the end.
                if (mAddRetornoCarroFinal) System.IO.File.AppendAllText(sRutaTemporal, "\r", System.Text.UTF8Encoding.Default);
                // Runs last so that it sees the complete file, including the optional trailing
                // carriage return, and reads it as BOM-less UTF-8.
                UtilesTextFile.CleanWrongCharForSepa(sRutaTemporal, new System.Text.UTF8Encoding(false));

                Console.WriteLine("Fichero Generado correctamente en la ruta {0}", sRutaTemporal);
            }
            catch (Exception ex) { throw ex; }
        }
    }
    /// <summary>
    /// Group-header data. IdentificadorMensaje is required. A Fecha of MinValue means "use the
    /// current time". TotalGasto becomes the group control sum and also gates the per-block sums.
    /// Sufijo is appended to debtor and initiating-party tax ids.
    /// </summary>
    public class Cabecera
    {
        string mIdentificadorMensaje;
        DateTime mFecha;
        IdentificacionParteImplicada mParteIniciadora;
        Decimal mTotalGasto;
        string mSufijo;
        public string IdentificadorMensaje
        {
            get { return mIdentificadorMensaje; }
            set { mIdentificadorMensaje = value; }
        }
        public DateTime Fecha
        {
            get { return mFecha; }
            set { mFecha = value; }
        }
        public IdentificacionParteImplicada ParteIniciadora
        {
            get { return mParteIniciadora; }
            set { mParteIniciadora = value; }
        }
        public decimal TotalGasto
        {
            get { return mTotalGasto; }
            set { mTotalGasto = value; }
        }
        public string Sufijo
        {
            get { return mSufijo; }
            set { mSufijo = value; }
        }
    }
    /// <summary>
    /// Identity of any party in the document: initiating party, debtor or creditor.
    /// TipoParteImplicadada chooses between organisation and person identification, and for the
    /// debtor and initiating party only a legal person is accepted.
    /// </summary>
    public class IdentificacionParteImplicada
    {
        string mNombre;
        TipoParteImplicada mTipoParteImplicada;
        string mCifNif;

        public string Nombre
        {
            get { return mNombre; }
            set { mNombre = value; }
        }
        public TipoParteImplicada TipoParteImplicadada
        {
            get { return mTipoParteImplicada; }
            set { mTipoParteImplicada = value; }
        }
        public string CIF_NIF
        {
            get { return mCifNif; }
            set { mCifNif = value; }
        }
    }
    /// <summary>
    /// Debtor of one payment block. Generar needs IdentificacionOrdenante, an IBAN of at least
    /// eight characters, and a non-empty BICEntidad.
    /// </summary>
    public class Ordenante
    {
        IdentificacionParteImplicada mIdentificacionOrdenante;
        string mIban;
        string mBicEntidad;
        string mSufijo;
        public IdentificacionParteImplicada IdentificacionOrdenante
        {
            get { return mIdentificacionOrdenante; }
            set { mIdentificacionOrdenante = value; }
        }
        public string IBAN
        {
            get { return mIban; }
            set { mIban = value; }
        }
        public string BICEntidad
        {
            get { return mBicEntidad; }
            set { mBicEntidad = value; }
        }
        public string Sufijo
        {
            get { return mSufijo; }
            set { mSufijo = value; }
        }
    }
    /// <summary>
    /// Creditor of one movement. Generar needs Identificacion and a non-empty IBAN and BIC; the
    /// IBAN goes into CdtrAcct and the BIC into CdtrAgt.
    /// </summary>
    public class Beneficiario
    {
        IdentificacionParteImplicada mIdentificacion;
        string mIban;
        string mBic;

        public IdentificacionParteImplicada Identificacion
        {
            get { return mIdentificacion; }
            set { mIdentificacion = value; }
        }
        public string IBAN
        {
            get { return mIban; }
            set { mIban = value; }
        }
        public string BIC
        {
            get { return mBic; }
            set { mBic = value; }
        }
    }
}
