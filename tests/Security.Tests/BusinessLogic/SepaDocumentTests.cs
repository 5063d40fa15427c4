/*
 * Builds SEPA payment files in memory, writes each to a temporary path and reads the XML back to
 * check elements of the pain.001.001.03 transfer format and the pain.008.001.02 direct debit
 * format. Credit transfers are built with two V3 builders, the general one and the national one,
 * and are expected to give the same counts and per-block sums. Direct debits go through the SDD
 * builder. Each test instance gets its own file and runs under es-ES, which Dispose restores
 * before removing the file. Amounts are expected with a point, although es-ES uses a comma, so
 * these checks also cover formatting that depends on the culture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Shared.BusinessLogic.Gen.SEPA;
using Xunit;
using Sdd = Shared.BusinessLogic.Gen.SEPA.SDD;
using V3 = Shared.BusinessLogic.Gen.SEPA.V3;
using NV3 = Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3;

namespace Security.Tests.BusinessLogic
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it after, so each test gets a fresh
    /// path and a fresh culture switch.
    /// </summary>
    public class SepaDocumentTests : IDisposable
    {
        /// <summary>
        /// Every element lookup must be qualified with the right namespace; an unqualified name
        /// matches nothing and Element would return null.
        /// </summary>
        private static readonly XNamespace Pain001 = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        private static readonly XNamespace Pain008 = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
        /// <summary>
        /// A GUID in "N" form is 32 hex digits with no dashes, so tests running in parallel never
        /// share a file.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), "sepa-" + Guid.NewGuid().ToString("N") + ".xml");
        /// <summary>
        /// The culture changes when the field is initialised, before any test body runs, and stays
        /// active until Dispose.
        /// </summary>
        private readonly EsCulture _culture = new EsCulture();

        public void Dispose()
        {
            // The culture goes back first, and the file is removed only if it exists, since
            // refusal tests expect no file.
            _culture.Dispose();
            if (File.Exists(_path)) File.Delete(_path);
        }

        /// <summary>
        /// One block PMT-1 with two transfers, 100.25 plus 250.50 giving 350.75, the same as the
        /// header's TotalGasto. The ordering party is a legal person, which the refusal tests
        /// require, and the two beneficiaries cover a company (OrgId) and a natural person
        /// (PrvtId).
        /// </summary>
        private static V3.SepaDocumentV3 TransferDocument()
        {
            var empresa = new V3.IdentificacionParteImplicada { Nombre = "ELDEREL GESTION SL", CIF_NIF = "B12345678", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica };
            // Sufijo "000" is appended to the ordering party's tax id in the header
            // identification, as the check on Othr below shows.
            return new V3.SepaDocumentV3(false)
            {
                Encabezado = new V3.Cabecera { IdentificadorMensaje = "MSG-0001", Fecha = new DateTime(2026, 12, 1, 9, 30, 0), TotalGasto = 350.75m, Sufijo = "000" },
                InformacionPagos = new List<V3.InformacionPago>
                {
                    new V3.InformacionPago
                    {
                        // Method, priority and service level set here reappear as TRF, NORM and
                        // SEPA in the block.
                        IdentificadorInformacionPago = "PMT-1",
                        MetodoPago = TipoMetodoPago.TRF,
                        FechaEjecucionSolicitada = new DateTime(2026, 12, 3),
                        InformacionTipoPago = new V3.InformacionTipoPago { TipoPago = V3.TipoPagoGet.NORM, Codigo = "SEPA" },
                        Ordenante = new V3.Ordenante { IdentificacionOrdenante = empresa, IBAN = "ES9100810001000000000001", BICEntidad = "BSABESBBXXX" },
                        Movimientos = new List<V3.Movimiento>
                        {
                            new V3.Movimiento
                            {
                                // The Ñ in the concept is there to show the cleaning pass: it
                                // comes out as "Pena".
                                IdentificadorMovimiento = "MOV-1", Importe = 100.25m, concepto = new[] { "Factura 1 Peña" },
                                Beneficiario = new V3.Beneficiario { IBAN = "ES7600490001000000000002", BIC = "BSCHESMMXXX",
                                    Identificacion = new V3.IdentificacionParteImplicada { Nombre = "NOTARIA LOPEZ", CIF_NIF = "A87654321", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica } }
                            },
                            new V3.Movimiento
                            {
                                IdentificadorMovimiento = "MOV-2", Importe = 250.50m, concepto = new[] { "Factura 2" },
                                Beneficiario = new V3.Beneficiario { IBAN = "ES1200750001000000000003", BIC = "POPUESMMXXX",
                                    Identificacion = new V3.IdentificacionParteImplicada { Nombre = "JUAN GARCIA", CIF_NIF = "12345678Z", TipoParteImplicadada = TipoParteImplicada.PersonaFisica } }
                            }
                        }
                    }
                }
            };
        }

        [Fact]
        public void TransferDocumentWritesTwoPayments()
        {
            TransferDocument().Generar(_path);

            // Header checks: two transactions in all, the 350.75 control sum, and the initiator id
            // formed by tax id plus suffix, "B12345678" + "000".
            XDocument doc = XDocument.Load(_path);
            XElement init = doc.Root.Element(Pain001 + "CstmrCdtTrfInitn");
            XElement grpHdr = init.Element(Pain001 + "GrpHdr");
            Assert.Equal("MSG-0001", grpHdr.Element(Pain001 + "MsgId").Value);
            Assert.Equal("2", grpHdr.Element(Pain001 + "NbOfTxs").Value);
            Assert.Equal("350.75", grpHdr.Element(Pain001 + "CtrlSum").Value);
            Assert.Equal("B12345678000", grpHdr.Descendants(Pain001 + "Othr").Single().Element(Pain001 + "Id").Value);

            XElement pmtInf = init.Element(Pain001 + "PmtInf");
            Assert.Equal("TRF", pmtInf.Element(Pain001 + "PmtMtd").Value);
            Assert.Equal("NORM", pmtInf.Element(Pain001 + "PmtTpInf").Element(Pain001 + "InstrPrty").Value);
            Assert.Equal("SEPA", pmtInf.Element(Pain001 + "PmtTpInf").Element(Pain001 + "SvcLvl").Element(Pain001 + "Cd").Value);
            Assert.Equal("2026-12-03", pmtInf.Element(Pain001 + "ReqdExctnDt").Value);
            // The debtor country is written as ES even though no address is given.
            Assert.Equal("ES", pmtInf.Element(Pain001 + "Dbtr").Element(Pain001 + "PstlAdr").Element(Pain001 + "Ctry").Value);
            Assert.Equal("ES9100810001000000000001", pmtInf.Element(Pain001 + "DbtrAcct").Element(Pain001 + "Id").Element(Pain001 + "IBAN").Value);
            // Entity 0081 gives the block the sum of its own transfers.
            Assert.Equal("350.75", pmtInf.Element(Pain001 + "CtrlSum").Value);

            // Transactions keep the order of Movimientos, so index 0 is MOV-1 and index 1 is the
            // natural-person beneficiary.
            List<XElement> txs = pmtInf.Elements(Pain001 + "CdtTrfTxInf").ToList();
            Assert.Equal(2, txs.Count);
            XElement amt = txs[0].Element(Pain001 + "Amt").Element(Pain001 + "InstdAmt");
            Assert.Equal("EUR", amt.Attribute("Ccy").Value);
            Assert.Equal("100.25", amt.Value);
            Assert.Equal("MOV-1", txs[0].Element(Pain001 + "PmtId").Element(Pain001 + "EndToEndId").Value);
            // The legal-person beneficiary is identified under OrgId, while the natural person's
            // NIF goes under PrvtId/Othr/Id.
            Assert.NotNull(txs[0].Element(Pain001 + "Cdtr").Element(Pain001 + "Id").Element(Pain001 + "OrgId"));
            Assert.Equal("12345678Z", txs[1].Element(Pain001 + "Cdtr").Element(Pain001 + "Id").Element(Pain001 + "PrvtId").Element(Pain001 + "Othr").Element(Pain001 + "Id").Value);
            // The cleaning pass leaves no Ñ/ñ in the file.
            Assert.Equal("Factura 1 Pena", txs[0].Element(Pain001 + "RmtInf").Element(Pain001 + "Ustrd").Value);
        }

        [Fact]
        public void TransferDocumentsCountEveryTransferAndTotalEachBlock()
        {
            // Both V3 builders, two blocks of 2 and 1 transfers on entity 0081: the header counts
            // all 3, and each block's CtrlSum is its own sum, not the header's TotalGasto.
            Action comprobar = () =>
            {
                // The same check runs on both builders' output, and each writes over the same path
                // before it is read.
                XElement init = XDocument.Load(_path).Root.Element(Pain001 + "CstmrCdtTrfInitn");
                Assert.Equal("3", init.Element(Pain001 + "GrpHdr").Element(Pain001 + "NbOfTxs").Value);
                // Per block, NbOfTxs counts only that block's transfers, while the header counts
                // all three.
                Assert.Equal(new[] { "2", "1" }, init.Elements(Pain001 + "PmtInf").Select(p => p.Element(Pain001 + "NbOfTxs").Value));
                Assert.Equal(new[] { "350.75", "10.00" }, init.Elements(Pain001 + "PmtInf").Select(p => p.Element(Pain001 + "CtrlSum").Value));
            };

            V3.SepaDocumentV3 gen = TransferDocument();
            V3.InformacionPago primero = gen.InformacionPagos[0];
            // The header total is raised to 350.75 + 10.00 = 360.75 to match the new third
            // transfer.
            gen.Encabezado.TotalGasto = 360.75m;
            // The second block reuses the first block's ordering party, date and first
            // beneficiary, so it differs only in its one 10.00 transfer.
            gen.InformacionPagos.Add(new V3.InformacionPago
            {
                IdentificadorInformacionPago = "PMT-2", MetodoPago = TipoMetodoPago.TRF, FechaEjecucionSolicitada = primero.FechaEjecucionSolicitada, Ordenante = primero.Ordenante,
                Movimientos = new List<V3.Movimiento> { new V3.Movimiento { IdentificadorMovimiento = "MOV-3", Importe = 10.00m, concepto = new[] { "Factura 3" }, Beneficiario = primero.Movimientos[0].Beneficiario } }
            });
            gen.Generar(_path);
            comprobar();

            // The national builder has its own enum of party types, so the full name is needed.
            var juridica = new NV3.IdentificacionParteImplicada { Nombre = "ELDEREL GESTION SL", CIF_NIF = "B12345678", TipoParteImplicadada = Shared.BusinessLogic.Nacional.Contabilidad.SEPA.TipoParteImplicada.PersonaJuridica };
            var ordenante = new NV3.Ordenante { IdentificacionOrdenante = juridica, IBAN = "ES9100810001000000000001", BICEntidad = "BSABESBBXXX" };
            // Builds a transfer whose concept is "Factura " plus its id; every beneficiary is the
            // same legal party.
            Func<string, decimal, NV3.Movimiento> mov = (id, importe) => new NV3.Movimiento
            {
                IdentificadorMovimiento = id, Importe = importe, concepto = new[] { "Factura " + id },
                Beneficiario = new NV3.Beneficiario { IBAN = "ES7600490001000000000002", BIC = "BSCHESMMXXX", Identificacion = juridica }
            };
            // No header date, payment method or payment-type info is set here; the shared check
            // looks only at counts and sums.
            new NV3.SepaDocumentV3(false)
            {
                Encabezado = new NV3.Cabecera { IdentificadorMensaje = "MSG-0002", TotalGasto = 360.75m },
                InformacionPagos = new List<NV3.InformacionPago>
                {
                    new NV3.InformacionPago { Ordenante = ordenante, IdentificadorInformacionPago = "PMT-1", FechaEjecucionSolicitada = new DateTime(2026, 12, 3), Movimientos = new List<NV3.Movimiento> { mov("1", 100.25m), mov("2", 250.50m) } },
                    new NV3.InformacionPago { Ordenante = ordenante, IdentificadorInformacionPago = "PMT-2", FechaEjecucionSolicitada = new DateTime(2026, 12, 3), Movimientos = new List<NV3.Movimiento> { mov("3", 10.00m) } }
                }
            }.Generar(_path);
            comprobar();
        }

        [Theory]
        [InlineData(TipoParteImplicada.PersonaFisica, "Persona Física")]
        [InlineData(TipoParteImplicada.Otro, "'Otro'")]
        public void TransferDocumentRefusesNonCompanyInitiator(TipoParteImplicada tipo, string mensaje)
        {
            V3.SepaDocumentV3 doc = TransferDocument();
            // Only the initiator's party type changes, so any refusal comes from that check.
            doc.InformacionPagos[0].Ordenante.IdentificacionOrdenante.TipoParteImplicadada = tipo;

            Exception ex = Assert.Throws<Exception>(() => doc.Generar(_path));
            Assert.Contains(mensaje, ex.Message);
            // The refusal comes before any file is written, so none is left behind.
            Assert.False(File.Exists(_path));
        }

        [Fact]
        public void TransferDocumentRefusesZeroAmount()
        {
            V3.SepaDocumentV3 doc = TransferDocument();
            // Zeroing the second transfer is enough; the message names the 'Importe' field.
            doc.InformacionPagos[0].Movimientos[1].Importe = 0;

            Exception ex = Assert.Throws<Exception>(() => doc.Generar(_path));
            Assert.Contains("'Importe'", ex.Message);
        }

        [Fact]
        public void DirectDebitDocumentWritesTwoCollections()
        {
            // The creditor account is given with spaces, yet the IBAN element below is expected
            // without them.
            var acreedor = new Sdd.Acreedor
            {
                Identificacion = new Sdd.IdentificacionParteImplicada { Nombre = "ELDEREL GESTION SL", CIF_NIF = "B12345678", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica },
                IdentificacionAcreedor = "ES12000B12345678",
                CuentaAcreedor = "ES91 0081 0001 0000 0000 0001",
                BICEntidad = "BSABESBBXXX"
            };
            // Unlike the transfer header, the count is given as the text "2" and the total as 80,
            // which is written as "80" with no decimals.
            var doc = new Sdd.SepaDocumentSDD
            {
                Encabezado = new Sdd.Cabecera { IdentificadorMensaje = "SDD-0001", Fecha = new DateTime(2026, 12, 1, 9, 30, 0), NumeroOperaciones = "2", ImporteTotal = 80m },
                InformacionCobros = new List<Sdd.InformacionCobro>
                {
                    new Sdd.InformacionCobro
                    {
                        Acreedor = acreedor,
                        IdentificadorInformacionPago = "COB-1",
                        MetodoPago = TipoMetodoPago.DD,
                        FechaEjecucionSolicitada = new DateTime(2026, 12, 10),
                        InformacionTipoCobro = new Sdd.InformacionTipoCobro { TipoCobro = Sdd.TipoCobroGet.CORE, Codigo = "SEPA" },
                        Movimientos = new List<Sdd.Movimiento>
                        {
                            new Sdd.Movimiento
                            {
                                // The first collection has a mandate signed on 4 Mar 2025 and a
                                // concept; the second has neither, and for it no RmtInf is
                                // expected.
                                IdentificadorMovimiento = "REC-1", Importe = 30m, Concepto = new[] { "Cuota diciembre" },
                                mandato = new Sdd.Mandato { IdMandato = "MND-1", FechaMandato = new DateTime(2025, 3, 4) },
                                Deudor = new Sdd.Deudor { CuentaDeudor = "ES76 0049 0001 0000 0000 0002", EntidadDeudor = "BSCHESMMXXX",
                                    Identificacion = new Sdd.IdentificacionParteImplicada { Nombre = "JUAN GARCIA", CIF_NIF = "12345678Z", TipoParteImplicadada = TipoParteImplicada.PersonaFisica } }
                            },
                            new Sdd.Movimiento
                            {
                                IdentificadorMovimiento = "REC-2", Importe = 50m, Concepto = new string[0],
                                Deudor = new Sdd.Deudor { CuentaDeudor = "ES1200750001000000000003", EntidadDeudor = "POPUESMMXXX",
                                    Identificacion = new Sdd.IdentificacionParteImplicada { Nombre = "OBRAS SA", CIF_NIF = "A11111111", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica } }
                            }
                        }
                    }
                }
            };

            doc.Generar(_path);

            XElement init = XDocument.Load(_path).Root.Element(Pain008 + "CstmrDrctDbtInitn");
            Assert.Equal("2", init.Element(Pain008 + "GrpHdr").Element(Pain008 + "NbOfTxs").Value);
            Assert.Equal("80", init.Element(Pain008 + "GrpHdr").Element(Pain008 + "CtrlSum").Value);
            XElement pmtInf = init.Element(Pain008 + "PmtInf");
            Assert.Equal("DD", pmtInf.Element(Pain008 + "PmtMtd").Value);
            Assert.Equal("2026-12-10", pmtInf.Element(Pain008 + "ReqdColltnDt").Value);
            XElement tpInf = pmtInf.Element(Pain008 + "PmtTpInf");
            Assert.Equal("CORE", tpInf.Element(Pain008 + "LclInstrm").Element(Pain008 + "Cd").Value);
            // RCUR is expected as the sequence type even though no movement sets one.
            Assert.Equal("RCUR", tpInf.Element(Pain008 + "SeqTp").Value);
            Assert.Equal("ES9100810001000000000001", pmtInf.Element(Pain008 + "CdtrAcct").Element(Pain008 + "Id").Element(Pain008 + "IBAN").Value);
            // Exactly one Othr must sit under the creditor scheme id, or Single throws.
            XElement schme = pmtInf.Element(Pain008 + "CdtrSchmeId").Descendants(Pain008 + "Othr").Single();
            Assert.Equal("ES12000B12345678", schme.Element(Pain008 + "Id").Value);
            Assert.Equal("SEPA", schme.Element(Pain008 + "SchmeNm").Element(Pain008 + "Prtry").Value);

            List<XElement> txs = pmtInf.Elements(Pain008 + "DrctDbtTxInf").ToList();
            Assert.Equal(2, txs.Count);
            XElement mandato = txs[0].Element(Pain008 + "DrctDbtTx").Element(Pain008 + "MndtRltdInf");
            Assert.Equal("MND-1", mandato.Element(Pain008 + "MndtId").Value);
            Assert.Equal("2025-03-04", mandato.Element(Pain008 + "DtOfSgntr").Value);
            Assert.Equal("30", txs[0].Element(Pain008 + "InstdAmt").Value);
            // The last Id descendant under the debtor is the innermost one, which holds the
            // natural person's NIF.
            Assert.Equal("12345678Z", txs[0].Element(Pain008 + "Dbtr").Descendants(Pain008 + "Id").Last().Value);
            Assert.NotNull(txs[0].Element(Pain008 + "Dbtr").Element(Pain008 + "Id").Element(Pain008 + "PrvtId"));
            Assert.NotNull(txs[1].Element(Pain008 + "Dbtr").Element(Pain008 + "Id").Element(Pain008 + "OrgId"));
            // An empty concept array produces no remittance element at all.
            Assert.Null(txs[1].Element(Pain008 + "RmtInf"));
            // The debtor account given with spaces comes out as an unspaced IBAN.
            Assert.Equal("ES7600490001000000000002", txs[0].Element(Pain008 + "DbtrAcct").Element(Pain008 + "Id").Element(Pain008 + "IBAN").Value);
        }

        [Fact]
        public void DirectDebitCollectionsTotalTheirOwnMovements()
        {
            // Two collections of 30 and 50 on entity 0081: each block's CtrlSum is its own sum.
            var acreedor = new Sdd.Acreedor
            {
                Identificacion = new Sdd.IdentificacionParteImplicada { Nombre = "ELDEREL GESTION SL", CIF_NIF = "B12345678", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica },
                IdentificacionAcreedor = "ES12000B12345678", CuentaAcreedor = "ES91 0081 0001 0000 0000 0001", BICEntidad = "BSABESBBXXX"
            };
            // Builds one collection with a single movement; its id is reused for the movement id
            // "REC-" + id.
            Func<string, decimal, Sdd.InformacionCobro> cobro = (id, importe) => new Sdd.InformacionCobro
            {
                Acreedor = acreedor, IdentificadorInformacionPago = id, MetodoPago = TipoMetodoPago.DD, FechaEjecucionSolicitada = new DateTime(2026, 12, 10),
                Movimientos = new List<Sdd.Movimiento>
                {
                    new Sdd.Movimiento
                    {
                        IdentificadorMovimiento = "REC-" + id, Importe = importe, Concepto = new string[0],
                        Deudor = new Sdd.Deudor { CuentaDeudor = "ES1200750001000000000003", EntidadDeudor = "POPUESMMXXX",
                            Identificacion = new Sdd.IdentificacionParteImplicada { Nombre = "OBRAS SA", CIF_NIF = "A11111111", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica } }
                    }
                }
            };
            var doc = new Sdd.SepaDocumentSDD
            {
                Encabezado = new Sdd.Cabecera { IdentificadorMensaje = "SDD-0002", Fecha = new DateTime(2026, 12, 1), NumeroOperaciones = "2", ImporteTotal = 80m },
                InformacionCobros = new List<Sdd.InformacionCobro> { cobro("COB-1", 30m), cobro("COB-2", 50m) }
            };

            doc.Generar(_path);

            XElement init = XDocument.Load(_path).Root.Element(Pain008 + "CstmrDrctDbtInitn");
            // 30 and 50 appear in block order, each total taken from that block's own movements.
            Assert.Equal(new[] { "30", "50" }, init.Elements(Pain008 + "PmtInf").Select(p => p.Element(Pain008 + "CtrlSum").Value));
        }
    }
}
