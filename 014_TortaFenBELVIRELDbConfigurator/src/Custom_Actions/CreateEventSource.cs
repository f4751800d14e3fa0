/*
 * Installer custom action that runs on install and uninstall. Install copies a template config
 * file from the user's local application data folder into a second config file. While copying, it
 * swaps the template's data source entry for a connection string that points to a fixed database
 * path. It then registers an event source in the Application log and writes one entry. Uninstall
 * removes that source. Both methods swallow every exception, so this action never makes setup
 * fail.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Collections;
using System.IO;
using System.Text;
using BrivoNor.BELVIREL.BusinessObjects.Custom.Const;

namespace TortaFen.BELVIREL.DbConfigurator.Custom_Actions
{
    /// <summary>
    /// Installer that prepares the database configuration and creates the Event Source
    /// </summary>
    [RunInstaller(true)]
    public class CreateEventSource : Installer
    {
        /// <summary>
        /// Install creates this source and Uninstall deletes it, so both must use the same name.
        /// </summary>
        const string EventSourceName = "DbConfig";

        #region Fields

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CreateEventSource()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Write the database configuration and create the event source when installing a new program.
        /// </summary>
        /// <param name="stateSaver">Stores the install state</param>
        public override void Install(IDictionary stateSaver)
        {
            try
            {
                var userProfile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // This file is the destination and is fully overwritten, because the writer below
                // is opened with append false.
                var belvirelDatabaseConfigPath = userProfile + "\\BelmeVioCore\\BrivoNor.BELVIREL.Starter\\BelmeVioCoreConfig.xml";
                var belvirelDatabaseConfigCePath = userProfile + "\\BelmeVioCore\\BrivoNor.BELVIREL.Starter\\BelmeVioCoreConfigCe.xml";
                var dbFullPath = FileLocationConstants.COMPACT_DB_PATH_FULL_BELVIREL;
                var dbFilePostfix = ";File Mode=Read Write;Max Database Size  = 2048";
                // The result is "Data Source=" followed by the database path and the file mode and
                // size options.
                var connectionString = "Data Source=" + dbFullPath + dbFilePostfix;
                StreamReader sr = null;
                StreamWriter sw = null;
                try
                {
                    // If the template is missing, this throws an IOException
                    // (FileNotFoundException), which the catch below handles.
                    sr = new StreamReader(
                           belvirelDatabaseConfigCePath,
                           Encoding.UTF8);

                    sw = new StreamWriter(
                              belvirelDatabaseConfigPath,
                              false,
                              Encoding.UTF8);
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        // Only this exact text is replaced, every occurrence on the line, and all
                        // other lines are copied unchanged.
                        if (line.Contains("Data Source=BelvirelDatabaseCe.sdf"))
                            line = line.Replace("Data Source=BelvirelDatabaseCe.sdf", connectionString);
                        sw.WriteLine(line);
                        line = sr.ReadLine();
                    }
                }
                catch (IOException exception)
                {
                    // After an IO failure the user sees a message, and installation still goes on
                    // to register the event source.
                    System.Windows.Forms.MessageBox.Show("Install Error" + exception.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    // The null checks cover a constructor that threw before the variable was
                    // assigned, and closing the writer flushes its buffered lines to disk.
                    if (sw != null)
                        sw.Close();
                    if (sr != null)
                        sr.Close();
                }

                // The base installer runs after the config copy and before the event log work.
                base.Install(stateSaver);

                // The source is created only when absent, because CreateEventSource throws for a
                // name that is already registered.
                if (!EventLog.SourceExists(EventSourceName))
                {
                    EventLog.CreateEventSource(EventSourceName, "Application");
                }

                if (EventLog.SourceExists(EventSourceName))
                {
                    // The entry is written only once the source is confirmed to exist.
                    EventLog.WriteEntry(EventSourceName, "Eventsource created");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Remove the event source from the registry
        /// </summary>
        /// <param name="savedState"></param>
        public override void Uninstall(IDictionary savedState)
        {
            try
            {
                base.Uninstall(savedState);

                // If the source does not exist, this throws, and the empty catch hides it.
                EventLog.DeleteEventSource(EventSourceName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion


    }

}
