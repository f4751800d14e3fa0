/*
 * Declares an internal class with no members, so it adds no behavior of its own.
 */
using System.Windows.Controls;
using System.Windows;

namespace BrivoNor.Trainingstimer.WpfUI.Controls
{
    class AutoCompleteTextBox
    {
    }
}
