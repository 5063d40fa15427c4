/*
 * Checks the display converters in Shared.Utiles.Converters under the Spanish culture. The
 * constructor switches the thread culture to es-ES, and Dispose puts back the culture captured
 * earlier. xUnit builds a new instance for each test and disposes it afterwards, so decimal commas
 * and day/month dates hold whatever culture the machine uses.
 */
using System;
using System.Globalization;
using System.Threading;
using Shared.Utiles.Converters;
using Xunit;

namespace Security.Tests.Utiles
{
    public class ConvertersTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture in
        /// place before it is switched to es-ES.
        /// </summary>
        private readonly CultureInfo mCulture = Thread.CurrentThread.CurrentCulture;

        public ConvertersTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = mCulture;
        }

        /// <summary>
        /// Anything that is neither a boolean nor its text, including null, becomes an empty
        /// string.
        /// </summary>
        [Theory]
        [InlineData(true, "Sí")]
        [InlineData("False", "No")]
        [InlineData("quizás", "")]
        [InlineData(null, "")]
        public void BooleanSiNo_Convert(object value, string expected)
        {
            Assert.Equal(expected, new BooleanSiNo().Convert(value));
        }

        /// <summary>
        /// ConvertBack ignores case, so "SÍ" reads as true, and empty text maps to null.
        /// </summary>
        [Theory]
        [InlineData("SÍ", true)]
        [InlineData("no", false)]
        [InlineData("", null)]
        public void BooleanSiNo_ConvertBack(string value, object expected)
        {
            Assert.Equal(expected, new BooleanSiNo().ConvertBack(value));
        }

        [Fact]
        public void Euro_RoundsToCentsAndReadsItsOwnTextBack()
        {
            var euro = new Euro();

            // With es-ES the comma is the decimal separator, so "3,456" parses as 3.456 and rounds
            // to 3,46, while unparseable text shows as 0 €.
            Assert.Equal("3,46 €", euro.Convert("3,456"));
            Assert.Equal("0 €", euro.Convert("nada"));
            // 3.456 shows as "3,46 €", and reading that back gives the rounded 3.46, not the
            // original value.
            Assert.Equal(3.46, euro.ConvertBack(euro.Convert(3.456)));
            Assert.Equal(0, euro.ConvertBack(null));
        }

        [Fact]
        public void ToShortDate_ShowsTheDateOrNothing()
        {
            var fecha = new ToShortDate();

            // The time of day is dropped, and es-ES puts the day before the month. ConvertBack
            // hands text back unchanged.
            Assert.Equal("05/03/2024", fecha.Convert(new DateTime(2024, 3, 5, 17, 30, 0)));
            Assert.Equal("", fecha.Convert("no es una fecha"));
            Assert.Equal("x", fecha.ConvertBack("x"));
        }
    }
}
