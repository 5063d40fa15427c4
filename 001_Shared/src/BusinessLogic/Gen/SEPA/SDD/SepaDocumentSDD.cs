/*
 * Builds an ISO 20022 customer direct-debit initiation document from header and collection data
 * and writes it as XML to a file path. The caller fills Encabezado and InformacionCobros on a
 * SepaDocumentSDD and then calls Generar. Generar validates the input, fills the group header and
 * initiating party, and builds one payment-information block per collection with one transaction
 * per movement. It then serializes the object tree as BOM-less UTF-8 and hands the file to
 * UtilesTextFile.CleanWrongCharForSepa. The other classes are plain property holders that supply
 * the header, party identification and collection-type values that Generar copies into the
 * generated schema classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Shared.Utiles;

namespace Shared.BusinessLogic.Gen.SEPA.SDD
{
	/// <summary>
	/// Wraps one PaymentInitiation.Document. Generar replaces its CstmrDrctDbtInitn content on each
	/// call, so the same instance can be regenerated after its inputs change.
	/// </summary>
	public class SepaDocumentSDD
	{
		private PaymentInitiation.Document mDocumentoSepa;

		private Cabecera mEncabezado;
	
		
		/// <summary>
		/// Each element becomes one PmtInf block, in list order. The first element also supplies
		/// the identification of the initiating party.
		/// </summary>
		private List<InformacionCobro> mInformacionCobros;
		public SepaDocumentSDD()
		{
			mDocumentoSepa = new PaymentInitiation.Document();
		}
		public Cabecera Encabezado
		{
			get { return mEncabezado; }
			set { mEncabezado = value; }
		}
		public List<InformacionCobro> InformacionCobros
		{
			get { return mInformacionCobros; }
			set { mInformacionCobros = value; }
		}
		/// <summary>
		/// Writes the document to sRutaTemporal. Any failed check throws before serialization
		/// starts, so no file is written for invalid input. Some checks run only inside the
		/// per-collection loop, so an earlier collection may already be built in memory when a
		/// later one fails.
		/// </summary>
		public void Generar(string sRutaTemporal)
		{
			try
			{
				mDocumentoSepa.CstmrDrctDbtInitn = new PaymentInitiation.CustomerDirectDebitInitiationV02();
				mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr = new PaymentInitiation.GroupHeader39();

				if (Encabezado == null)
					throw new Exception("Es necesario informar el bloque 'Encabezado' del documento.");

				if (InformacionCobros == null)
					throw new Exception("Es necesario informar el bloque 'InformacionCobros' del documento.");

				// Only Acreedor and Movimientos are checked for every collection up front.
				// Identifiers, dates, BICs and amounts are checked later, inside the build loop.
				foreach (InformacionCobro cob in InformacionCobros) {
					if (cob.Acreedor == null)
						throw new Exception("Es necesario informar el ordenante para cada elemento de la lista 'InformacionCobros' del documento.");
					if (cob.Movimientos == null || cob.Movimientos.Count == 0)
						throw new Exception("Es necesario informar al menos un movimiento en el bloque 'Movimientos' por cada elemento de la lista 'InformacionCobros' del documento.");
				}

				// A null IdentificadorMensaje throws NullReferenceException here, not this
				// message. Only an empty string reaches the explicit error.
				if (Encabezado.IdentificadorMensaje.Length == 0)
					throw new Exception("Es necesario informar el campo IdentificadorMensaje del Encabecado del documento.");
				mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.MsgId = Encabezado.IdentificadorMensaje;

				// DateTime.MinValue is the default of an unset DateTime field, so it is treated as
				// "not given", and the local current time is used instead.
				if (Encabezado.Fecha != DateTime.MinValue)
				{
					mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CreDtTm = Encabezado.Fecha;
				}
				else
				{
					mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CreDtTm = DateTime.Now;
				}
				// NbOfTxs is copied from the caller's string as it is. It is not computed from the
				// movements, so the caller must keep it consistent. A null value throws
				// NullReferenceException.
				mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.NbOfTxs = Encabezado.NumeroOperaciones.ToString();
				// The XmlSerializer convention writes CtrlSum only when CtrlSumSpecified is true.
				// An ImporteTotal of 0 therefore leaves the control sum out of the group header.
				if (Encabezado.ImporteTotal != 0)
				{
					mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CtrlSum = Encabezado.ImporteTotal;
					mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.CtrlSumSpecified = true;
				}


				// The creditor of the first collection supplies the Othr Id of the initiating
				// party in both branches below. When ParteIniciadora is set, only its name and
				// type are used.
				Acreedor mInfoAcr = InformacionCobros[0].Acreedor;
				PaymentInitiation.OrganisationIdentification4 org;
				// With ParteIniciadora, InitgPty gets both Id and Nm. Without it, InitgPty gets
				// only an Id taken from the first creditor, and no name.
				if (Encabezado.ParteIniciadora != null)
				{
					switch (Encabezado.ParteIniciadora.TipoParteImplicadada)
					{
						case TipoParteImplicada.PersonaJuridica:
							org = new PaymentInitiation.OrganisationIdentification4();
							org.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
							org.Othr[0] = new PaymentInitiation.GenericOrganisationIdentification1();
							org.Othr[0].Id = mInfoAcr.IdentificacionAcreedor;

							mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty = new PaymentInitiation.PartyIdentification32();
							mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id = new PaymentInitiation.Party6Choice();
							mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id.Item = org;
							mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Nm = Encabezado.ParteIniciadora.Nombre;

							break;

						case TipoParteImplicada.PersonaFisica:
							throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");

						case TipoParteImplicada.Otro:
							throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
					}
				}
				else
				{
					switch (mInfoAcr.Identificacion.TipoParteImplicadada)
					{
						case TipoParteImplicada.PersonaJuridica:
							org = new PaymentInitiation.OrganisationIdentification4();
							org.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
							org.Othr[0] = new PaymentInitiation.GenericOrganisationIdentification1();
							org.Othr[0].Id = mInfoAcr.IdentificacionAcreedor;
							// GrpHdr was created fresh at the start of Generar, so InitgPty is
							// still null here and this branch always creates it.
							if (mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty == null)
								mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty = new PaymentInitiation.PartyIdentification32();
							mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id = new PaymentInitiation.Party6Choice();
							mDocumentoSepa.CstmrDrctDbtInitn.GrpHdr.InitgPty.Id.Item = org;
							break;

						case TipoParteImplicada.PersonaFisica:
							throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Persona Física', seleccione 'Persona Jurídica'.");
						case TipoParteImplicada.Otro:
							throw new Exception("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada de la parte iniciadora es 'Otro', seleccione 'Persona Jurídica'.");
					}
				}

				// Bloque de la información de pago
				mDocumentoSepa.CstmrDrctDbtInitn.PmtInf = new PaymentInitiation.PaymentInstructionInformation4[InformacionCobros.Count];
				// The loop index i addresses InformacionCobros and PmtInf in parallel. Both have
				// the same length because the array was sized from the list count.
				int i;
				for (i = 0; i < InformacionCobros.Count(); i++) 
				{
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i] = new PaymentInitiation.PaymentInstructionInformation4 ();
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrSchmeId = new PaymentInitiation.PartyIdentification32 ();
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrSchmeId.Id = new PaymentInitiation.Party6Choice ();

					// The creditor scheme id is written as a private-person identification under
					// the proprietary scheme name "SEPA". It carries the same
					// IdentificacionAcreedor that Cdtr.Id later uses inside an organisation
					// identification.
					var idAcc = new PaymentInitiation.PersonIdentification5 ();
					idAcc.Othr = new PaymentInitiation.GenericPersonIdentification1[1];
					idAcc.Othr [0] = new PaymentInitiation.GenericPersonIdentification1 ();
					idAcc.Othr [0].Id = InformacionCobros [i].Acreedor.IdentificacionAcreedor;

					idAcc.Othr [0].SchmeNm = new PaymentInitiation.PersonIdentificationSchemeName1Choice ();
					idAcc.Othr [0].SchmeNm.Item = "SEPA";
					idAcc.Othr [0].SchmeNm.ItemElementName = PaymentInitiation.ItemChoiceType1.Prtry;

					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrSchmeId.Id.Item = idAcc;



					// A null IdentificadorInformacionPago throws NullReferenceException. An empty
					// one throws this message.
					if (InformacionCobros [i].IdentificadorInformacionPago.Length == 0)
						throw new Exception ("Es necesario informar el campo 'IdentificadorInformacionCobro' para cada elemento de la lista 'InformacionCobros' del documento.");

					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtInfId = InformacionCobros [i].IdentificadorInformacionPago;
					// The conversion goes by name. MetodoPago.ToString() must exactly match a
					// PaymentMethod2Code member name, or Enum.Parse throws ArgumentException.
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtMtd = (PaymentInitiation.PaymentMethod2Code)(Enum.Parse (typeof(PaymentInitiation.PaymentMethod2Code), InformacionCobros [i].MetodoPago.ToString ()));

					if (InformacionCobros [i].FechaEjecucionSolicitada == DateTime.MinValue)
						throw new Exception ("Es necesario informar  'FechaEjecucionSolicitada' para cada linea de 'InformacionCobros' del documento.");

					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].ReqdColltnDt = InformacionCobros [i].FechaEjecucionSolicitada;

					// PmtTpInf is written only when InformacionTipoCobro is set. Codigo fills the
					// service-level choice, and the name of the TipoCobro value fills the
					// local-instrument choice.
					if (InformacionCobros [i].InformacionTipoCobro != null) {

						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf = new PaymentInitiation.PaymentTypeInformation20 ();

						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf.SvcLvl = new PaymentInitiation.ServiceLevel8Choice ();
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf.SvcLvl.Item = InformacionCobros [i].InformacionTipoCobro.Codigo;

						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf.LclInstrm = new PaymentInitiation.LocalInstrument2Choice ();
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf.LclInstrm.Item = InformacionCobros [i].InformacionTipoCobro.TipoCobro.ToString ();

						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf.SeqTp = PaymentInitiation.SequenceType1Code.FRST;
						// SeqTpSpecified makes XmlSerializer emit SeqTp. The value written is
						// whichever one was assigned last, which here is RCUR from the next line.
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf.SeqTpSpecified = true;
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].PmtTpInf.SeqTp = PaymentInitiation.SequenceType1Code.RCUR;

					}
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].Cdtr = new PaymentInitiation.PartyIdentification32 ();
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].Cdtr.Nm = InformacionCobros [i].Acreedor.Identificacion.Nombre;

					// When NoIncluirIdAcreedor is true, Cdtr carries only a name. Otherwise
					// Cdtr.Id is always created, but its Item is filled only for PersonaJuridica
					// and stays null for the other party types.
					if (!Encabezado.NoIncluirIdAcreedor) {
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].Cdtr.Id = new PaymentInitiation.Party6Choice ();

						switch (InformacionCobros [i].Acreedor.Identificacion.TipoParteImplicadada) {
						case TipoParteImplicada.PersonaJuridica:
							org = new PaymentInitiation.OrganisationIdentification4 ();
							org.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
							org.Othr [0] = new PaymentInitiation.GenericOrganisationIdentification1 ();
							org.Othr [0].Id = InformacionCobros [i].Acreedor.IdentificacionAcreedor;
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].Cdtr.Id.Item = org;
							break;
						}
					}
					// Spaces are removed so that an account typed in groups of four becomes one
					// continuous string. The entity-code Substring below depends on that stripped
					// form. A null CuentaAcreedor throws NullReferenceException.
					string cuentaAcreedor = InformacionCobros [i].Acreedor.CuentaAcreedor.Replace (" ", "");

					var iban = new PaymentInitiation.AccountIdentification4Choice () { Item = cuentaAcreedor };
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrAcct = new PaymentInitiation.CashAccount16 ();
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrAcct.Id = iban;


					// The creditor BIC is required for every collection. A null value throws
					// NullReferenceException rather than this message.
					if (InformacionCobros [i].Acreedor.BICEntidad.Length == 0)
						throw new Exception ("Es necesario informar el campo 'BICAcreedor' del para cada linea de 'InformacionCobros' del documento.");

					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrAgt = new PaymentInitiation.BranchAndFinancialInstitutionIdentification4 ();
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrAgt.FinInstnId = new PaymentInitiation.FinancialInstitutionIdentification7 ();
					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CdtrAgt.FinInstnId.BIC = InformacionCobros [i].Acreedor.BICEntidad;

					// Reads the four characters right after the two-letter country code and two
					// check digits of the space-stripped creditor account. An account shorter than
					// 8 characters throws ArgumentOutOfRangeException here, after the BIC check
					// has already passed. The per-collection CtrlSum is written only for this one
					// entity code, and it takes the sum of this collection's movements.
					string sEntidad = cuentaAcreedor.Substring (4, 4);
					if (sEntidad == "0081") {
						// Besides the entity code, this also requires a nonzero header
						// ImporteTotal, but the value written comes from the movements. For
						// example, a header total of 100 and movements of 60 and 40 give a PmtInf
						// CtrlSum of 100.
						if (Encabezado.ImporteTotal != 0) {
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CtrlSum = InformacionCobros [i].Movimientos.Sum (m => m.Importe);
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].CtrlSumSpecified = true;
						}
					}

					// Información de los registros de pago

					mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf = new PaymentInitiation.DirectDebitTransactionInformation9[InformacionCobros [i].Movimientos.Count ()];
					// Each movement becomes one DrctDbtTxInf entry at the same index p. The array
					// was sized from Movimientos, which was already checked to be non-null and
					// non-empty.
					for (int p = 0; p < InformacionCobros [i].Movimientos.Count; p++) {
						// IdentificadorMovimiento fills both InstrId and EndToEndId, so the same
						// value must work as both the instruction and the end-to-end reference.
						if (InformacionCobros [i].Movimientos [p].IdentificadorMovimiento.Length == 0)
							throw new Exception ("Es necesario informar el campo 'IdentificadorMovimiento' para cada elemento de la lista 'Movimientos' del documento.");


						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p] = new PaymentInitiation.DirectDebitTransactionInformation9 ();
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].PmtId = new PaymentInitiation.PaymentIdentification1 ();
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].PmtId.InstrId = InformacionCobros [i].Movimientos [p].IdentificadorMovimiento;
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].PmtId.EndToEndId = InformacionCobros [i].Movimientos [p].IdentificadorMovimiento;

						// DrctDbtTx is created in both branches, so the element exists even
						// without a mandate. Only MndtRltdInf depends on mandato being set.
						if (InformacionCobros[i].Movimientos[p].mandato != null) {
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[p].DrctDbtTx = new PaymentInitiation.DirectDebitTransaction6();
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[p].DrctDbtTx.MndtRltdInf = new PaymentInitiation.MandateRelatedInformation6();
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[p].DrctDbtTx.MndtRltdInf.MndtId = InformacionCobros[i].Movimientos[p].mandato.IdMandato;
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[p].DrctDbtTx.MndtRltdInf.DtOfSgntrSpecified = true;
							// FechaMandato is turned into text and parsed back with
							// Convert.ToDateTime, which uses the current culture. Text that
							// culture cannot parse throws FormatException.
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[p].DrctDbtTx.MndtRltdInf.DtOfSgntr = Convert.ToDateTime(InformacionCobros[i].Movimientos[p].mandato.FechaMandato.ToString());
						} else {
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf[i].DrctDbtTxInf[p].DrctDbtTx = new PaymentInitiation.DirectDebitTransaction6();
						}

						// Only an amount of exactly zero is rejected here. This check runs after
						// the mandate block for the same movement has already been built.
						if (InformacionCobros [i].Movimientos [p].Importe == 0)
							throw new Exception ("Es necesario informar un valor diferente a 0 en el campo 'Importe' para cada elemento de la lista 'Movimientos' del documento.");
						// The currency is fixed to EUR for every transaction, whatever the source
						// of the amount.
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].InstdAmt = new PaymentInitiation.ActiveOrHistoricCurrencyAndAmount () { Value = InformacionCobros [i].Movimientos [p].Importe, Ccy = "EUR" };
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].Dbtr = new PaymentInitiation.PartyIdentification32 ();
						// A null Deudor or Deudor.Identificacion throws NullReferenceException
						// here, before any of the debtor checks below.
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].Dbtr.Nm = InformacionCobros [i].Movimientos [p].Deudor.Identificacion.Nombre;


						if (InformacionCobros [i].Movimientos [p].Deudor.CuentaDeudor.Length == 0)
							throw new Exception ("Es necesario informar el campo 'IBAN' para cada Beneficiario de la lista de 'Movimientos' del documento.");

						// As with the creditor account, spaces are stripped before the value is
						// placed in the account choice.
						string cuentaDeudor = InformacionCobros [i].Movimientos [p].Deudor.CuentaDeudor.Replace (" ", "");

						var ibanDeudor = new PaymentInitiation.AccountIdentification4Choice () { Item = cuentaDeudor };
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].DbtrAcct = new PaymentInitiation.CashAccount16 ();
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].DbtrAcct.Id = ibanDeudor;

						// RmtInf is written only when Concepto has at least one element, and
						// Concepto is passed straight to the unstructured remittance field. A null
						// Concepto throws ArgumentNullException from Count().
						if (InformacionCobros [i].Movimientos [p].Concepto.Count () > 0) {
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].RmtInf = new PaymentInitiation.RemittanceInformation5 ();
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].RmtInf.Ustrd = InformacionCobros [i].Movimientos [p].Concepto;
						}



						// The debtor BIC is required for every movement. A null EntidadDeudor
						// throws NullReferenceException.
						if (InformacionCobros [i].Movimientos [p].Deudor.EntidadDeudor.Length == 0)
							throw new Exception ("Es necesario informar el campo 'BICEntidad' del ordenante pamra cada linea de 'InformacionCobros' del documento.");

						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].DbtrAgt = new PaymentInitiation.BranchAndFinancialInstitutionIdentification4 ();
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].DbtrAgt.FinInstnId = new PaymentInitiation.FinancialInstitutionIdentification7 ();
						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].DbtrAgt.FinInstnId.BIC = InformacionCobros [i].Movimientos [p].Deudor.EntidadDeudor;

						mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].Dbtr.Id = new PaymentInitiation.Party6Choice ();
						// CIF_NIF identifies the debtor in both supported types. A legal person is
						// written as an organisation identification, a natural person as a private
						// identification, and Otro aborts generation.
						switch (InformacionCobros [i].Movimientos [p].Deudor.Identificacion.TipoParteImplicadada) {
						case TipoParteImplicada.PersonaJuridica:
							org = new PaymentInitiation.OrganisationIdentification4 ();
							org.Othr = new PaymentInitiation.GenericOrganisationIdentification1[1];
							org.Othr [0] = new PaymentInitiation.GenericOrganisationIdentification1 ();
							org.Othr [0].Id = InformacionCobros [i].Movimientos [p].Deudor.Identificacion.CIF_NIF;
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].Dbtr.Id.Item = org;
							break;
						case TipoParteImplicada.PersonaFisica:
							var idAccD = new PaymentInitiation.PersonIdentification5 ();
							idAccD.Othr = new PaymentInitiation.GenericPersonIdentification1[1];
							idAccD.Othr [0] = new PaymentInitiation.GenericPersonIdentification1 ();
							idAccD.Othr [0].Id = InformacionCobros [i].Movimientos [p].Deudor.Identificacion.CIF_NIF;
							mDocumentoSepa.CstmrDrctDbtInitn.PmtInf [i].DrctDbtTxInf [p].Dbtr.Id.Item = idAccD;

							break;
						case TipoParteImplicada.Otro:
							throw new Exception ("No está implementada la generación de ficheros cuando el Tipo de Parte Implicada del deudor es 'Otro', seleccione 'Persona Jurídica'.");
						}
					}



				}
				// Serialization starts only after the whole object tree is built.
				// UTF8Encoding(false) writes no byte-order mark.
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Encoding = new System.Text.UTF8Encoding(false);
				using (XmlWriter writer = XmlWriter.Create(sRutaTemporal, settings))
				{
					XmlSerializer xmlSerializer = new XmlSerializer(typeof(PaymentInitiation.Document));

					xmlSerializer.Serialize(writer, mDocumentoSepa);

				}
				// This runs after the using block has disposed the writer, so the file is closed
				// and complete when it is reprocessed with the same BOM-less encoding.
				UtilesTextFile.CleanWrongCharForSepa(sRutaTemporal, new System.Text.UTF8Encoding(false));

				Console.WriteLine("Fichero Generado correctamente en la ruta {0}", sRutaTemporal);

			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
	}

	/// <summary>
	/// Header values read by Generar. Fecha left at DateTime.MinValue means the current time is
	/// used, ImporteTotal of 0 leaves out both control sums, and NumeroOperaciones is written as
	/// given.
	/// </summary>
	public class Cabecera
	{
		

		/// <summary>
		/// Must be a non-empty string, because Generar rejects an empty one and cannot handle null.
		/// </summary>
		private string mIdentificadorMensaje;
		
		private DateTime mFecha;
		
		
		/// <summary>
		/// When null, Generar builds the initiating party from the first collection's creditor
		/// instead, without a name.
		/// </summary>
		private IdentificacionParteImplicada mParteIniciadora;
		
	
		/// <summary>
		/// Kept as a string and copied into NbOfTxs without parsing or comparison against the real
		/// number of movements.
		/// </summary>
		private string mNumeroOperaciones;
		
		
		private decimal mImporteTotal;
		/// <summary>
		/// When true, Generar leaves out the Id element of every creditor in the document, not just
		/// one collection.
		/// </summary>
		private bool mNoIncluirIdAcreedor;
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
		
		public string NumeroOperaciones
		{
			get { return mNumeroOperaciones; }
			set { mNumeroOperaciones = value; }
		}
		public decimal ImporteTotal
		{
			get { return mImporteTotal; }
			set { mImporteTotal = value; }
		}
		public bool NoIncluirIdAcreedor
		{
			get { return mNoIncluirIdAcreedor; }
			set { mNoIncluirIdAcreedor = value; }
		}
	}

//---------------INFORMACIÓN TIPO COBRO---------------------

	public class InformacionTipoCobro 
	{
		
		/// <summary>
		/// Generar writes the name of this value into the local-instrument choice, so the member
		/// names matter for the output.
		/// </summary>
		private TipoCobroGet mTipoCobro;
		/// <summary>
		/// Copied unchanged into the service-level choice of the payment type.
		/// </summary>
		private string mCodigo;

		public TipoCobroGet TipoCobro
		{
			get { return mTipoCobro; }
			set { mTipoCobro = value; }
		}

		public string Codigo
		{
			get { return mCodigo; }
			set { mCodigo = value; }
		}
	}


	//--------------IDENTIFICACIÓN PARTE IMPLICADA------------------

	public class IdentificacionParteImplicada 
	{
		private string mNombre;
		/// <summary>
		/// Generar selects the identification layout from this value. Only PersonaJuridica is
		/// accepted for creditors and the initiating party, while debtors also accept
		/// PersonaFisica.
		/// </summary>
		private TipoParteImplicada mTipoParteImplicada;
		/// <summary>
		/// Used only as the debtor's Othr Id. Creditor and initiating-party identifications come
		/// from the creditor's IdentificacionAcreedor instead.
		/// </summary>
		private string mCifNif;

		public string Nombre
		{
			get { return mNombre; }
			set { mNombre = value; }
		}
		
		/// <summary>
		/// Read by every party switch in Generar, so adding a TipoParteImplicada member changes
		/// which branch each switch takes.
		/// </summary>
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
	/// Holds a presenter's party identification, name, receiving entity and office, IBAN and BIC as
	/// independent properties with no checks or derived values.
	/// </summary>
	public class Presentador
	{
		
		private IdentificacionParteImplicada mIdentificacionPresentador;
		
		private string mNombrePresentador;

		
		private string mEntidadReceptora;
		
		private string mOficinaReceptora;

	
		/// <summary>
		/// Stored as given. No spaces are stripped here, unlike the account strings that Generar
		/// processes.
		/// </summary>
		private string mIban;
		private string mBicEntidad;

		public IdentificacionParteImplicada IdentificacionPresentador
		{
			get { return mIdentificacionPresentador; }
			set { mIdentificacionPresentador = value; }
		}

		public string NombrePresentador
		{
			get { return mNombrePresentador; }
			set { mNombrePresentador = value; }
		}

		public string EntidadReceptora
		{
			get { return mEntidadReceptora; }
			set { mEntidadReceptora = value; }
		}

		public string OficinaReceptora
		{
			get { return mOficinaReceptora; }
			set { mOficinaReceptora = value; }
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
	}

	

}
