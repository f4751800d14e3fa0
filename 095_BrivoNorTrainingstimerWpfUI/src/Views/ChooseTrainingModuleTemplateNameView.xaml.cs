/*
 * Code-behind for a BorderlessDialog subclass; the visible content and any bindings are declared
 * in the paired XAML, not here.
 */
using BrivoNor.Core;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.WpfUI.Controls;
using System.Resources;
using System.Windows;
using System.Windows.Controls;

namespace BrivoNor.Trainingstimer.WpfUI.Views
{
    public partial class ChooseTrainingModuleTemplateNameView : BorderlessDialog
    {
        /// <summary>
        /// InitializeComponent loads the markup and assigns named elements, so it must run before
        /// anything uses them.
        /// </summary>
        public ChooseTrainingModuleTemplateNameView()
        {
            // Required to initialize variables
            InitializeComponent();
        }  
    }
}
