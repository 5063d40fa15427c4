/*
 * Checks several client exchange formats, most of them fixed-width. Every writer test follows the
 * same order: set the header properties, add records to the file object's list, set any footer
 * properties, call the generate method with a path in a temporary Carpeta, then read the lines
 * back. Positions are asserted with Substring, and TrimEnd is used where a slot is space-padded,
 * so each check pins where a value starts and how wide its slot is. One reader test parses a
 * semicolon-separated file with a header row. A second reader test feeds it a line with one field
 * fewer and expects the format error message. Two Peticion types come in through the imported
 * namespaces, so each is written fully qualified.
 */
using System.IO;
using Shared.Utiles;
using Shared.Utiles.Brivetro;
using Shared.Utiles.DormeLor;
using Shared.Utiles.DraveTro;
using Shared.Utiles.ING;
using Xunit;

namespace Security.Tests.Ficheros
{
    /// <summary>Client exchange files: Brivetro, DormeLor, DraveTro, ING and Equifax.</summary>
    public class ClientesTests
    {
        [Fact]
        public void Brivetro_NotificacionTestamentaria_WritesHeaderThenCaseRecords()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("brivetro.txt");
                var fichero = new BrivetroNotificacionTestamentaria();
                fichero.Cabecera_TipoRegistro = "00";
                fichero.Cabecera_FechaProceso = "20261213";
                var registro = new RegistroExpediente();
                registro.TipoRegistro = "01";
                registro.IdentificadorPersona = "000012345";
                registro.ReferenciaExpediente = "EXP-2026-0001";
                registro.TipoIdentificacion = "NIF";
                registro.NumeroIdentificacion = "12345678Z";
                registro.CodigoRetorno = "00";
                registro.NombreFichero = "testamento.pdf";
                registro.Importe = "000000000012050";
                fichero.Registros.Add(registro);

                // Generar writes the header from the Cabecera_ properties, then one line per entry
                // in Registros, giving the two lines asserted below.
                fichero.Generar(ruta);

                string[] l = Carpeta.Lineas(ruta);
                Assert.Equal(2, l.Length);
                // The header is trimmed before comparing, so only its first ten characters are
                // pinned: "00" and then the process date.
                Assert.Equal("0020261213", l[0].TrimEnd());
                Assert.Equal(400, l[1].Length);
                // TipoRegistro (2) + IdentificadorPersona (9) + ReferenciaExpediente (13) are
                // written with no gap between them.
                Assert.Equal("01000012345EXP-2026-0001", l[1].Substring(0, 24));
                // TipoIdentificacion and NumeroIdentificacion sit side by side from column 37.
                // Columns 24–36 are not asserted.
                Assert.Equal("NIF12345678Z", l[1].Substring(37, 12));
                Assert.Equal("00", l[1].Substring(52, 2));
                // NombreFichero has a 250-column slot, so Importe starts at 56 + 250 = 306.
                Assert.Equal("testamento.pdf", l[1].Substring(56, 250).TrimEnd());
                Assert.Equal("000000000012050", l[1].Substring(306, 15));
            }
        }

        [Fact]
        public void DormeLor_ClientesAndCollectionFile_WriteRecordsAtTheirColumns()
        {
            using (var carpeta = new Carpeta())
            {
                string clientes = carpeta.Fichero("clientes.txt");
                var fichero = new DormeLorClientes();
                var cliente = new Cliente();
                // 26 characters, longer than the 20 this layout keeps.
                cliente.ExpedienteBanco = "EXPEDIENTE-BANCO-001-EXTRA";
                cliente.DNICliente = "12345678Z";
                cliente.Gestoria = "G001";
                cliente.Telefono = "+34910000000";
                cliente.Email = "cliente@example.com";
                fichero.Clientes.Add(cliente);
                fichero.Generar(clientes);

                // Header and footer carry no fields, so they are blank and dropped. Values longer
                // than their cut are cut; shorter ones (a 9-character DNI) are written whole.
                string[] l = Carpeta.Lineas(clientes);
                Assert.Single(l);
                Assert.Equal(300, l[0].Length);
                // The 107-column slot holds only the first 20 characters, followed by blanks.
                Assert.Equal("EXPEDIENTE-BANCO-001", l[0].Substring(0, 107).TrimEnd());
                Assert.Equal("12345678Z", l[0].Substring(107, 16).TrimEnd());
                Assert.Equal("G001", l[0].Substring(123, 57).TrimEnd());
                Assert.Equal("+34910000000", l[0].Substring(180, 16).TrimEnd());
                // The email slot runs from column 196 to the end of the 300-wide line.
                Assert.Equal("cliente@example.com", l[0].Substring(196).TrimEnd());

                string cobros = carpeta.Fichero("cobros.txt");
                var cobro = new FicheroDormeLor();
                cobro.Cabecera_UsuarioBanca = "USUARIO001";
                cobro.Cabecera_Fecha = "20261213";
                var provision = new DormeLorCobroProvision();
                provision.ExpedienteBanco = "EXPEDIENTE-BANCO-001";
                provision.FichaProvision = "000000004567";
                provision.FechaFormalizacion = "20261201";
                provision.CodigoConcepto = "NOT";
                provision.ImporteConcepto = "000000012050";
                cobro.DormeLor.Add(provision);
                cobro.Pie_NumAbonos = "00001";
                cobro.Pie_ImporteTotal = "000000012050";
                cobro.Generar(cobros);

                // Each line is 57 wide. The detail line is 2 + 20 + 12 + 8 + 3 + 12 = 57 with no
                // padding. The header ("00" + 10 + 8 = 20) and the footer ("99" + 5 + 12 = 19) are
                // padded to the same width.
                Assert.Equal(new[]
                {
                    "00USUARIO00120261213".PadRight(57),
                    "10EXPEDIENTE-BANCO-00100000000456720261201NOT000000012050",
                    "9900001000000012050".PadRight(57),
                }, Carpeta.Lineas(cobros));
            }
        }

        /// <summary>
        /// dynamic lets one helper fill both AvanceGasto and RelacionGasto with the same loan
        /// fields. Property names are bound at run time, so a misspelled name fails only when the
        /// test runs, with a RuntimeBinderException.
        /// </summary>
        private static void Prestamo(dynamic linea)
        {
            linea.IdLinea = "AV1";
            linea.PrestamoEntidad = "02100";
            linea.PrestamoOficina = "00418";
            linea.PrestamoDigitosControl = "045";
            linea.PrestamoTipoProducto = "200";
            linea.PrestamoCuenta = "051332000";
            linea.PrestamoAfavorApellidos = "PEREZ GARCIA";
            linea.PrestamoAfavorNombre = "JUAN";
            linea.ImporteProvisionFondos = "000000000000000150000";
            linea.NombreNotario = "NOTARIA GOMEZ";
            linea.Protocolo = "0001234";
            linea.ImportePeticion = "00000000000000150000";
        }

        [Fact]
        public void DraveTro_AdvanceAndStatementBatches_WriteHeaderLinesAndFooter()
        {
            using (var carpeta = new Carpeta())
            {
                var av = new AV();
                av.Cabecera_IdLinea = "CAB";
                av.Cabecera_CodigoOrigen = "DRV";
                av.Cabecera_Identificador = "0000001";
                av.Cabecera_FechaEnvio = "2026-12-13";
                av.Cabecera_ImporteTotalFichero = "000000000000000150000";
                av.Cabecera_TipoRelacion = "A";
                av.Pie_IdLinea = "PIE";
                av.Pie_ReferenciaOperacion = "0000001";
                av.Pie_NumeroPeticiones = "000001";
                var avance = new AvanceGasto();
                Prestamo(avance);
                av.AvancesGasto.Add(avance);
                // The object is passed to its own generate method as the second argument; the
                // relation file below is written the same way.
                av.GenerarAvanceGasto(carpeta.Fichero("av.txt"), av);

                var rel = new REL();
                rel.Cabecera_IdLinea = "CAB";
                rel.Cabecera_TipoRelacion = "R";
                rel.Pie_IdLinea = "PIE";
                rel.Pie_NumeroPeticiones = "000001";
                var relacion = new RelacionGasto();
                Prestamo(relacion);
                rel.RelacionesGasto.Add(relacion);
                rel.GenerarRelacionGasto(carpeta.Fichero("rel.txt"), rel);

                string[] a = Carpeta.Lineas(carpeta.Fichero("av.txt"));
                Assert.Equal(3, a.Length);
                // The header is written unpadded: 3 + 3 + 7 + 10 characters, one blank column, the
                // 21-digit total, then the relation type "A" at column 45.
                Assert.Equal("CABDRV00000012026-12-13 000000000000000150000A", a[0]);
                Assert.Equal(252, a[1].Length);
                // "AV1" is followed by the five loan parts back to back: 3 + 5 + 5 + 3 + 3 + 9 =
                // 28.
                Assert.Equal("AV10210000418045200051332000", a[1].Substring(0, 28));
                Assert.Equal("PEREZ GARCIA", a[1].Substring(33, 41).TrimEnd());
                Assert.Equal("JUAN", a[1].Substring(74, 26).TrimEnd());
                Assert.Equal("000000000000000150000", a[1].Substring(100, 21));
                Assert.Equal("NOTARIA GOMEZ", a[1].Substring(121, 51).TrimEnd());
                Assert.Equal("0001234", a[1].Substring(172, 7));
                // ImportePeticion fills the last 20 columns, 232–251. Columns 179–231 are not
                // asserted.
                Assert.Equal("00000000000000150000", a[1].Substring(232, 20));
                // The footer is "PIE" + ReferenciaOperacion (7) + NumeroPeticiones (6), with no
                // padding.
                Assert.Equal("PIE0000001000001", a[2]);

                string[] r = Carpeta.Lineas(carpeta.Fichero("rel.txt"));
                Assert.Equal("CAB", r[0].Substring(0, 3));
                // Only IdLinea and TipoRelacion are set on this header, yet the type still lands
                // at column 45, as in the advance header.
                Assert.Equal("R", r[0].Substring(45, 1));
                // Both layouts share the detail line, so the same loan fields give identical text.
                Assert.Equal(a[1], r[1]);
                // ReferenciaOperacion is unset here and comes out as 7 blanks, which keeps
                // NumeroPeticiones at column 10.
                Assert.Equal("PIE" + new string(' ', 7) + "000001", r[2]);
            }
        }

        [Fact, EsEs]
        public void DraveTro_GetAB_ReadsSemicolonRecordsAfterTheHeader()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("ab.csv");
                // A header row is followed by two data rows of eleven semicolon-separated fields.
                // The first amount uses es-ES thousand and decimal separators.
                File.WriteAllLines(ruta, new[]
                {
                    "FECHA;GESTOR;OFICINA;ENTIDAD;AGENCIA;D1;D2;OPER;FASE;NOT;IMPORTE",
                    "13/12/2026; G01 ;0418;2100;AG1;11;22;OP1;F1;N1;1.234,56",
                    "14/12/2026;G02;0419;2100;AG2;33;44;OP2;F2;N2;80,25",
                });

                var registros = new CC().GetAB(ruta);

                // Only the two data rows produce records; the header row does not.
                Assert.Equal(2, registros.Count);
                Assert.Equal(new System.DateTime(2026, 12, 13), registros[0].fecha);
                // The gestor is written as " G01 " and is expected back trimmed.
                Assert.Equal("G01", registros[0].gestor);
                Assert.Equal("0418", registros[0].oficina);
                Assert.Equal("N1", registros[0].@not);
                // "1.234,56" is expected as 1234.56m and "80,25" as 80.25m, which is how es-ES
                // number formatting reads them.
                Assert.Equal(1234.56m, registros[0].importe);
                Assert.Equal(80.25m, registros[1].importe);
            }
        }

        [Fact]
        public void DraveTro_GetAB_RejectsATenColumnFile()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("ab.csv");
                // A single line of ten fields, one fewer than the eleven-field rows of the
                // previous test.
                File.WriteAllLines(ruta, new[] { "A;B;C;D;E;F;G;H;I;J" });

                // Assert.Throws matches the exact type, so this passes only for a plain
                // System.Exception, not a subclass.
                var ex = Assert.Throws<System.Exception>(() => new CC().GetAB(ruta));
                Assert.Equal("El archivo no es correcto.", ex.Message);
            }
        }

        [Fact]
        public void ING_TestamentariasIN_WritesHeaderRequestsAndFooter()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("ing.txt");
                var fichero = new TestamentariasIN();
                fichero.Cabecera_TipoRegistro = "CAB";
                fichero.Cabecera_FechaProceso = "20261213";
                fichero.Cabecera_NIFEmpresa = "B12345678";
                // Fully qualified because a second Peticion type is also in scope.
                var peticion = new Shared.Utiles.ING.Peticion();
                peticion.TipoRegistro = "DET";
                peticion.NumeroExpediente = "EXP000000000123";
                peticion.Estado = "PEN";
                peticion.ContratadoServiciosAdicionales = "SI";
                peticion.FechaFallecimiento = "20261101";
                fichero.Peticiones.Add(peticion);
                fichero.Pie_Entidad = "PIE";
                fichero.Pie_NumeroRegistros = "000001";

                fichero.Generar(ruta);

                string[] l = Carpeta.Lineas(ruta);
                Assert.Equal(3, l.Length);
                // The header, the request and the footer are each padded to 300 columns.
                Assert.All(l, x => Assert.Equal(300, x.Length));
                Assert.Equal("CAB20261213B12345678", l[0].TrimEnd());
                // "DET" + the 15-character expediente + "PEN" + "SI", one blank column, then
                // FechaFallecimiento.
                Assert.Equal("DETEXP000000000123PENSI 20261101", l[1].TrimEnd());
                Assert.Equal("PIE000001", l[2].TrimEnd());
            }
        }

        [Fact]
        public void Equifax_FicheroEquifax_WritesHeaderRequestsAndFooterAt700()
        {
            using (var carpeta = new Carpeta())
            {
                string ruta = carpeta.Fichero("equifax.txt");
                var fichero = new FicheroEquifax();
                fichero.Cabecera_Entidad = "0049";
                fichero.Cabecera_FechaFichero = "20261213";
                fichero.Cabecera_NumPeticiones = "000001";
                // Fully qualified for the same reason, to pick the other Peticion type.
                var peticion = new Shared.Utiles.Peticion();
                peticion.Entidad = "0049";
                peticion.Usuario = "USU00001";
                peticion.Referencia = "REF-0001";
                peticion.TipoPersona = "F";
                peticion.CIFNIF = "12345678Z";
                peticion.NombreRazonSocial = "PEREZ GARCIA JUAN";
                peticion.Producto = "NS";
                peticion.MaximoNumFincas = "0010";
                peticion.Municipio = "MADRID";
                peticion.CodigoPostal = "28001";
                peticion.Provincia = "28";
                peticion.Finca = "12345";
                peticion.Observaciones = "URGENTE";
                peticion.Cuenta = "00491500051234567890";
                peticion.IndicadorUrgente = "S";
                peticion.Oficina = "1500";
                fichero.Peticiones.Add(peticion);
                fichero.Pie_Entidad = "0049";
                fichero.Pie_FechaFichero = "20261213";
                fichero.Pie_NumPeticiones = "000001";

                fichero.Generar(ruta);

                string[] l = Carpeta.Lineas(ruta);
                Assert.Equal(3, l.Length);
                Assert.All(l, x => Assert.Equal(700, x.Length));
                Assert.Equal("004920261213000001", l[0].TrimEnd());
                // The header and footer carry the same entity, date and count, so the two lines
                // come out identical.
                Assert.Equal(l[0], l[2]);
                string p = l[1];
                // Entidad, Usuario and Referencia run together within the first 52 columns.
                Assert.Equal("0049USU00001REF-0001", p.Substring(0, 52).TrimEnd());
                Assert.Equal("F12345678Z", p.Substring(52, 11).TrimEnd());
                Assert.Equal("PEREZ GARCIA JUAN", p.Substring(63, 110).TrimEnd());
                Assert.Equal("NS", p.Substring(173, 2));
                Assert.Equal("0010", p.Substring(178, 4));
                Assert.Equal("MADRID", p.Substring(292, 60).TrimEnd());
                // CodigoPostal "28001" is followed directly by Provincia "28".
                Assert.Equal("2800128", p.Substring(352, 7));
                Assert.Equal("12345", p.Substring(413, 15).TrimEnd());
                Assert.Equal("URGENTE", p.Substring(449, 220).TrimEnd());
                // Cuenta (20) + IndicadorUrgente "S", one blank column, then Oficina, ending at
                // column 694.
                Assert.Equal("00491500051234567890S 1500", p.Substring(669, 26));
            }
        }
    }
}
