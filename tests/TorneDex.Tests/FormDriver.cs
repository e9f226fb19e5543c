using System;
using System.Linq;
using System.Windows.Forms;

namespace TorneDex.Tests
{
    /// <summary>
    /// Drives a window the way a user would: waits until a form of the given type is shown (also
    /// a modal one opened by the code under test), then runs the given steps on it from the
    /// window's own message loop.
    /// </summary>
    public static class FormDriver
    {
        public static void WhenShown<T>(Action<T> steps) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                steps(form);
            };
            timer.Start();
        }

        /// <summary>
        /// The control the designer named so, anywhere inside the form.
        /// </summary>
        public static TControl Find<TControl>(this Control form, string name) where TControl : Control
        {
            return (TControl)form.Controls.Find(name, true).Single();
        }
    }
}
