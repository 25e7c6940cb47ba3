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
        public static readonly string TestsBin = Path.GetDirectoryName(new Uri(typeof(TestEnvironment).Assembly.CodeBase).LocalPath);
        public static readonly string Controller = Path.GetFullPath(Path.Combine(TestsBin, "..", "..", "..", "..", "stubs", "controller"));

        public readonly string Root;

        public TestEnvironment(string name)
        {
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
            File.WriteAllText(path, "[FILEPATH]\nDAILYTOTAL_FILE=" + File_(dailyTotal) + "\nTOTALCOUNT_FILE=" + File_("TotalCount.csv")
                + "\nTOTALCOUNT2_FILE=" + File_("TotalCount2.csv") + "\nOPERATION_FILE=" + File_("Operation")
                + "\nEXPORT=" + File_("Export") + "\n[STATE]\nSTART_TYPE=" + startType + "\nCH_NO=2\n");
            return path;
        }

        /// <summary>Runs exe (Summary.exe, or the launcher) under Mono; returns its exit code.</summary>
        public static int Run(string exe, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(TestsBin, exe) + "\" " + arguments);
            info.UseShellExecute = false;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(info))
            {
                Assert.True(process.WaitForExit(60000), exe + " did not end");
                return process.ExitCode;
            }
        }

        public string Log()
        {
            return File.ReadAllText(File_("Log/Summary.log"));
        }
    }
}
