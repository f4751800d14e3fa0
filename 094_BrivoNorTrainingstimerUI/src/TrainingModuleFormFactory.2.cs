/*
 * Registers the ribbon tab for a new module with the menu form factory through a single shared
 * instance. The handler passed with the registration adds a category combo reference to the menu
 * bag. It also sets the lock image on the category label button when that button exists.
 */
using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.Menu.BusinessObjects;
using BrivoNor.Businessobjects.UI.Selection;
using IWCB = BrivoNor.Win.IBOFListControls.IBOFComboBox;
using RB = BrivoNor.BelmeVioCore.UI.Helpers.ResourcesHelper;

namespace BrivoNor.Trainingstimer.UI
{
    class TrainingModuleFormFactory
    {
        private static TrainingModuleFormFactory _instance = new TrainingModuleFormFactory();

        public static TrainingModuleFormFactory Instance { get { return _instance; } }

        public void Initialize()
        {
            MenuFormFactory.Instance.RegisterRibbonTabFactory("Neues Modul", PaneUniqueIDs.QuickLinks, 0, 895, 2, new beforeCreatingHandler(Instance_before), null);
        }

        private void Instance_before(CreateRibbonControlEventArgs e, MenuRibbonBag bag)
        {
            // The combo lists categories through TrainingModuleCategoryDAC.FindAll, which is bound
            // to the DAC instance at this point.
            bag.ReferenceCollection.Add(IWCB.IDString, typeof(ColumnComboForm), new BOsSearchHandler(TrainingModuleCategoryDAC.Instance.FindAll), 75, Selection1DType.eComboBox);

            // A missing control gives null, which the check skips. A control of another type would
            // make this cast throw.
            BrivoNor.Win.Common.IBOFLabelButton lblCategoryLockUnlock = (BrivoNor.Win.Common.IBOFLabelButton)e.GetControlById("lblCategoryLockUnlock");
            if (lblCategoryLockUnlock != null)
            {
                RB.SetImage(lblCategoryLockUnlock, BrivoNor.Trainingstimer.UI.Properties.Resources.locked, 18, 28);
            }
        }
    }
}
