namespace TorneDex.Gui.CoreForm {
    partial class AccountOrderForm {
        protected override void Dispose(bool disposing) {
            if (disposing && ( components != null )) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /**
        <summary>
        Required method for Designer support - do not modify
        the contents of this method with the code editor.
        </summary>
         */
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountOrderForm));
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
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._printPreviewCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportCmd = new DevExpress.XtraBars.BarButtonItem();
            this._deleteCmd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBillType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._fastPrintCmd = new DevExpress.XtraBars.BarButtonItem();
            this._colIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ( ( System.ComponentModel.ISupportInitialize )( this._ribbon ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this._grid ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this._gridView ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gridView1 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this._colIdEdit ) ).BeginInit();
            this.SuspendLayout();
            // 
            // _ribbon
            // 
            this._ribbon.ApplicationButtonAnimationLength = 0;
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.GalleryAnimationLength = 0;
            this._ribbon.GroupAnimationLength = 0;
            this._ribbon.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._printPreviewCmd,
            this._printCmd,
            this._designReportCmd,
            this._deleteCmd} );
            this._ribbon.ItemAnimationLength = 0;
            this._ribbon.Location = new System.Drawing.Point( 0, 0 );
            this._ribbon.MaxItemId = 15;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange( new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1} );
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size( 691, 147 );
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // _printPreviewCmd
            // 
            this._printPreviewCmd.Caption = "打印预览";
            this._printPreviewCmd.Description = "预览订单报表";
            this._printPreviewCmd.Id = 7;
            this._printPreviewCmd.LargeGlyph = ( ( System.Drawing.Image )( resources.GetObject( "_printPreviewCmd.LargeGlyph" ) ) );
            this._printPreviewCmd.Name = "_printPreviewCmd";
            toolTipTitleItem1.Text = "预览";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "预览订单报表";
            superToolTip1.Items.Add( toolTipTitleItem1 );
            superToolTip1.Items.Add( toolTipItem1 );
            this._printPreviewCmd.SuperTip = superToolTip1;
            // 
            // _printCmd
            // 
            this._printCmd.Caption = "打印";
            this._printCmd.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
            this._printCmd.Id = 8;
            this._printCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut( System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control );
            this._printCmd.LargeGlyph = ( ( System.Drawing.Image )( resources.GetObject( "_printCmd.LargeGlyph" ) ) );
            this._printCmd.Name = "_printCmd";
            toolTipTitleItem2.Text = "打印 (Ctrl+P)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip2.Items.Add( toolTipTitleItem2 );
            superToolTip2.Items.Add( toolTipItem2 );
            this._printCmd.SuperTip = superToolTip2;
            // 
            // _designReportCmd
            // 
            this._designReportCmd.Caption = "设计报表";
            this._designReportCmd.Description = "在打印前修改报表样式";
            this._designReportCmd.Id = 11;
            this._designReportCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut( System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control );
            this._designReportCmd.LargeGlyph = ( ( System.Drawing.Image )( resources.GetObject( "_designReportCmd.LargeGlyph" ) ) );
            this._designReportCmd.Name = "_designReportCmd";
            toolTipTitleItem3.Text = "设计报表 (Ctrl+D)";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "在打印前修改报表样式";
            superToolTip3.Items.Add( toolTipTitleItem3 );
            superToolTip3.Items.Add( toolTipItem3 );
            this._designReportCmd.SuperTip = superToolTip3;
            // 
            // _deleteCmd
            // 
            this._deleteCmd.Caption = "删除";
            this._deleteCmd.Id = 14;
            this._deleteCmd.LargeGlyph = ( ( System.Drawing.Image )( resources.GetObject( "_deleteCmd.LargeGlyph" ) ) );
            this._deleteCmd.LargeGlyphDisabled = ( ( System.Drawing.Image )( resources.GetObject( "_deleteCmd.LargeGlyphDisabled" ) ) );
            this._deleteCmd.Name = "_deleteCmd";
            this._deleteCmd.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInPopupMenu;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange( new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup} );
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "订单";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add( this._deleteCmd );
            this._czRibbonGroup.ItemLinks.Add( this._printPreviewCmd );
            this._czRibbonGroup.ItemLinks.Add( this._printCmd );
            this._czRibbonGroup.ItemLinks.Add( this._designReportCmd );
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.ShowCaptionButton = false;
            this._czRibbonGroup.Text = "操作";
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point( 0, 147 );
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colIdEdit} );
            this._grid.Size = new System.Drawing.Size( 691, 226 );
            this._grid.TabIndex = 8;
            this._grid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView,
            this.gridView1} );
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colId,
            this._colBillType,
            this._colTime,
            this._colHandledBy,
            this._colAmount} );
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colId
            // 
            this._colId.Caption = "单据编号";
            this._colId.ColumnEdit = this._colIdEdit;
            this._colId.FieldName = "Id";
            this._colId.Name = "_colId";
            this._colId.Visible = true;
            this._colId.VisibleIndex = 0;
            // 
            // _colBillType
            // 
            this._colBillType.Caption = "单据类型";
            this._colBillType.FieldName = "BillType";
            this._colBillType.Name = "_colBillType";
            this._colBillType.OptionsColumn.AllowEdit = false;
            this._colBillType.OptionsColumn.ReadOnly = true;
            this._colBillType.Visible = true;
            this._colBillType.VisibleIndex = 1;
            // 
            // _colTime
            // 
            this._colTime.Caption = "单据时间";
            this._colTime.FieldName = "Time";
            this._colTime.Name = "_colTime";
            this._colTime.OptionsColumn.AllowEdit = false;
            this._colTime.OptionsColumn.ReadOnly = true;
            this._colTime.Visible = true;
            this._colTime.VisibleIndex = 4;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "经手人";
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.OptionsColumn.AllowEdit = false;
            this._colHandledBy.OptionsColumn.ReadOnly = true;
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 3;
            // 
            // _colAmount
            // 
            this._colAmount.Caption = "金额";
            this._colAmount.DisplayFormat.FormatString = "c2";
            this._colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colAmount.FieldName = "Amount";
            this._colAmount.GroupFormat.FormatString = "c2";
            this._colAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colAmount.Name = "_colAmount";
            this._colAmount.OptionsColumn.AllowEdit = false;
            this._colAmount.OptionsColumn.ReadOnly = true;
            this._colAmount.Visible = true;
            this._colAmount.VisibleIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._grid;
            this.gridView1.Name = "gridView1";
            // 
            // _fastPrintCmd
            // 
            this._fastPrintCmd.Caption = "快速打印";
            this._fastPrintCmd.Description = "使用默认打印机直接打印";
            this._fastPrintCmd.Id = 9;
            this._fastPrintCmd.LargeGlyph = ( ( System.Drawing.Image )( resources.GetObject( "_fastPrintCmd.LargeGlyph" ) ) );
            this._fastPrintCmd.Name = "_fastPrintCmd";
            toolTipTitleItem4.Text = "快速打印";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "使用默认打印机直接打印";
            superToolTip4.Items.Add( toolTipTitleItem4 );
            superToolTip4.Items.Add( toolTipItem4 );
            this._fastPrintCmd.SuperTip = superToolTip4;
            // 
            // _colIdEdit
            // 
            this._colIdEdit.AutoHeight = false;
            this._colIdEdit.Name = "_colIdEdit";
            this._colIdEdit.SingleClick = true;
            // 
            // AccountOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 691, 373 );
            this.Controls.Add( this._grid );
            this.Controls.Add( this._ribbon );
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "AccountOrderForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单结算记录";
            ( ( System.ComponentModel.ISupportInitialize )( this._ribbon ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this._grid ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this._gridView ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gridView1 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this._colIdEdit ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.BarButtonItem _printPreviewCmd;
        private DevExpress.XtraBars.BarButtonItem _printCmd;
        private DevExpress.XtraBars.BarButtonItem _designReportCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraGrid.Columns.GridColumn _colBillType;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colTime;
        private DevExpress.XtraBars.BarButtonItem _deleteCmd;
        private DevExpress.XtraBars.BarButtonItem _fastPrintCmd;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colIdEdit;
    }
}
