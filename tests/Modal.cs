using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// WinForms keeps one UI state for the process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PFXGenerator.Tests
{
    /// <summary>
    /// Answers the modal window (message box, file dialog, shown dialog) that an action opens.
    /// </summary>
    static class Modal
    {
        /// <summary>
        /// Runs open; while it blocks in a modal window, a timer hands that window to answer, which
        /// must close it. Returns the window's title, or null when none was opened. When answer
        /// fails or leaves the window open, the window is closed and the failure thrown.
        /// </summary>
        public static string Answer(Action open, Action<Form> answer)
        {
            Form modal = null;
            Exception failure = null;
            int ticksOpen = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                if (modal == null)
                {
                    modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (modal == null)
                        return;
                    try { answer(modal); }
                    catch (Exception ex) { failure = ex; modal.Close(); }
                }
                else if (++ticksOpen == 20)
                {
                    failure = new InvalidOperationException("\"" + modal.Text + "\" stayed open after its answer");
                    modal.Close();
                }
            };
            timer.Start();
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                throw failure;
            return modal == null ? null : modal.Text;
        }

        /// <summary>
        /// Finds the controls of type T under parent, at any depth.
        /// </summary>
        public static T[] Find<T>(Control parent) where T : Control
        {
            return parent.Controls.Cast<Control>()
                .SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(Find<T>(c)))
                .ToArray();
        }
    }
}
