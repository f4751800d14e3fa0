/*
 * Caches the RTF style control words for each Font so repeated lookups skip rebuilding the string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox
{
    public class RTFFontStyles
    {
        // styles used according to font

        private Dictionary<Font, string> m_Styles = new Dictionary<Font, string>();

        public void Clear()
        {
            m_Styles.Clear();
        }

        /// <summary>
        /// Concatenates the control words in a fixed order: bold, italic, underline, strikeout. For
        /// example, a bold italic font yields "\b\i", while a regular font yields an empty string,
        /// which is also cached. The entry is inserted or overwritten, then returned.
        /// </summary>
        private string CacheFontStyle(Font pFont)
        {
            StringBuilder S = new System.Text.StringBuilder();

            if (pFont.Bold)
                S.Append(@"\" + "b");

            if (pFont.Italic)
                S.Append(@"\" + "i");

            if (pFont.Underline)
                S.Append(@"\" + "ul");

            if (pFont.Strikeout)
                S.Append(@"\" + "strike");

            string ret = S.ToString();

            if (!m_Styles.ContainsKey(pFont))
            {
                m_Styles.Add(pFont, ret);
            }
            else
            {
                m_Styles[pFont] = ret;
            }

            return ret;
        }
	
        /// <summary>
        /// Fonts are matched by the dictionary's key comparison, so only a missing entry triggers
        /// CacheFontStyle. Clear empties the cache, and every font is then rebuilt on its next
        /// lookup.
        /// </summary>
        public string GetFontStyle(Font pFont)
        {
            string r = null;

            if  (m_Styles.TryGetValue(pFont, out r) == false)
            {
                r = CacheFontStyle(pFont);
            }
            return r;
        }

    }
}
