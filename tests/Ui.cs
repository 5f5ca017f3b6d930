using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SolriFen.Tests
{
    /// <summary>
    /// Drives forms as a user does: answers modal dialogs and message boxes from the message loop,
    /// reads and clicks a form's controls.
    /// </summary>
    internal static class Ui
    {
        /// <summary>Exceptions thrown in the forms' event handlers.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        static Ui()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        /// <summary>
        /// Runs what opens a modal form, as its opener does; whatever is still open after the time
        /// allowed is closed, so a test that waits in vain fails instead of hanging.
        /// </summary>
        public static void Modal(string name, Action open, int seconds = 20)
        {
            Errors.Clear();
            Timer watchdog = new Timer { Interval = seconds * 1000 };
            watchdog.Tick += (s, e) =>
            {
                watchdog.Stop();
                Errors.Add(new TimeoutException(name + " was still open"));
                foreach (Form open in new List<Form>(EnumerateOpenForms()))
                    if (open.Modal)
                        open.Close();
            };
            watchdog.Start();
            try
            {
                open();
            }
            finally
            {
                watchdog.Stop();
                watchdog.Dispose();
            }
        }

        private static IEnumerable<Form> EnumerateOpenForms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }
        public static T Field<T>(object owner, string name) where T : class
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs act once a visible form that matches has opened.</summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        timer.Stop();
                        timer.Dispose();
                        act(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(f => f is T, f => act((T)f));
        }

        /// <summary>Closes the next message box and hands on its text.</summary>
        public static void AnswerMessageBox(Action<string> read)
        {
            WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                read(Field<string>(f, "msgbox_text"));
                f.Close();
            });
        }

        /// <summary>Answers the next message box with the button of the given result.</summary>
        public static void AnswerMessageBox(DialogResult answer)
        {
            WhenShown(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = answer);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
