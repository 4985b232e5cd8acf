using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace PocketAllegro
{
    /// <summary>
    /// String helpers shared by the forms and AllegroUtils.
    /// </summary>
    public class StringClass
    {
        // Form encoding of the UTF-8 bytes: a space becomes '+'.
        public static string UrlEncode(string text)
        {
            return WebUtility.UrlEncode(text ?? string.Empty);
        }

        // Decodes HTML entities (&amp;, &quot;, &#261; ...) for display.
        public static string HtmlEntities(string text)
        {
            return WebUtility.HtmlDecode(text);
        }

        // Replaces every occurrence of oldValue.
        public static string Replace2(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        private const string PL_LETTERS = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        private const string ASCII_LETTERS = "acelnoszzACELNOSZZ";

        // Polish letters to their plain ASCII counterparts.
        public static string pl2ascii(string text)
        {
            StringBuilder sb = new StringBuilder(text);
            for (int i = 0; i < sb.Length; i++)
            {
                int p = PL_LETTERS.IndexOf(sb[i]);
                if (p >= 0) sb[i] = ASCII_LETTERS[p];
            }
            return sb.ToString();
        }

        // Removes HTML tags and comments, keeping the text between them.
        public static string strip_tags(string text)
        {
            if (text == null) return string.Empty;
            return Regex.Replace(text, "<!--.*?-->|<[^>]*>", string.Empty, RegexOptions.Singleline);
        }

        public static bool ValidateEmail(string email)
        {
            return email != null && Regex.IsMatch(email.Trim(), @"^[\w.+-]+@[\w-]+(\.[\w-]+)*\.[A-Za-z]{2,}$");
        }
    }
}
