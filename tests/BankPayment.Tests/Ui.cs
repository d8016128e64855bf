using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BankPayment.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: runs an action and hands each window that it
    /// opens to a handler, which may fill it in, click it and close it. A message box is answered
    /// Yes (or OK) and its text kept in Messages.
    /// </summary>
    public class Ui
    {
        public readonly List<string> Messages = new List<string>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly HashSet<Form> shown = new HashSet<Form>();
        private Action<Form> handle;

        public static Ui Run(Action act, Action<Form> handle = null)
        {
            Ui ui = new Ui();
            ui.handle = handle ?? (f => f.Close());
            foreach (Form f in Application.OpenForms) ui.seen.Add(f);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate { ui.Tick(); };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return ui;
        }

        private void Tick()
        {
            foreach (Form f in new List<Form>(EnumerateForms()))
            {
                if (seen.Contains(f) || !f.Visible || !f.IsHandleCreated) continue;
                // A window is handled on the tick after it shows, once its Load has run.
                if (shown.Add(f)) continue;
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(f, "msgbox_text"));
                    MessageBoxButtons buttons = (MessageBoxButtons)Field(f, "msgbox_buttons");
                    f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    f.Close();
                }
                else
                {
                    // Posted, so that a window the handler opens in turn is handled too.
                    Form form = f;
                    f.BeginInvoke(new Action(() => handle(form)));
                }
            }
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>A field of an object, private ones too, by name.</summary>
        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)Field(o, name);
        }

        /// <summary>Calls a method of the object, private ones too, as its event would.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null)
                {
                    try { return m.Invoke(o is Type ? null : o, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>The text of the report preview windows that the action opens.</summary>
        public static string Preview(Action act)
        {
            string text = null;
            act();
            foreach (Form f in new List<Form>(EnumerateForms()))
            {
                if (!f.Text.StartsWith("Preview")) continue;
                text = f.Controls[0].Text;
                f.Close();
            }
            return text;
        }

        /// <summary>Answers a file dialog: types the file's path and clicks its Save or Open button.</summary>
        public static void SaveAs(FileDialog dialog, string path)
        {
            Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Field<Button>(dialog, "openSaveButton").PerformClick();
        }

        /// <summary>Types into an editor of a form by its field name.</summary>
        public static void Type(object form, string field, string text)
        {
            ((Control)Field(form, field)).Text = text;
        }

        /// <summary>Clicks a button of a form by its field name.</summary>
        public static void Click(object form, string button)
        {
            ((Button)Field(form, button)).PerformClick();
        }
    }
}
