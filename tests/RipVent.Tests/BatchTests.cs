/*
 * Runs the batch program's private Main in-process with the console redirected, over recordings
 * written by TestData into a fresh folder. The tests then check the exports, the .sig beside each
 * recording, and the printed messages. Run restores the original console writers even when Main
 * throws.
 */
using System;
using System.IO;
using System.Reflection;
using Valrovo.RipVent.Automation;
using Xunit;

namespace Valrovo.RipVent.Tests
{
    public class BatchTests
    {
        /// <summary>
        /// Runs the batch program's Main; gives what it wrote to standard output and error.
        /// </summary>
        private static (string Output, string Error) Run(params string[] args)
        {
            // Main is found by name in the assembly that holds ManualBatch, and it takes the
            // argument array.
            var main = typeof(ManualBatch).Assembly.GetType("Valrovo.RipVent.BatchProcessor.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var (output, error) = (new StringWriter(), new StringWriter());
            var (oldOutput, oldError) = (Console.Out, Console.Error);
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                main.Invoke(null, new object[] { args });
            }
            finally
            {
                // Restored in finally, so a throwing Main does not leave later tests writing into
                // these buffers.
                Console.SetOut(oldOutput);
                Console.SetError(oldError);
            }
            return (output.ToString(), error.ToString());
        }

        [Fact]
        public void ScriptExportsEachRecording()
        {
            var dir = TestData.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "a"));
            TestData.WriteRecording(Path.Combine(dir, "a"), "rec1", 8, "P1");
            TestData.WriteRecording(dir, "rec2", 8, "P2");
            var script = Path.Combine(dir, "script.csv");
            // A comment line, a blank line, a subfolder path with a second column, and a plain
            // name.
            File.WriteAllLines(script, new[] { "# recordings", "a/rec1.csv,first", "", "rec2.csv" });

            // Arguments are data folder, export folder and script; here exports land flat in the
            // data folder.
            var (output, error) = Run(dir, dir, script);
            Assert.Equal("", error);
            Assert.StartsWith("RipVent.BatchProcessor (v1.0.0", output);
            foreach (var name in new[] { "rec1", "rec2" })
            {
                Assert.True(File.Exists(Path.Combine(dir, name + ".artifacts.csv")));
                Assert.Contains(name == "rec1" ? "P1," : "P2,", File.ReadAllLines(Path.Combine(dir, name + ".triggers.csv"))[1]);
            }
            Assert.True(File.Exists(Path.Combine(dir, "a", "rec1.sig")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MissingRecordingStopsWithItsError()
        {
            var dir = TestData.NewFolder();
            TestData.WriteRecording(dir, "rec", 8);
            var script = Path.Combine(dir, "script.csv");
            // The missing file comes first: its full path is reported, and rec.csv is never
            // exported.
            File.WriteAllLines(script, new[] { "missing.csv", "rec.csv" });

            var (_, error) = Run(dir, dir, script);
            Assert.Contains(Path.Combine(dir, "missing.csv"), error);
            Assert.False(File.Exists(Path.Combine(dir, "rec.triggers.csv")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void WrongArgumentCountPrintsUsage()
        {
            // Two arguments instead of three print usage to standard output, not to error.
            var (output, error) = Run("data", "export");
            Assert.Contains("usage: RipVent.BatchProcessor <data_dir> <export_dir> <csv_script>", output);
            Assert.Equal("", error);
        }
    }
}
