/*
 * Turns a text that marks its emphasised words between asterisks into a FormattedString. Each
 * marked part becomes a bold span at the first font size, each other part a plain span at the
 * second; the asterisks themselves are not shown.
 */
using Xamarin.Forms;

namespace OnlyOneName.Helpers
{
    public static class StringToFormattedStringConverter
    {
        public static FormattedString FormatStringWithFontSize(string text, double markedFontSize, double fontSize)
        {
            var formattedString = new FormattedString();
            var parts = text.Split('*');

            // The parts at odd places stand between a pair of asterisks.
            for (var i = 0; i < parts.Length; i++)
            {
                if (parts[i].Length == 0)
                    continue;

                var marked = i % 2 == 1;
                formattedString.Spans.Add(new Span
                {
                    Text = parts[i],
                    FontSize = marked ? markedFontSize : fontSize,
                    FontAttributes = marked ? FontAttributes.Bold : FontAttributes.None
                });
            }

            return formattedString;
        }
    }
}
