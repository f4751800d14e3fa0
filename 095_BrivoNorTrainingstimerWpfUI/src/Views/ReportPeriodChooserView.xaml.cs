/*
 * Dialog code-behind with no logic of its own, deriving from BorderlessDialog and defined by its
 * XAML.
 */
using BrivoNor.Core;
using BrivoNor.Trainingstimer.WpfUI.Controls;
using System.Windows.Controls;

namespace BrivoNor.Trainingstimer.WpfUI.Views
{
    public partial class ReportPeriodChooserView : BorderlessDialog
    {
        /// <summary>
        /// Builds the element tree that the XAML declares.
        /// </summary>
        public ReportPeriodChooserView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
