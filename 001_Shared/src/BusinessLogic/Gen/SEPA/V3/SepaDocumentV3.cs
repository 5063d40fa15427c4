/*
 * Turns a caller-filled model of a batch of credit transfers into an XML file. The caller sets
 * Encabezado, a Cabecera, and InformacionPagos, a list of InformacionPago blocks that each hold an
 * Ordenante and a list of Movimiento, and then calls Generar. Generar validates this data and
 * copies it field by field onto the PaymentInitiation Document that SepaDocumentV3 holds. It then
 * serializes that Document with XmlSerializer to the given path, optionally appends a carriage
 * return, and hands the file to a character-cleaning helper. Every validation failure throws
 * before the output file is opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Gen.SEPA.V3
{
    /// <summary>
    /// Holds the header and payment blocks the caller supplies, plus the serializable Document that
    /// Generar rebuilds from them on each call.
    /// </summary>
    public class SepaDocumentV3
    {
        /// <summary>
        /// The serializable root. Only Generar fills it, and each run replaces its
        /// CstmrCdtTrfInitn, so the second of two calls writes the data as it stands at that time.
        /// </summary>
        private Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Document mDocuementSepa;
        /// <summary>
        /// Required. Generar throws if it is null when called.
        /// </summary>
        private Cabecera mEncabezado;
        /// <summary>
        /// Required. Each element becomes one PmtInf block, in the same order.
        /// </summary>
        private List<InformacionPago> mInformacionPagos;
        /// <summary>
        /// Inicializa una instancia de la clase <see cref="SepaDocumentV3" />.
        /// </summary>
        public SepaDocumentV3()
        {
            // Creates the empty Document. mAddRetornoCarroFinal keeps its initializer value true,
            // so this constructor always appends the final carriage return.
            mDocuementSepa = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Document();
        }
       /// <summary>
       /// When true, Generar appends one "\r" to the file after serialization. The parameterless
       /// constructor leaves it true.
       /// </summary>
       bool mAddRetornoCarroFinal = true;
        /// <summary>
        /// Inicializa una instancia de la clase <see cref="SepaDocumentV3" />.
        /// </summary>
        /// <param name="pAddRetornoCarroFinal">if set to <c>true</c> [p add retorno carro final].</param>
        public SepaDocumentV3(bool pAddRetornoCarroFinal)
        {
            mDocuementSepa = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Document();
            // Passing false produces a file that ends exactly where the XmlWriter stopped.
            mAddRetornoCarroFinal = pAddRetornoCarroFinal;
        }
        /// <summary>
        /// Encabezado.
        /// </summary>
        public Cabecera Encabezado
        {
            // Returns whatever the caller assigned. No default is created, so the value stays null
            // until it is set.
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
        /// InformacionPagos.
        /// </summary>
        public List<InformacionPago> InformacionPagos
        {
            // Returns the caller's list itself. Changes made to it after assignment are seen by
            // the next Generar.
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
        /// Genera el archivo XML en la ruta especificada. Se incifica el campo
        /// que se está informando.
        /// </summary>
        /// <param name="sRutaTemporal">Ruta del archivo.</param>
        public void Generar(string sRutaTemporal)
        {
            // Runs in three phases: validate the top-level objects, fill the group header and the
            // initiating party, then build one PmtInf per block with one CdtTrfTxInf per movement
            // before writing the file. Field-level checks happen inside the loops, so a bad
            // movement in a later block is found only after the earlier blocks have been mapped
            // into memory. Nothing reaches disk in that case.
            try
            {
                // The header objects are created before the null checks. This is harmless because
                // nothing is written until serialization at the end.
                mDocuementSepa.CstmrCdtTrfInitn = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.CustomerCreditTransferInitiationV03();
                mDocuementSepa.CstmrCdtTrfInitn.GrpHdr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GroupHeader32();

                if (Encabezado == null) throw new Exception("Es necesario informar el bloque 'Encabezado' del documento.");
                if (InformacionPagos == null) throw new Exception("Es necesario informar el bloque 'InformacionPagos' del documento.");
                // This pass runs before any block is mapped. It guarantees that every block has a
                // non-null Ordenante and at least one movement, which later code relies on when it
                // indexes Movimientos and reads Ordenante without further checks.
                foreach (InformacionPago vInf in InformacionPagos)
                {
                    if (vInf.Ordenante == null) throw new Exception("Es necesario informar el ordenante para cada elemento de la lista 'InformacionPagos' del documento.");
                    if (vInf.Movimientos == null || vInf.Movimientos.Count == 0) throw new Exception("Es necesario informar al menos un movimiento en el bloque 'Movimientos' por cada elemento de la lista 'InformacionPagos' del documento.");
                }

                // Only an empty string produces the Spanish message here. A null
                // IdentificadorMensaje makes .Length throw NullReferenceException instead.
                if (Encabezado.IdentificadorMensaje.Length == 0) throw new Exception("Es necesario informar el campo IdentificadorMensaje del Encabecado del documento.");
                mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.MsgId = Encabezado.IdentificadorMensaje;

                // DateTime.MinValue, the default for an unset DateTime, means no date was given.
                // The creation time then falls back to the local clock at the moment Generar runs.
                if (Encabezado.Fecha != DateTime.MinValue)
                    mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CreDtTm = Encabezado.Fecha;
                else
                    mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CreDtTm = DateTime.Now;

                // NbOfTxs counts the movements of every block, e.g. blocks of 3 and 1 give "4".
                mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.NbOfTxs = InformacionPagos.Sum(vInf => vInf.Movimientos.Count).ToString();

                //Se actualiza el campo con el TOTAL de los movimientos.
                mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CtrlSum = Encabezado.TotalGasto;
                // XmlSerializer emits an optional value-type element only when its matching
                // *Specified flag is true. Without this flag CtrlSum would be left out even though
                // it is assigned. Note that the group header total is TotalGasto as given and is
                // not computed from the movements.
                mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.CtrlSumSpecified = true;

                //---/INICIALIZACIÓN/

                //iniciador del documento
                Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.OrganisationIdentification4 vItemOrganisationIdentification4 = null;
                // Used only on the fallback path below, where the first block's Ordenante stands
                // in for the initiating party.
                Ordenante vParteIniciadora;

                //---INFORMACIÓN DE CABECERA-------------
                if (Encabezado.ParteIniciadora != null)
                {
                    // The three named cases are handled explicitly. Any other value falls to
                    // default, which leaves GrpHdr.InitgPty unset.
                    switch (Encabezado.ParteIniciadora.TipoParteImplicadada)
                    {
                        // The party is identified through an organisation identification with a
                        // single Othr entry, and that entry carries the tax id.
                        case TipoParteImplicada.PersonaJuridica:
                            //Parte iniciadora
                            vItemOrganisationIdentification4 = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.OrganisationIdentification4();
                            vItemOrganisationIdentification4.Othr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1[1];
                            vItemOrganisationIdentification4.Othr[0] = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1();
                            // The header's Sufijo is appended directly. For example, CIF_NIF
                            // "B1234" with Sufijo "000" gives "B1234000". A null Sufijo adds
                            // nothing, because string concatenation treats null as empty.
                            vItemOrganisationIdentification4.Othr[0].Id = Encabezado.ParteIniciadora.CIF_NIF + Encabezado.Sufijo; ;
                            mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PartyIdentification32();
                            mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Party6Choice();
                            mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = vItemOrganisationIdentification4;
                            // On this path the initiating party also gets a name. The fallback
                            // path below sets only the Id.
                            mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = Encabezado.ParteIniciadora.Nombre;
                            break;
                        // Natural persons are rejected as initiating party. Generation stops here
                        // with an exception.
                        case TipoParteImplicada.PersonaFisica:
                            //Parte iniciadora
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro:
                            //Parte iniciadora
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
                        default:
                            break;
                    }
                }
                else
                {
                    //Si no se ha informado el campo Iniciador de la cabecera, la inicialización será la misma que el ordenante, que siempre será homogéneo para todos los rangos de la lista InformacionPagos (1..n).
                    vParteIniciadora = InformacionPagos[0].Ordenante;

                    // Uses block 0's Ordenante. If InformacionPagos is empty, the earlier
                    // validation loop passes, but InformacionPagos[0] throws
                    // ArgumentOutOfRangeException. A null IdentificacionOrdenante throws
                    // NullReferenceException.
                    switch (vParteIniciadora.IdentificacionOrdenante.TipoParteImplicadada)
                    {
                        case TipoParteImplicada.PersonaJuridica:
                            //Parte iniciadora
                            vItemOrganisationIdentification4 = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.OrganisationIdentification4();
                            vItemOrganisationIdentification4.Othr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1[1];
                            vItemOrganisationIdentification4.Othr[0] = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1();
                            // Same id rule as the explicit initiator: the ordering party's CIF_NIF
                            // plus the header's Sufijo.
                            vItemOrganisationIdentification4.Othr[0].Id = vParteIniciadora.IdentificacionOrdenante.CIF_NIF + Encabezado.Sufijo;
                            mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PartyIdentification32();
                            mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Party6Choice();
                            mDocuementSepa.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = vItemOrganisationIdentification4;
                            // No Nm is set here, so in this case the initiating party appears in
                            // the XML without a name.
                            break;
                        case TipoParteImplicada.PersonaFisica:
                            //Parte iniciadora
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");
                        case TipoParteImplicada.Otro:
                            //Parte iniciadora
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
                        default:
                            break;
                    }
                }
                //----FIN ITERACIÓN-------


                //---- INFORMACIÓN RANGOS DE RECIBOS/ORDENES---
                mDocuementSepa.CstmrCdtTrfInitn.PmtInf = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PaymentInstructionInformation3[InformacionPagos.Count];
                // i indexes both InformacionPagos and the PmtInf array, which was sized to
                // InformacionPagos.Count just above, so each block maps to the same position.
                for (int i = 0; i < InformacionPagos.Count(); i++)
                { //Por cada entrada de InformacionPagos

                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i] = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PaymentInstructionInformation3();
                    // The per-block count is the number of movements in that block. For example,
                    // blocks of 3 and 1 give "3" and "1", while the group header says "4".
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].NbOfTxs = InformacionPagos[i].Movimientos.Count.ToString();

                    //Información del Encabezado del conjunto [ INFORMACIÓN DE PAGO - (MOVIMIENTOS) ] / [ INFORMACIÓN DE PAGO - (RECIBOS)]
                    if (InformacionPagos[i].IdentificadorInformacionPago.Length == 0) throw new Exception("Es necesario informar el campo 'IdentificadorInformacionPago' para cada elemento de la lista 'InformacionPagos' del documento.");

                    // Payment type information is optional. When InformacionTipoPago is null,
                    // PmtTpInf stays unset and is not written.
                    if (InformacionPagos[i].InformacionTipoPago != null)
                    {
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].PmtTpInf = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PaymentTypeInformation19();
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].PmtTpInf.InstrPrtySpecified = true;
                        // TipoPago is converted by its enum member name. Enum.Parse throws
                        // ArgumentException if Priority2Code has no member with exactly that name,
                        // so the two enums must keep matching names.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].PmtTpInf.InstrPrty = (Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Priority2Code)Enum.Parse(typeof(Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Priority2Code), InformacionPagos[i].InformacionTipoPago.TipoPago.ToString());
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].PmtTpInf.SvcLvl = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.ServiceLevel8Choice();
                        // Codigo is stored as the choice item of the service level.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].PmtTpInf.SvcLvl.Item = InformacionPagos[i].InformacionTipoPago.Codigo;
                    }

                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].PmtInfId = InformacionPagos[i].IdentificadorInformacionPago;
                    // The payment method is mapped by name in the same way as the priority. A
                    // TipoMetodoPago member with no same-named PaymentMethod3Code member makes
                    // Enum.Parse throw.
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].PmtMtd = (Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PaymentMethod3Code)Enum.Parse(typeof(Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PaymentMethod3Code), InformacionPagos[i].MetodoPago.ToString());

                    if (!InformacionPagos[i].NoDesglosarApuntesMovimientosCuenta)
                    {
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].BtchBookgSpecified = true;
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].BtchBookg = (InformacionPagos[i].NoDesglosarApuntesMovimientosCuenta);
                    }

                    // An unset date, DateTime.MinValue, is rejected. Unlike the header Fecha,
                    // there is no fallback to the current time.
                    if (InformacionPagos[i].FechaEjecucionSolicitada == DateTime.MinValue) throw new Exception("Es necesario informar  'FechaEjecucionSolicitada' para cada linea de 'InformacionPagos' del documento.");
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].ReqdExctnDt = InformacionPagos[i].FechaEjecucionSolicitada;

                    //Inicializa la Parte Dadora de Orden.
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].Dbtr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PartyIdentification32();
                    // Reads through Ordenante.IdentificacionOrdenante, so that object must be set
                    // on every block, not only on the first.
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].Dbtr.Nm = InformacionPagos[i].Ordenante.IdentificacionOrdenante.Nombre;

                    // Checks only that the IBAN is non-empty. A null IBAN throws
                    // NullReferenceException, and the format is not checked here.
                    if (InformacionPagos[i].Ordenante.IBAN.Length == 0) throw new Exception("Es necesario informar el campo 'IBAN' del ordenante para cada linea de 'InformacionPagos' del documento.");
                    Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.AccountIdentification4Choice vAccountIdentification4ChoceOrdenante = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.AccountIdentification4Choice()
                    {
                        Item = InformacionPagos[i].Ordenante.IBAN
                    };
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].DbtrAcct = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.CashAccount16();
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].DbtrAcct.Id = vAccountIdentification4ChoceOrdenante;



                    // Same rule for the ordering bank's BIC: an empty value gets the message, and
                    // null fails earlier at .Length.
                    if (InformacionPagos[i].Ordenante.BICEntidad.Length == 0) throw new Exception("Es necesario informar el campo 'BICEntidad' del ordenante pamra cada linea de 'InformacionPagos' del documento.");
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].DbtrAgt = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.BranchAndFinancialInstitutionIdentification4();
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].DbtrAgt.FinInstnId = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.FinancialInstitutionIdentification7();
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].DbtrAgt.FinInstnId.BIC = InformacionPagos[i].Ordenante.BICEntidad;


                    // Holds the debtor's organisation identification. Like the initiating party,
                    // only the legal-person case is supported.
                    Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.OrganisationIdentification4 vItemPartyIdentification;

                    //Dbtr.Id 
                    switch (InformacionPagos[i].Ordenante.IdentificacionOrdenante.TipoParteImplicadada)
                    {
                        case TipoParteImplicada.PersonaJuridica:

                            vItemPartyIdentification = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.OrganisationIdentification4();
                            vItemPartyIdentification.Othr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1[1];
                            vItemPartyIdentification.Othr[0] = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1();
                            // Debtor ids also receive the header's Sufijo, so initiator and debtor
                            // ids match when both come from the same ordering party.
                            vItemPartyIdentification.Othr[0].Id = InformacionPagos[i].Ordenante.IdentificacionOrdenante.CIF_NIF + Encabezado.Sufijo;
                            mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].Dbtr.Id = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Party6Choice();
                            mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].Dbtr.Id.Item = vItemPartyIdentification;
                            break;
                        case TipoParteImplicada.PersonaFisica:
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Persona Física', seleccione 'Persona Jurídica'.");

                        case TipoParteImplicada.Otro:
                            throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Otro', seleccione 'Persona Jurídica'.");

                        // A value outside the named cases leaves Dbtr.Id unset, and the block is
                        // still written.
                        default:
                            break;
                    }


                    // The debtor's postal address is not taken from the input. Every block gets
                    // the same country and the same two address lines.
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].Dbtr.PstlAdr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PostalAddress6();
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].Dbtr.PstlAdr.Ctry = "ES";
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].Dbtr.PstlAdr.AdrLine = new String[] { "CALLE EJEMPLO 1,VILLA EJEMPLO", " 00000-PROVINCIA EJEMPLO" };

                    //Obtener numero de Agente Asociado  del IBAN
                    String sNumAgenteCta = InformacionPagos[i].Ordenante.IBAN.Substring(4, 4);

                    // sNumAgenteCta is characters 4 to 7 of the ordering IBAN, for example "0081"
                    // from an IBAN of the form "ES76" followed by "0081...". Substring throws
                    // ArgumentOutOfRangeException for an IBAN shorter than 8 characters. A
                    // per-block CtrlSum is written only when this code matches and the header
                    // TotalGasto is non-zero. For example, movements of 100.50 and 20 give 120.50.
                    if (sNumAgenteCta == "0081")
                    {
                        //Suma de controles de los meovimientos (Importes) solo será obligatoria en las cuentas de los bancos y solo entre entidades bancarias.
                        if (Encabezado.TotalGasto != 0)
                        {
                            // Each block carries the sum of its own movements, not the header total.
                            mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CtrlSum = InformacionPagos[i].Movimientos.Sum(vMov => vMov.Importe);
                            // Needed for the same XmlSerializer reason as the header flag. Without
                            // it the computed sum would not appear.
                            mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CtrlSumSpecified = true;
                        }
                    }
                    //-----FIN INFORMACIÓN BLOQUE ENCABEZADO DE INFORMACIÓN DE PAGOS

                    //---- INFORMACIÓN DE MOVIMIENTOS / RECIBOS-----
                    mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.CreditTransferTransactionInformation10[InformacionPagos[i].Movimientos.Count()];
                    // j indexes both Movimientos and CdtTrfTxInf. The array was sized from the
                    // same list, and the earlier check guarantees at least one entry.
                    for (int j = 0; j < InformacionPagos[i].Movimientos.Count; j++)
                    { //Por cada entrada de Movimientos de InformacionPagos

                        // An empty IdentificadorMovimiento is rejected. A null one throws
                        // NullReferenceException on .Length.
                        if (InformacionPagos[i].Movimientos[j].IdentificadorMovimiento.Length == 0) throw new Exception("Es necesario informar el campo 'IdentificadorMovimiento' para cada elemento de la lista 'Movimientos' del documento.");
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j] = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.CreditTransferTransactionInformation10();
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].PmtId = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PaymentIdentification1();
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].PmtId.InstrId = InformacionPagos[i].Movimientos[j].IdentificadorMovimiento;
                        // The same movement id serves as both the instruction id and the
                        // end-to-end id.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].PmtId.EndToEndId = InformacionPagos[i].Movimientos[j].IdentificadorMovimiento;
                        // Only an amount of exactly zero is rejected here. Negative amounts pass
                        // this check.
                        if (InformacionPagos[i].Movimientos[j].Importe == 0) throw new Exception("Es necesario informar un valor diferente a 0 en el campo 'Importe' para cada elemento de la lista 'Movimientos' del documento.");
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].Amt = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.AmountType3Choice();

                        Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.ActiveOrHistoricCurrencyAndAmount vActiveOrHistoricCurrencyAndAmount = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.ActiveOrHistoricCurrencyAndAmount();
                        vActiveOrHistoricCurrencyAndAmount.Value = InformacionPagos[i].Movimientos[j].Importe;
                        // Every amount is written in euros. The currency is not read from the
                        // movement.
                        vActiveOrHistoricCurrencyAndAmount.Ccy = "EUR";

                        Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.RemittanceInformation5 vConcepto = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.RemittanceInformation5();
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].RmtInf = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.RemittanceInformation5();
                        vConcepto.Ustrd = InformacionPagos[i].Movimientos[j].concepto;
                        // The concepto goes through the temporary vConcepto and ends up in
                        // RmtInf.Ustrd. Only the value is kept, not vConcepto itself.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].RmtInf.Ustrd = vConcepto.Ustrd;

                        // The amount object built above is attached only now, after the remittance
                        // text.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].Amt.Item = vActiveOrHistoricCurrencyAndAmount; ;

                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].Cdtr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PartyIdentification32();
                        // Beneficiario and its Identificacion must both be non-null, or this line
                        // throws NullReferenceException.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].Cdtr.Nm = InformacionPagos[i].Movimientos[j].Beneficiario.Identificacion.Nombre;

                        // Empty beneficiary IBANs are rejected. Null fails at .Length.
                        if (InformacionPagos[i].Movimientos[j].Beneficiario.IBAN.Length == 0) throw new Exception("Es necesario informar el campo 'IBAN' para cada Beneficiario de la lista de 'Movimientos' del documento.");
                        Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.AccountIdentification4Choice vAccountIdentification4ChoiceBeneficiario = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.AccountIdentification4Choice()
                        {
                            Item = InformacionPagos[i].Movimientos[j].Beneficiario.IBAN
                        };
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].CdtrAcct = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.CashAccount16();
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].CdtrAcct.Id = vAccountIdentification4ChoiceBeneficiario;

                        // Cdtr.Id is created before the switch, so a value outside the named cases
                        // leaves an Id whose Item is null.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].Cdtr.Id = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Party6Choice();

                        //El BIC del beneficiario es obligatorio, siempre ha de venir informado.
                        if (InformacionPagos[i].Movimientos[j].Beneficiario.BIC == "") throw new Exception("Es necesario informar el campo 'BIC' del Beneficiario.");
                        // The preceding check compares with "" only. A null BIC passes it and is
                        // assigned as null.
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].CdtrAgt = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.BranchAndFinancialInstitutionIdentification4();
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].CdtrAgt.FinInstnId = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.FinancialInstitutionIdentification7();
                        mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].CdtrAgt.FinInstnId.BIC = InformacionPagos[i].Movimientos[j].Beneficiario.BIC;

                        // Unlike the ordering and initiating parties, a beneficiary may be a
                        // natural person, which is mapped through a person identification. The
                        // beneficiary's CIF_NIF is used without the Sufijo.
                        switch (InformacionPagos[i].Movimientos[j].Beneficiario.Identificacion.TipoParteImplicadada)
                        {
                            case TipoParteImplicada.PersonaJuridica:
                                //Beneficiario del cobro.
                                Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.OrganisationIdentification4 vItemOrganisationIdentificationBeneficiarioParteImplicada = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.OrganisationIdentification4();
                                vItemOrganisationIdentificationBeneficiarioParteImplicada.Othr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1[1];
                                vItemOrganisationIdentificationBeneficiarioParteImplicada.Othr[0] = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericOrganisationIdentification1();
                                // One Othr entry carries the beneficiary's tax id unchanged.
                                vItemOrganisationIdentificationBeneficiarioParteImplicada.Othr[0].Id = InformacionPagos[i].Movimientos[j].Beneficiario.Identificacion.CIF_NIF;
                                mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].Cdtr.Id.Item = vItemOrganisationIdentificationBeneficiarioParteImplicada;
                                break;
                            case TipoParteImplicada.PersonaFisica:

                                Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PersonIdentification5 vItemPersonIdentificationBeneficiarioParteImplicada = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.PersonIdentification5();
                                vItemPersonIdentificationBeneficiarioParteImplicada.Othr = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericPersonIdentification1[1];
                                vItemPersonIdentificationBeneficiarioParteImplicada.Othr[0] = new Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.GenericPersonIdentification1();
                                // Natural persons use GenericPersonIdentification1 in place of the
                                // organisation variant. The id source is the same CIF_NIF.
                                vItemPersonIdentificationBeneficiarioParteImplicada.Othr[0].Id = InformacionPagos[i].Movimientos[j].Beneficiario.Identificacion.CIF_NIF;
                                mDocuementSepa.CstmrCdtTrfInitn.PmtInf[i].CdtTrfTxInf[j].Cdtr.Id.Item = vItemPersonIdentificationBeneficiarioParteImplicada;
                                break;

                            case TipoParteImplicada.Otro:

                                // Beneficiaries of type Otro stop generation. The message text
                                // names the ordering party.
                                throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del ordenante es 'Otro', seleccione 'Persona Jurídica'.");

                            default:
                                break;
                        }
                        //-----FIN INFORMACIÓN BLOQUE MOVIMIENTOS / RECIBOS

                    }//Fin Bucle Movimientos
                }//Fin Bucle Informacion Pagos

                //Cierra Documento SEPA.
                System.Xml.XmlWriterSettings vConf = new System.Xml.XmlWriterSettings();
                // With Indent on, each nesting level is prefixed by the IndentChars string, here a
                // single carriage return rather than spaces.
                vConf.Indent = true;
                vConf.IndentChars = "\r";
                // UTF8Encoding(false) writes UTF-8 without a byte-order mark.
                vConf.Encoding = new System.Text.UTF8Encoding(false);
                // Disposing the writer at the end of this block flushes and closes the file. The
                // append and cleaning steps below reopen it, so they must come after this block.
                using (System.Xml.XmlWriter vFileSepa =
                    System.Xml.XmlWriter.Create(sRutaTemporal, vConf))
                {
                    // Serializes the Document type directly. Its attributes decide element names
                    // and namespaces.
                    XmlSerializer serializer = new XmlSerializer(typeof(Shared.BusinessLogic.Gen.SEPA.V3.PaymentInitiation.Document));
                    serializer.Serialize(vFileSepa, mDocuementSepa);
                }

                if (mAddRetornoCarroFinal)
                {
                    // Appends one carriage return using the platform default encoding rather than
                    // the writer's UTF-8.
                    File.AppendAllText(sRutaTemporal, "\r", Encoding.Default);
                }

                // Runs last, on the complete file including the appended carriage return, and
                // receives a BOM-less UTF-8 encoding.
                Shared.Utiles.UtilesTextFile.CleanWrongCharForSepa(sRutaTemporal, new System.Text.UTF8Encoding(false));

                // Reports success on the console only after the file has been written and cleaned.
                Console.WriteLine("Fichero Generado correctamente en la ruta {0}", sRutaTemporal);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Group-level data. Generar reads it for the message id, creation date, initiating party,
    /// total and id suffix.
    /// </summary>
    public class Cabecera
    {
        /// <summary>
        /// Required non-empty. It becomes GrpHdr.MsgId.
        /// </summary>
        private String mIdentificadorMensaje;
        /// <summary>
        /// DateTime.MinValue, the default, makes Generar use DateTime.Now.
        /// </summary>
        private DateTime mFecha;
        /// <summary>
        /// Optional. When null, Generar derives the initiating party from the first block's
        /// Ordenante.
        /// </summary>
        private IdentificacionParteImplicada mParteIniciadora;
        /// <summary>
        /// Written as the header control sum. A non-zero value also allows per-block sums for
        /// ordering IBANs whose characters 4 to 7 are "0081".
        /// </summary>
        private decimal mTotalGasto;
        /// <summary>
        /// Appended to the CIF_NIF of the initiating party and of every debtor, never to
        /// beneficiary ids.
        /// </summary>
        private String mSufijo;
        /// <summary>
        /// Identificador del Mensaje.
        /// </summary>
        public String IdentificadorMensaje
        {
            get
            {
                return mIdentificadorMensaje;
            }
            set
            {
                mIdentificadorMensaje = value;
            }
        }
        /// <summary>
        /// Fecha.
        /// </summary>
        public DateTime Fecha
        {
            get
            {
                return mFecha;
            }
            set
            {
                mFecha = value;
            }
        }
        /// <summary>
        /// ParteIniciadora.
        /// </summary>
        public IdentificacionParteImplicada ParteIniciadora
        {
            get
            {
                return mParteIniciadora;
            }
            set
            {
                mParteIniciadora = value;
            }
        }
        /// <summary>
        /// TotalGasto.
        /// </summary>
        public decimal TotalGasto
        {
            get
            {
                return mTotalGasto;
            }
            set
            {
                mTotalGasto = value;
            }
        }
        /// <summary>
        /// Sufijo.
        /// </summary>
        public string Sufijo
        {
            get
            {
                return mSufijo;
            }
            set
            {
                mSufijo = value;
            }
        }
    }

    /// <summary>
    /// Identifies a party by name, type and tax id. The type decides which identification branch
    /// Generar takes.
    /// </summary>
    public class IdentificacionParteImplicada
    {
        private String mNombre;
        /// <summary>
        /// Legal persons are supported in all roles, natural persons only for beneficiaries, and
        /// Otro in none.
        /// </summary>
        private TipoParteImplicada mTipoParteImplicada;
        /// <summary>
        /// Copied into the XML identification, with the header Sufijo added for initiating and
        /// ordering parties.
        /// </summary>
        private String mCifNif;
        /// <summary>
        /// Nombre.
        /// </summary>
        public String Nombre
        {
            get
            {
                return mNombre;
            }
            set
            {
                mNombre = value;
            }
        }
        /// <summary>
        /// TipoParteImplicadada.
        /// </summary>
        public TipoParteImplicada TipoParteImplicadada
        {
            get
            {
                return mTipoParteImplicada;
            }
            set
            {
                mTipoParteImplicada = value;
            }
        }
        /// <summary>
        /// CIF_NIF.
        /// </summary>
        public String CIF_NIF
        {
            get
            {
                return mCifNif;
            }
            set
            {
                mCifNif = value;
            }
        }
    }

    /// <summary>
    /// The paying side of one block: its identity, its account and its bank.
    /// </summary>
    public class Ordenante
    {
        /// <summary>
        /// Must be set on every block. Its type must be PersonaJuridica, or one of the values the
        /// switch passes through, for generation to proceed.
        /// </summary>
        private IdentificacionParteImplicada mIdentificacionOrdenante;
        /// <summary>
        /// Must be non-empty. Characters 4 to 7 also decide whether the block gets its own control
        /// sum.
        /// </summary>
        private String mIBAN;
        /// <summary>
        /// Required non-empty. It is written as the debtor agent BIC.
        /// </summary>
        private String mBICEntidad;
        private String mSufijo;
        /// <summary>
        /// IdentificacionOrdenante.
        /// </summary>
        public IdentificacionParteImplicada IdentificacionOrdenante
        {
            get
            {
                return mIdentificacionOrdenante;
            }
            set
            {
                mIdentificacionOrdenante = value;
            }
        }
        /// <summary>
        /// IBAN.
        /// </summary>
        public String IBAN
        {
            get
            {
                return mIBAN;
            }
            set
            {
                mIBAN = value;
            }
        }
        /// <summary>
        /// BICEntidad.
        /// </summary>
        public String BICEntidad
        {
            get
            {
                return mBICEntidad;
            }
            set
            {
                mBICEntidad = value;
            }
        }
        /// <summary>
        /// Sufijo.
        /// </summary>
        public String Sufijo
        {
            get
            {
                return mSufijo;
            }
            set
            {
                mSufijo = value;
            }
        }
    }

    /// <summary>
    /// The receiving side of a movement.
    /// </summary>
    public class Beneficiario
    {
        /// <summary>
        /// Required. It provides the creditor name, the id type and the id.
        /// </summary>
        private IdentificacionParteImplicada mIdentificacion;
        /// <summary>
        /// Required non-empty. It becomes the creditor account.
        /// </summary>
        private String mIBAN;
        /// <summary>
        /// Must not be "". It becomes the creditor agent BIC.
        /// </summary>
        private String mBIC;
        /// <summary>
        /// Identificacion.
        /// </summary>
        public IdentificacionParteImplicada Identificacion
        {
            get
            {
                return mIdentificacion;
            }
            set
            {
                mIdentificacion = value;
            }
        }
        /// <summary>
        /// IBAN.
        /// </summary>
        public String IBAN
        {
            get
            {
                return mIBAN;
            }
            set
            {
                mIBAN = value;
            }
        }
        /// <summary>
        /// BIC.
        /// </summary>
        public String BIC
        {
            get
            {
                return mBIC;
            }
            set
            {
                mBIC = value;
            }
        }
    }

    /// <summary>
    /// One payment block: an ordering party, its method, date and options, and the movements paid
    /// from it.
    /// </summary>
    public class InformacionPago
    {
        private Ordenante mOrdenante;
        /// <summary>
        /// Mapped to PaymentMethod3Code by member name.
        /// </summary>
        private TipoMetodoPago mMetodoPago;
        /// <summary>
        /// Generar reads this flag to decide whether BtchBookg is written.
        /// </summary>
        private bool mNoDesglosarApuntesMovimientosCuenta;
        /// <summary>
        /// Required. DateTime.MinValue makes Generar throw.
        /// </summary>
        private DateTime mFechaEjecucionSolicitada;
        /// <summary>
        /// Required non-empty. It becomes PmtInfId.
        /// </summary>
        private String mIdentificadorInformacionPago;
        /// <summary>
        /// Optional. When set, it provides the priority and the service level code.
        /// </summary>
        private InformacionTipoPago mInformacionTipoPago;
        /// <summary>
        /// Must contain at least one movement. Its count feeds both the block and the header
        /// transaction counts.
        /// </summary>
        private List<Movimiento> mMovimientos;
        /// <summary>
        /// Ordenante.
        /// </summary>
        public Ordenante Ordenante
        {
            get
            {
                return mOrdenante;
            }
            set
            {
                mOrdenante = value;
            }
        }
        /// <summary>
        /// MetodoPago.
        /// </summary>
        public TipoMetodoPago MetodoPago
        {
            get
            {
                return mMetodoPago;
            }
            set
            {
                mMetodoPago = value;
            }
        }
        /// <summary>
        /// NoDesglosarApuntesMovimientosCuenta.
        /// </summary>
        public bool NoDesglosarApuntesMovimientosCuenta
        {
            get
            {
                return mNoDesglosarApuntesMovimientosCuenta;
            }
            set
            {
                mNoDesglosarApuntesMovimientosCuenta = value;
            }
        }
        /// <summary>
        /// FechaEjecucionSolicitada.
        /// </summary>
        public DateTime FechaEjecucionSolicitada
        {
            get
            {
                return mFechaEjecucionSolicitada;
            }
            set
            {
                mFechaEjecucionSolicitada = value;
            }
        }
        /// <summary>
        /// IdentificadorInformacionPago.
        /// </summary>
        public String IdentificadorInformacionPago
        {
            get
            {
                return mIdentificadorInformacionPago;
            }
            set
            {
                mIdentificadorInformacionPago = value;
            }
        }
        /// <summary>
        /// InformacionTipoPago.
        /// </summary>
        public InformacionTipoPago InformacionTipoPago
        {
            get
            {
                return mInformacionTipoPago;
            }
            set
            {
                mInformacionTipoPago = value;
            }
        }
        /// <summary>
        /// Movimientos.
        /// </summary>
        public List<Movimiento> Movimientos
        {
            get
            {
                return mMovimientos;
            }
            set
            {
                mMovimientos = value;
            }
        }
    }
}
