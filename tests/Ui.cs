/*
 * Test helper that answers WinForms dialogs opened by code under test. Answer starts a 100 ms
 * timer before running the action, and a modal dialog's message loop keeps it ticking. Each tick
 * handles forms not seen before: those with a private msgbox_text field have their text recorded
 * and are closed, and others go to the answer callback, such as ChooseFile, or are closed. Tests
 * run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Answers the modal dialogs that a call opens, as a user would.</summary>
    static class Ui
    {
        /// <summary>
        /// Runs action; each dialog it opens is passed to answer (default: closed) and the
        /// message box texts are returned.
        /// </summary>
        public static List<string> Answer(Action action, Action<Form> answer = null)
        {
            List<string> texts = new List<string>();
            Exception failure = null;
            // Forms already open before the action are marked as known so that only dialogs the
            // action opens get answered.
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // An invisible form is skipped without being marked, so a later tick checks it
                    // again once it is shown.
                    if (known.Contains(f) || !f.Visible) continue;
                    known.Add(f);
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (msg != null) { texts.Add((string)msg.GetValue(f)); f.Close(); }
                    else if (answer != null)
                    {
                        // An exception is not allowed to leave the Tick handler; only the first is
                        // kept, and the form is closed so the action can return.
                        try { answer(f); }
                        catch (Exception ex) { failure = failure ?? ex; f.Close(); }
                    }
                    else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // The first callback error is rethrown here as the inner exception.
            if (failure != null) throw new Exception("answering a dialog failed", failure);
            return texts;
        }

        /// <summary>Answers a file dialog: types path as the file name and presses Open or Save.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return f =>
            {
                List<Control> all = All(f).ToList();
                // Takes the first control whose type is exactly ComboBox and that is editable.
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // First throws if no control has this name, and the cast throws if that control is not
            // a T.
            return (T)All(root).First(c => c.Name == name);
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                // Walks depth-first, yielding each parent before its children.
                foreach (Control d in All(c)) yield return d;
            }
        }
    }
}
