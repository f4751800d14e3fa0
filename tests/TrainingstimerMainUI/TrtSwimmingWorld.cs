using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// The athlete's module choice, its category "Schwimmen" taken (Down in its field until it reads it, Return), the (planned) module's
        /// row clicked, "Ändern", its question answered "Yes"; in the module form the row's "Serien" selected (Ctrl+A), the value typed, OK: each row's exercise and
        /// series as the database holds them.
        /// </summary>
        public string[] ChangedSwimmingRow(string athlete, string moduleName, string series)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = null;
                Form module = null;
                try
                {
                    choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                    ChooseTrainingModule shownChoice = choice;
                    Control categoryField = TrtStart.Find(TrtStart.Find(choice, "categoryIbofCombo"), "textBoxIntern");
                    ScreenClick.At(categoryField);
                    for (int i = 0; i < 8 && TrtStart.OnUi(() => categoryField.Text) != "Schwimmen"; i++) ScreenClick.Key(choice, "Down");
                    ScreenClick.Key(choice, "Return");
                    DataGridView modules = TrtStart.OnUi(() => TrtStart.Find(shownChoice, "trainingModulesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                    DataGridViewCell made = TrtStart.waitFor(() => TrtStart.OnUi(() => modules.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                        .FirstOrDefault(x => x.Visible && moduleName.Equals(x.FormattedValue))), "module listed", 30);
                    Rectangle cell = TrtStart.OnUi(() => modules.GetCellDisplayRectangle(made.ColumnIndex, made.RowIndex, false));
                    ScreenClick.At(modules, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    // a planned module: the question whether to change it though it is assigned, answered "Yes"
                    module = opened<TrainingModuleBaseForm>(() => answer(opens<Form>(() => ScreenClick.At(TrtStart.Find(shownChoice, "editTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "question")), "module form");
                    Form shownModule = module;
                    ScreenClick.At(TrtStart.Find(module, "seriesTextBox"));
                    ScreenClick.Key(module, "ctrl+a");
                    ScreenClick.Type(module, series);
                    ScreenClick.At(TrtStart.Find(module, "okButton"));
                    TrtStart.waitFor(() => TrtStart.OnUi(() => shownModule.Visible) ? null : (object)true, "module form closed", 30);
                    TrainingModuleEntity saved = TrainingModuleDAC.Instance.FindAll().First(m => m.Name == moduleName);
                    return saved.ExerciseParameterLstObj.Select(p => p.ExerciseName + "/Serien " + storedSeries(p)).ToArray();
                }
                finally { closeAll(module, choice); }
            });
        }

        /// <summary>The row's series as its endurance table holds it (the DACs answer from their cache, which keeps what is not saved).</summary>
        private static string storedSeries(ExerciseParameterEntity row)
        {
            Database db = ExerciseParameterDAC.Instance.DefaultDBEnvironment.Database;
            string table = DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            IPReader reader = db.GetReader("SELECT Series FROM " + table + " WHERE ExerciseParameterID = " + db.GetEncodedParameter("id"));
            try
            {
                reader.SetParam(db.GetEncodedParameter("id"), row.ExerciseParameterID);
                return reader.Read() ? Convert.ToString(reader.GetNullableInt(0)) : "keine Zeile";
            }
            finally { reader.Close(); }
        }
    }
}
