// Stand-in for the controller's installer: writes the install-info registry values that the
// summary program reads (language, setting and log folders, install path) and the log-setting
// INI, all pointing into a controller folder (stubs/controller by default), and creates the
// folders the program writes into.
using System;
using System.IO;
using Microsoft.Win32;

namespace ZENROTIX.Stubs
{
    public static class Installer
    {
        public const string INSTALL_INFO = @"SOFTWARE\Zenrotixkoki\EZ Controller\InstallInfo";
        public const string SUMMARY_INSTALL_INFO = @"SOFTWARE\Zenrotixkoki\EZ Controller\Common\Summary\InstallInfo";

        public static void Main(string[] args)
        {
            Install(args.Length > 0 ? args[0] : Path.Combine("stubs", "controller"));
        }

        /// <summary>Installs into the controller folder root; returns its full path.</summary>
        public static string Install(string root)
        {
            root = Path.GetFullPath(root);
            foreach (string dir in new[] { "Setting", "Log", "data", "bin", "Operation", "Export" })
            {
                Directory.CreateDirectory(Path.Combine(root, dir));
            }

            using (RegistryKey info = Registry.LocalMachine.CreateSubKey(INSTALL_INFO))
            {
                info.SetValue("LanguagePath", Path.Combine(root, "Language"));
                info.SetValue("SettingPath", Path.Combine(root, "Setting"));
                info.SetValue("LogDataPath", Path.Combine(root, "Log"));
            }
            // The program cuts the file name and the bin folder off InstallPath at backslashes.
            using (RegistryKey summary = Registry.LocalMachine.CreateSubKey(SUMMARY_INSTALL_INFO))
            {
                summary.SetValue("InstallPath", root + "\\bin\\Summary.exe");
            }

            File.WriteAllText(Path.Combine(root, "data", "SUMMARY_LOG_SETTING.INI"),
                "[log]\nfilename=" + Path.Combine(root, "Log", "Summary.log") + "\n");
            return root;
        }
    }
}
