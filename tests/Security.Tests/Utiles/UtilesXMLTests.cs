/*
 * Covers UtilesXML: schema validation through four Validar overloads, reading Setting elements
 * from a config file, XML serialization round trips and XmlEnum name lookup. Validar keeps the
 * error text of its latest call for GetMensajeError, so that text must be read right after the
 * call it belongs to. Files are written into fresh temporary folders from PdfFiles.NewFolder.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Utiles
{
    public class UtilesXMLTests
    {
        /// <summary>
        /// Schema for a Pedido in namespace urn:pedido: an int Numero followed by a string Cliente,
        /// both required and in that order.
        /// </summary>
        private const string Xsd =
            "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:pedido' xmlns='urn:pedido' elementFormDefault='qualified'>" +
            "<xs:element name='Pedido'><xs:complexType><xs:sequence>" +
            "<xs:element name='Numero' type='xs:int'/><xs:element name='Cliente' type='xs:string'/>" +
            "</xs:sequence></xs:complexType></xs:element></xs:schema>";

        private const string Valido = "<Pedido xmlns='urn:pedido'><Numero>7</Numero><Cliente>Ana</Cliente></Pedido>";
        /// <summary>
        /// Two errors: "siete" is not an int, and Otro appears where Cliente is required.
        /// </summary>
        private const string Invalido = "<Pedido xmlns='urn:pedido'><Numero>siete</Numero><Otro/></Pedido>";

        private static string WriteFile(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void Validar_EveryOverloadAcceptsAValidFileAndReportsTheErrorsOfAnInvalidOne()
        {
            string folder = PdfFiles.NewFolder();
            string xsd = WriteFile(folder, "pedido.xsd", Xsd);
            string valido = WriteFile(folder, "valido.xml", Valido);
            string invalido = WriteFile(folder, "invalido.xml", Invalido);
            var set = new XmlSchemaSet();
            set.Add(null, xsd);
            // The overloads take the schema as a file path, as text, as text with an explicit
            // target namespace, and as a compiled XmlSchemaSet. All four must give the same
            // results.
            var overloads = new Func<string, bool>[]
            {
                xml => UtilesXML.Validar(xml, xsd),
                xml => UtilesXML.Validar(xml, new StringReader(Xsd)),
                xml => UtilesXML.Validar(xml, "urn:pedido", new StringReader(Xsd)),
                xml => UtilesXML.Validar(xml, set),
            };

            foreach (var validar in overloads)
            {
                Assert.False(validar(invalido));
                // The split is on CRLF only, so the message is expected to use \r\n line breaks.
                string[] mensaje = UtilesXML.GetMensajeError().Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal("Error en la validacion", mensaje[0]);
                Assert.Equal(4, mensaje.Length);   // title, empty line from the leading break, one line per error
                // Errors are listed in document order: Numero's type error first, then the
                // unexpected Otro.
                Assert.Contains("Numero", mensaje[2]);
                Assert.Contains("Otro", mensaje[3]);

                // A valid file after an invalid one: the earlier errors do not count.
                Assert.True(validar(valido));
                // After a valid file the message is an empty string, not null.
                Assert.Equal("", UtilesXML.GetMensajeError());
            }
        }

        [Fact]
        public void Validar_NotWellFormedXmlThrows()
        {
            string folder = PdfFiles.NewFolder();
            string xsd = WriteFile(folder, "pedido.xsd", Xsd);
            string roto = WriteFile(folder, "roto.xml", "<Pedido xmlns='urn:pedido'><Numero>");

            // Malformed XML does not become a validation error; the XmlException passes out of
            // Validar.
            Assert.Throws<XmlException>(() => UtilesXML.Validar(roto, xsd));
        }

        [Fact]
        public void LeerArchivoDeSettings_ReturnsTheSettingElementsOfTheFirstSettingsBlock()
        {
            string folder = PdfFiles.NewFolder();
            string config = WriteFile(folder, "app.config",
                "<configuration><Settings><Setting key='Servidor' value='127.0.0.1'/><Setting key='Puerto' value='21'/></Settings>" +
                "<Settings><Setting key='Otro' value='x'/></Settings></configuration>");
            string sinSettings = WriteFile(folder, "vacio.config", "<configuration/>");

            // Only the first Settings block is read, so the Otro setting in the second block is
            // not returned.
            XmlNodeList settings = UtilesXML.LeerArchivoDeSettings(config);

            Assert.Equal(2, settings.Count);
            Assert.Equal("Servidor", settings[0].Attributes["key"].Value);
            Assert.Equal("21", settings[1].Attributes["value"].Value);
            // A file with no Settings element makes the call throw NullReferenceException.
            Assert.Throws<NullReferenceException>(() => UtilesXML.LeerArchivoDeSettings(sinSettings));
        }

        /// <summary>
        /// XmlRoot maps the class to the Pedido element in urn:pedido, so the Valido sample
        /// deserializes into it.
        /// </summary>
        [XmlRoot("Pedido", Namespace = "urn:pedido")]
        public class Pedido
        {
            public int Numero { get; set; }
            public string Cliente { get; set; }
        }

        [Fact]
        public void ExportAndConvert_RoundTripAnObjectThroughXmlBytes()
        {
            byte[] xml = UtilesXML.Export(new Pedido { Numero = 7, Cliente = "Ana" });

            Assert.Contains("<Cliente>Ana</Cliente>", Encoding.UTF8.GetString(xml));
            Pedido tipado = UtilesXML.Convert<Pedido>(xml);
            // The non-generic overload takes the target Type and returns object, hence the cast.
            var porTipo = (Pedido)UtilesXML.Convert(Encoding.UTF8.GetBytes(Valido), typeof(Pedido));
            Assert.Equal(7, tipado.Numero);
            Assert.Equal("Ana", tipado.Cliente);
            Assert.Equal(7, porTipo.Numero);
            Assert.Equal("Ana", porTipo.Cliente);
        }

        /// <summary>
        /// Si has an XmlEnum name, Item has an empty one and No has none.
        /// </summary>
        public enum Ascensor
        {
            [XmlEnum("S")] Si,
            [XmlEnum("")] Item,
            No,
        }

        [Fact]
        public void GetXmlEnumAttributeValueFromEnum_ReturnsTheXmlEnumNameOrNull()
        {
            Assert.Equal("S", UtilesXML.GetXmlEnumAttributeValueFromEnum(Ascensor.Si));
            Assert.Equal("", UtilesXML.GetXmlEnumAttributeValueFromEnum(Ascensor.Item));
            Assert.Null(UtilesXML.GetXmlEnumAttributeValueFromEnum(Ascensor.No));
            // A plain int that is not an Ascensor value also gives null.
            Assert.Null(UtilesXML.GetXmlEnumAttributeValueFromEnum(5));
        }
    }
}
