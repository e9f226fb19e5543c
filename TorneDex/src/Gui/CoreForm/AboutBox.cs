/*
 * Fills an About dialog's title, labels and description from assembly information, and closes it
 * on OK.
 */
using System;
using DevExpress.XtraEditors;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 关于：产品、版本与公司，取自程序集信息。
    /// </summary>
    public partial class AboutBox : XtraForm
    {
        public AboutBox()
        {
            InitializeComponent();

            // The designer's placeholder texts are all overwritten here after InitializeComponent.
            Text = string.Format("关于 {0}", AssemblyInfo.Title);
            _productLabel.Text = AssemblyInfo.Product;
            _versionLabel.Text = string.Format("版本 {0}", AssemblyInfo.AssemblyVersion);
            _copyrightLabel.Text = AssemblyInfo.Copyright;
            _companyLabel.Text = AssemblyInfo.Company;
            _descriptionEdit.EditValue = AssemblyInfo.Description;

            // Shown modeless by MainForm, so OK closes the box itself.
            _okButton.Click += delegate { Close(); };
        }
    }
}
