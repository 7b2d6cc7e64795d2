/*
 * Checks how text with parts marked by asterisks becomes a FormattedString: marked parts are bold
 * spans at the first size, the rest plain spans at the second, and the asterisks are dropped. The
 * constructor sets up the phone's platform services before each test. Each test compares every
 * span's text, size and attributes in order.
 */
using System.Linq;
using OnlyOneName.Helpers;
using OnlyOneName.Host;
using Xamarin.Forms;
using Xunit;

namespace OnlyOneName.Tests
{
    public class StringToFormattedStringConverterTests
    {
        public StringToFormattedStringConverterTests()
        {
            PhonePlatformServices.Init();
        }

        /// <summary>
        /// Tuples compare by value, so Assert.Equal checks the text, size and attributes of every
        /// span in order.
        /// </summary>
        static (string, double, FontAttributes)[] Spans(FormattedString formatted) =>
            formatted.Spans.Select(span => (span.Text, span.FontSize, span.FontAttributes)).ToArray();

        [Fact]
        public void MarkedPartsAreBoldAtTheFirstSizeAndTheAsterisksDoNotShow()
        {
            var formatted = StringToFormattedStringConverter.FormatStringWithFontSize("There is *one* gospel, *one* name", 36, 30);

            Assert.Equal(new[]
            {
                ("There is ", 30d, FontAttributes.None),
                ("one", 36d, FontAttributes.Bold),
                (" gospel, ", 30d, FontAttributes.None),
                ("one", 36d, FontAttributes.Bold),
                (" name", 30d, FontAttributes.None),
            }, Spans(formatted));
        }

        [Fact]
        public void TextWithNoMarksIsOnePlainSpan()
        {
            // With no marks the whole text is one span at the plain size, 20, and the bold size 24
            // goes unused.
            var formatted = StringToFormattedStringConverter.FormatStringWithFontSize("No marks here", 24, 20);

            Assert.Equal(new[] { ("No marks here", 20d, FontAttributes.None) }, Spans(formatted));
        }

        [Fact]
        public void TextStartingWithAMarkedPartStartsBold()
        {
            // A marked start yields no empty plain span ahead of the bold one.
            var formatted = StringToFormattedStringConverter.FormatStringWithFontSize("*Repent* and be baptized", 22, 19);

            Assert.Equal(new[]
            {
                ("Repent", 22d, FontAttributes.Bold),
                (" and be baptized", 19d, FontAttributes.None),
            }, Spans(formatted));
        }
    }
}
