/*
 * Writes one group's export configuration to a semicolon-separated UTF-8 text file, replacing any
 * existing file. It begins with header lines, each ending in a semicolon: the subgroup name, the
 * period start and end, and then the test suite, parameter and performance filter when they are
 * set. A person row follows, then one row per action with its values, and optional fitness and
 * injury risk rows. Every value is prefixed by a semicolon, so the values line up under the person
 * columns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.GroupAnalyse
{
    public static class ExportGroupData
    {
        #region Public Methodes

        /// <summary>
        /// Persons must not be null, because foreach over it would throw; the dictionary and factor
        /// lists are skipped when null. Values become text through the current culture, so the
        /// decimal separator follows the machine's settings.
        /// </summary>
        public static void ExportToCSV(string fileName, ExportGroupConfiguration configuration)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, System.Text.Encoding.UTF8))
            {
                // Sheet name
                writer.WriteLine(configuration.SubGroup.GroupSubGroupFullName + ";");

                // Period
                double number;
                writer.WriteLine(configuration.PeriodFrom.ToString("dd.MM.yyyy HH:mm:ss") +";");
                writer.WriteLine(configuration.PeriodTo.ToString("dd.MM.yyyy HH:mm:ss") + ";");


                // TestSuite
                if (configuration.TestSuite != null)
                    writer.WriteLine(configuration.TestSuite.LocalizedName + ";");

                // Parameter
                if (configuration.Parameter != null)
                    writer.WriteLine(configuration.Parameter.LocalizedName + ";");

                // Performance filters
                if (configuration.PerformanceFilter != null)
                    writer.WriteLine(configuration.PerformanceFilter.LocalizedName + ";");

                // Persons
                foreach (MldPerson person in configuration.Persons)
                {
                    // The leading semicolon leaves the first cell empty, above the row labels. The
                    // next block's WriteLine ends this line, or the final WriteLine does if every
                    // later block is skipped.
                    writer.Write(";" + person.FullName);
                }

                // Records
                if (configuration.DataDictionary != null)
                {
                    writer.WriteLine();
                    foreach (KeyValuePair<ActionEntity, double[]> kvp in configuration.DataDictionary)
                    {
                        writer.Write(kvp.Key.LocalizedName);
                        foreach (double value4 in kvp.Value)
                        {
                            number = (double)value4;
                            writer.Write(";" + number);
                        }
                        writer.WriteLine();
                    }
                }
                

                // Fitness
                if (configuration.FitnessFactors != null)
                {
                    writer.WriteLine();
                    writer.Write("Fitnessfaktor");
                    foreach (double fitness in configuration.FitnessFactors)
                    {
                        number = (double)fitness;
                        writer.Write(";" + number);
                    }

                }

                // Injury risk
                if (configuration.InjuryRisks != null)
                {
                    writer.WriteLine();
                    writer.Write("Präventionsfaktor");
                    foreach (double risk in configuration.InjuryRisks)
                    {
                        number = (double)risk;
                        writer.Write(";" + number);
                    }
                }
                writer.WriteLine();
            }
        }

        #endregion Public Methodes
    }
}
