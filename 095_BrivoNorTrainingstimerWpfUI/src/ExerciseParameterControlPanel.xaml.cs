/*
 * Code-behind for a WPF user control; all of its layout and behaviour come from the paired XAML.
 */
using System.Windows.Controls;

namespace BrivoNor.Trainingstimer.WpfUI
{
    public partial class ExerciseParameterControlPanel : UserControl
    {
        public ExerciseParameterControlPanel()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
