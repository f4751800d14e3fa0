/*
 * Rich text box that restyles its whole text after every text change and after every change of a
 * styling or word-source property. Each setter stores its value and then calls highlight. The
 * setters for the XML path, the root node name and the highlighting type also clear the cached
 * word set, so the reservatedWords getter rebuilds it on its next read. highlight resets all text
 * to ForeColor and Font, then walks the runs between separator characters and restyles each run
 * that IsReservatedWord accepts. It restores the user's selection at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox
{
    /// <summary>
    /// State of a descriptor.
    /// </summary>
    public enum DescriptorType
    {
        Word = 0,
        ToEOL,
        ToCloseToken,
        ToEOW,
    }

    /// <summary>
    /// Recognition method for word descriptors.
    /// </summary>
    public enum DescriptorRecognition
    {
        WholeWord = 0,
        StartsWith,
        Contains,
        RegEx,
    }

    /// <summary>
    /// RichTextBox that shows the reserved words of a language (SQL) in their own color and font.
    /// The words come from ReservatedWordsXmlFilePath (the inner texts of the elements under
    /// ReservatedWordsXmlRootNodeName) or, without a file, from the built-in list of the
    /// SyntaxHighlightingType. Words are delimited by SeperatorValues.
    /// </summary>
    public class SyntaxHighlightingTextBox : RichTextBox
    {
        /// <summary>
        /// sql and SQL share the value 1, so the equality test against SQL in reservatedWords
        /// matches either spelling.
        /// </summary>
        public enum SyntaxHighlightingTypeEnum
        {
            None = 0,
            SQL = 1,
            /// <summary>lower-case spelling used by the DFS QueryForm designer</summary>
            sql = SQL,
        }

        /// <summary>
        /// Entries are upper case because lookups upper-case the word first with ToUpperInvariant.
        /// </summary>
        private static readonly string[] SQL_WORDS = new string[] {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "IN", "IS", "NULL", "LIKE", "BETWEEN",
            "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS", "JOIN", "ON", "AS", "ORDER", "GROUP",
            "BY", "HAVING", "ASC", "DESC", "DISTINCT", "TOP", "UNION", "ALL", "INSERT", "INTO",
            "VALUES", "UPDATE", "SET", "DELETE", "CREATE", "ALTER", "DROP", "TABLE", "VIEW", "INDEX",
            "CASE", "WHEN", "THEN", "ELSE", "END", "EXISTS", "COUNT", "SUM", "MIN", "MAX", "AVG",
            "CAST", "CONVERT", "ISNULL", "COALESCE", "WITH", "NOLOCK" };

        private Color _reservatedWordsColor = Color.Empty;
        private Font _reservatedWordsDefaultFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
        private Font _reservatedWordsFont;
        private string _reservatedWordsXmlFilePath;
        private string _reservatedWordsXmlRootNodeName;
        /// <summary>
        /// Any of these characters ends a word, so "a.b" is checked as "a" and "b".
        /// </summary>
        private char[] _seperatorValues = new char[] { ' ', '\r', '\n', ',', '.', ')', '(', ']', '[', '}', '{', '+', '=', '\t', '/', '-' };
        private SyntaxHighlightingTypeEnum _syntaxHighlightingType = SyntaxHighlightingTypeEnum.None;
        /// <summary>
        /// Null means "rebuild on next read"; only the word-source setters reset it.
        /// </summary>
        private Dictionary<string, bool> _reservatedWords;
        /// <summary>
        /// Set while highlight runs so that nested calls return at once instead of restarting the
        /// pass.
        /// </summary>
        private bool _highlighting;

        public Color ReservatedWordsColor
        {
            get { return _reservatedWordsColor; }
            // Only styling changes, so the cached word set is kept.
            set { _reservatedWordsColor = value; highlight(); }
        }

        public Font ReservatedWordsDefaultFont
        {
            get { return _reservatedWordsDefaultFont; }
            set { _reservatedWordsDefaultFont = value; highlight(); }
        }

        public Font ReservatedWordsFont
        {
            get { return _reservatedWordsFont; }
            set { _reservatedWordsFont = value; highlight(); }
        }

        public string ReservatedWordsXmlFilePath
        {
            get { return _reservatedWordsXmlFilePath; }
            // Clearing the cache before highlight makes the same pass read the new file.
            set { _reservatedWordsXmlFilePath = value; _reservatedWords = null; highlight(); }
        }

        public string ReservatedWordsXmlRootNodeName
        {
            get { return _reservatedWordsXmlRootNodeName; }
            set { _reservatedWordsXmlRootNodeName = value; _reservatedWords = null; highlight(); }
        }

        public char[] SeperatorValues
        {
            get { return _seperatorValues; }
            set { _seperatorValues = value; highlight(); }
        }

        public SyntaxHighlightingTypeEnum SyntaxHighlightingType
        {
            get { return _syntaxHighlightingType; }
            set { _syntaxHighlightingType = value; _reservatedWords = null; highlight(); }
        }

        /// <summary>
        /// The reserved words (upper case): from the XML file if one is set and exists, else the
        /// built-in list of the highlighting type.
        /// </summary>
        private Dictionary<string, bool> reservatedWords
        {
            get
            {
                if (_reservatedWords == null)
                {
                    // The empty set is stored before loading, so an exception from Load leaves it
                    // cached empty until a word-source property is set again.
                    _reservatedWords = new Dictionary<string, bool>();
                    if (!String.IsNullOrEmpty(_reservatedWordsXmlFilePath) && File.Exists(_reservatedWordsXmlFilePath))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(_reservatedWordsXmlFilePath);
                        // "//" plus the name finds the first element of that name anywhere in the
                        // document; without a name, the document element's children are used.
                        XmlNode root = String.IsNullOrEmpty(_reservatedWordsXmlRootNodeName)
                            ? doc.DocumentElement
                            : doc.SelectSingleNode("//" + _reservatedWordsXmlRootNodeName);
                        if (root != null)
                        {
                            foreach (XmlNode node in root.ChildNodes)
                            {
                                // Only non-blank element children count; text is trimmed and
                                // upper-cased, so repeated words collapse into one key.
                                if (node.NodeType == XmlNodeType.Element && node.InnerText.Trim().Length > 0)
                                    _reservatedWords[node.InnerText.Trim().ToUpperInvariant()] = true;
                            }
                        }
                    }
                    else if (_syntaxHighlightingType == SyntaxHighlightingTypeEnum.SQL)
                    {
                        foreach (string word in SQL_WORDS)
                            _reservatedWords[word] = true;
                    }
                }
                return _reservatedWords;
            }
        }

        /// <summary>
        /// True if the word is one of the reserved words (case-insensitive).
        /// </summary>
        public bool IsReservatedWord(string word)
        {
            // A null word yields false without touching the word set.
            return word != null && reservatedWords.ContainsKey(word.ToUpperInvariant());
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Runs after the base handler, so subscribers see the text before it is restyled.
            highlight();
        }

        /// <summary>
        /// Colors the whole text: normal text in ForeColor/Font, reserved words in
        /// ReservatedWordsColor (blue when empty) and ReservatedWordsFont (else the default font).
        /// The caret and selection of the user are kept.
        /// </summary>
        private void highlight()
        {
            // && binds tighter than ||: return when already running, or when there is no handle
            // and no text.
            if (_highlighting || !IsHandleCreated && Text.Length == 0)
                return;
            _highlighting = true;
            int selectionStart = SelectionStart;
            int selectionLength = SelectionLength;
            try
            {
                string text = Text;
                // Every character is reset first, so a word that stops being reserved loses its
                // old style.
                SelectAll();
                SelectionColor = ForeColor;
                SelectionFont = Font;
                if (reservatedWords.Count > 0)
                {
                    Color wordColor = _reservatedWordsColor.IsEmpty ? Color.Blue : _reservatedWordsColor;
                    // Falls back from the chosen font to the default font, then to the box's own
                    // Font.
                    Font wordFont = _reservatedWordsFont ?? _reservatedWordsDefaultFont ?? Font;
                    int start = 0;
                    while (start < text.Length)
                    {
                        // With no separators, the whole text is treated as one word. Example
                        // "select a,b": the space at 6 gives "select", which is styled; the comma
                        // at 8 gives "a"; no further separator gives "b" up to the length 10.
                        int end = _seperatorValues == null ? -1 : text.IndexOfAny(_seperatorValues, start);
                        if (end < 0) end = text.Length;
                        // Adjacent separators give end == start, and the empty run is skipped.
                        if (end > start && IsReservatedWord(text.Substring(start, end - start)))
                        {
                            Select(start, end - start);
                            SelectionColor = wordColor;
                            SelectionFont = wordFont;
                        }
                        // Steps past the separator that ended the run.
                        start = end + 1;
                    }
                }
            }
            finally
            {
                // In finally, so the caret is restored and the flag cleared even if loading or
                // styling throws.
                Select(selectionStart, selectionLength);
                _highlighting = false;
            }
        }
    }
}
