namespace TorneDex.Gui.CoreFrame
{
    partial class OperationLogFrame
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this._refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this._listSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._groupGrid = new DevExpress.XtraGrid.GridControl();
            this._groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colGroupMastId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colGroupHandleBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colGroupTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colGroupRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._logGrid = new DevExpress.XtraGrid.GridControl();
            this._logGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colLogOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colLogObjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colLogObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colLogHandleBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colLogTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colLogRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._changeGrid = new DevExpress.XtraGrid.GridControl();
            this._changeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colChangeField = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colChangeOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colChangeNew = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this._timeNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).BeginInit();
            this._buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._listSplitContainer)).BeginInit();
            this._listSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._groupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._groupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._logGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._logGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._changeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._changeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._navBarCtrl);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._listSplitContainer);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(960, 560);
            this._splitContainer.SplitterPosition = 214;
            this._splitContainer.TabIndex = 0;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this._timeNavGroup;
            this._navBarCtrl.Controls.Add(this._timeNavGroupContainer);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._timeNavGroup});
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 211;
            this._navBarCtrl.Size = new System.Drawing.Size(211, 554);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // _timeNavGroup
            // 
            this._timeNavGroup.Caption = "操作时间";
            this._timeNavGroup.ControlContainer = this._timeNavGroupContainer;
            this._timeNavGroup.Expanded = true;
            this._timeNavGroup.GroupClientHeight = 260;
            this._timeNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._timeNavGroup.Name = "_timeNavGroup";
            // 
            // _timeNavGroupContainer
            // 
            this._timeNavGroupContainer.Controls.Add(this._timeFilterPane);
            this._timeNavGroupContainer.Controls.Add(this._buttonPanel);
            this._timeNavGroupContainer.Name = "_timeNavGroupContainer";
            this._timeNavGroupContainer.Size = new System.Drawing.Size(203, 253);
            this._timeNavGroupContainer.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "Time";
            timeColumn1.Text = "操作时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(203, 213);
            this._timeFilterPane.TabIndex = 0;
            // 
            // _buttonPanel
            // 
            this._buttonPanel.Controls.Add(this._refreshButton);
            this._buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._buttonPanel.Location = new System.Drawing.Point(0, 213);
            this._buttonPanel.Name = "_buttonPanel";
            this._buttonPanel.Size = new System.Drawing.Size(203, 40);
            this._buttonPanel.TabIndex = 1;
            // 
            // _refreshButton
            // 
            this._refreshButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._refreshButton.Appearance.Options.UseFont = true;
            this._refreshButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._refreshButton.Location = new System.Drawing.Point(2, 2);
            this._refreshButton.Name = "_refreshButton";
            this._refreshButton.Size = new System.Drawing.Size(199, 36);
            this._refreshButton.TabIndex = 0;
            this._refreshButton.Text = "刷新";
            // 
            // _listSplitContainer
            // 
            this._listSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._listSplitContainer.Horizontal = false;
            this._listSplitContainer.Location = new System.Drawing.Point(0, 7);
            this._listSplitContainer.Name = "_listSplitContainer";
            this._listSplitContainer.Panel1.Controls.Add(this._groupGrid);
            this._listSplitContainer.Panel1.Controls.Add(this._pagingToolbar);
            this._listSplitContainer.Panel1.Text = "Panel1";
            this._listSplitContainer.Panel2.Controls.Add(this._logGrid);
            this._listSplitContainer.Panel2.Controls.Add(this._changeGrid);
            this._listSplitContainer.Panel2.Text = "Panel2";
            this._listSplitContainer.Size = new System.Drawing.Size(739, 546);
            this._listSplitContainer.SplitterPosition = 300;
            this._listSplitContainer.TabIndex = 0;
            this._listSplitContainer.Text = "splitContainerControl2";
            // 
            // _groupGrid
            // 
            this._groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupGrid.Location = new System.Drawing.Point(0, 31);
            this._groupGrid.MainView = this._groupGridView;
            this._groupGrid.Name = "_groupGrid";
            this._groupGrid.Size = new System.Drawing.Size(739, 269);
            this._groupGrid.TabIndex = 1;
            this._groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._groupGridView});
            // 
            // _groupGridView
            // 
            this._groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colGroupName,
            this._colGroupMastId,
            this._colGroupHandleBy,
            this._colGroupTime,
            this._colGroupRemark});
            this._groupGridView.GridControl = this._groupGrid;
            this._groupGridView.Name = "_groupGridView";
            this._groupGridView.OptionsBehavior.Editable = false;
            this._groupGridView.OptionsBehavior.ReadOnly = true;
            this._groupGridView.OptionsView.ColumnAutoWidth = false;
            this._groupGridView.OptionsView.ShowGroupPanel = false;
            this._groupGridView.ViewCaption = "操作记录";
            // 
            // _colGroupName
            // 
            this._colGroupName.Caption = "操作";
            this._colGroupName.FieldName = "OperationGroupName";
            this._colGroupName.Name = "_colGroupName";
            this._colGroupName.Visible = true;
            this._colGroupName.VisibleIndex = 0;
            this._colGroupName.Width = 160;
            // 
            // _colGroupMastId
            // 
            this._colGroupMastId.Caption = "单据编号";
            this._colGroupMastId.FieldName = "MastId";
            this._colGroupMastId.Name = "_colGroupMastId";
            this._colGroupMastId.Visible = true;
            this._colGroupMastId.VisibleIndex = 1;
            this._colGroupMastId.Width = 140;
            // 
            // _colGroupHandleBy
            // 
            this._colGroupHandleBy.Caption = "操作人";
            this._colGroupHandleBy.FieldName = "HandleBy";
            this._colGroupHandleBy.Name = "_colGroupHandleBy";
            this._colGroupHandleBy.Visible = true;
            this._colGroupHandleBy.VisibleIndex = 2;
            this._colGroupHandleBy.Width = 90;
            // 
            // _colGroupTime
            // 
            this._colGroupTime.Caption = "操作时间";
            this._colGroupTime.DisplayFormat.FormatString = "G";
            this._colGroupTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colGroupTime.FieldName = "Time";
            this._colGroupTime.Name = "_colGroupTime";
            this._colGroupTime.Visible = true;
            this._colGroupTime.VisibleIndex = 3;
            this._colGroupTime.Width = 140;
            // 
            // _colGroupRemark
            // 
            this._colGroupRemark.Caption = "备注";
            this._colGroupRemark.FieldName = "Remark";
            this._colGroupRemark.Name = "_colGroupRemark";
            this._colGroupRemark.Visible = true;
            this._colGroupRemark.VisibleIndex = 4;
            this._colGroupRemark.Width = 160;
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this._pagingToolbar.Location = new System.Drawing.Point(0, 0);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(739, 31);
            this._pagingToolbar.TabIndex = 0;
            // 
            // _logGrid
            // 
            this._logGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._logGrid.Location = new System.Drawing.Point(0, 0);
            this._logGrid.MainView = this._logGridView;
            this._logGrid.Name = "_logGrid";
            this._logGrid.Size = new System.Drawing.Size(439, 241);
            this._logGrid.TabIndex = 0;
            this._logGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._logGridView});
            // 
            // _logGridView
            // 
            this._logGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colLogOperation,
            this._colLogObjectType,
            this._colLogObjectId,
            this._colLogHandleBy,
            this._colLogTime,
            this._colLogRemark});
            this._logGridView.GridControl = this._logGrid;
            this._logGridView.Name = "_logGridView";
            this._logGridView.OptionsBehavior.Editable = false;
            this._logGridView.OptionsBehavior.ReadOnly = true;
            this._logGridView.OptionsView.ColumnAutoWidth = false;
            this._logGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colLogOperation
            // 
            this._colLogOperation.Caption = "操作";
            this._colLogOperation.FieldName = "OperationName";
            this._colLogOperation.Name = "_colLogOperation";
            this._colLogOperation.Visible = true;
            this._colLogOperation.VisibleIndex = 0;
            this._colLogOperation.Width = 50;
            // 
            // _colLogObjectType
            // 
            this._colLogObjectType.Caption = "对象";
            this._colLogObjectType.FieldName = "ObjectType";
            this._colLogObjectType.Name = "_colLogObjectType";
            this._colLogObjectType.Visible = true;
            this._colLogObjectType.VisibleIndex = 1;
            this._colLogObjectType.Width = 80;
            // 
            // _colLogObjectId
            // 
            this._colLogObjectId.Caption = "对象编号";
            this._colLogObjectId.FieldName = "ObjectId";
            this._colLogObjectId.Name = "_colLogObjectId";
            this._colLogObjectId.Visible = true;
            this._colLogObjectId.VisibleIndex = 2;
            this._colLogObjectId.Width = 120;
            // 
            // _colLogHandleBy
            // 
            this._colLogHandleBy.Caption = "操作人";
            this._colLogHandleBy.FieldName = "HandleBy";
            this._colLogHandleBy.Name = "_colLogHandleBy";
            this._colLogHandleBy.Visible = true;
            this._colLogHandleBy.VisibleIndex = 3;
            this._colLogHandleBy.Width = 70;
            // 
            // _colLogTime
            // 
            this._colLogTime.Caption = "时间";
            this._colLogTime.DisplayFormat.FormatString = "G";
            this._colLogTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colLogTime.FieldName = "Time";
            this._colLogTime.Name = "_colLogTime";
            this._colLogTime.Visible = true;
            this._colLogTime.VisibleIndex = 4;
            this._colLogTime.Width = 130;
            // 
            // _colLogRemark
            // 
            this._colLogRemark.Caption = "备注";
            this._colLogRemark.FieldName = "Remark";
            this._colLogRemark.Name = "_colLogRemark";
            this._colLogRemark.Visible = true;
            this._colLogRemark.VisibleIndex = 5;
            this._colLogRemark.Width = 120;
            // 
            // _changeGrid
            // 
            this._changeGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this._changeGrid.Location = new System.Drawing.Point(439, 0);
            this._changeGrid.MainView = this._changeGridView;
            this._changeGrid.Name = "_changeGrid";
            this._changeGrid.Size = new System.Drawing.Size(300, 241);
            this._changeGrid.TabIndex = 1;
            this._changeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._changeGridView});
            // 
            // _changeGridView
            // 
            this._changeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colChangeField,
            this._colChangeOld,
            this._colChangeNew});
            this._changeGridView.GridControl = this._changeGrid;
            this._changeGridView.Name = "_changeGridView";
            this._changeGridView.OptionsBehavior.Editable = false;
            this._changeGridView.OptionsBehavior.ReadOnly = true;
            this._changeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colChangeField
            // 
            this._colChangeField.Caption = "项目";
            this._colChangeField.FieldName = "FieldName";
            this._colChangeField.Name = "_colChangeField";
            this._colChangeField.Visible = true;
            this._colChangeField.VisibleIndex = 0;
            // 
            // _colChangeOld
            // 
            this._colChangeOld.Caption = "原值";
            this._colChangeOld.FieldName = "OldValue";
            this._colChangeOld.Name = "_colChangeOld";
            this._colChangeOld.Visible = true;
            this._colChangeOld.VisibleIndex = 1;
            // 
            // _colChangeNew
            // 
            this._colChangeNew.Caption = "新值";
            this._colChangeNew.FieldName = "NewValue";
            this._colChangeNew.Name = "_colChangeNew";
            this._colChangeNew.Visible = true;
            this._colChangeNew.VisibleIndex = 2;
            // 
            // OperationLogFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "OperationLogFrame";
            this.Size = new System.Drawing.Size(960, 560);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this._timeNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).EndInit();
            this._buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._listSplitContainer)).EndInit();
            this._listSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._groupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._groupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._logGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._logGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._changeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._changeGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupContainer;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.PanelControl _buttonPanel;
        private DevExpress.XtraEditors.SimpleButton _refreshButton;
        private DevExpress.XtraEditors.SplitContainerControl _listSplitContainer;
        private DevExpress.XtraGrid.GridControl _groupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _groupGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn _colGroupMastId;
        private DevExpress.XtraGrid.Columns.GridColumn _colGroupHandleBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colGroupTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colGroupRemark;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraGrid.GridControl _logGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _logGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colLogOperation;
        private DevExpress.XtraGrid.Columns.GridColumn _colLogObjectType;
        private DevExpress.XtraGrid.Columns.GridColumn _colLogObjectId;
        private DevExpress.XtraGrid.Columns.GridColumn _colLogHandleBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colLogTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colLogRemark;
        private DevExpress.XtraGrid.GridControl _changeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _changeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colChangeField;
        private DevExpress.XtraGrid.Columns.GridColumn _colChangeOld;
        private DevExpress.XtraGrid.Columns.GridColumn _colChangeNew;
    }
}
