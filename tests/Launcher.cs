using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZENROTIX.Summary.Summary;

namespace Summary.Tests
{
    /// <summary>
    /// Runs the summary program in this process with this process's arguments (/F=, /M=, ...),
    /// as Program.Main starts it, and plays the steps in SUMMARY_STEPS (separated by ';') on
    /// its shown screens: "name" clicks the visible control of that name; "?name" appends
    /// "name=text" of the control or screen of that name to the file SUMMARY_RECORD (a list
    /// view gives its rows' cells joined by '|', rows by '/'; a radio button "checked" or
    /// "unchecked"; a control hidden on a shown parent "(hidden)"); "#name=value" sets a
    /// numeric field's value, or a list's or combo box's selected index; "!name=key" focuses
    /// the control and sends it the key-down message of that key (a Keys name).
    /// </summary>
    public static class Launcher
    {
        public static void Main(string[] args)
        {
            Queue<string> steps = new Queue<string>((Environment.GetEnvironmentVariable("SUMMARY_STEPS") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                if (steps.Count == 0)
                {
                    return;
                }
                string step = steps.Peek();
                string name = step.TrimStart('?', '#', '!').Split('=')[0];
                Control control = Application.OpenForms.Cast<Form>().Reverse()
                    .SelectMany(form => form.Name == name ? new Control[] { form } : form.Controls.Find(name, true))
                    .FirstOrDefault(found => found.FindForm().Visible && (step.StartsWith("?") || (found.Visible && found.Enabled)));
                if (control == null)
                {
                    return;
                }
                steps.Dequeue();
                if (step.StartsWith("?"))
                {
                    File.AppendAllText(Environment.GetEnvironmentVariable("SUMMARY_RECORD"), name + "=" + TextOf(control) + "\n");
                }
                else if (control is NumericUpDown)
                {
                    ((NumericUpDown)control).Value = decimal.Parse(step.Split('=')[1], System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (step.StartsWith("!"))
                {
                    control.Focus();
                    Message key = Message.Create(control.Handle, 0x100, (IntPtr)(int)Enum.Parse(typeof(Keys), step.Split('=')[1]), IntPtr.Zero);
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { key });
                }
                else if (step.StartsWith("#"))
                {
                    ((ListControl)control).SelectedIndex = int.Parse(step.Split('=')[1]);
                }
                else
                {
                    control.BeginInvoke((Action)(() =>
                    {
                        if (control is RadioButton)
                        {
                            ((RadioButton)control).Checked = true;
                        }
                        else
                        {
                            ((IButtonControl)control).PerformClick();
                        }
                    }));
                }
            };
            timer.Start();
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        private static string TextOf(Control control)
        {
            if (!control.Visible && control.Parent.Visible)
            {
                return "(hidden)";
            }
            if (control is RadioButton)
            {
                return ((RadioButton)control).Checked ? "checked" : "unchecked";
            }
            ListView list = control as ListView;
            if (list == null)
            {
                return control.Text;
            }
            return string.Join("/", list.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text))));
        }
    }
}
