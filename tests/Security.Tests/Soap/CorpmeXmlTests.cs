/*
 * Serializes the generated CORPME message classes with XmlSerializer and checks both the XML
 * written and the objects read back. Write and Read are string round-trip helpers that
 * TaxFileXmlTests also uses. The tests fix which members become attributes or elements, how enum
 * members map to their XML text, that an unset optional block is left out, and which root element
 * a type gets on its own compared with inside its request wrapper.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme;
using ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme.FacturaCorpmeEnviar;
using ServiceCorpme;
using Xunit;

namespace Security.Tests.Soap
{
    public class CorpmeXmlTests
    {
        /// <summary>
        /// Serializes into a StringWriter, whose XML declaration reports UTF-16; the result is
        /// always parsed as a string, so that encoding is never applied to raw bytes.
        /// </summary>
        internal static string Write<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Inverse of Write for the same type; Deserialize throws when the root element is not the
        /// one T expects.
        /// </summary>
        internal static T Read<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
                return (T)serializer.Deserialize(reader);
        }

        [Fact]
        public void CorpmeeDoc_message_round_trips_under_its_root()
        {
            var message = new CorpmeeDocRec
            {
                Version = "1.3",
                Tipo_Mensaje = CorpmeeDocTipo_Mensaje.Item2,
                Id_Tramite = "T-0001",
                Tipo_Entidad = "1",
                Codigo_Entidad = "7",
                Tipo_Registro = CorpmeeDocTipo_Registro.M,
                Canal = "WS",
                Codigo_Registro = "28079",
                Datos_REGISTRO = new Datos_REGISTRO
                {
                    Version = "2",
                    IdenDocumentoNotarial = new Datos_REGISTROIdenDocumentoNotarial
                    {
                        Motivo_Cierre_Tramite = Datos_REGISTROIdenDocumentoNotarialMotivo_Cierre_Tramite.Caducidad,
                        Codigo_Notaria = "N12",
                        Protocolo = "345",
                    },
                },
                Documentos = new CorpmeeDocDocumentos
                {
                    Numero_Documentos = "1",
                    Documento = new[] { new DocumentoType { Tipo_Documento = "ESC", Descripcion = "Escritura",
                        Ficheros = new DocumentoTypeFicheros { Fichero = new[] { new DocumentoTypeFicherosFichero { Contenido = new FicheroTypeContenido
                        {
                            Tipo_Contenido = FicheroTypeContenidoTipo_Contenido.HASH_FICHERO,
                            Algoritmo_Hash = FicheroTypeContenidoAlgoritmo_Hash.SHA512,
                            Algoritmo_HashSpecified = true,
                            Value = new byte[] { 1, 2, 250 },
                        } } } } } },
                },
            };

            // Inside enviarRequest the message is written as the child element eDoc of the
            // request's root.
            string xml = Write(new enviarRequest { eDoc = message });

            XElement root = XDocument.Parse(xml).Root.Element("eDoc");
            Assert.Equal("M", (string)root.Attribute("Tipo_Registro"));
            // The enum member Item2 is written as its XML value 2, not as its C# name.
            Assert.Equal("2", (string)root.Attribute("Tipo_Mensaje"));
            // Datos_PRIVADO was left null, so no element is written for it.
            Assert.Null(root.Element("Datos_PRIVADO"));
            XElement contenido = root.Descendants("Contenido").Single();
            Assert.Equal("HASH_FICHERO", (string)contenido.Attribute("Tipo_Contenido"));
            Assert.Equal("SHA512", (string)contenido.Attribute("Algoritmo_Hash"));
            // Value is written as base64: the bytes 1, 2 and 250 split into the bit groups 000000
            // 010000 001011 111010, which are the characters A, Q, L and 6.
            Assert.Equal("AQL6", contenido.Value);

            CorpmeeDocRec back = Read<enviarRequest>(xml).eDoc;
            Assert.Equal("T-0001", back.Id_Tramite);
            Assert.Equal(CorpmeeDocTipo_Mensaje.Item2, back.Tipo_Mensaje);
            Assert.Equal(CorpmeeDocTipo_Registro.M, back.Tipo_Registro);
            Assert.Equal("28079", back.Codigo_Registro);
            Assert.Equal(Datos_REGISTROIdenDocumentoNotarialMotivo_Cierre_Tramite.Caducidad, back.Datos_REGISTRO.IdenDocumentoNotarial.Motivo_Cierre_Tramite);
            Assert.Equal("N12", back.Datos_REGISTRO.IdenDocumentoNotarial.Codigo_Notaria);
            Assert.Equal("Escritura", back.Documentos.Documento.Single().Descripcion);
            FicheroTypeContenido contenidoBack = back.Documentos.Documento.Single().Ficheros.Fichero.Single().Contenido;
            Assert.Equal(FicheroTypeContenidoTipo_Contenido.HASH_FICHERO, contenidoBack.Tipo_Contenido);
            Assert.Equal(FicheroTypeContenidoAlgoritmo_Hash.SHA512, contenidoBack.Algoritmo_Hash);
            // XmlSerializer sets the Specified flag on read when the Algoritmo_Hash attribute is
            // present.
            Assert.True(contenidoBack.Algoritmo_HashSpecified);
            Assert.Equal(new byte[] { 1, 2, 250 }, contenidoBack.Value);

            XDocument alone = XDocument.Parse(Write(message));
            // On its own the type's root element is CORPME-eDoc, not its class name; inside the
            // wrapper it was eDoc.
            Assert.Equal("CORPME-eDoc", alone.Root.Name.LocalName);
        }

        [Fact]
        public void Private_data_block_is_written_only_when_set()
        {
            // An empty Datos_PRIVADO object is enough for the element to be written, the
            // counterpart of the null case above.
            var message = new CorpmeeDocRec { Datos_PRIVADO = new Datos_PRIVADO() };
            Assert.NotNull(XDocument.Parse(Write(message)).Root.Element("Datos_PRIVADO"));
        }

        [Fact]
        public void Property_in_invoice_message_writes_its_numbers_as_elements()
        {
            var bien = new ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme.FacturaCorpmeEnviar.Bien_InmuebleType
            {
                Codigo_Provincia_INE = 28,
                Codigo_Municipio_Corpme = 79,
                IDUFIR = 28123456,
                Numero_Finca = 1500,
                Descripcion = "Piso",
                Inmatriculada = Bien_InmuebleTypeInmatriculada.S,
            };

            string xml = Write(bien);

            XElement root = XDocument.Parse(xml).Root;
            // Numeric members become child elements, not attributes, written as plain integers.
            Assert.Equal("28", (string)root.Element("Codigo_Provincia_INE"));
            Assert.Equal("28123456", (string)root.Element("IDUFIR"));
            var back = Read<ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme.FacturaCorpmeEnviar.Bien_InmuebleType>(xml);
            Assert.Equal(1500, back.Numero_Finca);
            Assert.Equal(79, back.Codigo_Municipio_Corpme);
            Assert.Equal(Bien_InmuebleTypeInmatriculada.S, back.Inmatriculada);
        }

        [Fact]
        public void Acknowledgement_header_writes_field_names_and_entity_codes()
        {
            var acuse = new DatosAcuseFehaciente
            {
                Cabecera = new DatosCabecera
                {
                    Tipo_Entidad = Tipo_Entidad.Item2,
                    Tipo_Mensaje = CorpmeeDocTipo_Mensaje.Item1,
                    Codigo_Entidad = Codigo_Entidad.Item10,
                    Tipo_Registro = CorpmeeDocTipo_Registro.P,
                    Id_Tramite = "X9",
                    Codigo_Registro = 4,
                    version = "1",
                },
                datosFacturaCPR = new[] { new DatosFacturaCPR { NumeroFactura = "F-1", Documento = new DatosDocumento(), Cabecera = new DatosCabecera { Codigo_Entidad = Codigo_Entidad.Item3 } } },
            };

            string xml = Write(acuse);

            // Element returns only a direct child of the root, so the Cabecera nested in
            // datosFacturaCPR, with entity code 3, is not the one checked.
            XElement cabecera = XDocument.Parse(xml).Root.Element("Cabecera");
            // Codigo_Entidad.Item10 and Tipo_Entidad.Item2 are written as 10 and 2, and version
            // keeps its lowercase element name.
            Assert.Equal("10", (string)cabecera.Element("Codigo_Entidad"));
            Assert.Equal("2", (string)cabecera.Element("Tipo_Entidad"));
            Assert.Equal("1", (string)cabecera.Element("version"));
            var back = Read<DatosAcuseFehaciente>(xml);
            Assert.Equal("F-1", back.datosFacturaCPR.Single().NumeroFactura);
            Assert.Equal(Codigo_Entidad.Item10, back.Cabecera.Codigo_Entidad);
        }
    }
}
