using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalroZa.Tests
{
    /// <summary>
    /// Drives JNote's own code the way the program joins it: Form1's menu items, and the dialogs they open.
    /// </summary>
    public static class JNote
    {
        /// <summary>
        /// Reads a field by name, private ones included. A wrong name fails with a
        /// NullReferenceException.
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Args must not be null, because their runtime types choose the overload.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception rather than the reflection wrapper, and its
                // stack trace restarts here.
                throw e.InnerException;
            }
        }

        /// <summary>Clicks the menu item that Form1's designer names.</summary>
        public static void Click(Form1 form, string menuItem)
        {
            Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>A Form1 with one new document tab, as JNote opens it.</summary>
        public static Form1 NewForm()
        {
            // Mono's finalizer thread frees the windows and fonts of earlier tests through libgdiplus and X11,
            // which are not thread-safe: let it finish while nothing draws.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Form1 form = new Form1();
            form.CreateNewTab();
            return form;
        }

        public static RichTextBox Textbox(Form1 form)
        {
            return (RichTextBox)Call(form, "GetCurrentRichTextBox");
        }

        /// <summary>
        /// Answers the next dialog that opens: act gets the dialog, once it shows. Disposing the timer stops the wait.
        /// </summary>
        public static Timer OnNextDialog(Action<Form> act)
        {
            int before = Application.OpenForms.Count;
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the message
            // loop of a modal dialog the caller is blocked on.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Newest forms are checked first, and only modal, visible ones count, so modeless
                // windows such as the search form are passed over.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form form = Application.OpenForms[i];
                    if (form.Modal && form.Visible)
                    {
                        // The timer is stopped before act runs, so each watcher answers at most
                        // one dialog.
                        timer.Stop();
                        timer.Dispose();
                        act(form);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
