using System.Net;
using System.Text.RegularExpressions;

namespace ZaltaNo
{
    /// <summary>
    /// Text helpers for the catalogue's replies.
    /// </summary>
    public class StringParser
    {
        /// <summary>
        /// The text without its HTML tags, entities decoded, e.g. "&lt;b&gt;Heat&lt;/b&gt; &amp;amp; Dust" gives "Heat &amp; Dust".
        /// </summary>
        public static string removeHtml(string text)
        {
            return WebUtility.HtmlDecode(Regex.Replace(text ?? "", "<[^>]*>", "")).Trim();
        }
    }
}
