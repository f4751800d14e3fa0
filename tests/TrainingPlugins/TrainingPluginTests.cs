/*
 * Checks that each seeded training category loads its plug-in and that the loaded modules produce
 * working entities, forms and grid rows. One database, built once per fixture from the core, Trt
 * and five module schemas, serves every test. Before each test it is made the global database
 * again and both form factories re-read the categories, so the loaders sit on the cached category
 * objects. Most tests then follow one path: create a module and its parameters through the
 * factory, open the factory's form for that module, pump messages, and find controls by name. The
 * rest build single rows or detail controls directly, with no form and no database rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.UI.Controls.Training;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;
using BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using NUnit.Framework;
using End = BrivoNor.Trainingstimer.EnduranceBusinessObjects;
using Swim = BrivoNor.Trainingstimer.SwimmingBusinessObjects;
using Power = BrivoNor.Trainingstimer.PowerBusinessObjects;
using Jump = BrivoNor.Trainingstimer.SkijumpingBusinessObjects;
using Musc = BrivoNor.Trainingstimer.MuscularEndBusinessObjects;

namespace BrivoNor.Tests.TrainingPlugins
{
    /// <summary>
    /// The training plug-ins as the Trainingstimer start loads them: TrainingModuleFormFactory and
    /// ExerciseParameterFormFactory read the seeded categories and load each one's DLL by the assembly
    /// name in its row; the loaders create the module's entities and forms; the module rows show the
    /// values of the training module.
    /// </summary>
    [TestFixture]
    public class TrainingPluginTests
    {
        /// <summary>
        /// Shared by every test in the fixture; subcategories and modules saved by one test stay in
        /// it for the tests that follow.
        /// </summary>
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            // The five module scripts are appended after the core and Trt scripts, and their
            // initialisations run after the core and Trt ones, in the order given here.
            _db = PluginDatabase.Create(
                new[] { End.DAC.InitializeDAC.DbSchemaScript, Swim.DAC.InitializeDAC.DbSchemaScript,
                        Power.DAC.InitializeDAC.DbSchemaScript, Jump.DAC.InitializeDAC.DbSchemaScript, Musc.DAC.InitializeDAC.DbSchemaScript },
                End.DAC.InitializeDAC.DoInitialisation, Swim.DAC.InitializeDAC.DoInitialisation,
                Power.DAC.InitializeDAC.DoInitialisation, Jump.DAC.InitializeDAC.DoInitialisation, Musc.DAC.InitializeDAC.DoInitialisation);
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // Closes the connection before disposing the database.
            PluginDatabase.Drop(_db);
        }

        [SetUp]
        public void UseDatabase()
        {
            // Other fixtures make their own database global, so this one is made global again
            // before every test; the static DACs and factories then read from it.
            _db.MakeGlobal();
            // The loaders live on the cached category objects, as after the program's start.
            TrainingModuleFormFactory.Instance.Initialize();
            ExerciseParameterFormFactory.Instance.Initialize();
        }

        /// <summary>The seeded category, as the factories loaded it (the DAC cache hands out the same objects).</summary>
        private static CategoryEntity category(Guid categoryID)
        {
            // Single throws if the category is missing or appears twice, so a broken seed fails
            // here and not later.
            return CategoryDAC.Instance.FindAll().Single(c => c.CategoryID == categoryID);
        }

        private static SubCategoryEntity newSubCategory(Guid categoryID, string name)
        {
            // Saved in the fixture database with a non-zero quality rating; a rating of zero is
            // the separate case where value units come out as 0.
            SubCategoryEntity sub = new SubCategoryEntity();
            sub.CategoryID = categoryID;
            sub.Name = name;
            sub.QualityRating = 3;
            sub.Save();
            return sub;
        }

        /// <summary>
        /// Ties the parameter to the subcategory, gives its used exercise the subcategory's
        /// category and a name, and adds it to the module's list, which the module form's grid
        /// shows as rows.
        /// </summary>
        private static T addParameter<T>(TrainingModuleEntity module, T parameter, SubCategoryEntity sub, string exerciseName) where T : ExerciseParameterEntity
        {
            parameter.SubCategoryObj = sub;
            parameter.UsedExerciseObj.CategoryID = sub.CategoryID;
            parameter.UsedExerciseObj.Name = exerciseName;
            module.AddToExerciseParameterLstObj(parameter);
            return parameter;
        }

        private static Control find(Control parent, string name)
        {
            // Searches nested child controls as well and takes the first match; First throws if no
            // control has the name.
            return parent.Controls.Find(name, true).First();
        }

        [Test]
        public void EachSeededCategoryLoadsItsPluginWhoseLoaderCreatesTheModulesEntitiesAndForm()
        {
            List<CategoryEntity> categories = CategoryDAC.Instance.FindAll();
            // Exactly eight categories must come from the Trt initialisation.
            Assert.AreEqual(8, categories.Count, "the shipped modules are seeded");
            int withExerciseChoice = 0;
            foreach (CategoryEntity cat in categories)
            {
                // BrivoNor.Trainingstimer.<X>TrainingUI -> BrivoNor.Trainingstimer.<X>BusinessObjects
                string module = cat.AssemblyName.Replace("BrivoNor.Trainingstimer.", "").Replace("TrainingUI", "");
                // The loader is only present because SetUp initialised the factory, which reads it
                // from the DLL named by the category row.
                Assert.IsInstanceOf<ITrainingModuleFormLoader>(cat.TrainingModuleFormLoader, cat.AssemblyName);

                TrainingModuleEntity trainingModule = TrainingModuleFormFactory.Instance.CreateNewTrainingModuleEntity(cat);
                // The entity's type must come from the module's own BusinessObjects namespace, and
                // it must point at the same cached category object, not at a copy.
                Assert.AreEqual("BrivoNor.Trainingstimer." + module + "BusinessObjects.Entities.TrainingModuleEntity", trainingModule.GetType().FullName);
                Assert.AreSame(cat, trainingModule.CategoryObj);

                ExerciseParameterEntity exerciseParameter = TrainingModuleFormFactory.Instance.CreateNewExerciseParameterEntity(cat);
                Assert.AreEqual("BrivoNor.Trainingstimer." + module + "BusinessObjects.Entities.ExerciseParameterEntity", exerciseParameter.GetType().FullName);
                Assert.AreSame(cat, exerciseParameter.UsedExerciseObj.CategoryObj);

                // The using block disposes each form before the next category is tried.
                using (TrainingModuleBaseForm form = TrainingModuleFormFactory.Instance.GetForm(trainingModule))
                {
                    Assert.AreEqual(module + "TrainingModuleForm", form.GetType().Name);
                    Assert.AreEqual(cat.AssemblyName, form.GetType().Assembly.GetName().Name);
                    Assert.AreSame(cat, form.CategoryEntity);
                }

                // A missing exercise parameter loader is skipped here and not dereferenced; the
                // count check at the end still requires every category to have one.
                if (cat.ExerciseParameterFormLoader == null) continue;
                withExerciseChoice++;
                // An unsaved subcategory that carries only its category is enough for the factory
                // to pick the choose form.
                SubCategoryEntity sub = new SubCategoryEntity();
                sub.CategoryObj = cat;
                using (ChooseExerciseParameterBaseForm form = ExerciseParameterFormFactory.Instance.GetForm(sub))
                {
                    Assert.AreEqual(module + "ChooseExerciseForm", form.GetType().Name);
                    Assert.AreSame(cat, form.CategoryEntity);
                }
            }
            // Matches the eight seeded categories, so every one must offer an exercise choice
            // form.
            Assert.AreEqual(8, withExerciseChoice);
        }

        [Test]
        public void EnduranceRowOfTheTrainingModuleFormShowsTheModulesValues()
        {
            // The values set below are distinct (3 series, heart rate 142, frequency 4) so each
            // text box can be matched to its field; the duration of 1800 seconds is set but not
            // read back.
            CategoryEntity endurance = category(TrtConstants.Categories.ENDURANCE_CATEGORIES);
            TrainingModuleEntity module = TrainingModuleFormFactory.Instance.CreateNewTrainingModuleEntity(endurance);
            module.Name = "Dauerlauf";
            End.Entities.ExerciseParameterEntity run = addParameter(module, (End.Entities.ExerciseParameterEntity)TrainingModuleFormFactory.Instance.CreateNewExerciseParameterEntity(endurance),
                newSubCategory(endurance.CategoryID, "GA1"), "Lauf GA1");
            run.Series = 3;
            run.HeartRateAvg = 142;
            run.Frequency = 4;
            run.Duration = 1800;

            using (TrainingModuleBaseForm form = TrainingModuleFormFactory.Instance.GetForm(module))
            {
                form.Show(module);
                // Lets queued window messages run so the grid builds its rows before the controls
                // are searched.
                Application.DoEvents();
                // Each row holds one series text box, so its parent is the row; Single also checks
                // that the grid shows exactly one row.
                Control row = form.Controls.Find("trainingGridContainer", true).Single().Controls.Find("seriesTextBox", true).Single().Parent;
                Assert.AreEqual("EnduranceTrainingGridRow", row.GetType().Name);
                Assert.AreEqual("3", find(row, "seriesTextBox").Text);
                Assert.AreEqual("142", find(row, "heartRateAverageTextBox").Text);
                Assert.AreEqual("4", find(row, "frequencyTextBox").Text);
                Assert.AreEqual("Dauerlauf", find(form, "nameTextBox").Text);
                form.Close();
            }
        }

        [Test]
        public void RemovingAnExerciseFromTheModuleFormDisposesItsRow()
        {
            CategoryEntity endurance = category(TrtConstants.Categories.ENDURANCE_CATEGORIES);
            TrainingModuleEntity module = TrainingModuleFormFactory.Instance.CreateNewTrainingModuleEntity(endurance);
            SubCategoryEntity sub = newSubCategory(endurance.CategoryID, "GA2");
            // Two parameters share one subcategory, so the grid gets two rows.
            addParameter(module, (End.Entities.ExerciseParameterEntity)TrainingModuleFormFactory.Instance.CreateNewExerciseParameterEntity(endurance), sub, "Lauf");
            addParameter(module, (End.Entities.ExerciseParameterEntity)TrainingModuleFormFactory.Instance.CreateNewExerciseParameterEntity(endurance), sub, "Rad");

            using (TrainingModuleBaseForm form = TrainingModuleFormFactory.Instance.GetForm(module))
            {
                form.Show(module);
                Application.DoEvents();
                TrainingGridContainer grid = (TrainingGridContainer)find(form, "trainingGridContainer");
                // One series text box per row, so their parents are the rows.
                Control[] rows = grid.Controls.Find("seriesTextBox", true).Select(c => c.Parent).ToArray();
                Assert.AreEqual(2, rows.Length);
                // The row to be removed is the one bound to the binding source's current item.
                Control removed = rows.Single(r => ((TrainingGridRow)r).ExerciseParameterEntity == grid.BindingSource.Current);

                // Removing through the binding source, not through the row, checks that the grid
                // drops and disposes the matching row.
                grid.BindingSource.RemoveCurrent();
                Application.DoEvents();

                Assert.IsTrue(removed.IsDisposed);
                // Only the other row is left.
                Assert.AreEqual(1, grid.Controls.Find("seriesTextBox", true).Length);
                form.Close();
            }
        }

        [Test]
        public void DurationOfADayOrMoreReadsBackFromTheRowsTimeField()
        {
            // A bare row with no form, module or database behind it.
            using (Control row = new BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls.EnduranceTrainingGridRow())
            {
                DurationSetterControl duration = (DurationSetterControl)find(row, "durationSetterControl1");
                // 25 × 3600 + 30 = 90030 seconds, one day, one hour and 30 seconds; reading back
                // the same number means the field keeps durations of 24 hours or more.
                duration.CurrentValue = 25 * 60 * 60 + 30;
                Assert.AreEqual(25 * 60 * 60 + 30, duration.CurrentValue);
            }
        }

        [Test]
        public void SwimmingRowShowsTheModulesValuesAndOkSavesTheModule()
        {
            CategoryEntity swimming = category(TrtConstants.Categories.SWIMMING_CATEGORIES);
            TrainingModuleEntity module = TrainingModuleFormFactory.Instance.CreateNewTrainingModuleEntity(swimming);
            module.Name = "Kraul";
            Swim.Entities.ExerciseParameterEntity lanes = addParameter(module, (Swim.Entities.ExerciseParameterEntity)TrainingModuleFormFactory.Instance.CreateNewExerciseParameterEntity(swimming),
                newSubCategory(swimming.CategoryID, "Technik"), "Kraul 100 m");
            lanes.Series = 8;
            lanes.HeartRateAvg = 150;
            lanes.Duration = 120;
            // The pause of 30 is not shown in the row but is checked after the save.
            lanes.Pause = 30;

            using (TrainingModuleBaseForm form = TrainingModuleFormFactory.Instance.GetForm(module))
            {
                form.Show(module);
                Application.DoEvents();
                Control row = form.Controls.Find("seriesTextBox", true).Single().Parent;
                Assert.AreEqual("SwimmingTrainingGridRow", row.GetType().Name);
                Assert.AreEqual("8", find(row, "seriesTextBox").Text);
                Assert.AreEqual("150", find(row, "heartRateAverageTextBox").Text);

                ((Button)find(form, "okButton")).PerformClick();
                Assert.AreEqual(DialogResult.OK, form.DialogResult);
                form.Close();
            }
            // Clearing the cache makes the lookup below read the saved rows from the database, not
            // the entity still held in memory.
            DatabaseManager.Instance.ClearObjectCache();
            Swim.Entities.TrainingModuleEntity saved = Swim.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID);
            Assert.AreEqual("Kraul", saved.Name);
            // Single also checks that exactly one parameter was saved.
            Assert.AreEqual(30, ((Swim.Entities.ExerciseParameterEntity)saved.ExerciseParameterLstObj.Single()).Pause);
        }

        [Test]
        public void SkijumpingRowShowsTheModulesValues()
        {
            CategoryEntity skijumping = category(TrtConstants.Categories.SKIJUMPING_CATEGORIES);
            TrainingModuleEntity module = TrainingModuleFormFactory.Instance.CreateNewTrainingModuleEntity(skijumping);
            module.Name = "Sprungtraining";
            Jump.Entities.ExerciseParameterEntity jumps = addParameter(module, (Jump.Entities.ExerciseParameterEntity)TrainingModuleFormFactory.Instance.CreateNewExerciseParameterEntity(skijumping),
                newSubCategory(skijumping.CategoryID, "Imitation"), "Imitationssprünge");
            jumps.Series = 6;

            using (TrainingModuleBaseForm form = TrainingModuleFormFactory.Instance.GetForm(module))
            {
                form.Show(module);
                Application.DoEvents();
                // First, unlike the other row tests, does not require exactly one series text box.
                Control row = form.Controls.Find("seriesTextBox", true).First().Parent;
                Assert.AreEqual("SkijumpingTrainingGridRow", row.GetType().Name);
                Assert.AreEqual("6", find(row, "seriesTextBox").Text);
                form.Close();
            }
        }

        [Test]
        public void ValueUnitOfAParameterWhoseSubCategoryIsRatedZeroIsZero()
        {
            // Neither the subcategory nor the parameters are saved; only the rating of zero
            // matters.
            SubCategoryEntity sub = new SubCategoryEntity();
            sub.QualityRating = 0;
            Power.Entities.ExerciseParameterEntity squats = new Power.Entities.ExerciseParameterEntity();
            squats.Series = 5;
            squats.SubCategoryObj = sub;
            End.Entities.ExerciseParameterEntity run = new End.Entities.ExerciseParameterEntity();
            run.Duration = 1800;
            run.SubCategoryObj = sub;

            // Both give 0 even though the power parameter has 5 series and the endurance one 1800
            // seconds, and each comes from a different module.
            Assert.AreEqual(0m, squats.GetCalculatedValueUnit());
            Assert.AreEqual(0m, run.GetCalculatedValueUnit());
        }

        [Test]
        public void RemovingThePictureWhileNoExerciseIsShownThrowsNothing()
        {
            // Each control is disposed by the using block after its check.
            foreach (ExerciseDetailBaseControl control in new ExerciseDetailBaseControl[] {
                new BrivoNor.Trainingstimer.CooMobBalTrainingUI.Controls.ExerciseDetailControl(),
                new BrivoNor.Trainingstimer.MuscularEndTrainingUI.Controls.ExerciseDetailControl(),
                new BrivoNor.Trainingstimer.PowerTrainingUI.ExerciseDetailControl() })
                using (control)
                {
                    // An empty binding source means no exercise is current.
                    control.BindingSource = new BindingSource();
                    PictureBoxEx picture = (PictureBoxEx)find(control, "imagePictureBoxEx");
                    // Changes are allowed, so the delete runs on an editable picture box with
                    // nothing bound.
                    picture.ChangePictureIsAllowed = true;
                    Assert.DoesNotThrow(picture.DeleteImage, control.GetType().FullName);
                }
        }

        [Test]
        public void PointingAtTheInfoIconOfAnEmptyRowThrowsNothing()
        {
            // OnMouseMove is protected on Control, so reflection is used to raise a mouse move on
            // the icon without a real mouse.
            System.Reflection.MethodInfo onMouseMove = typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (Control row in new Control[] {
                new BrivoNor.Trainingstimer.SwimmingTrainingUI.Controls.SwimmingTrainingGridRow(),
                new BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls.EnduranceTrainingGridRow(),
                new BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls.SkijumpingTrainingGridRow() })
                using (row)
                {
                    Control icon = find(row, "subGroupInfoPictureBox");
                    // The arguments mean no button pressed, no clicks, the point (2, 2) inside the
                    // icon, and no wheel delta; the row has no entity bound.
                    Assert.DoesNotThrow(() => onMouseMove.Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.None, 0, 2, 2, 0) }), row.GetType().Name);
                }
        }
    }
}
