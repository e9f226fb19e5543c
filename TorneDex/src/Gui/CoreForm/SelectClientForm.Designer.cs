namespace TorneDex.Gui.CoreForm
{
    partial class SelectClientForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectClientForm));
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._gridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._okButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._cancelButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._cancelButton);
            this._centralLayout.Controls.Add(this._okButton);
            this._centralLayout.Controls.Add(this._grid);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(2, 1);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.Root = this.layoutControlGroup1;
            this._centralLayout.Size = new System.Drawing.Size(712, 406);
            this._centralLayout.TabIndex = 0;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(625, 372);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 22);
            this._cancelButton.StyleController = this._centralLayout;
            this._cancelButton.TabIndex = 6;
            this._cancelButton.Text = "取消";
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(546, 372);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 22);
            this._okButton.StyleController = this._centralLayout;
            this._okButton.TabIndex = 5;
            this._okButton.Text = "确定";
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(12, 12);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(688, 356);
            this._grid.TabIndex = 4;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colAddress,
            this._colPhone,
            this._colFax,
            this._colType,
            this._colCategory});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowSort = false;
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
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 160;
            // 
            // _colAddress
            // 
            this._colAddress.Caption = "地址";
            this._colAddress.FieldName = "Address";
            this._colAddress.Name = "_colAddress";
            this._colAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colAddress.Visible = true;
            this._colAddress.VisibleIndex = 1;
            this._colAddress.Width = 200;
            // 
            // _colPhone
            // 
            this._colPhone.Caption = "电话";
            this._colPhone.FieldName = "Phone";
            this._colPhone.Name = "_colPhone";
            this._colPhone.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPhone.Visible = true;
            this._colPhone.VisibleIndex = 2;
            this._colPhone.Width = 90;
            // 
            // _colFax
            // 
            this._colFax.Caption = "卡号";
            this._colFax.FieldName = "Fax";
            this._colFax.Name = "_colFax";
            this._colFax.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colFax.Visible = true;
            this._colFax.VisibleIndex = 3;
            this._colFax.Width = 90;
            // 
            // _colType
            // 
            this._colType.AppearanceCell.Options.UseTextOptions = true;
            this._colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._colType.Caption = "类型";
            this._colType.FieldName = "Type";
            this._colType.Name = "_colType";
            this._colType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colType.Visible = true;
            this._colType.VisibleIndex = 4;
            // 
            // _colCategory
            // 
            this._colCategory.AppearanceCell.Options.UseTextOptions = true;
            this._colCategory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._colCategory.Caption = "分组";
            this._colCategory.FieldName = "Category";
            this._colCategory.Name = "_colCategory";
            this._colCategory.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCategory.Visible = true;
            this._colCategory.VisibleIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._gridLayoutItem,
            this._okButtonLayoutItem,
            this._cancelButtonLayoutItem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(712, 406);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _gridLayoutItem
            // 
            this._gridLayoutItem.Control = this._grid;
            this._gridLayoutItem.CustomizationFormText = "客户列表";
            this._gridLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._gridLayoutItem.Name = "_gridLayoutItem";
            this._gridLayoutItem.Size = new System.Drawing.Size(692, 360);
            this._gridLayoutItem.Text = "客户列表";
            this._gridLayoutItem.TextLocation = DevExpress.Utils.Locations.Right;
            this._gridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._gridLayoutItem.TextToControlDistance = 0;
            this._gridLayoutItem.TextVisible = false;
            // 
            // _okButtonLayoutItem
            // 
            this._okButtonLayoutItem.Control = this._okButton;
            this._okButtonLayoutItem.CustomizationFormText = "确定";
            this._okButtonLayoutItem.Location = new System.Drawing.Point(534, 360);
            this._okButtonLayoutItem.MaxSize = new System.Drawing.Size(79, 26);
            this._okButtonLayoutItem.MinSize = new System.Drawing.Size(79, 26);
            this._okButtonLayoutItem.Name = "_okButtonLayoutItem";
            this._okButtonLayoutItem.Size = new System.Drawing.Size(79, 26);
            this._okButtonLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._okButtonLayoutItem.Text = "确定";
            this._okButtonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._okButtonLayoutItem.TextToControlDistance = 0;
            this._okButtonLayoutItem.TextVisible = false;
            // 
            // _cancelButtonLayoutItem
            // 
            this._cancelButtonLayoutItem.Control = this._cancelButton;
            this._cancelButtonLayoutItem.CustomizationFormText = "layoutControlItem3";
            this._cancelButtonLayoutItem.Location = new System.Drawing.Point(613, 360);
            this._cancelButtonLayoutItem.MaxSize = new System.Drawing.Size(79, 26);
            this._cancelButtonLayoutItem.MinSize = new System.Drawing.Size(79, 26);
            this._cancelButtonLayoutItem.Name = "_cancelButtonLayoutItem";
            this._cancelButtonLayoutItem.Size = new System.Drawing.Size(79, 26);
            this._cancelButtonLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._cancelButtonLayoutItem.Text = "_cancelButtonLayoutItem";
            this._cancelButtonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._cancelButtonLayoutItem.TextToControlDistance = 0;
            this._cancelButtonLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 360);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(534, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SelectClientForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(716, 408);
            this.Controls.Add(this._centralLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectClientForm";
            this.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择客户";
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraLayout.LayoutControlItem _gridLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _okButtonLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _cancelButtonLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn _colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn _colFax;
        private DevExpress.XtraGrid.Columns.GridColumn _colType;
        private DevExpress.XtraGrid.Columns.GridColumn _colCategory;
    }
}
