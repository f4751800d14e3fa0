/*
 * Sets up the training plug-in when DoInitialisation is called. For a dynamic connection type, it
 * first turns off connection pooling, gives each thread its own connection and stops the
 * refreshing of configuration table definitions. It then initialises the module and
 * exercise-parameter form factories, sets the version to FULL, registers the combo popups by name,
 * and subscribes to the BeforeSave event of the menu node DAC.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.Win.Common;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.UI
{
    public class UIPlugin : IUIPlugin
    {
        public void DoInitialisation()
        {
            // These database settings apply only when the connection type is Dynamic; other types
            // keep their defaults.
            if (GlobalDBEnvironment.Instance.Database.Dbenvironment.ConnectionTyp == EConnectionType.Dynamic)
            {
                // Pooling is turned off both on the environment at index 0 and on the shared
                // Database object.
                GlobalDBEnvironment.Instance[0].UseConnectionPooling = false;
                GlobalDBEnvironment.Instance[0].DatabaseCreationMode = DatabaseCreationMode.UseOwnConnectionPerThread;
                GlobalDBEnvironment.Instance.Database.UseConnectionPooling = false;
                BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
            }


            // The form factories are initialised before the popups are registered.
            TrainingModuleFormFactory.Instance.Initialize();

            ExerciseParameterFormFactory.Instance.Initialize();

            BrivoNor.ThemiSys.BusinessObjects.Custom.VersionManager.Instance.ThemiSysVersion = BrivoNor.ThemiSys.BusinessObjects.Custom.VersionManager.ThemiSysVersionEnum.FULL;

            // popup initialisieren
            IBOFComboPool.Instance.RegisterPopup("Country", new ReloadDataHandler(CountryDAC.Instance.FindAll));
            // Each popup is keyed by name and reloads through the given delegate, bound to the DAC
            // instance at registration.
            IBOFComboPool.Instance.RegisterPopup("Place", new ReloadDataHandler(PlaceDAC.Instance.FindAll));
            IBOFComboPool.Instance.RegisterPopup("SubCategory", new ReloadDataHandler(SubCategoryDAC.Instance.FindAll));
            IBOFComboPool.Instance.RegisterPopup("MotorActivity", new ReloadDataHandler(MotorActivityDAC.Instance.FindAll));
            IBOFComboPool.Instance.RegisterPopup("Execution", new ReloadDataHandler(ExecutionDAC.Instance.FindAll));
            IBOFComboPool.Instance.RegisterPopup("MotorActivity", new ReloadDataHandler(MotorActivityDAC.Instance.FindAll));

            //DAC events

            BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgMenuNodeDAC.Instance.BeforeSave += new EventHandler<AbstractBusinessObjectsEventArgs>(Instance_BeforeSave);
        }

        void Instance_BeforeSave(object sender, AbstractBusinessObjectsEventArgs e)
        {
        }
    }
}
