/*
 * Prepares one folder per test under the temp directory and runs the program against it in a child
 * mono process. The constructor wipes and refills the folder, and StartFile writes START.ini,
 * pointing every path into it. Run passes the steps and the record path through environment
 * variables, and Read and Recorded return the results. Test parallelization is disabled for the
 * whole assembly, so runs and their child processes happen one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Summary.Tests
{
    /// <summary>
    /// A controller folder for one test: the shipped language file and samples, installed with
    /// the installer stand-in, and a start-parameter file.
    /// </summary>
    public class TestEnvironment
    {
        /// <summary>
        /// CodeBase is a URI; LocalPath turns it into the build folder's file path.
        /// </summary>
        public static readonly string TestsBin = Path.GetDirectoryName(new Uri(typeof(TestEnvironment).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// Four levels up from the build folder, stubs/controller holds the language file and the
        /// sample CSVs that get copied.
        /// </summary>
        public static readonly string Controller = Path.GetFullPath(Path.Combine(TestsBin, "..", "..", "..", "..", "stubs", "controller"));

        public readonly string Root;

        public TestEnvironment(string name)
        {
            // Each name maps to a fixed folder. Deleting an earlier run's folder keeps old
            // record.txt, OPERATION.ini or Price.xml files out of this test.
            Root = Path.Combine(Path.GetTempPath(), "summary-tests", name);
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
            Directory.CreateDirectory(Path.Combine(Root, "Language", "Common"));
            File.Copy(Path.Combine(Controller, "Language", "Common", "MSG_ENGLISH.ini"), Path.Combine(Root, "Language", "Common", "MSG_ENGLISH.ini"));
            foreach (string sample in new[] { "DailyTotal.csv", "TotalCount.csv", "TotalCount2.csv" })
            {
                File.Copy(Path.Combine(Controller, sample), Path.Combine(Root, sample));
            }
            ZENROTIX.Stubs.Installer.Install(Root);
        }

        public string File_(string name)
        {
            return Path.Combine(Root, name);
        }

        /// <summary>Writes the start-parameter file; returns its path.</summary>
        public string StartFile(int startType, string dailyTotal = "DailyTotal.csv")
        {
            string path = File_("START.ini");
            // OPERATION_FILE and EXPORT name folders, not files. The dailyTotal argument can point
            // at a replaced or missing file, and CH_NO is always 2.
            File.WriteAllText(path, "[FILEPATH]\nDAILYTOTAL_FILE=" + File_(dailyTotal) + "\nTOTALCOUNT_FILE=" + File_("TotalCount.csv")
                + "\nTOTALCOUNT2_FILE=" + File_("TotalCount2.csv") + "\nOPERATION_FILE=" + File_("Operation")
                + "\nEXPORT=" + File_("Export") + "\n[STATE]\nSTART_TYPE=" + startType + "\nCH_NO=2\n");
            return path;
        }

        /// <summary>
        /// Runs exe (Summary.exe, or the launcher with its steps) under Mono; returns its exit
        /// code.
        /// </summary>
        public int Run(string exe, string arguments, string steps = "")
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(TestsBin, exe) + "\" " + arguments);
            info.UseShellExecute = false;
            // MONO_IOMAP=all makes mono resolve paths without regard to case and with backslashes.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // An empty steps string leaves the launcher's queue empty, so its timer does nothing.
            info.EnvironmentVariables["SUMMARY_STEPS"] = steps;
            info.EnvironmentVariables["SUMMARY_RECORD"] = File_("record.txt");
            using (Process process = Process.Start(info))
            {
                // A run still alive after 60 seconds, for example a screen waiting for a step that
                // never matches, is killed and fails the test.
                if (!process.WaitForExit(60000))
                {
                    process.Kill();
                    Assert.Fail(exe + " did not end");
                }
                return process.ExitCode;
            }
        }

        public string Read(string name)
        {
            return File.ReadAllText(File_(name));
        }

        /// <summary>Saves a Price.xml whose money values have this many decimal places.</summary>
        public void SaveDecimalPointPosition(uint position)
        {
            ZENROTIX.Summary.Summary.CPaymentMethodInfo price = new ZENROTIX.Summary.Summary.CPaymentMethodInfo();
            // Only the decimal-point position is set. Every other price value keeps what a new
            // CPaymentMethodInfo holds.
            price.PRICEXML.m_FStandardPriceSetting.m_FDecimalPointPosition = position;
            price.saveXML(File_("Setting/Price.xml"));
        }

        /// <summary>The control texts the launcher recorded, by name.</summary>
        public System.Collections.Generic.Dictionary<string, string> Recorded()
        {
            System.Collections.Generic.Dictionary<string, string> recorded = new System.Collections.Generic.Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(File_("record.txt")))
            {
                // Splits at the first '=', so a value containing '=' stays whole. A later line
                // with the same name overwrites an earlier one.
                recorded[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            }
            return recorded;
        }
    }
}
