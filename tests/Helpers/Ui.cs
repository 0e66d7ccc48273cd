using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests.Helpers
{
    /// <summary>
    /// Drives windows the way a user does: raises control events, answers modal windows.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Runs action; every modal window that opens meanwhile is answered: a message box with a
        /// button named button gets it clicked, a file dialog picks fileName, any other window is
        /// closed. Returns the texts the windows showed; owners, when given, gets their owners.
        /// </summary>
        public static List<string> Answer(Action action, string fileName = null, string button = null, List<Form> owners = null)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The waiting box closes itself when its work is done.
                    if (!f.Modal || !f.Visible || f is Elremex.UI.frmProcess) continue;
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(field != null ? (string)field.GetValue(f) : f.Text);
                    if (owners != null) owners.Add(f.Owner);
                    var box = All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    var open = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Contains("Open") || b.Text.Contains("Save"));
                    var answer = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                    if (answer != null)
                    {
                        answer.PerformClick();
                    }
                    else if (box != null && open != null && fileName != null)
                    {
                        box.Text = fileName;
                        open.PerformClick();
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var child in All(c))
                    yield return child;
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises a protected On... event method of a control, as a user's input would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
