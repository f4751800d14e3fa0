/*
 * A dictionary from string keys to int values, adding no members.
 */
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox
{
    public class FontNameIndex : Dictionary<string, int>
    {
    }
}
