namespace TorneDex.Gui.CoreForm
{
    partial class SetNegotiatedPriceDialog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetNegotiatedPriceDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this._processGrid = new DevExpress.XtraGrid.GridControl();
            this._processGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colNegotiatedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colNegotiatedPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this._gridImages = new DevExpress.Utils.ImageCollection(this.components);
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._exportToExcelButton = new DevExpress.XtraEditors.SimpleButton();
            this._applyDeductionRatioButton = new DevExpress.XtraEditors.SimpleButton();
            this._copyPricesFromOtherClientButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._processGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._okButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._cancelButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this._copyPricesFromOtherClientButtonLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._applyDeductionRatioItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._exportToExcelItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colNegotiatedPriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._copyPricesFromOtherClientButtonLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._applyDeductionRatioItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._exportToExcelItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _processGrid
            // 
            this._processGrid.Location = new System.Drawing.Point(16, 16);
            this._processGrid.MainView = this._processGridView;
            this._processGrid.Name = "_processGrid";
            this._processGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colNegotiatedPriceEdit});
            this._processGrid.ShowOnlyPredefinedDetails = true;
            this._processGrid.Size = new System.Drawing.Size(662, 368);
            this._processGrid.TabIndex = 0;
            this._processGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._processGridView});
            // 
            // _processGridView
            // 
            this._processGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colFullName,
            this._colBasePrice,
            this._colNegotiatedPrice});
            this._processGridView.GridControl = this._processGrid;
            this._processGridView.Images = this._gridImages;
            this._processGridView.Name = "_processGridView";
            this._processGridView.OptionsCustomization.AllowColumnMoving = false;
            this._processGridView.OptionsCustomization.AllowFilter = false;
            this._processGridView.OptionsCustomization.AllowGroup = false;
            this._processGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._processGridView.OptionsCustomization.AllowSort = false;
            this._processGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._processGridView.OptionsFilter.AllowFilterEditor = false;
            this._processGridView.OptionsFilter.AllowMRUFilterList = false;
            this._processGridView.OptionsMenu.EnableColumnMenu = false;
            this._processGridView.OptionsMenu.EnableFooterMenu = false;
            this._processGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._processGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._processGridView.OptionsView.ColumnAutoWidth = false;
            this._processGridView.OptionsView.ShowAutoFilterRow = true;
            this._processGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colFullName
            // 
            this._colFullName.Caption = "工序名称";
            this._colFullName.FieldName = "FullName";
            this._colFullName.Name = "_colFullName";
            this._colFullName.OptionsColumn.AllowEdit = false;
            this._colFullName.OptionsColumn.ReadOnly = true;
            this._colFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colFullName.Visible = true;
            this._colFullName.VisibleIndex = 0;
            this._colFullName.Width = 260;
            // 
            // _colBasePrice
            // 
            this._colBasePrice.Caption = "基准价";
            this._colBasePrice.DisplayFormat.FormatString = "c2";
            this._colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colBasePrice.FieldName = "BasePrice";
            this._colBasePrice.Name = "_colBasePrice";
            this._colBasePrice.OptionsColumn.AllowEdit = false;
            this._colBasePrice.OptionsColumn.ReadOnly = true;
            this._colBasePrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colBasePrice.Visible = true;
            this._colBasePrice.VisibleIndex = 1;
            this._colBasePrice.Width = 80;
            // 
            // _colNegotiatedPrice
            // 
            this._colNegotiatedPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._colNegotiatedPrice.AppearanceHeader.Options.UseFont = true;
            this._colNegotiatedPrice.Caption = "协议价";
            this._colNegotiatedPrice.ColumnEdit = this._colNegotiatedPriceEdit;
            this._colNegotiatedPrice.DisplayFormat.FormatString = "c2";
            this._colNegotiatedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colNegotiatedPrice.FieldName = "NegotiatedPrice";
            this._colNegotiatedPrice.ImageAlignment = System.Drawing.StringAlignment.Far;
            this._colNegotiatedPrice.ImageIndex = 0;
            this._colNegotiatedPrice.Name = "_colNegotiatedPrice";
            this._colNegotiatedPrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colNegotiatedPrice.Visible = true;
            this._colNegotiatedPrice.VisibleIndex = 2;
            this._colNegotiatedPrice.Width = 80;
            // 
            // _colNegotiatedPriceEdit
            // 
            this._colNegotiatedPriceEdit.AutoHeight = false;
            this._colNegotiatedPriceEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("_colNegotiatedPriceEdit.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "还原为基准价", null, null, true)});
            this._colNegotiatedPriceEdit.EditFormat.FormatString = "n2";
            this._colNegotiatedPriceEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colNegotiatedPriceEdit.Name = "_colNegotiatedPriceEdit";
            // 
            // _gridImages
            // 
            this._gridImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("_gridImages.ImageStream")));
            this._gridImages.Images.SetKeyName(0, "change.png");
            // 
            // _cancelButton
            // 
            this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(607, 392);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 22);
            this._cancelButton.StyleController = this._centralLayout;
            this._cancelButton.TabIndex = 1;
            this._cancelButton.Text = "取消";
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._exportToExcelButton);
            this._centralLayout.Controls.Add(this._applyDeductionRatioButton);
            this._centralLayout.Controls.Add(this._copyPricesFromOtherClientButton);
            this._centralLayout.Controls.Add(this._cancelButton);
            this._centralLayout.Controls.Add(this._okButton);
            this._centralLayout.Controls.Add(this._processGrid);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 0);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.Root = this.layoutControlGroup1;
            this._centralLayout.Size = new System.Drawing.Size(694, 426);
            this._centralLayout.TabIndex = 1;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _exportToExcelButton
            // 
            this._exportToExcelButton.Location = new System.Drawing.Point(220, 392);
            this._exportToExcelButton.Name = "_exportToExcelButton";
            this._exportToExcelButton.Size = new System.Drawing.Size(103, 22);
            this._exportToExcelButton.StyleController = this._centralLayout;
            toolTipTitleItem1.Text = "导出表格为 Excel";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "导出当前客户的协议价表格为 Excel 文档。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._exportToExcelButton.SuperTip = superToolTip1;
            this._exportToExcelButton.TabIndex = 5;
            this._exportToExcelButton.Text = "导出表格为 Excel";
            // 
            // _applyDeductionRatioButton
            // 
            this._applyDeductionRatioButton.Location = new System.Drawing.Point(116, 392);
            this._applyDeductionRatioButton.Name = "_applyDeductionRatioButton";
            this._applyDeductionRatioButton.Size = new System.Drawing.Size(100, 22);
            this._applyDeductionRatioButton.StyleController = this._centralLayout;
            toolTipTitleItem2.Text = "批量应用折扣率";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "输入折扣率，选定工序分类，指定工序分类下所有工序的协议价将按照 “折扣率” × “基准价” 自动计算。\r\n若指定的工序原本具有协议价，将被覆盖。";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._applyDeductionRatioButton.SuperTip = superToolTip2;
            this._applyDeductionRatioButton.TabIndex = 5;
            this._applyDeductionRatioButton.Text = "批量应用折扣率";
            // 
            // _copyPricesFromOtherClientButton
            // 
            this._copyPricesFromOtherClientButton.Location = new System.Drawing.Point(12, 392);
            this._copyPricesFromOtherClientButton.Name = "_copyPricesFromOtherClientButton";
            this._copyPricesFromOtherClientButton.Size = new System.Drawing.Size(100, 22);
            this._copyPricesFromOtherClientButton.StyleController = this._centralLayout;
            toolTipTitleItem3.Text = "批量复制协议价";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "选择一个客户，将该客户的所有协议价批量复制到当前用户。\r\n该操作将会清空当前用户的当前的所有协议价。";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._copyPricesFromOtherClientButton.SuperTip = superToolTip3;
            this._copyPricesFromOtherClientButton.TabIndex = 4;
            this._copyPricesFromOtherClientButton.Text = "批量复制协议价";
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.Location = new System.Drawing.Point(528, 392);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 22);
            this._okButton.StyleController = this._centralLayout;
            this._okButton.TabIndex = 0;
            this._okButton.Text = "确定";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._processGridLayoutItem,
            this._okButtonLayoutItem,
            this._cancelButtonLayoutItem,
            this.emptySpaceItem1,
            this._copyPricesFromOtherClientButtonLayoutItem,
            this._applyDeductionRatioItem,
            this._exportToExcelItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(694, 426);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _processGridLayoutItem
            // 
            this._processGridLayoutItem.Control = this._processGrid;
            this._processGridLayoutItem.CustomizationFormText = "列表";
            this._processGridLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._processGridLayoutItem.Name = "_processGridLayoutItem";
            this._processGridLayoutItem.Size = new System.Drawing.Size(674, 380);
            this._processGridLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._processGridLayoutItem.Text = "列表";
            this._processGridLayoutItem.TextLocation = DevExpress.Utils.Locations.Right;
            this._processGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._processGridLayoutItem.TextToControlDistance = 0;
            this._processGridLayoutItem.TextVisible = false;
            // 
            // _okButtonLayoutItem
            // 
            this._okButtonLayoutItem.Control = this._okButton;
            this._okButtonLayoutItem.CustomizationFormText = "确定";
            this._okButtonLayoutItem.Location = new System.Drawing.Point(516, 380);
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
            this._cancelButtonLayoutItem.CustomizationFormText = "取消";
            this._cancelButtonLayoutItem.Location = new System.Drawing.Point(595, 380);
            this._cancelButtonLayoutItem.MaxSize = new System.Drawing.Size(79, 26);
            this._cancelButtonLayoutItem.MinSize = new System.Drawing.Size(79, 26);
            this._cancelButtonLayoutItem.Name = "_cancelButtonLayoutItem";
            this._cancelButtonLayoutItem.Size = new System.Drawing.Size(79, 26);
            this._cancelButtonLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._cancelButtonLayoutItem.Text = "取消";
            this._cancelButtonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._cancelButtonLayoutItem.TextToControlDistance = 0;
            this._cancelButtonLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(315, 380);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(201, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // _copyPricesFromOtherClientButtonLayoutItem
            // 
            this._copyPricesFromOtherClientButtonLayoutItem.Control = this._copyPricesFromOtherClientButton;
            this._copyPricesFromOtherClientButtonLayoutItem.CustomizationFormText = "批量复制协议价";
            this._copyPricesFromOtherClientButtonLayoutItem.Location = new System.Drawing.Point(0, 380);
            this._copyPricesFromOtherClientButtonLayoutItem.MaxSize = new System.Drawing.Size(104, 26);
            this._copyPricesFromOtherClientButtonLayoutItem.MinSize = new System.Drawing.Size(104, 26);
            this._copyPricesFromOtherClientButtonLayoutItem.Name = "_copyPricesFromOtherClientButtonLayoutItem";
            this._copyPricesFromOtherClientButtonLayoutItem.Size = new System.Drawing.Size(104, 26);
            this._copyPricesFromOtherClientButtonLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._copyPricesFromOtherClientButtonLayoutItem.Text = "批量复制协议价";
            this._copyPricesFromOtherClientButtonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._copyPricesFromOtherClientButtonLayoutItem.TextToControlDistance = 0;
            this._copyPricesFromOtherClientButtonLayoutItem.TextVisible = false;
            // 
            // _applyDeductionRatioItem
            // 
            this._applyDeductionRatioItem.Control = this._applyDeductionRatioButton;
            this._applyDeductionRatioItem.CustomizationFormText = "layoutControlItem1";
            this._applyDeductionRatioItem.Location = new System.Drawing.Point(104, 380);
            this._applyDeductionRatioItem.MaxSize = new System.Drawing.Size(104, 26);
            this._applyDeductionRatioItem.MinSize = new System.Drawing.Size(104, 26);
            this._applyDeductionRatioItem.Name = "_applyDeductionRatioItem";
            this._applyDeductionRatioItem.Size = new System.Drawing.Size(104, 26);
            this._applyDeductionRatioItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._applyDeductionRatioItem.Text = "_applyDeductionRatioItem";
            this._applyDeductionRatioItem.TextSize = new System.Drawing.Size(0, 0);
            this._applyDeductionRatioItem.TextToControlDistance = 0;
            this._applyDeductionRatioItem.TextVisible = false;
            // 
            // _exportToExcelItem
            // 
            this._exportToExcelItem.Control = this._exportToExcelButton;
            this._exportToExcelItem.CustomizationFormText = "layoutControlItem2";
            this._exportToExcelItem.Location = new System.Drawing.Point(208, 380);
            this._exportToExcelItem.MaxSize = new System.Drawing.Size(107, 26);
            this._exportToExcelItem.MinSize = new System.Drawing.Size(107, 26);
            this._exportToExcelItem.Name = "_exportToExcelItem";
            this._exportToExcelItem.Size = new System.Drawing.Size(107, 26);
            this._exportToExcelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._exportToExcelItem.Text = "_exportToExcelItem";
            this._exportToExcelItem.TextSize = new System.Drawing.Size(0, 0);
            this._exportToExcelItem.TextToControlDistance = 0;
            this._exportToExcelItem.TextVisible = false;
            // 
            // SetNegotiatedPriceDialog
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(694, 426);
            this.Controls.Add(this._centralLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetNegotiatedPriceDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TITLE;
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colNegotiatedPriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._copyPricesFromOtherClientButtonLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._applyDeductionRatioItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._exportToExcelItem)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl _processGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _processGridView;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _processGridLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _okButtonLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _cancelButtonLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn _colBasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colNegotiatedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colFullName;
        private DevExpress.Utils.ImageCollection _gridImages;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _colNegotiatedPriceEdit;
        private DevExpress.XtraEditors.SimpleButton _copyPricesFromOtherClientButton;
        private DevExpress.XtraLayout.LayoutControlItem _copyPricesFromOtherClientButtonLayoutItem;
        private DevExpress.XtraEditors.SimpleButton _exportToExcelButton;
        private DevExpress.XtraEditors.SimpleButton _applyDeductionRatioButton;
        private DevExpress.XtraLayout.LayoutControlItem _applyDeductionRatioItem;
        private DevExpress.XtraLayout.LayoutControlItem _exportToExcelItem;
    }
}
