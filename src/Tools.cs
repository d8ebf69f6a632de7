using System;
using System.Windows.Forms;

namespace AlriMex
{
    /// <summary>
    /// Helpers of the user controls: a tag lookup in the product XML and the key filters of their
    /// boxes. The key filters return true to reject the key (callers assign it to e.Handled).
    /// </summary>
    static class Tools
    {
        /// <summary>
        /// Inner XML of the first &lt;tag&gt;…&lt;/tag&gt; with exactly that name; "" when it is
        /// missing or the XML is null, so the callers' loops end on "".
        /// </summary>
        public static string getDataXML(string tag, string xml)
        {
            if (xml == null)
                return "";

            string inicio = "<" + tag + ">";
            int desde = xml.IndexOf(inicio, StringComparison.Ordinal);
            if (desde < 0)
                return "";

            desde += inicio.Length;
            int hasta = xml.IndexOf("</" + tag + ">", desde, StringComparison.Ordinal);
            if (hasta < 0)
                return "";

            return xml.Substring(desde, hasta - desde);
        }

        /// <summary>
        /// Digits and control keys pass; any other key is rejected.
        /// </summary>
        public static bool isNumeric(KeyPressEventArgs e, string text)
        {
            return !((e.KeyChar >= '0' && e.KeyChar <= '9') || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// As isNumeric, and one '.' passes while the text has none.
        /// </summary>
        public static bool isAmount(KeyPressEventArgs e, string text)
        {
            if (e.KeyChar == '.')
                return text.IndexOf('.') >= 0;

            return isNumeric(e, text);
        }
    }
}
