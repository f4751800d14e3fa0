using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox
{
    /// <summary>
    /// State of a descriptor.
    /// </summary>
    public enum DescriptorType
    {
        /// <summary>
        /// Word is 0, the value an unset field holds.
        /// </summary>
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
        /// <summary>
        /// WholeWord is 0, the value an unset field holds.
        /// </summary>
        WholeWord = 0,
        StartsWith,
        Contains,
        RegEx,
    }
}
