/*
 * Util offers three static helpers for the database layer. DeletePerson removes test results,
 * persons and one subgroup whose full name contains a given substring. GetCompactDbXmlConfigFile
 * copies the SQL CE config XML into a second file, with the default data source swapped for a
 * given .sdf path, and returns that file's path. GetAccessDbConnectionString wraps a file path in
 * a fixed Jet OLEDB connection string. The helpers share no state beyond the constants below.
 */
namespace BrivoNor.MLD_old.BusinessObjects.Custom
{
    using System;
    using System.Text;
    using System.IO;
    using Trainingstimer.BusinessObjects.Entities;
    using Trainingstimer.BusinessObjects.DAC;
    using MLD.BusinessObjects.DAC;
    using Trainingstimer.BusinessObjects.Entities.Base;
    using MLD.BusinessObjects.Custom.Const;

    public static class Util
    {
        private const string DEFAULT_DB_CONFIG_FILE_LOCATION = "SqlCeConfig.xml";
        private const string DEFAULT_DB_CONFIG_FILE_TARGET_LOCATION = "SqlCeConfigCurrent.xml";
        /// <summary>
        /// Exact text searched for in each config line; only lines that contain it verbatim are
        /// rewritten.
        /// </summary>
        private const string DEFAULT_DB_LOCATION = "Data Source=MldDatabaseCe.sdf";

        private const string DEFAULT_ACCESS_DB_CONNECTIONSTRING_PREFIX = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        private const string DEFAULT_ACCESS_DB_CONNECTIONSTRING_POSTFIX = ";Jet OLEDB:Database Password=;";

        /// <summary>
        /// Matching uses case-sensitive string.Contains, so an empty argument matches every name.
        /// Test results are handled before persons, and the subgroup comes last.
        /// </summary>
        public static void DeletePerson(string partOfPersonFullNameString)
        {
            // delete testergebnisse
            foreach (var testresult in TestExecutedDAC.Instance.FindAll())
            {
                if (testresult.PersonObj.FullName.Contains(partOfPersonFullNameString))
                {
                    testresult.Delete();
                    testresult.Save();
                }
            }

            // delete person and pesonensection_spez_setting
            BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity obSubgGroup = null;
            foreach (var person in PersonDAC.Instance.FindAll())
            {
                if (person.FullName.Contains(partOfPersonFullNameString))
                {
                    // Takes the first subgroup link of the person, so each matched person needs at
                    // least one. The variable is overwritten on each match, so after the loop it
                    // holds only the subgroup of the last matched person.
                    obSubgGroup = PersonSubGroupDAC.Instance.FindByPersonID(person.PersonID)[0].SubGroupObj;
                    person.Delete();
                    person.Save();
                }
            }
            // delete subgroup of person
            if (obSubgGroup != null)
            {
                obSubgGroup.Delete();
                obSubgGroup.Save();
            }
        }

        public static string GetCompactDbXmlConfigFile(string compactDbFilePath)
        {
            StreamReader input = null;
            StreamWriter output = null;
            string inputFilePath = FileLocationConstants.COMPACT_DB_DIRECTORY_LOCATION + DEFAULT_DB_CONFIG_FILE_LOCATION;
            string outputFilePath = FileLocationConstants.COMPACT_DB_DIRECTORY_LOCATION + DEFAULT_DB_CONFIG_FILE_TARGET_LOCATION;

            // open db config xml file and create new xml file with access to the compact db file
            try
            {
                input = new StreamReader(inputFilePath, Encoding.Default);
                output = new StreamWriter(outputFilePath, false, Encoding.Default);

                string line = input.ReadLine();

                // Copying stops at end of file or at the first empty line, so nothing after a
                // blank line is written to the output.
                while (!String.IsNullOrEmpty(line))
                {
                    if (line.Contains(DEFAULT_DB_LOCATION))
                    {
                        // For example, with compactDbFilePath C:\x.sdf, the text Data
                        // Source=MldDatabaseCe.sdf becomes Data Source=C:\x.sdf and the rest of
                        // the line is kept.
                        line = line.Replace(DEFAULT_DB_LOCATION, "Data Source=" + compactDbFilePath);
                    }

                    output.WriteLine(line);
                    line = input.ReadLine();
                }
                output.Close();
                input.Close();
            }
            catch (IOException excep)
            {
                // An IOException is only written to the console, and the method still returns
                // outputFilePath, which may then name a missing or partly written file.
                Console.Write(excep.Message);
            }
            finally
            {
                if (output != null) output.Close();
                if (input != null) input.Close();
            }
            return outputFilePath;
        }

        public static string GetAccessDbConnectionString(string accessDbFileLocation)
        {
            return DEFAULT_ACCESS_DB_CONNECTIONSTRING_PREFIX + accessDbFileLocation + DEFAULT_ACCESS_DB_CONNECTIONSTRING_POSTFIX;
        }
    }
}
