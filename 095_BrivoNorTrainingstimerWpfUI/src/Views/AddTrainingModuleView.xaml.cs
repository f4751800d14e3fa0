/*
 * Code-behind for a BorderlessDialog subclass whose content is declared entirely in its XAML
 * markup.
 */
using BrivoNor.Core;
using BrivoNor.Trainingstimer.WpfUI.Controls;
using System.Windows.Controls;

namespace BrivoNor.Trainingstimer.WpfUI.Views
{
    public partial class AddTrainingModuleView : BorderlessDialog
    {
        /// <summary>
        /// InitializeComponent builds that markup's element tree.
        /// </summary>
        public AddTrainingModuleView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
