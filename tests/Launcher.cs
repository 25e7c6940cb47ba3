using System;
using System.Reflection;
using System.Windows.Forms;
using ZENROTIX.Summary.Summary;

namespace Summary.Tests
{
    /// <summary>
    /// Runs the summary program in this process with this process's arguments (/F=, /M=, ...),
    /// as Program.Main starts it, and presses the first screen's Return button once it shows.
    /// </summary>
    public static class Launcher
    {
        public static void Main(string[] args)
        {
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmBase && form.Visible)
                    {
                        timer.Stop();
                        ((Button)form.Controls.Find("btnReturn", true)[0]).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }
    }
}
