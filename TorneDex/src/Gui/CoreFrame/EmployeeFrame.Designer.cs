namespace TorneDex.Gui.CoreFrame
{
	partial class EmployeeFrame
	{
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

		#region Windows Form Designer generated code

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeFrame));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this._barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this._toolsBar = new DevExpress.XtraBars.Bar();
            this._createEmployeeAction = new DevExpress.XtraBars.BarButtonItem();
            this._editEmployeeAction = new DevExpress.XtraBars.BarButtonItem();
            this._removeEmployeeAction = new DevExpress.XtraBars.BarButtonItem();
            this._setPermissionsAction = new DevExpress.XtraBars.BarButtonItem();
            this._editUserRolePermissionsAction = new DevExpress.XtraBars.BarButtonItem();
            this._refreshAction = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colNickname = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsLockedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this._colIsDimissed = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsDimissedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this._centralPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colIsLockedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colIsDimissedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).BeginInit();
            this._centralPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _barMgr
            // 
            this._barMgr.AllowCustomization = false;
            this._barMgr.AllowItemAnimatedHighlighting = false;
            this._barMgr.AllowQuickCustomization = false;
            this._barMgr.AllowShowToolbarsPopup = false;
            this._barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this._toolsBar});
            this._barMgr.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("员工管理", new System.Guid("f0c2320a-d3d8-4f77-b0e6-7ba8381838f0")),
            new DevExpress.XtraBars.BarManagerCategory("权限管理", new System.Guid("ea9ba5c5-7286-415b-b4e6-b342be370154"))});
            this._barMgr.DockControls.Add(this.barDockControlTop);
            this._barMgr.DockControls.Add(this.barDockControlBottom);
            this._barMgr.DockControls.Add(this.barDockControlLeft);
            this._barMgr.DockControls.Add(this.barDockControlRight);
            this._barMgr.Form = this;
            this._barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._createEmployeeAction,
            this._editEmployeeAction,
            this._removeEmployeeAction,
            this._setPermissionsAction,
            this._editUserRolePermissionsAction,
            this._refreshAction});
            this._barMgr.MaxItemId = 14;
            this._barMgr.TransparentEditors = true;
            // 
            // _toolsBar
            // 
            this._toolsBar.BarName = "Tools";
            this._toolsBar.DockCol = 0;
            this._toolsBar.DockRow = 0;
            this._toolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this._toolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createEmployeeAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._editEmployeeAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._removeEmployeeAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._setPermissionsAction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._editUserRolePermissionsAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshAction, true)});
            this._toolsBar.OptionsBar.AllowQuickCustomization = false;
            this._toolsBar.OptionsBar.DisableClose = true;
            this._toolsBar.OptionsBar.DisableCustomization = true;
            this._toolsBar.OptionsBar.DrawDragBorder = false;
            this._toolsBar.OptionsBar.UseWholeRow = true;
            this._toolsBar.Text = "Tools";
            // 
            // _createEmployeeAction
            // 
            this._createEmployeeAction.Caption = "新建员工";
            this._createEmployeeAction.CategoryGuid = new System.Guid("f0c2320a-d3d8-4f77-b0e6-7ba8381838f0");
            this._createEmployeeAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_createEmployeeAction.Glyph")));
            this._createEmployeeAction.Id = 0;
            this._createEmployeeAction.Name = "_createEmployeeAction";
            this._createEmployeeAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "新建员工";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "创建新员工资料";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._createEmployeeAction.SuperTip = superToolTip1;
            // 
            // _editEmployeeAction
            // 
            this._editEmployeeAction.Caption = "编辑员工";
            this._editEmployeeAction.CategoryGuid = new System.Guid("f0c2320a-d3d8-4f77-b0e6-7ba8381838f0");
            this._editEmployeeAction.Enabled = false;
            this._editEmployeeAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_editEmployeeAction.Glyph")));
            this._editEmployeeAction.Id = 1;
            this._editEmployeeAction.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._editEmployeeAction.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this._editEmployeeAction.Name = "_editEmployeeAction";
            this._editEmployeeAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem2.Text = "编辑员工";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "编辑指定员工的资料";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._editEmployeeAction.SuperTip = superToolTip2;
            // 
            // _removeEmployeeAction
            // 
            this._removeEmployeeAction.Caption = "删除员工";
            this._removeEmployeeAction.CategoryGuid = new System.Guid("f0c2320a-d3d8-4f77-b0e6-7ba8381838f0");
            this._removeEmployeeAction.Enabled = false;
            this._removeEmployeeAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_removeEmployeeAction.Glyph")));
            this._removeEmployeeAction.Id = 2;
            this._removeEmployeeAction.Name = "_removeEmployeeAction";
            this._removeEmployeeAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.Text = "删除员工";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "删除指定员工";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._removeEmployeeAction.SuperTip = superToolTip3;
            // 
            // _setPermissionsAction
            // 
            this._setPermissionsAction.Caption = "修改权限";
            this._setPermissionsAction.CategoryGuid = new System.Guid("ea9ba5c5-7286-415b-b4e6-b342be370154");
            this._setPermissionsAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_setPermissionsAction.Glyph")));
            this._setPermissionsAction.Id = 5;
            this._setPermissionsAction.Name = "_setPermissionsAction";
            this._setPermissionsAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem4.Text = "修改权限";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "修改指定员工的权限";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._setPermissionsAction.SuperTip = superToolTip4;
            // 
            // _editUserRolePermissionsAction
            // 
            this._editUserRolePermissionsAction.Caption = "编辑员工组";
            this._editUserRolePermissionsAction.CategoryGuid = new System.Guid("ea9ba5c5-7286-415b-b4e6-b342be370154");
            this._editUserRolePermissionsAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_editUserRolePermissionsAction.Glyph")));
            this._editUserRolePermissionsAction.Id = 12;
            this._editUserRolePermissionsAction.Name = "_editUserRolePermissionsAction";
            this._editUserRolePermissionsAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem5.Text = "编辑员工组";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "编辑所有员工组，进行新建、重命名，修改对应权限等操作。\r\n\r\n【员工组】是指预先定义权限的一类员工，例如“管理员”、“" +
                "前台”、“财务”等，可用于为指定员工快速设置权限。";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._editUserRolePermissionsAction.SuperTip = superToolTip5;
            // 
            // _refreshAction
            // 
            this._refreshAction.Caption = "刷新";
            this._refreshAction.Glyph = global::TorneDex.Properties.Resources.reload_16;
            this._refreshAction.Id = 13;
            this._refreshAction.Name = "_refreshAction";
            this._refreshAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(663, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 367);
            this.barDockControlBottom.Size = new System.Drawing.Size(663, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 336);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(663, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 336);
            // 
            // _popupMenu
            // 
            this._popupMenu.AllowRibbonQATMenu = false;
            this._popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createEmployeeAction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._editEmployeeAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._removeEmployeeAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._setPermissionsAction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._editUserRolePermissionsAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshAction, true)});
            this._popupMenu.Manager = this._barMgr;
            this._popupMenu.Name = "_popupMenu";
            this._popupMenu.ShowCaption = true;
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 48);
            this._grid.MainView = this._gridView;
            this._grid.MenuManager = this._barMgr;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colIsLockedEdit,
            this._colIsDimissedEdit});
            this._grid.Size = new System.Drawing.Size(649, 276);
            this._grid.TabIndex = 7;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colGender,
            this._colPhone,
            this._colPosition,
            this._colAddress,
            this._colNickname,
            this._colIsLocked,
            this._colIsDimissed});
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
            this._gridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // _colName
            // 
            this._colName.Caption = "姓名";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 100;
            // 
            // _colGender
            // 
            this._colGender.Caption = "性别";
            this._colGender.FieldName = "Gender";
            this._colGender.Name = "_colGender";
            this._colGender.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colGender.Visible = true;
            this._colGender.VisibleIndex = 1;
            // 
            // _colPhone
            // 
            this._colPhone.Caption = "电话";
            this._colPhone.FieldName = "Phone";
            this._colPhone.Name = "_colPhone";
            this._colPhone.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPhone.Visible = true;
            this._colPhone.VisibleIndex = 2;
            this._colPhone.Width = 85;
            // 
            // _colPosition
            // 
            this._colPosition.Caption = "职务";
            this._colPosition.FieldName = "Position";
            this._colPosition.Name = "_colPosition";
            this._colPosition.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPosition.Visible = true;
            this._colPosition.VisibleIndex = 3;
            this._colPosition.Width = 85;
            // 
            // _colAddress
            // 
            this._colAddress.Caption = "地址";
            this._colAddress.FieldName = "Address";
            this._colAddress.Name = "_colAddress";
            this._colAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colAddress.Visible = true;
            this._colAddress.VisibleIndex = 4;
            this._colAddress.Width = 90;
            // 
            // _colNickname
            // 
            this._colNickname.Caption = "用户名";
            this._colNickname.FieldName = "Nickname";
            this._colNickname.Name = "_colNickname";
            this._colNickname.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colIsLocked
            // 
            this._colIsLocked.Caption = "锁定";
            this._colIsLocked.ColumnEdit = this._colIsLockedEdit;
            this._colIsLocked.FieldName = "IsLocked";
            this._colIsLocked.Name = "_colIsLocked";
            this._colIsLocked.Visible = true;
            this._colIsLocked.VisibleIndex = 5;
            // 
            // _colIsLockedEdit
            // 
            this._colIsLockedEdit.AutoHeight = false;
            this._colIsLockedEdit.Name = "_colIsLockedEdit";
            // 
            // _colIsDimissed
            // 
            this._colIsDimissed.Caption = "离职";
            this._colIsDimissed.ColumnEdit = this._colIsDimissedEdit;
            this._colIsDimissed.FieldName = "IsDimissed";
            this._colIsDimissed.Name = "_colIsDimissed";
            this._colIsDimissed.Visible = true;
            this._colIsDimissed.VisibleIndex = 6;
            // 
            // _colIsDimissedEdit
            // 
            this._colIsDimissedEdit.AutoHeight = false;
            this._colIsDimissedEdit.Name = "_colIsDimissedEdit";
            // 
            // _centralPanel
            // 
            this._centralPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._centralPanel.Controls.Add(this.layoutControl1);
            this._centralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralPanel.Location = new System.Drawing.Point(0, 31);
            this._centralPanel.Name = "_centralPanel";
            this._centralPanel.Padding = new System.Windows.Forms.Padding(5);
            this._centralPanel.Size = new System.Drawing.Size(663, 336);
            this._centralPanel.TabIndex = 12;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Controls.Add(this._grid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(653, 326);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._demoHintLabelItem,
            this.layoutControlItem2,
            this._pagingToolbarItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(653, 326);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(2, 2);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(36, 14);
            this._demoHintLabel.StyleController = this.layoutControl1;
            this._demoHintLabel.TabIndex = 4;
            this._demoHintLabel.Text = "试用版";
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "试用版";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(653, 18);
            this._demoHintLabelItem.Text = "试用版";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._grid;
            this.layoutControlItem2.CustomizationFormText = "表格";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(653, 280);
            this.layoutControlItem2.Text = "表格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 20);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(356, 31);
            this._pagingToolbar.TabIndex = 8;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 18);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(653, 28);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // EmployeeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._centralPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EmployeeFrame";
            this.Size = new System.Drawing.Size(663, 367);
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colIsLockedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colIsDimissedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).EndInit();
            this._centralPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraBars.BarManager _barMgr;
        private DevExpress.XtraBars.BarButtonItem _createEmployeeAction;
        private DevExpress.XtraBars.BarButtonItem _editEmployeeAction;
        private DevExpress.XtraBars.BarButtonItem _removeEmployeeAction;
        private DevExpress.XtraBars.Bar _toolsBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu _popupMenu;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colGender;
        private DevExpress.XtraGrid.Columns.GridColumn _colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn _colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn _colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn _colNickname;
        private DevExpress.XtraBars.BarButtonItem _setPermissionsAction;
        private DevExpress.XtraEditors.PanelControl _centralPanel;
        private DevExpress.XtraBars.BarButtonItem _editUserRolePermissionsAction;
        private DevExpress.XtraBars.BarButtonItem _refreshAction;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsLocked;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsDimissed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _colIsLockedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _colIsDimissedEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;

    }
}
