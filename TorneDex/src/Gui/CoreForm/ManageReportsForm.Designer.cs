using System.Collections.Generic;
using GalvaDor.Util;
namespace TorneDex.Gui.CoreForm
{
    partial class ManageReportsForm
    {
        private const string ReportPackageExtension = "zrp";

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageReportsForm));
            this._centralSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this._listImages = new DevExpress.Utils.ImageCollection(this.components);
            this._printCtrl = new DevExpress.XtraPrinting.Control.PrintControl();
            this._actionSheet = new DevExpress.XtraNavBar.NavBarControl();
            this._actionSheetListGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._actionSheetMainGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._newActionItem = new DevExpress.XtraNavBar.NavBarItem();
            this._editActionItem = new DevExpress.XtraNavBar.NavBarItem();
            this._renameActionItem = new DevExpress.XtraNavBar.NavBarItem();
            this._deleteActionItem = new DevExpress.XtraNavBar.NavBarItem();
            this._separatorActionItem = new DevExpress.XtraNavBar.NavBarItem();
            this._SaveFileActionItem = new DevExpress.XtraNavBar.NavBarItem();
            this._loadFileActionItem = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainer)).BeginInit();
            this._centralSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._listImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._actionSheet)).BeginInit();
            this.SuspendLayout();
            // 
            // _centralSplitContainer
            // 
            this._centralSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralSplitContainer.Location = new System.Drawing.Point(0, 0);
            this._centralSplitContainer.Name = "_centralSplitContainer";
            // 
            // _centralSplitContainer.Panel1
            // 
            this._centralSplitContainer.Panel1.Controls.Add(this._navBar);
            this._centralSplitContainer.Panel1.Text = "Panel1";
            // 
            // _centralSplitContainer.Panel2
            // 
            this._centralSplitContainer.Panel2.Controls.Add(this._printCtrl);
            this._centralSplitContainer.Panel2.Controls.Add(this._actionSheet);
            this._centralSplitContainer.Panel2.Text = "Panel2";
            this._centralSplitContainer.Size = new System.Drawing.Size(915, 453);
            this._centralSplitContainer.SplitterPosition = 150;
            this._centralSplitContainer.TabIndex = 0;
            this._centralSplitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = null;
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.ExplorerBarGroupInterval = 2;
            this._navBar.LinkInterval = 2;
            this._navBar.Location = new System.Drawing.Point(0, 0);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 150;
            this._navBar.Size = new System.Drawing.Size(150, 453);
            this._navBar.SmallImages = this._listImages;
            this._navBar.TabIndex = 0;
            // 
            // _listImages
            // 
            this._listImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("_listImages.ImageStream")));
            this._listImages.Images.SetKeyName(0, "right_16x16.png");
            this._listImages.Images.SetKeyName(1, "View_16x16.png");
            // 
            // _printCtrl
            // 
            this._printCtrl.BackColor = System.Drawing.Color.Empty;
            this._printCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._printCtrl.ForeColor = System.Drawing.Color.Empty;
            this._printCtrl.IsMetric = true;
            this._printCtrl.Location = new System.Drawing.Point(200, 0);
            this._printCtrl.Name = "_printCtrl";
            this._printCtrl.Size = new System.Drawing.Size(560, 453);
            this._printCtrl.TabIndex = 1;
            this._printCtrl.TooltipFont = new System.Drawing.Font("Tahoma", 9F);
            // 
            // _actionSheet
            // 
            this._actionSheet.ActiveGroup = this._actionSheetListGroup;
            this._actionSheet.Dock = System.Windows.Forms.DockStyle.Left;
            this._actionSheet.ExplorerBarGroupInterval = 2;
            this._actionSheet.ExplorerBarShowGroupButtons = false;
            this._actionSheet.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._actionSheetListGroup,
            this._actionSheetMainGroup});
            this._actionSheet.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this._editActionItem,
            this._newActionItem,
            this._renameActionItem,
            this._deleteActionItem,
            this._separatorActionItem,
            this._SaveFileActionItem,
            this._loadFileActionItem});
            this._actionSheet.LinkInterval = 2;
            this._actionSheet.Location = new System.Drawing.Point(0, 0);
            this._actionSheet.Name = "_actionSheet";
            this._actionSheet.OptionsNavPane.ExpandedWidth = 200;
            this._actionSheet.OptionsNavPane.ShowExpandButton = false;
            this._actionSheet.OptionsNavPane.ShowOverflowPanel = false;
            this._actionSheet.Size = new System.Drawing.Size(200, 453);
            this._actionSheet.SmallImages = this._listImages;
            this._actionSheet.TabIndex = 0;
            this._actionSheet.Tag = "";
            // 
            // _actionSheetListGroup
            // 
            this._actionSheetListGroup.Caption = "列表";
            this._actionSheetListGroup.Expanded = true;
            this._actionSheetListGroup.Name = "_actionSheetListGroup";
            this._actionSheetListGroup.NavigationPaneVisible = false;
            // 
            // _actionSheetMainGroup
            // 
            this._actionSheetMainGroup.Caption = "操作";
            this._actionSheetMainGroup.Expanded = true;
            this._actionSheetMainGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._newActionItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._editActionItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._renameActionItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._deleteActionItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._separatorActionItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._SaveFileActionItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._loadFileActionItem)});
            this._actionSheetMainGroup.Name = "_actionSheetMainGroup";
            // 
            // _newActionItem
            // 
            this._newActionItem.Caption = "新建";
            this._newActionItem.Enabled = false;
            this._newActionItem.Hint = "以选中样式为模板新建自定义样式";
            this._newActionItem.Name = "_newActionItem";
            this._newActionItem.SmallImage = ((System.Drawing.Image)(resources.GetObject("_newActionItem.SmallImage")));
            this._newActionItem.Tag = "";
            // 
            // _editActionItem
            // 
            this._editActionItem.Caption = "修改";
            this._editActionItem.Enabled = false;
            this._editActionItem.Hint = "修改选中报表样式";
            this._editActionItem.Name = "_editActionItem";
            this._editActionItem.SmallImage = ((System.Drawing.Image)(resources.GetObject("_editActionItem.SmallImage")));
            this._editActionItem.Tag = "";
            // 
            // _renameActionItem
            // 
            this._renameActionItem.Caption = "重命名";
            this._renameActionItem.Enabled = false;
            this._renameActionItem.Hint = "重命名选中样式";
            this._renameActionItem.Name = "_renameActionItem";
            this._renameActionItem.SmallImage = ((System.Drawing.Image)(resources.GetObject("_renameActionItem.SmallImage")));
            this._renameActionItem.Tag = "";
            // 
            // _deleteActionItem
            // 
            this._deleteActionItem.Caption = "删除";
            this._deleteActionItem.Enabled = false;
            this._deleteActionItem.Hint = "删除选中样式";
            this._deleteActionItem.Name = "_deleteActionItem";
            this._deleteActionItem.SmallImage = ((System.Drawing.Image)(resources.GetObject("_deleteActionItem.SmallImage")));
            this._deleteActionItem.Tag = "";
            // 
            // _separatorActionItem
            // 
            this._separatorActionItem.Caption = "-------------------------";
            this._separatorActionItem.Enabled = false;
            this._separatorActionItem.Name = "_separatorActionItem";
            // 
            // _SaveFileActionItem
            // 
            this._SaveFileActionItem.Caption = "导出";
            this._SaveFileActionItem.Hint = "导出为表格文件";
            this._SaveFileActionItem.Name = "_SaveFileActionItem";
            this._SaveFileActionItem.SmallImage = ((System.Drawing.Image)(resources.GetObject("_SaveFileActionItem.SmallImage")));
            // 
            // _loadFileActionItem
            // 
            this._loadFileActionItem.Caption = "导入";
            this._loadFileActionItem.Hint = "导入表格文件并上传";
            this._loadFileActionItem.Name = "_loadFileActionItem";
            this._loadFileActionItem.SmallImage = ((System.Drawing.Image)(resources.GetObject("_loadFileActionItem.SmallImage")));
            // 
            // ManageReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 453);
            this.Controls.Add(this._centralSplitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManageReportsForm";
            this.Text = "管理打印样式";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainer)).EndInit();
            this._centralSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._listImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._actionSheet)).EndInit();
            this.ResumeLayout(false);

        }

	#endregion

        private DevExpress.XtraEditors.SplitContainerControl _centralSplitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraPrinting.Control.PrintControl _printCtrl;
        private DevExpress.XtraNavBar.NavBarControl _actionSheet;
        private DevExpress.XtraNavBar.NavBarGroup _actionSheetMainGroup;
        private DevExpress.XtraNavBar.NavBarItem _editActionItem;
        private DevExpress.XtraNavBar.NavBarItem _newActionItem;
        private DevExpress.XtraNavBar.NavBarGroup _actionSheetListGroup;
        private DevExpress.XtraNavBar.NavBarItem _deleteActionItem;
        private DevExpress.XtraNavBar.NavBarItem _renameActionItem;
        private DevExpress.Utils.ImageCollection _listImages;
        private DevExpress.XtraNavBar.NavBarItem _separatorActionItem;
        private DevExpress.XtraNavBar.NavBarItem _SaveFileActionItem;
        private DevExpress.XtraNavBar.NavBarItem _loadFileActionItem;
        private DevExpress.XtraNavBar.NavBarItemLink _currentNavBarLink;
        private TorneDex.Reports.ReportManager.ReportDefinition _currentReportDefinition;
    }
}
