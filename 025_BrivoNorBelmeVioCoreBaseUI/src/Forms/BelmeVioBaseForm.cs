using System.Windows.Forms;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.BaseUI.Forms
{
    /// <summary>
    /// Base of the BelmeVioCore forms that do not use the standard edit layout
    /// (DionysSysBorderlessEditBaseForm): the UIFramework form with its bindings and lock provider,
    /// plus the form mapping (title, subtitle, image of the form from CfgFormMapping) and the
    /// error provider that the derived designers wire up.
    /// </summary>
    public class BelmeVioBaseForm : UIFrameworkBaseForm
    {
        protected BindingSource cfgFormMappingEntityBindingSource;
        protected ErrorProvider mainErrorProvider;

        public BelmeVioBaseForm()
        {
            cfgFormMappingEntityBindingSource = new BindingSource();
            cfgFormMappingEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFormMappingEntity);
            mainErrorProvider = new ErrorProvider();
            mainErrorProvider.ContainerControl = this;
        }
    }
}
