using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WinFormsApp.Tests
{
    /// <summary>
    /// Runs an action that opens modal windows on the test's thread (message boxes, file
    /// dialogs): each one is handed to <c>answer</c> when given, then closed. Returns the texts
    /// of the message boxes, in order.
    /// </summary>
    public static class Modal
    {
        public static List<string> Run(Action action, Action<Form> answer = null)
        {
            var shown = new List<string>();
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) is string text)
                            shown.Add(text);
                        if (answer != null && answered.Add(form))
                            answer(form);
                        else
                            form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// Answers a file dialog with a path, as a user who types it and presses Save or Open;
        /// any other window (the message box after a save) is closed.
        /// </summary>
        public static Action<Form> FileName(string path) => form =>
        {
            ComboBox box = All(form).OfType<ComboBox>().FirstOrDefault(combo => combo.DropDownStyle == ComboBoxStyle.DropDown);
            if (box == null)
            {
                form.Close();
                return;
            }
            box.Text = path;
            All(form).OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
        };

        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
