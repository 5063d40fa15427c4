/*
 * Fixes the text ResponseAncert.ToString builds from ErroresValidacion: each error adds a space,
 * its message, its source in parentheses and a space-period, with no separator between errors. A
 * null or empty list gives an empty string.
 */
using System.Collections.Generic;
using System.Linq;
using ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT;
using Generic.Validation;
using Xunit;

namespace Security.Tests.Soap
{
    public class ResponseAncertTests
    {
        [Fact]
        public void ToString_joins_the_validation_messages_with_their_source()
        {
            var response = new ResponseAncert
            {
                Correcto = false,
                CodigoRespuesta = "ERR",
                ErroresValidacion = new List<ValidationResult>
                {
                    new ValidationResult { Message = "NIF obligatorio", Source = "Nif" },
                    new ValidationResult { Message = "Fecha incorrecta", Source = "Fecha" },
                },
            };

            Assert.Equal(" NIF obligatorio (Nif) . Fecha incorrecta (Fecha) .", response.ToString());
        }

        [Fact]
        public void ToString_is_empty_without_validation_errors()
        {
            Assert.Equal("", new ResponseAncert().ToString());
            Assert.Equal("", new ResponseAncert { ErroresValidacion = new List<ValidationResult>() }.ToString());
        }

        [Fact]
        public void ToString_past_500_characters_drops_the_leading_space_and_keeps_500()
        {
            // Twenty 25-character messages with sources C0 to C19 give pieces of 33 and 34
            // characters, 670 in all.
            var errores = Enumerable.Range(0, 20)
                .Select(i => new ValidationResult { Message = new string((char)('a' + i), 25), Source = "C" + i })
                .ToList();
            string full = string.Concat(errores.Select(e => " " + e.Message + " (" + e.Source + ") ."));

            string text = new ResponseAncert { ErroresValidacion = errores }.ToString();

            Assert.True(full.Length > 500);
            Assert.Equal(500, text.Length);
            // The expected text starts after the leading space and stops at 500 characters,
            // dropping the last 169.
            Assert.Equal(full.Substring(1, 500), text);
        }
    }
}
