namespace TorneDex.Gui.CoreFrame {
    partial class TaskAssignFrame {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._clientQueryFrame = new ClientQueryFrame();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDeliveryRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSignedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPrintRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPostPrintRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsFinished = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsDiscarded = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colQualityCheckWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col实收 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col已收 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col未收 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col抹零 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _clientQueryFrame
            // 
            this._clientQueryFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this._clientQueryFrame.Location = new System.Drawing.Point(0, 0);
            this._clientQueryFrame.Name = "_clientQueryFrame";
            this._clientQueryFrame.Padding = new System.Windows.Forms.Padding(7);
            this._clientQueryFrame.Size = new System.Drawing.Size(172, 413);
            this._clientQueryFrame.TabIndex = 0;
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._navBar);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._grid);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(1083, 507);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 4;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this.navBarGroup1;
            this._navBar.Controls.Add(this.navBarGroupControlContainer1);
            this._navBar.Controls.Add(this.navBarGroupControlContainer2);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.Size = new System.Drawing.Size(197, 501);
            this._navBar.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBar.TabIndex = 0;
            this._navBar.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "时间";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 215;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(172, 208);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = 0;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "SignedDate";
            timeColumn1.Text = "开单时间";
            timeColumn2.FieldName = "DeliveryDate";
            timeColumn2.Text = "交付时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Columns.Add(timeColumn2);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(172, 208);
            this._timeFilterPane.TabIndex = 0;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this._clientQueryFrame);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(172, 413);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "客户";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 420;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 5);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(873, 497);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colOrderId,
            this._colClient,
            this._colContact,
            this._colName,
            this._colFeature,
            this._colState,
            this._colProgress,
            this._colDeliveryDate,
            this._colDeliveryRequirement,
            this._colSignedBy,
            this._colSignedDate,
            this._colPrintRequirement,
            this._colPostPrintRequirement,
            this._colIsFinished,
            this._colRemark,
            this._colIsDiscarded,
            this._colQualityCheckWorker,
            this._colHandledBy,
            this._col实收,
            this._col已收,
            this._col未收,
            this._col抹零});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colOrderId
            // 
            this._colOrderId.Caption = "订单编号";
            this._colOrderId.FieldName = "Id";
            this._colOrderId.Name = "_colOrderId";
            this._colOrderId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderId.Visible = true;
            this._colOrderId.VisibleIndex = 0;
            this._colOrderId.Width = 160;
            // 
            // _colClient
            // 
            this._colClient.Caption = "客户";
            this._colClient.FieldName = "Client";
            this._colClient.Name = "_colClient";
            this._colClient.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colClient.Visible = true;
            this._colClient.VisibleIndex = 2;
            this._colClient.Width = 160;
            // 
            // _colContact
            // 
            this._colContact.Caption = "联系人";
            this._colContact.FieldName = "Contact";
            this._colContact.Name = "_colContact";
            this._colContact.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colContact.Visible = true;
            this._colContact.VisibleIndex = 3;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 1;
            // 
            // _colFeature
            // 
            this._colFeature.Caption = "特征";
            this._colFeature.FieldName = "Feature";
            this._colFeature.Name = "_colFeature";
            this._colFeature.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colFeature.Visible = true;
            this._colFeature.VisibleIndex = 4;
            // 
            // _colState
            // 
            this._colState.Caption = "状态";
            this._colState.FieldName = "State";
            this._colState.Name = "_colState";
            this._colState.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colState.Visible = true;
            this._colState.VisibleIndex = 5;
            // 
            // _colProgress
            // 
            this._colProgress.Caption = "进度";
            this._colProgress.FieldName = "Progress";
            this._colProgress.Name = "_colProgress";
            this._colProgress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colProgress.Visible = true;
            this._colProgress.VisibleIndex = 6;
            // 
            // _colDeliveryDate
            // 
            this._colDeliveryDate.Caption = "交付时间";
            this._colDeliveryDate.FieldName = "DeliveryDate";
            this._colDeliveryDate.Name = "_colDeliveryDate";
            this._colDeliveryDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDeliveryDate.Visible = true;
            this._colDeliveryDate.VisibleIndex = 7;
            // 
            // _colDeliveryRequirement
            // 
            this._colDeliveryRequirement.Caption = "交付要求";
            this._colDeliveryRequirement.FieldName = "DeliveryRequirement";
            this._colDeliveryRequirement.Name = "_colDeliveryRequirement";
            this._colDeliveryRequirement.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDeliveryRequirement.Visible = true;
            this._colDeliveryRequirement.VisibleIndex = 8;
            // 
            // _colSignedBy
            // 
            this._colSignedBy.Caption = "开单人员";
            this._colSignedBy.FieldName = "SignedBy";
            this._colSignedBy.Name = "_colSignedBy";
            this._colSignedBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSignedBy.Visible = true;
            this._colSignedBy.VisibleIndex = 9;
            // 
            // _colSignedDate
            // 
            this._colSignedDate.Caption = "开单时间";
            this._colSignedDate.FieldName = "SignedDate";
            this._colSignedDate.Name = "_colSignedDate";
            this._colSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSignedDate.Visible = true;
            this._colSignedDate.VisibleIndex = 10;
            // 
            // _colPrintRequirement
            // 
            this._colPrintRequirement.Caption = "打印要求";
            this._colPrintRequirement.FieldName = "PrintRequirement";
            this._colPrintRequirement.Name = "_colPrintRequirement";
            this._colPrintRequirement.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPrintRequirement.Visible = true;
            this._colPrintRequirement.VisibleIndex = 11;
            // 
            // _colPostPrintRequirement
            // 
            this._colPostPrintRequirement.Caption = "印后要求";
            this._colPostPrintRequirement.FieldName = "PostPrintRequirement";
            this._colPostPrintRequirement.Name = "_colPostPrintRequirement";
            this._colPostPrintRequirement.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPostPrintRequirement.Visible = true;
            this._colPostPrintRequirement.VisibleIndex = 12;
            // 
            // _colIsFinished
            // 
            this._colIsFinished.Caption = "已完成";
            this._colIsFinished.FieldName = "IsFinished";
            this._colIsFinished.Name = "_colIsFinished";
            this._colIsFinished.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colIsFinished.Visible = true;
            this._colIsFinished.VisibleIndex = 14;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 15;
            // 
            // _colIsDiscarded
            // 
            this._colIsDiscarded.Caption = "已废弃";
            this._colIsDiscarded.FieldName = "IsDiscarded";
            this._colIsDiscarded.Name = "_colIsDiscarded";
            this._colIsDiscarded.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colIsDiscarded.Visible = true;
            this._colIsDiscarded.VisibleIndex = 16;
            // 
            // _colQualityCheckWorker
            // 
            this._colQualityCheckWorker.Caption = "质检负责人";
            this._colQualityCheckWorker.FieldName = "QualityCheckWorker";
            this._colQualityCheckWorker.Name = "_colQualityCheckWorker";
            this._colQualityCheckWorker.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colQualityCheckWorker.Visible = true;
            this._colQualityCheckWorker.VisibleIndex = 17;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "经手人";
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 18;
            // 
            // _col实收
            // 
            this._col实收.Caption = "实收";
            this._col实收.DisplayFormat.FormatString = "c2";
            this._col实收.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col实收.FieldName = "实收";
            this._col实收.Name = "_col实收";
            this._col实收.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._col实收.Visible = true;
            this._col实收.VisibleIndex = 19;
            // 
            // _col已收
            // 
            this._col已收.Caption = "已收";
            this._col已收.DisplayFormat.FormatString = "c2";
            this._col已收.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col已收.FieldName = "已收";
            this._col已收.Name = "_col已收";
            this._col已收.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._col已收.Visible = true;
            this._col已收.VisibleIndex = 20;
            // 
            // _col未收
            // 
            this._col未收.Caption = "未收";
            this._col未收.DisplayFormat.FormatString = "c2";
            this._col未收.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col未收.FieldName = "未收";
            this._col未收.Name = "_col未收";
            this._col未收.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._col未收.Visible = true;
            this._col未收.VisibleIndex = 21;
            // 
            // _col抹零
            // 
            this._col抹零.Caption = "抹零";
            this._col抹零.FieldName = "抹零";
            this._col抹零.Name = "_col抹零";
            this._col抹零.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._col抹零.Visible = true;
            this._col抹零.VisibleIndex = 13;
            // 
            // TaskAssignFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "TaskAssignFrame";
            this.Size = new System.Drawing.Size(1083, 507);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private ClientQueryFrame _clientQueryFrame;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn _colClient;
        private DevExpress.XtraGrid.Columns.GridColumn _colContact;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colFeature;
        private DevExpress.XtraGrid.Columns.GridColumn _colState;
        private DevExpress.XtraGrid.Columns.GridColumn _colProgress;
        private DevExpress.XtraGrid.Columns.GridColumn _colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colDeliveryRequirement;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrintRequirement;
        private DevExpress.XtraGrid.Columns.GridColumn _colPostPrintRequirement;
        private DevExpress.XtraGrid.Columns.GridColumn _col抹零;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsFinished;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsDiscarded;
        private DevExpress.XtraGrid.Columns.GridColumn _colQualityCheckWorker;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _col实收;
        private DevExpress.XtraGrid.Columns.GridColumn _col已收;
        private DevExpress.XtraGrid.Columns.GridColumn _col未收;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
    }
}
