/*
 * Tests NVelocity's SourceGenerator. CreateGenerator sets the className, fields and withToString
 * context variables. Each test then merges either template text passed to GenerateAsString or a
 * template file written to a temp folder. The checks cover substitution, #foreach with
 * $velocityCount, #if and #else, quiet and unresolved references, #set, and a file run that fails
 * for want of its template and then succeeds.
 */
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;
using NVelocity.Generator;

namespace BrivoNor.Tests.SmallLibraries
{
    [TestFixture]
    public class NVelocityGeneratorTests
    {
        /// <summary>
        /// $!missing is a quiet reference and renders as nothing when undefined, while $unknown
        /// stays as written. So "}$!missing $unknown" becomes "} $unknown".
        /// </summary>
        private const string ClassTemplate =
            "public class $className\n" +
            "{\n" +
            "#foreach( $field in $fields )\n" +
            "    private $field.Value _$field.Key;#if( $velocityCount == 1 ) // erstes Feld#end\n" +
            "\n" +
            "#end\n" +
            "#if( $withToString )\n" +
            "    public override string ToString() { return \"$className\"; }\n" +
            "#else\n" +
            "    // kein ToString\n" +
            "#end\n" +
            "}$!missing $unknown\n";

        private static SourceGenerator CreateGenerator(string template)
        {
            SourceGenerator generator = new SourceGenerator(template);
            // Each entry's Key becomes a field name and its Value the field type. The expected
            // text lists name before age, the order the entries are added.
            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields.Add("name", "string");
            fields.Add("age", "int");
            generator.SetContextVariable("className", "Person");
            generator.SetContextVariable("fields", fields);
            // false selects the #else branch, so the class gets the kein ToString comment instead
            // of an override.
            generator.SetContextVariable("withToString", false);
            return generator;
        }

        [Test]
        public void TemplateTextMergesVariablesLoopsAndConditions()
        {
            string result = CreateGenerator("").GenerateAsString(ClassTemplate);

            // Each loop pass emits the field line and then the blank template line. $velocityCount
            // is 1 only on the first pass, so only _name gets the comment.
            Assert.AreEqual(
                "public class Person\n" +
                "{\n" +
                "    private string _name; // erstes Feld\n" +
                "\n" +
                "    private int _age;\n" +
                "\n" +
                "    // kein ToString\n" +
                "} $unknown\n", result);
        }

        [Test]
        public void TemplateFileIsWrittenToTheOutputFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nvelocity-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string template = Path.Combine(dir, "class.vm");
                string output = Path.Combine(dir, "Person.cs");
                // #set assigns $count during the merge, so the later reference renders 2, and the
                // directive leaves no text of its own.
                File.WriteAllText(template, "class $className {}#set( $count = 2 ) // $count Felder");
                SourceGenerator generator = CreateGenerator(template);

                generator.GenerateAsFile(output);

                Assert.AreEqual("class Person {} // 2 Felder", File.ReadAllText(output));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// A run whose template is missing fails; once the template is there, the next run writes
        /// the same output file.
        /// </summary>
        [Test]
        public void OutputFileIsWrittenAgainAfterAFailedRun()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nvelocity-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string template = Path.Combine(dir, "class.vm");
                string output = Path.Combine(dir, "Person.cs");
                SourceGenerator generator = CreateGenerator(template);
                // The template file does not exist yet, so the run must throw; Assert.Catch
                // accepts any exception type.
                Assert.Catch(() => generator.GenerateAsFile(output));

                File.WriteAllText(template, "class $className {}");
                // The same generator instance is reused after the failed run without being set up
                // again.
                generator.GenerateAsFile(output);

                Assert.AreEqual("class Person {}", File.ReadAllText(output));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
