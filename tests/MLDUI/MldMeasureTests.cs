using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Forms.Major;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// Running a test: the measuring window (TestExecutionForm with the jump measure control) on
    /// the demo device, which replays a 75 kg person with two countermovement jumps.
    /// </summary>
    [TestFixture]
    public class MldMeasureTests
    {
        private PersonEntity _person;
        private TestExecutedEntity _test;
        private ActionEntity _action;

        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        [SetUp]
        public void NewTest()
        {
            MldStart.MainForm.Invoke((MethodInvoker)delegate
            {
                _person = new PersonEntity();
                _person.FirstName = "Demo";
                _person.LastName = "Springer";
                _person.Save();
                _action = ActionDAC.Instance.FindAll().First(a => a.GetNumOfActionsToDo(TestSuiteEntity.BASE_JUMP_TEST_SUITE) > 0);
            });
        }

        /// <summary>What a failed test left open (message boxes, dialogs, the measuring window), newest first.</summary>
        [TearDown]
        public void CloseLeftovers()
        {
            string[] mine = { "MessageBoxForm", "DialogForm", "ValidJumpActionChooserForm", "InitialWeightForm", "ResetPlateForm", "TestExecutionForm", "MldMajorForm" };
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => mine.Contains(x.GetType().Name)).Reverse().ToList())
            {
                try
                {
                    f.Invoke((MethodInvoker)delegate { f.DialogResult = DialogResult.Cancel; f.Close(); });
                }
                catch (Exception)
                {
                    // already gone
                }
            }
        }

        /// <summary>
        /// Opens the measuring window for one action as the athlete's window does: its menu action
        /// opens the window, the jump button of the base jump tab runs ExecuteAction, which creates
        /// the test of the new athlete.
        /// </summary>
        private void open()
        {
            MldMajorForm major = MldStart.openWindow<MldMajorForm>(() => ActionRegistry.Instance.Execute(null, _person), "athlete window");
            JumpControlBase control = (JumpControlBase)major.Invoke((Func<JumpControlBase>)(() =>
                (JumpControlBase)((TabControl)MldStart.control(major, "testSuiteTabControl")).TabPages[0].Controls[0]));
            major.BeginInvoke((MethodInvoker)(() => control.ExecuteAction(_action)));
            MldStart.waitFor(() => control.CurrentTestExecuted, "test of the athlete", 30);
            _test = control.CurrentTestExecuted;
        }

        /// <summary>The measuring window, once it is shown (it asks for the body weight first).</summary>
        private static TestExecutionForm measuringWindow()
        {
            return MldStart.waitFor(() => MldStart.find<TestExecutionForm>(), "measuring window", 30);
        }

        private static Form waitForVisible(string typeName, string what, int seconds = 30)
        {
            Form f = MldStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible), what, seconds);
            System.Threading.Thread.Sleep(1000); // Mono's X11 driver: let the window map before it is used or closed
            return f;
        }

        /// <summary>A mouse click on a button of the measuring window (its handlers listen to MouseClick).</summary>
        private static void click(Form form, string button)
        {
            form.BeginInvoke((MethodInvoker)delegate
            {
                typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(MldStart.control(form, button), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            });
        }

        private void enterBodyWeight(decimal kg)
        {
            Form weight = waitForVisible("InitialWeightForm", "body weight dialog");
            weight.Invoke((MethodInvoker)delegate
            {
                ((NumericUpDown)MldStart.control(weight, "weightNumericUpDown")).Value = kg;
                ((Button)MldStart.control(weight, "okButton")).PerformClick();
            });
        }

        /// <summary>The value of a jump under the parameter row of that name, as the screens show it.</summary>
        private static decimal parameter(ExecutedActionEntity jump, string name)
        {
            return (decimal)MldStart.MainForm.Invoke((Func<decimal>)(() =>
                jump.GetParameterValue(ParameterDAC.Instance.FindAll().Single(p => p.Name == name).Number).Value));
        }

        private List<ExecutedActionEntity> storedActions()
        {
            return (List<ExecutedActionEntity>)MldStart.MainForm.Invoke((Func<List<ExecutedActionEntity>>)(() =>
                ExecutedActionDAC.Instance.FindByTestExecutedID(_test.TestExecutedID).ToList()));
        }

        [Test]
        public void AJumpOnTheDemoDeviceIsStoredWithItsParametersAndSaveClosesTheWindow()
        {
            open();
            enterBodyWeight(75);
            TestExecutionForm form = measuringWindow();
            ExecutedActionEntity jump = MldStart.waitFor(() => storedActions().FirstOrDefault(), "stored jump", 60);

            Assert.AreEqual(75m, _test.Weight);
            Assert.AreEqual(_action.ActionID, jump.ActionID);
            Assert.IsTrue(jump.HasCorrectValues);
            Assert.AreEqual(75.0, (double)jump.Weight.Value, 2.0, "load measured before the jump (kg)");
            // the recording's first jump: 472 ms of flight (the filtered signal lengthens it a little);
            // its jump height ("Sprunghöhe") is that of the flight time, g t²/8, its positive power above 0
            Assert.AreEqual(470, jump.Landed - jump.Jumped, 20, "flight (samples)");
            double t = (jump.Landed - jump.Jumped) / 1000.0;
            Assert.AreEqual(9.81 * t * t / 8 * 100, (double)parameter(jump, "Sprunghöhe"), 1.5, "jump height (cm)");
            Assert.Greater(parameter(jump, "Positive Leistung relativ"), 20m, "positive power (W/kg)");
            Assert.IsNotNull(jump.ResultCurves);

            click(form, "saveUltraButton");
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 30);
        }

        [Test]
        public void TheCurveExportOfTheValidJumpChooserWritesOneRowPerCurveWithAllSamples()
        {
            open();
            enterBodyWeight(75);
            TestExecutionForm form = measuringWindow();
            ExecutedActionEntity jump = MldStart.waitFor(() => storedActions().FirstOrDefault(), "stored jump", 60);
            Assert.IsNotNull(MldStart.waitFor(() => form.Invoke((Func<object>)(() => form.MeasureCtrl.CurrentExecutedActionObj.ResultCurves)), "curves of the jump", 10));

            form.BeginInvoke((MethodInvoker)delegate { ((Button)MldStart.control(form, "openValidObjectsButton")).PerformClick(); });
            Form chooser = waitForVisible("ValidJumpActionChooserForm", "valid jump chooser");
            string file = Path.Combine(Path.GetTempPath(), "mldcurves-" + Guid.NewGuid().ToString("N") + ".csv");
            chooser.BeginInvoke((MethodInvoker)delegate
            {
                ((ListBox)MldStart.control(chooser, "executedActionListBox")).SelectedIndex = 0;
                ((BrivoNor.MLD.UI.Controls.DataGraph.MldGraphContainerControl)MldStart.control(chooser, "mldGraphContainerControl1")).exportUltraButton.PerformClick();
            });
            // Mono's save dialog is a form of its own: the file name goes into its name box, then "Save"
            Form dialog = waitForVisible("DialogForm", "save dialog");
            dialog.Invoke((MethodInvoker)delegate
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                object fileDialog = dialog.GetType().GetField("owner", flags).GetValue(dialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(fileDialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(fileDialog)).PerformClick();
            });
            // "open the file?" is answered with no
            Form question = waitForVisible("MessageBoxForm", "question whether to open the file");
            question.Invoke((MethodInvoker)delegate { question.DialogResult = DialogResult.No; question.Close(); });

            BrivoNor.MLD.BusinessObjects.Custom.CurveContainer curves = BrivoNor.MLD.UI.Controls.DataGraph.GraphUtil.CurveContainerFromByteArray(jump.ResultCurves);
            string[][] rows = File.ReadAllLines(file).Select(l => l.Split(';')).ToArray();
            File.Delete(file);
            Assert.AreEqual(curves.CurveLst.Count, rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                Assert.AreEqual(curves.CurveLst[i].Name, rows[i][0]);
                Assert.AreEqual(curves.CurveLst[i].Data.Length + 1, rows[i].Length, curves.CurveLst[i].Name);
            }
            Assert.AreEqual("Gesamtkraft", rows[0][0]);
            // the force curve starts with the person standing still: 75 kg, 735.75 N
            Assert.AreEqual(735.75, double.Parse(rows[0][1].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture), 15);

            chooser.Invoke((MethodInvoker)delegate { chooser.Close(); });
            click(form, "closeUltraButton");
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 30);
        }

        /// <summary>A key released on the measuring window (it sees keys before its controls).</summary>
        private static void key(Form form, Keys keys)
        {
            form.Invoke((MethodInvoker)delegate
            {
                typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new KeyEventArgs(keys) });
            });
        }

        /// <summary>
        /// "Wiederholen" clicked with the mouse (its DialogResult is Retry): the window closes and
        /// the action is measured again in a new one.
        /// </summary>
        [Test]
        public void RetryClosesTheWindowAndMeasuresTheActionAgain()
        {
            open();
            enterBodyWeight(75);
            TestExecutionForm form = measuringWindow();
            MldStart.waitFor(() => storedActions().FirstOrDefault(), "stored jump", 60);

            form.BeginInvoke((MethodInvoker)delegate { ((Button)MldStart.control(form, "repeatUltraButton")).PerformClick(); });
            click(form, "repeatUltraButton");
            TestExecutionForm again = MldStart.waitFor(() => MldStart.find<TestExecutionForm>() == form ? null : MldStart.find<TestExecutionForm>(), "measuring window again", 30);
            Assert.IsTrue(form.IsDisposed);
            MldStart.waitFor(() => storedActions().Count == 2 ? (object)true : null, "second stored jump", 60);
            Assert.IsTrue(storedActions().All(x => x.ActionID == _action.ActionID));

            click(again, "closeUltraButton");
            MldStart.waitFor(() => again.IsDisposed ? (object)true : null, "measuring window closed", 30);
        }

        [Test]
        public void RepeatKeepsTheMeasuredJumpAndEscapeDropsTheUnfinishedRepeat()
        {
            open();
            enterBodyWeight(75);
            TestExecutionForm form = measuringWindow();
            ExecutedActionEntity jump = MldStart.waitFor(() => storedActions().FirstOrDefault(), "stored jump", 60);

            key(form, Keys.F9);
            TestExecutedEntity test = null;
            ExecutedActionEntity repeat = null;
            form.Invoke((MethodInvoker)delegate
            {
                repeat = form.MeasureCtrl.CurrentExecutedActionObj;
                test = repeat.TestExecutedObj;
            });
            Assert.AreNotEqual(jump.ExecutedActionID, repeat.ExecutedActionID, "the repeat is a new step");
            Assert.AreEqual(2, test.ExecutedActionLstObj.Count, "measured jump and repeat");

            key(form, Keys.Escape);
            MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 30);
            Assert.AreEqual(jump.ExecutedActionID, test.ExecutedActionLstObj.Cast<ExecutedActionEntity>().Single().ExecutedActionID);
            Assert.AreEqual(1, storedActions().Count);
        }
    }
}
