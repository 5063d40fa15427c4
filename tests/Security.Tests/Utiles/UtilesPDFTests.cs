/*
 * Exercises UtilesPDF on PDFs built by PdfFiles and written to fresh temporary folders: text
 * extraction, merging, page insertion, image detection and PAdES signing. Outputs are read back
 * with iTextSharp's PdfReader, page text through Texts and signatures through AcroFields. A new
 * self-signed certificate is generated with BouncyCastle for the signing test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System.Security.Cryptography.X509Certificates;
using iTextSharp.text.pdf;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Utiles
{
    public class UtilesPDFTests
    {
        /// <summary>
        /// Returns the extracted text of each page, one entry per page. PdfReader numbers pages
        /// from 1 and the array from 0.
        /// </summary>
        private static string[] Texts(string path)
        {
            using (var reader = new PdfReader(path))
            {
                var texts = new string[reader.NumberOfPages];
                for (int i = 1; i <= reader.NumberOfPages; i++)
                    texts[i - 1] = iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, i);
                return texts;
            }
        }

        [Fact]
        public void ToString_JoinsEveryPageAndDropsPageNumbers()
        {
            string folder = PdfFiles.NewFolder();
            // The second and third lines of each page look like page labels ("Página n", "n of
            // 2"), which ToString is expected to strip.
            string pdf = PdfFiles.Write(folder, "doc.pdf", PdfFiles.Make(
                new[] { "Primera hoja", "Página 1", "1 of 2" },
                new[] { "Segunda hoja", "Página 2", "2 of 2" }));

            string text = UtilesPDF.ToString(pdf);

            Assert.Contains("Primera hoja", text);
            Assert.Contains("Segunda hoja", text);
            // Page text must appear in page order.
            Assert.True(text.IndexOf("Primera hoja") < text.IndexOf("Segunda hoja"));
            Assert.DoesNotContain("Página", text);
            Assert.DoesNotContain(" of 2", text);
        }

        [Fact]
        public void UnirPdfs_CopiesEveryPageInOrderAndSkipsImages()
        {
            string folder = PdfFiles.NewFolder();
            string output = Path.Combine(folder, "unido.pdf");

            // The PNG in the middle is not a PDF and adds no page. The two PDFs add all their
            // pages in order, giving A1, B1, B2.
            UtilesPDF.UnirPdfs(new List<byte[]>
            {
                PdfFiles.Make(new[] { "A1" }),
                PdfFiles.Png,
                PdfFiles.Make(new[] { "B1" }, new[] { "B2" }),
            }, output);

            Assert.Equal(new[] { "A1", "B1", "B2" }, Texts(output));
        }

        [Fact]
        public void AddPagPdf_InsertsTheFirstFilesFirstPageAtThePositionOfTheOthers()
        {
            string folder = PdfFiles.NewFolder();
            string output = Path.Combine(folder, "con-portada.pdf");

            // With position 2, the first page of the first file goes in as the second page of each
            // later file, and the rest of the first file is dropped. The second file gives A1,
            // PORTADA, A2, A3 and the third gives B1, PORTADA, B2.
            UtilesPDF.AddPagPdf(new List<byte[]>
            {
                PdfFiles.Make(new[] { "PORTADA" }, new[] { "NO SE COPIA" }),
                PdfFiles.Make(new[] { "A1" }, new[] { "A2" }, new[] { "A3" }),
                PdfFiles.Make(new[] { "B1" }, new[] { "B2" }),
            }, output, 2);

            Assert.Equal(new[] { "A1", "PORTADA", "A2", "A3", "B1", "PORTADA", "B2" }, Texts(output));
        }

        [Fact]
        public void IsValidImage_TellsImagesFromOtherContent()
        {
            Assert.True(UtilesPDF.IsValidImage(PdfFiles.Png));
            // A well-formed PDF still does not count as an image.
            Assert.False(UtilesPDF.IsValidImage(PdfFiles.Make(new[] { "texto" })));
        }

        /// <summary>A self-signed RSA certificate with its private key (Mono has no CertificateRequest).</summary>
        private static X509Certificate2 MakeCertificate()
        {
            // The RSA key pair is 2048-bit. The subject and issuer names are the same, so the
            // certificate signs itself.
            var random = new SecureRandom();
            var keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
            var generator = new X509V3CertificateGenerator();
            var subject = new X509Name("CN=Firmante de prueba");
            // A random 64-bit probable prime is used as a positive serial number.
            generator.SetSerialNumber(BigInteger.ProbablePrime(64, random));
            generator.SetIssuerDN(subject);
            generator.SetSubjectDN(subject);
            // Validity starts a day back, so a small clock difference cannot place the signing
            // before the certificate is valid.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            generator.SetPublicKey(pair.Public);
            var bcCertificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private, random));

            // The key and certificate go through a PKCS#12 blob so that the X509Certificate2
            // loaded from it carries the private key that signing needs. The same password must be
            // used to save and to reload.
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("firmante", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(bcCertificate) });
            using (var pfx = new MemoryStream())
            {
                store.Save(pfx, "clave".ToCharArray(), random);
                return new X509Certificate2(pfx.ToArray(), "clave", X509KeyStorageFlags.Exportable);
            }
        }

        [Fact]
        public void FirmarConPades_AddsADetachedCmsSha256SignatureOfTheCertificate()
        {
            X509Certificate2 certificate = MakeCertificate();
            byte[] original = PdfFiles.Make(new[] { "Documento a firmar" });

            byte[] firmado = UtilesPDF.FirmarConPades(original, certificate);

            using (var reader = new PdfReader(firmado))
            {
                AcroFields fields = reader.AcroFields;
                var names = fields.GetSignatureNames();
                // Exactly one signature field must exist.
                Assert.Single(names);
                string name = names[0];
                // This subfilter marks a detached PKCS#7/CMS signature.
                Assert.Equal("/adbe.pkcs7.detached", fields.GetSignatureDictionary(name).GetAsName(PdfName.Subfilter).ToString());
                var pkcs7 = fields.VerifySignature(name);
                // Verify checks the signature over the signed digest of the document's bytes.
                Assert.True(pkcs7.Verify());
                Assert.Equal("SHA256", pkcs7.GetHashAlgorithm());
                // The embedded signing certificate must match, byte for byte, the one passed in.
                Assert.Equal(certificate.RawData, pkcs7.SigningCertificate.GetEncoded());
            }
        }
    }
}
