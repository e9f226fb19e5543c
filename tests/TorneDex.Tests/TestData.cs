using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorneDex.Database;

namespace TorneDex.Tests
{
    /// <summary>
    /// What every test class uses: the data layer as the program creates it, names no other
    /// test has taken, and a button pressed by its designer name.
    /// </summary>
    internal static class TestData
    {
        public static EvmeZa Db
        {
            get { return DbManager.Database; }
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static void Click(Control form, string buttonName)
        {
            form.Find<SimpleButton>(buttonName).PerformClick();
        }

        /// <summary>
        /// Types into the editor's own text box, as a user does, leaving the focus there.
        /// </summary>
        public static void Type(Control form, string editName, string text)
        {
            Control box = form.Find<BaseEdit>(editName).Controls.Cast<Control>().First(c => c is TextBoxBase || c is UpDownBase);
            box.Focus();
            box.Text = text;
        }
    }
}
