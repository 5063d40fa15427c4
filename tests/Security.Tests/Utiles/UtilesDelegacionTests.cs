/*
 * Pins down UtilesDelegacion's office tables: code and description lookups, code lists filtered by
 * the central, LIS and GARLATOR flags, sorted description lists, tax and region rules per
 * TipoDelegacion, and the offices with a national database. It also checks UtilesIdioma's language
 * codes. Several tests check one method against another instead of against fixed data, so they
 * keep passing when offices change, as long as the methods stay consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Tipos;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Utiles
{
    public class UtilesDelegacionTests
    {
        [Fact]
        public void GetDictionary_WithEveryOfficeMapsEachDescriptionToItsCode()
        {
            Dictionary<string, string> todas = UtilesDelegacion.GetDictionary(true, true, true);

            // Keys are descriptions and values are codes. CENTRAL's description is the code
            // itself.
            Assert.Equal("BCN", todas["Barcelona"]);
            Assert.Equal("CENTRAL", todas["CENTRAL"]);
            // LIS and GARLATOR share "Lisboa": the key holds LIS, as GetValorDelegacion says.
            Assert.Equal("LIS", todas["Lisboa"]);
            Assert.Equal(UtilesDelegacion.GetValorDelegacion("Lisboa"), todas["Lisboa"]);
            // The shared description "Lisboa" merges two codes into one key, so the dictionary has
            // one entry fewer than the full code list.
            Assert.Equal(UtilesDelegacion.ListarDelegaciones(true, true, true).Count - 1, todas.Count);
            // Without arguments, neither the "Lisboa" key nor the "CENTRAL" key is present.
            Assert.False(UtilesDelegacion.GetDictionary().ContainsKey("Lisboa"));
            Assert.False(UtilesDelegacion.GetDictionary().ContainsKey("CENTRAL"));
        }

        [Fact]
        public void DescriptionsAndCodesRoundTripForEveryOfficeButCentralAndGarlator()
        {
            // Concat can list an office twice, which only repeats a check.
            var codigos = UtilesDelegacion.ListarDelegaciones(true, true, true)
                .Concat(UtilesDelegacion.ListarDelegacionesActuales(true, true, true))
                .Where(c => c != "CENTRAL" && c != "GARLATOR");

            // Round trip from code to description and back to code. CENTRAL maps back to an empty
            // string, and GARLATOR's "Lisboa" maps back to LIS, which is why both are excluded.
            foreach (string codigo in codigos)
                Assert.Equal(codigo, UtilesDelegacion.GetValorDelegacion(UtilesDelegacion.GetDescripcionDelegacion(codigo)));
            Assert.Equal("", UtilesDelegacion.GetValorDelegacion("CENTRAL"));
            Assert.Equal("", UtilesDelegacion.GetValorDelegacion("Atlántida"));
        }

        [Fact]
        public void DescriptionListsMatchTheSingleOfficeDescriptionsSorted()
        {
            // Builds the expected list from the single-office lookup, sorted by Array.Sort with
            // the default, culture-aware string comparison.
            string[] Esperado(List<string> codigos)
            {
                string[] descripciones = codigos.Select(UtilesDelegacion.GetDescripcionDelegacion).ToArray();
                Array.Sort(descripciones);
                return descripciones;
            }

            // Without arguments, GetDescripcionDelegaciones matches the all-flags list, while
            // ListarDelegaciones() matches all flags false.
            Assert.Equal(Esperado(UtilesDelegacion.ListarDelegaciones(true, true, true)), UtilesDelegacion.GetDescripcionDelegaciones());
            Assert.Equal(Esperado(UtilesDelegacion.ListarDelegaciones(false, false, false)), UtilesDelegacion.GetDescripcionDelegaciones(false, false, false));
            Assert.Equal(Esperado(UtilesDelegacion.ListarDelegacionesActuales(true, true, true)), UtilesDelegacion.GetDescripcionDelegacionesActuales());
            // Duplicates are kept: LIS and GARLATOR each add "Lisboa".
            Assert.Equal(2, UtilesDelegacion.GetDescripcionDelegaciones().Count(d => d == "Lisboa"));
            // The CCA list is exactly these two descriptions, in this order.
            Assert.Equal(new[] { "Barcelona", "Barcelona - Ecogest" }, UtilesDelegacion.GetDescripcionDelegacionesCCA());
        }

        /// <summary>
        /// Each row lists the codes that must be present and those that must be absent. BCN is
        /// present under every combination, and DYN, SKYNET and SAP are absent under every one.
        /// </summary>
        [Theory]
        [InlineData(false, false, false, new string[0], new[] { "CENTRAL", "LIS", "GARLATOR" })]
        [InlineData(true, false, true, new[] { "CENTRAL", "GARLATOR" }, new[] { "LIS" })]
        [InlineData(true, true, true, new[] { "CENTRAL", "LIS", "GARLATOR" }, new string[0])]
        public void ListarDelegaciones_FlagsKeepTheirOfficeAndPseudoOfficesNeverShow(bool central, bool lis, bool garlator, string[] dentro, string[] fuera)
        {
            foreach (List<string> lista in new[] { UtilesDelegacion.ListarDelegaciones(central, lis, garlator), UtilesDelegacion.ListarDelegacionesActuales(central, lis, garlator) })
            {
                Assert.Contains("BCN", lista);
                Assert.All(dentro, c => Assert.Contains(c, lista));
                Assert.All(fuera.Concat(new[] { "DYN", "SKYNET", "SAP" }), c => Assert.DoesNotContain(c, lista));
            }
            // The overloads without arguments behave as if all three flags were false.
            Assert.Equal(UtilesDelegacion.ListarDelegaciones(false, false, false), UtilesDelegacion.ListarDelegaciones());
            Assert.Equal(UtilesDelegacion.ListarDelegacionesActuales(false, false, false), UtilesDelegacion.ListarDelegacionesActuales());
        }

        [Fact]
        public void GetDelegacion_ParsesExactCodes()
        {
            Assert.Equal(TipoDelegacion.BCN, UtilesDelegacion.GetDelegacion("BCN"));
            // Empty input throws a plain Exception with its own message. The parse matches case
            // exactly, so "bcn" fails with ArgumentException.
            Assert.Equal("La cadena pasada por parámetro está vacía.", Assert.Throws<Exception>(() => UtilesDelegacion.GetDelegacion("")).Message);
            Assert.Throws<ArgumentException>(() => UtilesDelegacion.GetDelegacion("bcn"));
        }

        /// <summary>
        /// Each row gives EsCataluña, EsCanarias, the tax label and the code. TEN is the Canarias
        /// row with IGIC, CEU uses IPSI, and CENTRAL yields IVA with an empty code.
        /// </summary>
        [Theory]
        [InlineData(TipoDelegacion.BCN, true, false, "IVA", "BCN")]
        [InlineData(TipoDelegacion.MOL, true, false, "IVA", "MOL")]
        [InlineData(TipoDelegacion.ECO, false, false, "IVA", "ECO")]
        [InlineData(TipoDelegacion.TEN, false, true, "IGIC", "TEN")]
        [InlineData(TipoDelegacion.CEU, false, false, "IPSI", "CEU")]
        [InlineData(TipoDelegacion.CENTRAL, false, false, "IVA", "")]
        public void RegionTaxAndCode(TipoDelegacion delegacion, bool cataluña, bool canarias, string impuesto, string codigo)
        {
            Assert.Equal(cataluña, UtilesDelegacion.EsCataluña(delegacion));
            Assert.Equal(canarias, UtilesDelegacion.EsCanarias(delegacion));
            Assert.Equal(impuesto, UtilesDelegacion.GetTxtTipoImpuestoDel(delegacion));
            Assert.Equal(codigo, UtilesDelegacion.GetCodigoDelegacion(delegacion));
        }

        [Fact]
        public void GetBDDelegacionesNacionales_ListsTheOfficesWithADatabaseInAListOfTheCallersOwn()
        {
            List<TipoDelegacion> lista = UtilesDelegacion.GetBDDelegacionesNacionales();
            // Clearing the returned list and calling again still gives the full list in this fixed
            // order, so each call returns a new list the caller may change.
            lista.Clear();

            Assert.Equal(new[] { TipoDelegacion.CENTRAL, TipoDelegacion.ALI, TipoDelegacion.ARG, TipoDelegacion.BCN, TipoDelegacion.MAD, TipoDelegacion.MUR, TipoDelegacion.TRR, TipoDelegacion.VAL },
                UtilesDelegacion.GetBDDelegacionesNacionales().ToArray());
        }

        /// <summary>
        /// Ingles maps to "XX", and a TipoIdioma value of 9 maps to an empty string.
        /// </summary>
        [Theory]
        [InlineData(TipoIdioma.Espanol, "01")]
        [InlineData(TipoIdioma.Catalan, "02")]
        [InlineData(TipoIdioma.Portugues, "03")]
        [InlineData(TipoIdioma.Ingles, "XX")]
        [InlineData((TipoIdioma)9, "")]
        public void GetCodigoIdiomaDB(TipoIdioma idioma, string codigo)
        {
            Assert.Equal(codigo, UtilesIdioma.GetCodigoIdiomaDB(idioma));
        }
    }
}
