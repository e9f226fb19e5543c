/*
 * Lets the user browse report types and manage their print styles. The left nav bar lists report
 * types grouped by category. Clicking one fills the action sheet's list group with that type's
 * default definition followed by its custom ones, and previews the default. Action sheet clicks
 * either run a command (new, edit, rename, delete, export, import) on `_currentReportDefinition`
 * or show the clicked definition. `ShowReport` is the one place that changes
 * `_currentReportDefinition`; it also refreshes the list highlight, the command enablement and the
 * preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using TorneDex.Gui.Box;
using TorneDex.Reports;
using static TorneDex.Reports.ReportManager;
using DevExpress.XtraNavBar;
using GalvaDor.Util;
using TorneDex.Util;
using TorneDex.Reports.Gui;
using EvmeZa.XpoBuffer;
using System.Windows.Forms.VisualStyles;
namespace TorneDex.Gui.CoreForm
{
    public partial class ManageReportsForm : XtraForm
    {
        /// <summary>
        /// Creates one nav bar item per report info first, then one expanded group per category,
        /// linking each item into the group whose name equals its `Category`. An info whose
        /// category is missing from `Categories` gets an item but no group link.
        /// </summary>
        public ManageReportsForm()
        {
            InitializeComponent();

            var categories = ReportManager.Categories;
            var infos = ReportManager.ReportInfos;

            foreach (var info in infos)
            {
                var item = _navBar.Items.Add();
                item.Caption = info.DisplayName;
                item.Tag = info;
                item.Hint = item.Caption;
            }

            foreach (var it in categories)
            {
                var group = _navBar.Groups.Add();
                group.Caption = it;
                group.Expanded = true;

                // The cast of `Tag` to `ReportInfo` holds because every item in `_navBar.Items`
                // was added by the loop above with a `ReportInfo` tag.
                var itItems = _navBar.Items.Cast<NavBarItem>();

                var it1 = it;
                var items = itItems.Where(item => ((ReportInfo)item.Tag).Category == it1).ToList();
                foreach (var item in items)
                {
                    group.ItemLinks.Add(item);
                }
            }

            // Handlers are attached only after both collections are filled, so no click can see a
            // half-built nav bar.
            _navBar.LinkClicked += _navBar_LinkClicked;
            _actionSheet.LinkClicked += _actionSheet_LinkClicked;
        }

        /// <summary>
        /// Highlights the clicked report type and rebuilds the action sheet list for it. Remembers
        /// the clicked link, then clears every item's image and bolding. Image index 0 refers to
        /// the first entry of `_listImages`, and -1 means no image.
        /// </summary>
        void _navBar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            _currentNavBarLink = e.Link;
            ReportInfo info = (ReportInfo)e.Link.Item.Tag;
            ReportDefinition defaultReport = ReportManager.GetDefaultReport(info.ReportType);
            List<ReportDefinition> customReports = ReportManager.GetCustomReports(info.ReportType);

            foreach (NavBarItem item in _navBar.Items)
            {
                item.SmallImageIndex = -1;
                item.Appearance.Font = NavBarRegularFont;
            }

            e.Link.Item.SmallImageIndex = 0;
            e.Link.Item.Appearance.Font = NavBarBoldFont;

            // Walks backwards, removing each listed item from `_actionSheet.Items`, so the list
            // group can be refilled from scratch for the newly clicked type.
            for (int i = _actionSheetListGroup.ItemLinks.Count - 1; i >= 0; i--)
            {
                NavBarItem tmp = _actionSheetListGroup.ItemLinks[i].Item;
                _actionSheet.Items.Remove(tmp);
            }

            NavItemCollection items = _actionSheet.Items;

            // The default definition is added first so it sits at index 0 of the list group; the
            // delete branch relies on this to re-highlight the default.
            NavBarItem item1 = items.Add(new NavBarItem { Caption = defaultReport.ReportDisplayName, Tag = defaultReport, Hint = defaultReport.ReportDisplayName });
            _actionSheetListGroup.ItemLinks.Add(item1);

            foreach (ReportDefinition report in customReports)
            {
                NavItemCollection items1 = _actionSheet.Items;
                NavBarItem item2 = items1.Add(new NavBarItem { Caption = report.ReportDisplayName, Tag = report, Hint = report.ReportDisplayName });
                _actionSheetListGroup.ItemLinks.Add(item2);
            }

            // For a category "A" and a type named "B", the group caption becomes "A > B".
            _actionSheetListGroup.Caption = String.Format("{0} > {1}", info.Category, info.DisplayName);

            // `ShowReport` returns early if this definition is already current, so clicking the
            // same type again does not rebuild the preview.
            ShowReport(defaultReport);
        }

        /// <summary>
        /// Decides what to do by the identity of the clicked item. Any item that is not one of the
        /// command items is taken to be a list entry whose `Tag` is a `ReportDefinition`, and that
        /// entry is shown.
        /// </summary>
        void _actionSheet_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (e.Link.Item == _newActionItem)
            {
                try
                {
                    // Uses the current definition as the template. The new entry is appended to
                    // the list but is not selected, so the current definition stays unchanged.
                    ReportDefinition re = ReportManager.CreateCustomReport(_currentReportDefinition);
                    NavItemCollection items = _actionSheet.Items;
                    NavBarItem item = items.Add(new NavBarItem { Caption = re.ReportDisplayName, Tag = re, Hint = re.ReportDisplayName });
                    _actionSheetListGroup.ItemLinks.Add(item);
                }
                catch (Exception ex)
                {
                    UiUtil.mbError(this, "新建自定义样式失败，原因：" + ex.Message, "错误");
                }
            }
            else if (e.Link.Item == _editActionItem)
            {
                // These `IsDefault` checks match the enablement set in `ShowReport`, so default
                // styles can't be edited, renamed or deleted even if a command is somehow
                // triggered.
                if (_currentReportDefinition != null && !_currentReportDefinition.IsDefault)
                {
                    EditReport(_currentReportDefinition);
                }
            }
            else if (e.Link.Item == _renameActionItem)
            {
                if (_currentReportDefinition != null && !_currentReportDefinition.IsDefault)
                {
                    try
                    {
                        EditReportNameBox changeBox = new EditReportNameBox();
                        // `ReportNameChange` is passed as the callback that receives the entered
                        // name.
                        changeBox.ShowEditValue(_currentReportDefinition, ReportNameChange);
                    }
                    catch (Exception ex)
                    {
                        UiUtil.mbError(this, "重命名失败，原因：" + ex.Message, "错误");
                    }
                }
            }
            else if (e.Link.Item == _deleteActionItem)
            {
                if (_currentReportDefinition != null && !_currentReportDefinition.IsDefault)
                {
                    if (UiUtil.mbOkCancel(this, String.Format("确实要删除 \"{0}\" ?", _currentReportDefinition.ReportDisplayName), "确认"))
                    {
                        try
                        {
                            // The default is looked up from the runtime type of `Report` before
                            // `_currentReportDefinition` is cleared below.
                            ReportDefinition defaultReport = ReportManager.GetDefaultReport(_currentReportDefinition.Report.GetType());

                            // Finds the list entry by reference equality on `Tag`.
                            NavBarItem deleteNavBarItem = _actionSheet.Items.Cast<NavBarItem>().FirstOrDefault(it => it.Tag == _currentReportDefinition);
                            if (deleteNavBarItem != null)
                                _actionSheet.Items.Remove(deleteNavBarItem);

                            // Marks entry 0, the default added first in `_navBar_LinkClicked`.
                            // `ShowReport` below clears and reapplies the highlight for the
                            // default anyway.
                            if (_actionSheetListGroup.ItemLinks.Count > 0)
                            {
                                NavBarItemLink z= _actionSheetListGroup.ItemLinks[0];//return the default item in report.
                                z.Item.SmallImageIndex = 0;
                                z.Item.Appearance.Font = ActionSheetBoldFont;
                            }

                            // The list entry has already been removed at this point, so if
                            // deleting the stored buffer throws, the entry is gone from the list
                            // while the stored style remains.
                            XpoBuffer.DeleteReport(_currentReportDefinition.ReprotBuf);
                            // Clearing the field first means `ShowReport` always sees a change and
                            // switches to the default definition.
                            _currentReportDefinition = null;
                            ShowReport(defaultReport);
                        }
                        catch (Exception ex)
                        {
                            UiUtil.mbError(this, "删除样式失败，原因：" + ex.Message, "错误");
                        }
                    }


                }
            }
            else if (e.Link.Item == _SaveFileActionItem)
            {
                if (_currentReportDefinition == null)
                    return;

                // Export writes a `.repx` layout file, adding that extension when the user omits
                // it. It works for default definitions too.
                var saveDialog = new SaveFileDialog
                {
                    Title = "保存自定义样式文件",
                    CheckPathExists = true,
                    Filter = string.Format("自定义样式文件 (*.{0})|*.{0}", "repx"),
                    DefaultExt = "repx",
                    AddExtension = true,
                };

                if (DialogResult.OK != saveDialog.ShowDialog())
                    return;

                _currentReportDefinition.Report.SaveLayout(saveDialog.FileName, true);
            }
            else if (e.Link.Item == _loadFileActionItem)
            {
                if (_currentReportDefinition == null)
                    return;

                var openDialog = new OpenFileDialog
                {
                    Title = "打开自定义样式文件",
                    CheckPathExists = true,
                    CheckFileExists = true,
                    Filter = string.Format("自定义样式文件 (*.{0})|*.{0}|所有文件 (*.*)|*.*", "repx"),
                };

                if (DialogResult.OK != openDialog.ShowDialog())
                    return;

                ReportDefinition customReport;
                try
                {
                    // If the file can't be read, the error is shown and nothing is added to the
                    // list.
                    customReport = ReportDefinition.CreateFromFile(openDialog.FileName);
                }
                catch (Exception ex)
                {
                    UiUtil.mbError(this, "打开自定义样式文件失败，原因：" + ex.Message, "错误");
                    return;
                }

                // Only type names are compared, not full type identities. A file for another
                // report type is dropped without any message. A match is added to the list but not
                // shown.
                if (customReport.ReportType.Name == _currentReportDefinition.ReportType.Name)
                {
                    NavItemCollection items = _actionSheet.Items;
                    NavBarItem item = items.Add(new NavBarItem { Caption = customReport.ReportDisplayName, Tag = customReport, Hint = customReport.ReportDisplayName });
                    _actionSheetListGroup.ItemLinks.Add(item);
                }
            }
            else
            {

                ReportDefinition report = (ReportDefinition)e.Link.Item.Tag;
                ShowReport(report);
            }
        }

        /// <summary>
        /// Receives the entered name; a null name leaves everything unchanged. Otherwise it updates
        /// the list entry whose `Tag` is the current definition, then writes the name to its buffer
        /// and saves it.
        /// </summary>
        public void ReportNameChange(string newName)
        {
            if (newName != null)
            {
                NavBarItem actionItem = _actionSheet.Items.Cast<NavBarItem>().FirstOrDefault(it => it.Tag == _currentReportDefinition);
                actionItem.Caption = newName;
                _currentReportDefinition.ReprotBuf.DisplayName = newName;
                _currentReportDefinition.ReprotBuf.Save();
            }
        }

        /// <summary>
        /// Makes `report` current and refreshes the list highlight, the command states and the
        /// preview. It does nothing when `report` is already current, by reference.
        /// </summary>
        private void ShowReport(ReportDefinition report)
        {
            if (report == _currentReportDefinition)
                return;

            _currentReportDefinition = report;

            foreach (NavBarItemLink item in _actionSheetListGroup.ItemLinks)
            {
                item.Item.SmallImageIndex = -1;
                item.Item.Appearance.Font = ActionSheetRegularFont;
            }

            var activeLink = _actionSheetListGroup.ItemLinks.Cast<NavBarItemLink>().FirstOrDefault(it => it.Item.Tag == _currentReportDefinition);
            if (activeLink != null)
            {
                activeLink.Item.SmallImageIndex = 0;
                activeLink.Item.Appearance.Font = ActionSheetBoldFont;
            }

            // New is enabled after any call, even with null. Edit, rename and delete are enabled
            // only for a non-default definition.
            _newActionItem.Enabled = true;
            _editActionItem.Enabled = _currentReportDefinition != null && !_currentReportDefinition.IsDefault;
            _renameActionItem.Enabled = _currentReportDefinition != null && !_currentReportDefinition.IsDefault;
            _deleteActionItem.Enabled = _currentReportDefinition != null && !_currentReportDefinition.IsDefault;

            // A null report clears the preview and skips document generation.
            if (report == null)
            {
                _printCtrl.PrintingSystem = null;
                return;
            }

            // The document is generated in the foreground before the control is bound to it. The
            // preview then opens on the first page.
            report.Report.CreateDocument(false);
            _printCtrl.PrintingSystem = report.Report.PrintingSystem;
            _printCtrl.SelectedPageIndex = 0;
            _printCtrl.SetFocus();
        }

        /// <summary>
        /// Opens the designer without a dialog, so this form stays usable. The preview here is not
        /// regenerated after design changes.
        /// </summary>
        private void EditReport(ReportDefinition reportDefinition)
        {
            if (reportDefinition == null)
            {
                return;
            }

            DesignReportForm box = new DesignReportForm();
            box.openReport(reportDefinition);
            box.Show();
        }

        /// <summary>
        /// Regular and bold fonts are derived from each control's own font, so nav bar and action
        /// sheet highlights follow their separate base fonts.
        /// </summary>
        private Font NavBarRegularFont { get { return _navBar.Font.getCachedStyle(FontStyle.Regular); } }
        private Font NavBarBoldFont { get { return _navBar.Font.getCachedStyle(FontStyle.Bold); } }
        private Font ActionSheetRegularFont { get { return _actionSheet.Font.getCachedStyle(FontStyle.Regular); } }
        private Font ActionSheetBoldFont { get { return _actionSheet.Font.getCachedStyle(FontStyle.Bold); } }
    }
}
