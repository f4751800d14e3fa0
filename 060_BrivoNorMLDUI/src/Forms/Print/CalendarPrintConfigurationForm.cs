/*
 * Lets the user choose what to print for one calendar resource. ShowDialog binds a
 * CalendarPrintConfigurationObject to the option sets and date pickers, then shows the form. The
 * CurrentItemChanged handler enables the date range and module-state controls for the analysis
 * type only. The print button branches on PrintType: the calendar and quarter types call
 * printScreenShot(true), while the analysis type stores a header configuration on the resource and
 * opens a report preview.
 */
using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Configuration;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;
using BrivoNor.ZedGraph;
using System.Drawing.Imaging;

namespace BrivoNor.MLD.UI.Forms.Print
{
    public partial class CalendarPrintConfigurationForm : PrintConfigurationFormBase
    {
        #region Private Felder

        /// <summary>
        /// Set once in the constructor; printing does nothing while it is null.
        /// </summary>
        private CalendarResourceEntity _calendarResourceEntity;

        #endregion

        #region Konstruktor

        public CalendarPrintConfigurationForm(CalendarResourceEntity calendarResourceEntity)
        {
            InitializeComponent();
            _calendarResourceEntity = calendarResourceEntity;
        }

        #endregion

        #region Public Methoden

        public DialogResult ShowDialog(Form contentForm, CalendarPrintConfigurationObject cpco)
        {
            // Set before base.ShowDialog so the bound controls show cpco's values when the dialog
            // appears.
            calendarPrintConfigurationObjectBindingSource.DataSource = cpco;

            _contentForm = contentForm;
            return base.ShowDialog();
        }

        #endregion

        #region Private Eigenschaften

        private CalendarPrintConfigurationObject CurrentCalendarPrintConfiguration
        {
            get
            {
                // Current is cast with as, so an empty list or an item of another type also yields
                // null.
                if (calendarPrintConfigurationObjectBindingSource != null)
                    return calendarPrintConfigurationObjectBindingSource.Current as CalendarPrintConfigurationObject;
                else return null;
            }
        }

        #endregion

        #region Private Methoden

        private void calendarPrintConfigurationObjectBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            if (CurrentCalendarPrintConfiguration == null) return;

            // Both panels follow PrintType, e.g. CALENDAR disables both and ANALYSE enables both;
            // the module-state option set also starts disabled from InitializeComponent.
            datesPanel.Enabled = CurrentCalendarPrintConfiguration.PrintType == CalendarPrintConfigurationObject.PrintTypeEnum.ANALYSE;
            moduleStateUltraOptionSet.Enabled = CurrentCalendarPrintConfiguration.PrintType == CalendarPrintConfigurationObject.PrintTypeEnum.ANALYSE;
        }

        protected override void printButton_Click(object sender, EventArgs e)
        {
            if (_calendarResourceEntity == null) return;

            if (CurrentCalendarPrintConfiguration != null)
            {
                switch (CurrentCalendarPrintConfiguration.PrintType)
                {
                    case CalendarPrintConfigurationObject.PrintTypeEnum.CALENDAR:
                        // CALENDAR and Quarter take the same screenshot path.
                        printScreenShot(true);
                        break;
                    case CalendarPrintConfigurationObject.PrintTypeEnum.Quarter:
                        printScreenShot(true);
                        break;
                    case CalendarPrintConfigurationObject.PrintTypeEnum.ANALYSE:
                        CalendarPrintConfigurationObject cpco = calendarPrintConfigurationObjectBindingSource.Current as CalendarPrintConfigurationObject;

                        // The dates are read from the pickers' current values, while ModuleState
                        // comes from the bound object; the configuration must be on the entity
                        // before Preview is called.
                        _calendarResourceEntity.AnalyseReportHeaderConfiguration = new AnalyseReportHeaderConfiguration { CalendarResourceEntity = _calendarResourceEntity,
                              FromDateTime = dateTimeFromDateTimePicker.Value,
                              ToDateTime = dateTimeToDateTimePicker.Value,
                            ModuleState = cpco.ModuleState};

                        // Preview receives the whole entity together with the "CalendarResource"
                        // key.
                        ReportManager.Instance.Preview(_calendarResourceEntity, "CalendarResource");
                            
                        break;
                    case CalendarPrintConfigurationObject.PrintTypeEnum.TRAININGMODULELST:

                        break;
                }
            }
        }

        #endregion
    }
}
