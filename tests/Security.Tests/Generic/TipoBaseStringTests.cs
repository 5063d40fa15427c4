/*
 * Checks the lookups on a class of string constants: the full name-to-value dictionary, the list
 * of values, and lookups from a name to its value and back, where a miss gives an empty string.
 */
using System.Collections.Generic;
using Shared.Tipos;
using Shared.Tipos.Codificadores;
using Xunit;

namespace Security.Tests.Generic
{
    /// <summary>
    /// TipoBaseString turns a class of string constants into names and values, getting its
    /// instance through the framework's ModelFactory.
    /// </summary>
    public class TipoBaseStringTests
    {
        [Fact]
        public void GetDictionary_pairs_each_constant_name_with_its_value()
        {
            Dictionary<string, string> dic = TipoBaseString<TipoCuadernoCobros>.GetDictionary();

            Assert.Equal(new Dictionary<string, string> { { "N19", "0835" }, { "N58", "0836" } }, dic);
        }

        [Fact]
        public void Language_codes_list_and_parse_their_own_constants()
        {
            Assert.Equal(new List<string> { "01", "02", "03" }, TipoCodificadorIdioma.GetValues());
            // Parse looks up by constant name, so "Catalan" yields its value "03".
            Assert.Equal("03", TipoCodificadorIdioma.Parse("Catalan"));
        }

        [Theory]
        [InlineData("N58", "0836")]
        [InlineData("n58", "")]
        public void Parse_gives_the_value_of_an_exact_name_or_empty(string name, string value)
        {
            // The name must match in case: "n58" finds nothing, and Parse then returns an empty
            // string, not null.
            Assert.Equal(value, TipoCuadernoCobros.Parse(name));
        }

        [Theory]
        [InlineData("0835", "N19")]
        [InlineData("9999", "")]
        public void Enum_gives_the_name_of_a_value_or_empty(string value, string name)
        {
            // Enum runs the lookup the other way, from value to name; an unknown value such as
            // "9999" also gives empty.
            Assert.Equal(name, TipoCuadernoCobros.Enum(value));
        }
    }
}
