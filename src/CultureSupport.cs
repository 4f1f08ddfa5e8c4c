/*
 * Provides a fixed US English culture and a check for whether a culture is English.
 */
using System.Globalization;

namespace L10N
{
    public static class CultureSupport
    {
        public static readonly CultureInfo EnglishCulture = new CultureInfo("en-US");

        public static bool IsEnglishCulture(CultureInfo culture)
        {
            // Only the language part is compared, so en-GB and en-US both count as English.
            return culture.TwoLetterISOLanguageName == "en";
        }
    }
}
