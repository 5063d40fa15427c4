/*
 * Drives the three SEPA builders, the direct debit writing pain.008.001.02 and the two
 * credit-transfer versions writing pain.001.001.03 and pain.001.001.05, through Generar into a
 * unique temp file, then loads it with LINQ to XML and checks the header, the payment-information
 * blocks and the transactions. Each test runs under es-ES, set by the constructor and undone by
 * Dispose along with the file, so the dotted amounts show the output does not follow the thread
 * culture. The SddCobros helper builds multi-batch debits to show how the creditor account changes
 * block splitting and block totals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Shared.BusinessLogic.Nacional.Contabilidad.SEPA;
using Xunit;
using Sdd = Shared.BusinessLogic.Nacional.Contabilidad.SEPA.SDD;
using V3 = Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3;
using V5 = Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V5;

namespace Security.Tests.Nacional
{
    /// <summary>
    /// The three SEPA builders write a pain document for two payments; the file is read back as XML.
    /// </summary>
    public class SepaTests : IDisposable
    {
        /// <summary>
        /// A fresh file name per test instance, so tests never share output; Dispose deletes it
        /// only if Generar created it.
        /// </summary>
        private readonly string _ruta = Path.Combine(Path.GetTempPath(), "sepa-" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// es-ES uses a decimal comma; running the builders under it checks that amounts are still
        /// written with a dot.
        /// </summary>
        public SepaTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES"); }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _cultura;
            if (File.Exists(_ruta)) File.Delete(_ruta);
        }

        /// <summary>
        /// Loads the generated file, builds the namespace from the pain message name and asserts
        /// the root is that namespace's Document, so a wrong message version fails here before any
        /// element lookups; ns is handed back for those lookups.
        /// </summary>
        private XDocument Leer(string pain, out XNamespace ns)
        {
            XDocument doc = XDocument.Load(_ruta);
            // Every element name must be qualified with this namespace; an unqualified name finds
            // nothing and the string casts would yield null.
            ns = "urn:iso:std:iso:20022:tech:xsd:" + pain;
            Assert.Equal(ns + "Document", doc.Root.Name);
            return doc;
        }

        [Fact]
        public void SddGenerarEscribeDosCobrosConImportesIbanYTotales()
        {
            var juridica = new Sdd.IdentificacionParteImplicada { Nombre = "ACREEDOR SA", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica, CIF_NIF = "A00000000" };
            // Builds a debit movement whose concept, mandate id, debtor name and tax id all derive
            // from id, so each transaction can be told apart in the output.
            Func<string, string, decimal, TipoParteImplicada, Sdd.Movimiento> mov = (id, iban, importe, tipo) => new Sdd.Movimiento
            {
                IdentificadorMovimiento = id,
                Importe = importe,
                Concepto = new[] { "Recibo " + id },
                mandato = new Sdd.Mandato { IdMandato = "M-" + id, FechaMandato = new DateTime(2020, 3, 1) },
                Deudor = new Sdd.Deudor
                {
                    CuentaDeudor = iban,
                    EntidadDeudor = "CAIXESBBXXX",
                    Identificacion = new Sdd.IdentificacionParteImplicada { Nombre = "Deudor " + id, TipoParteImplicadada = tipo, CIF_NIF = "1234567" + id }
                }
            };
            // The header states 2 operations and 350.75, matching 100.25 + 250.50; the zero-total
            // test below shows CtrlSum comes from this header value and is not recomputed from the
            // movements.
            var sepa = new Sdd.SepaDocumentSDD
            {
                Encabezado = new Sdd.Cabecera { IdentificadorMensaje = "MSG-SDD-1", Fecha = new DateTime(2024, 5, 2, 10, 0, 0), NumeroOperaciones = 2, ImporteTotal = 350.75m, ParteIniciadora = juridica },
                InformacionCobros = new List<Sdd.InformacionCobro>
                {
                    new Sdd.InformacionCobro
                    {
                        IdentificadorInformacionPago = "COBRO1",
                        FechaEjecucionSolicitada = new DateTime(2024, 5, 10),
                        InformacionTipoCobro = new Sdd.InformacionTipoCobro { Codigo = "SEPA", TipoCobro = TipoCobroGet.CORE },
                        Acreedor = new Sdd.Acreedor { Identificacion = juridica, IdentificacionAcreedor = "ES00ZZZA00000000", CuentaAcreedor = "ES91 2100 0418 4502 0005 1332", BICEntidad = "CAIXESBBXXX" },
                        Movimientos = new List<Sdd.Movimiento>
                        {
                            mov("1", "ES7921000813610123456789", 100.25m, TipoParteImplicada.PersonaFisica),
                            mov("2", "ES6000491500051234567892", 250.50m, TipoParteImplicada.PersonaJuridica)
                        }
                    }
                }
            };

            sepa.Generar(_ruta);

            XNamespace ns;
            XDocument doc = Leer("pain.008.001.02", out ns);
            // GrpHdr sits under CstmrDrctDbtInitn, the direct-debit initiation element.
            XElement hdr = doc.Root.Element(ns + "CstmrDrctDbtInitn").Element(ns + "GrpHdr");
            Assert.Equal("MSG-SDD-1", (string)hdr.Element(ns + "MsgId"));
            Assert.Equal("2", (string)hdr.Element(ns + "NbOfTxs"));
            Assert.Equal("350.75", (string)hdr.Element(ns + "CtrlSum"));
            XElement pmt = doc.Root.Descendants(ns + "PmtInf").Single();
            // The creditor account was given with spaces; the written IBAN has them removed.
            Assert.Equal("ES9121000418450200051332", (string)pmt.Element(ns + "CdtrAcct").Element(ns + "Id").Element(ns + "IBAN"));
            // Only the date part of the requested collection date is written, in year-month-day
            // form.
            Assert.Equal("2024-05-10", (string)pmt.Element(ns + "ReqdColltnDt"));
            var tx = pmt.Elements(ns + "DrctDbtTxInf").ToList();
            // 250.50m keeps its two places in the output because a decimal keeps the trailing zero
            // of its literal.
            Assert.Equal(new[] { "100.25", "250.50" }, tx.Select(t => (string)t.Element(ns + "InstdAmt")));
            Assert.Equal(new[] { "ES7921000813610123456789", "ES6000491500051234567892" },
                tx.Select(t => (string)t.Element(ns + "DbtrAcct").Element(ns + "Id").Element(ns + "IBAN")));
            // Single also fails if the transaction holds more than one MndtId.
            Assert.Equal("M-1", (string)tx[0].Descendants(ns + "MndtId").Single());
            // A natural-person debtor is identified with PrvtId, a legal person with OrgId.
            Assert.NotNull(tx[0].Element(ns + "Dbtr").Element(ns + "Id").Element(ns + "PrvtId"));
            Assert.NotNull(tx[1].Element(ns + "Dbtr").Element(ns + "Id").Element(ns + "OrgId"));
        }

        [Fact]
        public void SddGenerarSinParteIniciadoraIdentificaConElPrimerAcreedor()
        {
            // The creditor has no CIF_NIF, and the header below has no initiating party, date or
            // total.
            var juridica = new Sdd.IdentificacionParteImplicada { Nombre = "ACREEDOR SA", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica };
            var sepa = new Sdd.SepaDocumentSDD
            {
                Encabezado = new Sdd.Cabecera { IdentificadorMensaje = "MSG-SDD-2", NumeroOperaciones = 1 },
                InformacionCobros = new List<Sdd.InformacionCobro>
                {
                    new Sdd.InformacionCobro
                    {
                        IdentificadorInformacionPago = "COBRO1",
                        FechaEjecucionSolicitada = new DateTime(2024, 5, 10),
                        Acreedor = new Sdd.Acreedor { Identificacion = juridica, IdentificacionAcreedor = "ES00ZZZA00000000", CuentaAcreedor = "ES9121000418450200051332", BICEntidad = "CAIXESBBXXX" },
                        Movimientos = new List<Sdd.Movimiento>
                        {
                            new Sdd.Movimiento
                            {
                                IdentificadorMovimiento = "1", Importe = 10m, Concepto = new string[0],
                                Deudor = new Sdd.Deudor { CuentaDeudor = "ES7921000813610123456789", EntidadDeudor = "CAIXESBBXXX", Identificacion = juridica }
                            }
                        }
                    }
                }
            };

            sepa.Generar(_ruta);

            XNamespace ns;
            XDocument doc = Leer("pain.008.001.02", out ns);
            // Single fails if the document holds more than one initiating party.
            XElement initg = doc.Root.Descendants(ns + "InitgPty").Single();
            Assert.Equal("ES00ZZZA00000000", (string)initg.Descendants(ns + "Id").Last());
            // Zero total: no control sum in the header.
            Assert.Null(doc.Root.Descendants(ns + "GrpHdr").Single().Element(ns + "CtrlSum"));
        }

        [Fact]
        public void V3GenerarEscribeDosTransferenciasConImportesIbanYTotal()
        {
            var ordenante = new V3.Ordenante
            {
                IBAN = "ES9121000418450200051332",
                BICEntidad = "CAIXESBBXXX",
                IdentificacionOrdenante = new V3.IdentificacionParteImplicada { Nombre = "PAGADOR SA", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica, CIF_NIF = "A11111111" }
            };
            Func<string, string, decimal, V3.Movimiento> mov = (id, iban, importe) => new V3.Movimiento
            {
                IdentificadorMovimiento = id,
                Importe = importe,
                concepto = new[] { "Factura " + id },
                Beneficiario = new V3.Beneficiario
                {
                    IBAN = iban,
                    BIC = "BBVAESMMXXX",
                    Identificacion = new V3.IdentificacionParteImplicada { Nombre = "Proveedor " + id, TipoParteImplicadada = TipoParteImplicada.PersonaFisica, CIF_NIF = "0000000" + id }
                }
            };
            var sepa = new V3.SepaDocumentV3(false)
            {
                Encabezado = new V3.Cabecera { IdentificadorMensaje = "MSG-V3-1", Fecha = new DateTime(2024, 6, 1), TotalGasto = 1500.10m, Sufijo = "000" },
                InformacionPagos = new List<V3.InformacionPago>
                {
                    new V3.InformacionPago
                    {
                        Ordenante = ordenante,
                        IdentificadorInformacionPago = "PAGO1",
                        FechaEjecucionSolicitada = new DateTime(2024, 6, 3),
                        InformacionTipoPago = new V3.InformacionTipoPago { TipoPago = TipoPagoGet.NORM, Codigo = "SEPA" },
                        Movimientos = new List<V3.Movimiento> { mov("1", "ES7921000813610123456789", 1000m), mov("2", "ES6000491500051234567892", 500.10m) }
                    }
                }
            };

            sepa.Generar(_ruta);

            XNamespace ns;
            XDocument doc = Leer("pain.001.001.03", out ns);
            XElement hdr = doc.Root.Element(ns + "CstmrCdtTrfInitn").Element(ns + "GrpHdr");
            Assert.Equal("2", (string)hdr.Element(ns + "NbOfTxs"));
            Assert.Equal("1500.10", (string)hdr.Element(ns + "CtrlSum"));
            // The initiating party's id is the payer's tax id followed by the header's suffix.
            Assert.Equal("A11111111000", (string)hdr.Element(ns + "InitgPty").Descendants(ns + "Id").Last());
            XElement pmt = doc.Root.Descendants(ns + "PmtInf").Single();
            // TRF is written as the method though this block sets none, while the V5 blocks assign
            // MetodoPago themselves.
            Assert.Equal("TRF", (string)pmt.Element(ns + "PmtMtd"));
            // TipoPagoGet.NORM comes out as the instruction priority.
            Assert.Equal("NORM", (string)pmt.Element(ns + "PmtTpInf").Element(ns + "InstrPrty"));
            Assert.Equal("ES9121000418450200051332", (string)pmt.Element(ns + "DbtrAcct").Descendants(ns + "IBAN").Single());
            var tx = pmt.Elements(ns + "CdtTrfTxInf").ToList();
            // 1000m prints as 1000 and 500.10m as 500.10: the decimal's own scale decides the
            // places, with no fixed two-place format.
            Assert.Equal(new[] { "1000", "500.10" }, tx.Select(t => (string)t.Element(ns + "Amt").Element(ns + "InstdAmt")));
            Assert.Equal(new[] { "ES7921000813610123456789", "ES6000491500051234567892" },
                tx.Select(t => (string)t.Element(ns + "CdtrAcct").Descendants(ns + "IBAN").Single()));
            // The remittance text is the movement's single concept line.
            Assert.Equal("Factura 2", (string)tx[1].Element(ns + "RmtInf").Element(ns + "Ustrd"));
        }

        [Fact]
        public void V5GenerarEscribeDosTransferenciasYCuentaLasOperaciones()
        {
            var ordenante = new V5.Ordenante
            {
                IBAN = "ES9121000418450200051332",
                BICEntidad = "CAIXESBBXXX",
                IdentificacionOrdenante = new V5.IdentificacionParteImplicada { Nombre = "PAGADOR SA", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica, CIF_NIF = "A11111111" }
            };
            Func<string, string, decimal, V5.Movimiento> mov = (id, iban, importe) => new V5.Movimiento
            {
                IdentificadorMovimiento = id,
                Importe = importe,
                Beneficiario = new V5.Beneficiario
                {
                    IBAN = iban,
                    BIC = "BBVAESMMXXX",
                    Identificacion = new V5.IdentificacionParteImplicada { Nombre = "Proveedor " + id, TipoParteImplicadada = TipoParteImplicada.PersonaJuridica, CIF_NIF = "B0000000" + id }
                }
            };
            // The header sets no count or total, and each of the two blocks carries one movement
            // with its own execution date.
            var sepa = new V5.SepaDocumentV5
            {
                Encabezado = new V5.Cabecera { IdentificadorMensaje = "MSG-V5-1", Fecha = new DateTime(2024, 6, 1) },
                InformacionPagos = new List<V5.InformacionPago>
                {
                    new V5.InformacionPago
                    {
                        Ordenante = ordenante, MetodoPago = TipoMetodoPago.TRF, IdentificadorInformacionPago = "PAGO1",
                        FechaEjecucionSolicitada = new DateTime(2024, 6, 3), Movimientos = new List<V5.Movimiento> { mov("1", "ES7921000813610123456789", 75.5m) }
                    },
                    new V5.InformacionPago
                    {
                        Ordenante = ordenante, MetodoPago = TipoMetodoPago.TRF, IdentificadorInformacionPago = "PAGO2",
                        FechaEjecucionSolicitada = new DateTime(2024, 6, 4), Movimientos = new List<V5.Movimiento> { mov("2", "ES6000491500051234567892", 20m) }
                    }
                }
            };

            sepa.Generar(_ruta);

            XNamespace ns;
            XDocument doc = Leer("pain.001.001.05", out ns);
            XElement hdr = doc.Root.Element(ns + "CstmrCdtTrfInitn").Element(ns + "GrpHdr");
            // NbOfTxs counts the movements of every block.
            Assert.Equal("2", (string)hdr.Element(ns + "NbOfTxs"));
            // With no suffix the initiating party's id is the payer's tax id alone.
            Assert.Equal("A11111111", (string)hdr.Element(ns + "InitgPty").Descendants(ns + "Id").Last());
            var pmts = doc.Root.Descendants(ns + "PmtInf").ToList();
            // One PmtInf is written per InformacionPago, in list order.
            Assert.Equal(2, pmts.Count);
            // The debtor's postal country ES is written though the payer was given no address.
            Assert.Equal("ES", (string)pmts[0].Element(ns + "Dbtr").Element(ns + "PstlAdr").Element(ns + "Ctry"));
            Assert.Equal("CAIXESBBXXX", (string)pmts[0].Element(ns + "DbtrAgt").Descendants(ns + "BICFI").Single());
            // 75.5m and 20m keep their own scale, one place and none.
            Assert.Equal(new[] { "75.5", "20" }, pmts.Select(p => (string)p.Descendants(ns + "InstdAmt").Single()));
            Assert.Equal(new[] { "ES7921000813610123456789", "ES6000491500051234567892" },
                pmts.Select(p => (string)p.Element(ns + "CdtTrfTxInf").Element(ns + "CdtrAcct").Descendants(ns + "IBAN").Single()));
        }

        [Fact]
        public void GenerarSinMovimientosSeDetieneSinEscribir()
        {
            // A single block with an empty movement list.
            var sepa = new V5.SepaDocumentV5
            {
                Encabezado = new V5.Cabecera { IdentificadorMensaje = "MSG" },
                InformacionPagos = new List<V5.InformacionPago> { new V5.InformacionPago { Ordenante = new V5.Ordenante(), Movimientos = new List<V5.Movimiento>() } }
            };

            // The check runs before any file is opened: Generar throws a plain Exception naming
            // the need for at least one movement, and no file is left behind.
            Exception ex = Assert.Throws<Exception>(() => sepa.Generar(_ruta));
            Assert.Contains("al menos un movimiento", ex.Message);
            Assert.False(File.Exists(_ruta));
        }

        /// <summary>
        /// Builds one batch per argument, batch c (from zero) holding n movements of 10, 20 and so
        /// on up to 10 times n, all under the same creditor so the account alone decides the
        /// splitting. The header always claims 3 operations and 40, which matches the calls made
        /// with 1 and 2: 10 in the first batch and 10 + 20 in the second.
        /// </summary>
        private static Sdd.SepaDocumentSDD SddCobros(string cuentaAcreedor, params int[] movimientosPorCobro)
        {
            var juridica = new Sdd.IdentificacionParteImplicada { Nombre = "ACREEDOR SA", TipoParteImplicadada = TipoParteImplicada.PersonaJuridica };
            var acreedor = new Sdd.Acreedor { Identificacion = juridica, IdentificacionAcreedor = "ES00ZZZA00000000", CuentaAcreedor = cuentaAcreedor, BICEntidad = "CAIXESBBXXX" };
            return new Sdd.SepaDocumentSDD
            {
                Encabezado = new Sdd.Cabecera { IdentificadorMensaje = "MSG-SDD-3", NumeroOperaciones = 3, ImporteTotal = 40m },
                InformacionCobros = movimientosPorCobro.Select((n, c) => new Sdd.InformacionCobro
                {
                    IdentificadorInformacionPago = "COBRO" + (c + 1),
                    FechaEjecucionSolicitada = new DateTime(2024, 5, 10),
                    Acreedor = acreedor,
                    Movimientos = Enumerable.Range(1, n).Select(m => new Sdd.Movimiento
                    {
                        IdentificadorMovimiento = c + "-" + m, Importe = 10m * m, Concepto = new string[0],
                        Deudor = new Sdd.Deudor { CuentaDeudor = "ES7921000813610123456789", EntidadDeudor = "CAIXESBBXXX", Identificacion = juridica }
                    }).ToList()
                }).ToList()
            };
        }

        [Fact]
        public void SddEntidad0081CadaBloqueSumaSusPropiosCobros()
        {
            // Batches of 10 and 10 + 20: block sums 10 and 30, not the header's 40 each.
            SddCobros("ES91 0081 0001 0000 0000 0001", 1, 2).Generar(_ruta);

            XNamespace ns;
            XDocument doc = Leer("pain.008.001.02", out ns);
            // CtrlSum is compared as written text, so the whole sums print without decimal places.
            Assert.Equal(new[] { "10", "30" }, doc.Root.Descendants(ns + "PmtInf").Select(p => (string)p.Element(ns + "CtrlSum")));
        }

        [Fact]
        public void SddEntidad0182UnBloquePorMovimientoDeCadaCobro()
        {
            // With 0182 in the account the writer emits one PmtInf per movement instead: COBRO1
            // has one movement and COBRO2 two, giving three blocks.
            SddCobros("ES9101820001000000000001", 1, 2).Generar(_ruta);

            XNamespace ns;
            XDocument doc = Leer("pain.008.001.02", out ns);
            // Each split block's id is the batch id, an underscore and the zero-based index of the
            // movement within that batch.
            Assert.Equal(new[] { "COBRO1_0", "COBRO2_0", "COBRO2_1" }, doc.Root.Descendants(ns + "PmtInf").Select(p => (string)p.Element(ns + "PmtInfId")));
        }
    }
}
