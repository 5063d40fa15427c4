/*
 * Feeds fixed inputs to the business-logic conversions and checks the values that come out. It
 * covers a Catastro bulk-query XML answer read with XmlSerializer and turned into result rows, and
 * a hand-built rural property. It also covers the Catastro and OnCustomer text-parsing helpers,
 * ExpandoObject records mapped to a product/act model, and the rules that decide whether a tax
 * confirmation or receipt result counts as an error. Tests share no state, and each builds its
 * input inline. Those that parse numbers or dates run inside an EsCulture scope, because the texts
 * use '.' for thousands, ',' for decimals and day-first dates.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Shared.BusinessLogic.Soa.Catastro;
using Shared.BusinessLogic.Soa.Catastro.ConsultaMasiva;
using Shared.BusinessLogic.Soa.Impuestos.GVA;
using Xunit;
using CatastroHelper = Shared.BusinessLogic.Mapping.Catastro.MappingHelper;
using OnCustomerHelper = Shared.BusinessLogic.Mapping.OnCustomer.MappingHelper;
using ProductoActoMapping = Shared.BusinessLogic.Mapping.OnCustomer.EntProductoActoModel;

namespace Security.Tests.BusinessLogic
{
    public class ConversionTests
    {
        // A bulk-query answer of the Catastro as the service returns it: one consulted entry with
        // one urban property (address, sub-parcel, unit, two holders, value, registry data and
        // errors) and one entry that came back with an error only.
        private const string ConsultaMasivaXml = @"<DS>
  <LAT><ATE /></LAT>
  <LDS>
    <DSA>
      <NIF>12345678Z</NIF><APE>GARCIA PEREZ JUAN</APE><RC>9872023VH5797S0001WX</RC>
      <PROV>46</PROV><MUN>250</MUN><POL></POL><PAR></PAR>
      <LBI>
        <BIE>
          <IBI>
            <RCA><PCA>9872023</PCA><CAR>VH5797S</CAR><CDC1>0001</CDC1><CDC2>WX</CDC2></RCA>
            <DEL>46</DEL><MUN>250</MUN><TIP>UR</TIP><USO>Residencial</USO><SUP>1.250</SUP>
          </IBI>
          <DTR>CL MAYOR 5 Es:1 Pl:02 Pt:B 46001 VALENCIA</DTR>
          <DT>
            <LOINE><CP>46</CP><CM>250</CM></LOINE>
            <CMC>900</CMC><NP>VALENCIA</NP><NM>VALENCIA</NM><NEM>VALENCIA</NEM>
            <LOCS>
              <LOUS>
                <LOURB>
                  <DIR><CV>1234</CV><TV>CL</TV><NV>MAYOR</NV><PNP>5</PNP><PLP></PLP><SNP>0</SNP><KM></KM><TD></TD></DIR>
                  <DP>46001</DP><DM>01</DM>
                  <LOINT><BQ></BQ><ES>1</ES><PT>02</PT><PU>B</PU></LOINT>
                </LOURB>
              </LOUS>
            </LOCS>
          </DT>
          <FIN><LFI>CL MAYOR 5</LFI><SUCF>2.400</SUCF><SUPF>0</SUPF><TIF>U</TIF></FIN>
          <LSU><SPA><SUB>a</SUB><CUL>C-</CUL><INT>02</INT><SUP>1.234,5</SUP><VCS>0</VCS></SPA></LSU>
          <LEC><ELC><UEC>VIVIENDA</UEC><ESC>1</ESC><PLA>02</PLA><PUE>B</PUE><SEC>95</SEC></ELC></LEC>
          <LIT>
            <TIT><NIF>12345678Z</NIF><APN>GARCIA PEREZ JUAN</APN><DER>PROPIEDAD</DER><PDE>50,00</PDE></TIT>
            <TIT><NIF>87654321X</NIF><APN>LOPEZ RUIZ ANA</APN><DER>PROPIEDAD</DER><PDE>50,00</PDE></TIT>
          </LIT>
          <DEB><AAC>2024</AAC><VCA>85.432,10</VCA><VSU>30.000</VSU><VCO>0</VCO></DEB>
          <FR><PROVFR>46</PROVFR><REGFR>VALENCIA 3</REGFR><FINFR>12345</FINFR></FR>
          <CPA>25</CPA>
          <LER2><ER2><DE2>Titular sin NIF</DE2></ER2><ER2><DE2></DE2></ER2></LER2>
        </BIE>
      </LBI>
    </DSA>
    <DSA><NIF>00000000T</NIF><RC>0000000XX0000X0000XX</RC><ERR><COD>1</COD><DES>REFERENCIA CATASTRAL INCORRECTA</DES></ERR></DSA>
  </LDS>
</DS>";

        [Fact]
        public void ConsultaMasivaAnswerBecomesResultRows()
        {
            // The XML writes thousands with '.' and decimals with ',', so the deserializing and
            // converting must happen inside this scope for the expected numbers to hold.
            using (new EsCulture())
            {
                DS ds = (DS)new XmlSerializer(typeof(DS)).Deserialize(new StringReader(ConsultaMasivaXml));

                List<EntConsultaMasivaResultModel> rows = EntConsultaMasivaResultModel.From(ds);

                // Two DSA entries give two rows, in document order: the first with its property,
                // the second with only an error.
                Assert.Equal(2, rows.Count);
                Assert.Equal("GARCIA PEREZ JUAN", rows[0].ApellidosNombre);
                Assert.Equal("46", rows[0].Provincia);
                Assert.Null(rows[0].Error);
                EntInmuebleCatastroModel bien = Assert.Single(rows[0].Bienes);
                Assert.Equal("9872023VH5797S0001WX", bien.ReferenciaCatastral);
                // SUP 1.250 has '.' as a thousands separator, so it reads as 1250, not 1.25.
                Assert.Equal(1250, bien.SuperficieConstruidaM2);
                Assert.Equal("CL", bien.TipoVia);
                Assert.Equal("MAYOR", bien.NombreVia);
                Assert.Equal(5, bien.Numero1);
                Assert.Null(bien.Numero2);
                Assert.Equal("46001", bien.CodigoPostal);
                Assert.Equal("02", bien.Planta);
                Assert.Equal("B", bien.Puerta);
                Assert.Equal(2400, bien.FincaSuperficieConstruida);
                // SUPF 0 stays 0 here, while VCS 0 and VCO 0 below come back null, so zero is kept
                // or dropped field by field.
                Assert.Equal(0, bien.FincaSuperficieSuelo);
                // SUP 1.234,5 uses both separators and gives 1234.5; INT 02 gives the integer 2.
                Assert.Equal(1234.5m, bien.Subparcelas.Single().SuperficieParcelaHC);
                Assert.Null(bien.Subparcelas.Single().ValorCatastral);
                Assert.Equal(2, bien.Subparcelas.Single().Intensidad);
                Assert.Equal(95, bien.ElementosUso.Single().SuperficieCatastral);
                Assert.Equal(new[] { "12345678Z", "87654321X" }, bien.Titulares.Select(t => t.NIF));
                // PDE 50,00 reads with ',' as the decimal mark, giving 50; VCA 85.432,10 likewise
                // gives 85432.10.
                Assert.Equal(50m, bien.Titulares[1].Porcentaje);
                Assert.Equal(2024, bien.DEBAnyo);
                Assert.Equal(85432.10m, bien.DEBValorCatastralEuros);
                Assert.Null(bien.DEBValorCatastralConstruccionEuros);
                // CPA 25 is expected as 0.25, that is 25 divided by 100.
                Assert.Equal(0.25m, bien.CoeficienteParticipacion);
                // LER2 holds two ER2 entries, but the one with an empty DE2 is not expected in the
                // list, so only one message remains.
                Assert.Equal(new[] { "Titular sin NIF" }, bien.Errores);
                Assert.Equal("12345", bien.FincaRegistralNumero);

                // The second DSA carries only ERR, so its row takes the DES text as Error and has
                // null Bienes rather than an empty list.
                Assert.Equal("REFERENCIA CATASTRAL INCORRECTA", rows[1].Error);
                Assert.Null(rows[1].Bienes);
            }
        }

        [Fact]
        public void RuralLocationFillsPolygonAndParcel()
        {
            // The next lines assign straight to bie.IBI.RCA and bie.DT.LOCS, so they rely on the
            // BIEType constructor having created IBI and DT; otherwise they throw
            // NullReferenceException.
            var bie = new BIEType();
            bie.IBI.RCA = new RCAType { PCA = "46250A0", CAR = "12000450", CDC1 = "0000", CDC2 = "KL" };
            bie.DT.LOCS = new LOCSType { Item = new LORS { LORUS = new LORUS { CZC = "3", CPP = new CPPType { CPO = "012", CPA = "00045" }, NPA = "EL PLA" } } };

            EntInmuebleCatastroModel bien = EntInmuebleCatastroModel.From(bie);

            // The reference is the four RCA parts joined in order: 46250A0 + 12000450 + 0000 + KL.
            Assert.Equal("46250A0120004500000KL", bien.ReferenciaCatastral);
            // With a rural location item, polygon and parcel come from CPP's CPO and CPA, and the
            // place name from NPA, while the street name stays null.
            Assert.Equal("012", bien.PoligonoCodigo);
            Assert.Equal("00045", bien.ParcelaCodigo);
            Assert.Equal("EL PLA", bien.ParajeNombre);
            Assert.Null(bien.NombreVia);
            // Without LSU the sub-parcels come back as an empty list, while without LER2 the
            // errors come back null.
            Assert.Empty(bien.Subparcelas);
            Assert.Null(bien.Errores);
        }

        /// <summary>
        /// 1.234 gives 1234 because '.' is dropped as a thousands separator. 0 gives 0 unless
        /// excludeZero turns it into null. A decimal such as 12,5 and an empty text give null
        /// instead of throwing.
        /// </summary>
        [Theory]
        [InlineData("1.234", false, 1234)]
        [InlineData("0", false, 0)]
        [InlineData("0", true, null)]
        [InlineData("12,5", false, null)]
        [InlineData("", false, null)]
        public void CatastroIntegersDropThousandSeparators(string text, bool excludeZero, int? expected)
        {
            using (new EsCulture())
                Assert.Equal(expected, CatastroHelper.ToInt32Nullable(text, excludeZero));
        }

        [Fact]
        public void CatastroHelperReadsXmlNodesAndCommaDecimals()
        {
            using (new EsCulture())
            {
                var doc = new XmlDocument();
                XmlNode text = doc.CreateTextNode("2.345,67");
                // A text node yields its text, while an element with no content yields null.
                Assert.Equal("2.345,67", CatastroHelper.ToString(text));
                Assert.Null(CatastroHelper.ToString(doc.CreateElement("SUP")));
                // 2.345,67 gives 2345.67, and unparsable text such as abc gives 0 rather than an
                // exception.
                Assert.Equal(2345.67m, CatastroHelper.ToDecimal(text));
                Assert.Equal(0m, CatastroHelper.ToDecimal("abc"));
                // Percentages are divided by 100, so 7,5 gives 0.075; with the exclude-zero flag,
                // 0 gives null.
                Assert.Equal(0.075m, CatastroHelper.ToPercentageNullable("7,5"));
                Assert.Null(CatastroHelper.ToPercentageNullable("0", true));
                // Dates are read day first, so 03/04/2020 is 3 April 2020; text that is not a date
                // gives null from the nullable variant.
                Assert.Equal(new DateTime(2020, 4, 3), CatastroHelper.ToDateTime("03/04/2020"));
                Assert.Null(CatastroHelper.ToDateTimeNullable("no es fecha"));
            }
        }

        [Fact]
        public void OnCustomerHelperFallsBackOnUnparsableText()
        {
            using (new EsCulture())
            {
                Assert.Equal(42, OnCustomerHelper.ToInt32("42"));
                // 3.5 is not taken as a whole number here and gives 0, the fallback for text this
                // helper cannot parse.
                Assert.Equal(0, OnCustomerHelper.ToInt32("3.5"));
                Assert.Null(OnCustomerHelper.ToInt32Nullable("x"));
                Assert.Equal(new DateTime(2020, 4, 3), OnCustomerHelper.ToDateTime("03/04/2020"));
                // Empty text gives DateTime.MinValue from ToDateTime, and an impossible day such
                // as 31 February gives null from ToDateTimeNullable.
                Assert.Equal(DateTime.MinValue, OnCustomerHelper.ToDateTime(""));
                Assert.Null(OnCustomerHelper.ToDateTimeNullable("31/02/2020"));
            }
        }

        [Fact]
        public void OnCustomerRecordBecomesProductoActo()
        {
            using (new EsCulture())
            {
                // The ExpandoObject is passed as dynamic, so the call to From binds at run time.
                // All fields are strings, and the mapping is expected to parse the ids and the
                // leave date from them.
                dynamic record = new ExpandoObject();
                record.Tree_name = "Compraventa";
                record.Prod_reference = "CV";
                record.Tree_migration_code = "17";
                record.Prod_code = "230";
                record.FechaBaja = "31/12/2025";

                Shared.BusinessLogic.Skynet.Empresa.EntProductoActoModel model = ProductoActoMapping.From(record);

                Assert.Equal("Compraventa", model.Acto);
                Assert.Equal("CV", model.DescripcionAbreviada);
                // Tree_migration_code 17 becomes IdActo and Prod_code 230 becomes IdProducto.
                Assert.Equal(17, model.IdActo);
                Assert.Equal(230, model.IdProducto);
                Assert.Equal(new DateTime(2025, 12, 31), model.FechaBaja);

                // The map is made once and serves the next record too.
                dynamic other = new ExpandoObject();
                other.Tree_name = "Hipoteca";
                other.Prod_reference = "H";
                // Empty Tree_migration_code and FechaBaja check the fallbacks: IdActo 0 and
                // DateTime.MinValue.
                other.Tree_migration_code = "";
                other.Prod_code = "231";
                other.FechaBaja = "";
                Shared.BusinessLogic.Skynet.Empresa.EntProductoActoModel second = ProductoActoMapping.From(other);
                Assert.Equal("Hipoteca", second.Acto);
                Assert.Equal(0, second.IdActo);
                Assert.Equal(DateTime.MinValue, second.FechaBaja);
            }
        }

        [Theory]
        [InlineData("Esperando contestación de la agencia tributaria. Reenviar. ", false)]
        [InlineData("NIF del sujeto pasivo incorrecto", true)]
        public void ConfirmationErrorUnlessAgencyHasNotAnswered(string descripcion, bool esError)
        {
            var result = new EntImpuestoConfirmacionResultModel();
            // Each case holds two errors, and the second, Otro, is the same in both. EsError is
            // expected false only when the first is the message that the agency has not answered
            // yet, so that message outweighs the other error.
            result.Errors.Add(new ResponceError { Codigo = "1", Descripcion = descripcion });
            result.Errors.Add(new ResponceError { Codigo = "2", Descripcion = "Otro" });

            Assert.Equal(esError, result.EsError());
        }

        [Theory]
        [InlineData("El expediente no se encuentra en estado PRESENTADO", false)]
        [InlineData("Esperando contestación de la agencia tributaria. Reenviar. ", true)]
        public void ReceiptErrorUnlessCaseNotYetFiled(string descripcion, bool esError)
        {
            // For the receipt result, the waiting-for-agency message counts as an error, and only
            // the message about the case not being in PRESENTADO state does not. The variable is
            // typed as IResponceResult, so EsError is reached through that interface.
            IResponceResult result = new EntSolicitudJustificanteResultModel();
            result.Errors.Add(new ResponceError { Descripcion = descripcion });

            Assert.Equal(esError, result.EsError());
        }

        [Fact]
        public void OnCustomerRecordWithoutLeaveDateMapsToMinValue()
        {
            using (new EsCulture())
            {
                dynamic record = new ExpandoObject();
                record.Tree_name = "Compraventa";
                record.Prod_reference = "CV";
                record.Tree_migration_code = "17";
                record.Prod_code = "230";
                // A null FechaBaja, unlike the empty text in the earlier test, must also give
                // DateTime.MinValue while the other fields still map.
                record.FechaBaja = null;

                Shared.BusinessLogic.Skynet.Empresa.EntProductoActoModel model = ProductoActoMapping.From(record);

                Assert.Equal(17, model.IdActo);
                Assert.Equal(DateTime.MinValue, model.FechaBaja);
            }
        }
    }
}
