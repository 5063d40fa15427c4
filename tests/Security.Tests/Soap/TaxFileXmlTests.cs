/*
 * Checks what XmlSerializer writes for two generated tax-document types, using the Write and Read
 * helpers from CorpmeXmlTests. Both tests fix values the types add without their being set here,
 * such as the CASILLA codes on the model form and the Facturae schema version. They also fix the
 * XML text of enum members and which element a choice member writes, then read the XML back.
 */
using System;
using System.Xml.Linq;
using facturae;
using Xunit;

namespace Security.Tests.Soap
{
    public class TaxFileXmlTests
    {
        [Fact]
        public void Gva_tax_file_writes_boxes_codes_and_actors()
        {
            var fichero = new xmlFICHEROMODELO
            {
                ID_MODELO = "600",
                HECHO_IMPONIBLE = new HECHO_IMPONIBLEType
                {
                    COD_TERRI = new HECHO_IMPONIBLETypeCOD_TERRI { Value = stringCOD_TERRI.EH4600 },
                    ORG_GESTOR = new HECHO_IMPONIBLETypeORG_GESTOR { Value = stringORG_GESTOR.DTdeAlicante },
                    EJERCICIO = new HECHO_IMPONIBLETypeEJERCICIO { Value = 2024m },
                    NUMERO_PRESENTACION = new HECHO_IMPONIBLETypeNUMERO_PRESENTACION { Value = "6001234567" },
                    FECHA_DEVENGO = new HECHO_IMPONIBLETypeFECHA_DEVENGO { CASILLA = "005", Value = new DateTime(2024, 3, 15) },
                },
                ACTORES = new ACTORESType { SUJETO_PRESENTADOR = new ACTORESTypeSUJETO_PRESENTADOR() },
            };

            string xml = CorpmeXmlTests.Write(fichero);

            XElement root = XDocument.Parse(xml).Root;
            Assert.Equal("xmlFICHEROMODELO", root.Name.LocalName);
            Assert.Equal("600", (string)root.Attribute("ID_MODELO"));
            XElement hecho = root.Element("HECHO_IMPONIBLE");
            // No CASILLA was set for COD_TERRI, EJERCICIO or NUMERO_PRESENTACION, so 000, 002 and
            // 001 come from the types themselves, unlike the 005 given to FECHA_DEVENGO.
            Assert.Equal("000", (string)hecho.Element("COD_TERRI").Attribute("CASILLA"));
            Assert.Equal("EH4600", hecho.Element("COD_TERRI").Value);
            // DTdeAlicante is written as its XML text, with dots and spaces, and reads back as the
            // same member.
            Assert.Equal("D.T. de Alicante", hecho.Element("ORG_GESTOR").Value);
            Assert.Equal("002", (string)hecho.Element("EJERCICIO").Attribute("CASILLA"));
            // The decimal year is written with no fractional digits.
            Assert.Equal("2024", hecho.Element("EJERCICIO").Value);
            Assert.Equal("001", (string)hecho.Element("NUMERO_PRESENTACION").Attribute("CASILLA"));
            // The DateTime is written as a date alone, with no time part.
            Assert.Equal("2024-03-15", hecho.Element("FECHA_DEVENGO").Value);
            Assert.NotNull(root.Element("ACTORES").Element("SUJETO_PRESENTADOR"));

            var back = CorpmeXmlTests.Read<xmlFICHEROMODELO>(xml);
            Assert.Equal(stringORG_GESTOR.DTdeAlicante, back.HECHO_IMPONIBLE.ORG_GESTOR.Value);
            Assert.Equal(stringCOD_TERRI.EH4600, back.HECHO_IMPONIBLE.COD_TERRI.Value);
        }

        [Fact]
        public void Facturae_file_header_writes_version_codes_and_third_party()
        {
            var header = new FileHeaderType
            {
                Modality = ModalityType.I,
                InvoiceIssuerType = InvoiceIssuerTypeType.TE,
                ThirdParty = new ThirdPartyType
                {
                    TaxIdentification = new TaxIdentificationType
                    {
                        PersonTypeCode = PersonTypeCodeType.J,
                        ResidenceTypeCode = ResidenceTypeCodeType.R,
                        TaxIdentificationNumber = "B12345678",
                    },
                    Item = new LegalEntityType(),
                },
            };

            string xml = CorpmeXmlTests.Write(header);

            XElement root = XDocument.Parse(xml).Root;
            Assert.Equal("FileHeaderType", root.Name.LocalName);
            // SchemaVersion is never assigned here, yet it is written as 3.2.2 and reads back as
            // Item322.
            Assert.Equal("3.2.2", root.Element("SchemaVersion").Value);
            Assert.Equal("I", root.Element("Modality").Value);
            Assert.Equal("TE", root.Element("InvoiceIssuerType").Value);
            XElement third = root.Element("ThirdParty");
            Assert.Equal("J", third.Element("TaxIdentification").Element("PersonTypeCode").Value);
            Assert.Equal("R", third.Element("TaxIdentification").Element("ResidenceTypeCode").Value);
            // ThirdParty.Item holds a LegalEntityType, so the choice is written as a LegalEntity
            // element, and reading picks the type from that element name.
            Assert.NotNull(third.Element("LegalEntity"));

            FileHeaderType back = CorpmeXmlTests.Read<FileHeaderType>(xml);
            Assert.Equal(SchemaVersionType.Item322, back.SchemaVersion);
            Assert.IsType<LegalEntityType>(back.ThirdParty.Item);
            Assert.Equal("B12345678", back.ThirdParty.TaxIdentification.TaxIdentificationNumber);
        }
    }
}
