/*
 * Copies the tests of an old MLD database file into a new one through a small window. A button
 * click runs Import, which checks the old file and opens both files as compact environments. It
 * then makes the new one the only global environment, creates its schema if missing, initialises
 * the data access layers and logs in. Last, it converts and saves each old test. runImport turns
 * any exception into a log line and an error box. Import is public, so it can also run without the
 * button once the four properties are set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Custom;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;
using MldInitializeDAC = BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.MLD.OldDataTransfer
{
    /// <summary>
    /// Übernimmt die Tests einer alten MLD-Datenbank in die neue MLD-Datenbank: jeder alte Test wird
    /// mit TestEntity.GetTestExecutedEntityFromOldTest umgewandelt und gespeichert.
    /// </summary>
    public class ImportForm : Form
    {
        private readonly TextBox _oldDbTextBox = new TextBox();
        private readonly TextBox _newDbTextBox = new TextBox();
        private readonly TextBox _userTextBox = new TextBox();
        private readonly TextBox _passwordTextBox = new TextBox();
        private readonly Button _importButton = new Button();
        private readonly TextBox _logTextBox = new TextBox();

        public ImportForm()
        {
            Text = "Übernahme alter MLD-Daten";
            Width = 640;
            Height = 420;

            Label oldLabel = new Label { Text = "Alte MLD-Datenbank:", Left = 10, Top = 14, Width = 150 };
            _oldDbTextBox.SetBounds(170, 10, 440, 24);
            // Both default paths point to files beside the application; the user may type others
            // before importing.
            _oldDbTextBox.Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MldOld.sdf");
            Label newLabel = new Label { Text = "Neue MLD-Datenbank:", Left = 10, Top = 44, Width = 150 };
            _newDbTextBox.SetBounds(170, 40, 440, 24);
            _newDbTextBox.Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MldDatabaseCe.sdf");
            Label userLabel = new Label { Text = "Benutzer / Passwort:", Left = 10, Top = 74, Width = 150 };
            _userTextBox.SetBounds(170, 70, 150, 24);
            _userTextBox.Text = "admin";
            _passwordTextBox.SetBounds(330, 70, 150, 24);
            _passwordTextBox.UseSystemPasswordChar = true;
            _importButton.SetBounds(490, 68, 120, 28);
            _importButton.Text = "Importieren";
            // The click goes through runImport rather than Import, so a failed import is reported
            // in the window instead of escaping the event handler.
            _importButton.Click += (s, e) => runImport();
            _logTextBox.SetBounds(10, 110, 600, 260);
            _logTextBox.Multiline = true;
            _logTextBox.ReadOnly = true;
            _logTextBox.ScrollBars = ScrollBars.Vertical;

            Controls.AddRange(new Control[] { oldLabel, _oldDbTextBox, newLabel, _newDbTextBox, userLabel, _userTextBox, _passwordTextBox, _importButton, _logTextBox });
        }

        /// <summary>
        /// Anzahl der übernommenen Tests des letzten Imports.
        /// </summary>
        public int ImportedTests { get; private set; }

        public string OldDatabaseFile
        {
            get { return _oldDbTextBox.Text; }
            set { _oldDbTextBox.Text = value; }
        }

        public string NewDatabaseFile
        {
            get { return _newDbTextBox.Text; }
            set { _newDbTextBox.Text = value; }
        }

        /// <summary>
        /// Benutzer der neuen MLD-Datenbank: neu angelegte Gruppen erhalten die Rechte seiner Gruppe.
        /// </summary>
        public string UserName
        {
            get { return _userTextBox.Text; }
            set { _userTextBox.Text = value; }
        }

        public string Password
        {
            get { return _passwordTextBox.Text; }
            set { _passwordTextBox.Text = value; }
        }

        private void log(string line)
        {
            _logTextBox.AppendText(line + Environment.NewLine);
        }

        private void runImport()
        {
            try
            {
                Import();
            }
            catch (Exception ex)
            {
                log("Fehler: " + ex.Message);
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Öffnet beide Datenbanken (die neue wird bei Bedarf angelegt) und übernimmt alle alten Tests.
        /// </summary>
        public void Import()
        {
            // Only the old file must exist here; the new file is left to the schema step below,
            // which handles a database that does not exist yet.
            if (!File.Exists(OldDatabaseFile))
                throw new FileNotFoundException("Die alte MLD-Datenbank wurde nicht gefunden.", OldDatabaseFile);

            DBEnvironment newEnvironment = DbEnviromentFactory.CreateCompactEnvironment(NewDatabaseFile);
            DBEnvironment oldEnvironment = DbEnviromentFactory.CreateCompactEnvironment(OldDatabaseFile);
            // The new file fills the factory's SqlDBEnviroment slot and the old one its
            // AccessDBEnviroment slot, although both are compact environments.
            DbEnviromentFactory.SqlDBEnviroment = newEnvironment;
            DbEnviromentFactory.AccessDBEnviroment = oldEnvironment;

            // Clearing first leaves only the new environment in the global list; the old one is
            // never added and is reached only through its Database, passed explicitly to FindAll.
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            GlobalDBEnvironment.Instance.Dbenvironments.Add(newEnvironment);
            // wie der erste Start des MLD (059) sie anlegt: mit Filtersuche, Menübaum, Startseite und Gast
            newEnvironment.CreateDbSchemaIfNotExists(BrivoNor.MLD.Starter.MldDatabaseSchema.Script, BrivoNor.MLD.Starter.MldDatabaseSchema.DELIMITER);
            // These run after the schema step, so on a new file the tables exist. The order is the
            // core layer first, then Trainingstimer, then MLD, and last the unaliased
            // InitializeDAC.
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            MldInitializeDAC.DoInitialisation();
            InitializeDAC.DoInitialisation();
            // A failed login stops the import before any old test is read, so no test is written.
            if (!UserRightsManager.Instance.Login(UserName, Password))
                throw new UnauthorizedAccessException("Anmeldung an der neuen MLD-Datenbank fehlgeschlagen.");

            // The count is reset on each run, so after an exception in the loop it holds the
            // number of tests saved before the failure.
            ImportedTests = 0;
            int skipped = 0;
            foreach (TestEntity oldTest in TestDAC.Instance.FindAll(oldEnvironment.Database))
            {
                TestExecutedEntity executed = TestEntity.GetTestExecutedEntityFromOldTest(oldTest, true, null);
                // A null conversion is counted as skipped, and nothing is saved for that test.
                if (executed == null)
                {
                    skipped++;
                    continue;
                }
                // Each test is saved on its own. If a save throws, earlier tests stay saved, the
                // summary line is not written, and runImport reports the error.
                executed.Save();
                ImportedTests++;
            }
            // For example, 10 old tests of which 2 convert to null give "8 Tests übernommen, 2
            // übersprungen."
            log(ImportedTests + " Tests übernommen, " + skipped + " übersprungen.");
        }
    }
}
