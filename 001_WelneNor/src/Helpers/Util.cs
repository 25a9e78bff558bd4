using System.Globalization;
using System.Text;

namespace WelneNor.Helpers
{
    public static class Util
    {
        /// <summary>
        /// Lower-cases the text, drops accents and turns every run of other characters into a
        /// single '-', without '-' at either end: "Saint-Éloi  (97)" gives "saint-eloi-97".
        /// Null gives an empty string.
        /// </summary>
        public static string GenerateSlug(string text)
        {
            if (text == null)
            {
                return string.Empty;
            }

            // FormD splits "é" into "e" and a combining accent, which the loop then skips; the
            // ligatures have no decomposition, so they are spelled out first.
            string decomposed = text.ToLowerInvariant()
                .Replace("œ", "oe")
                .Replace("æ", "ae")
                .Normalize(NormalizationForm.FormD);
            var slug = new StringBuilder(decomposed.Length);
            bool pendingDash = false;
            foreach (char c in decomposed)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark)
                {
                    continue;
                }
                if ((c >= 'a' && c <= 'z') || (c >= '0' && c <= '9'))
                {
                    // The dash is only written once a later letter or digit follows, so none is
                    // left at the start or the end.
                    if (pendingDash && slug.Length > 0)
                    {
                        slug.Append('-');
                    }
                    pendingDash = false;
                    slug.Append(c);
                }
                else
                {
                    pendingDash = true;
                }
            }
            return slug.ToString();
        }
    }
}
