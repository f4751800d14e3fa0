// Stand-in for Infragistics.Controls.Charts.Slice (xamPieChart; commercial, not served).
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// One slice of a pie chart; its data item is the DataContext.
    /// </summary>
    public class Slice : ContentControl
    {
    }
}
