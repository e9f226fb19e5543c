/*
 * A modal ribbon window lists cash boxes and banks with their amounts in a read-only grid whose
 * footer sums the Amount column. ShowForm checks the cash permission, fills the grid through
 * Reload, then opens the window modally. Reload runs again when F5 is pressed in the grid or after
 * the ribbon's transfer command succeeds. Every load rebuilds the whole list from the database
 * handle the form captured when it was created.
 */
namespace TorneDex.Gui.CoreForm
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using GalvaDor.Core;
    using TorneDex.Database;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid;
    using System.ComponentModel;
    using GalvaDor.Database.Filtering;
    using GalvaDor.Database;
    using TorneDex.Util;

    public class CashAccountForm : RibbonForm
    {
        private IContainer components;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup _czRibbonGroup;
        private RibbonControl _ribbon;
        private BarButtonItem _cashOutCmd;
        private GridControl _grid;
        private GridView _gridView;
        private GridColumn AccountType;
        /// <summary>
        /// This column binds to the wrapper's Name property, not to a property named after the
        /// column.
        /// </summary>
        private GridColumn AccountNam;
        private GridColumn Amount;

        /// <summary>
        /// The handle is read once, when the form is created, so every Reload queries this same
        /// instance.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
        
        public CashAccountForm()
        {
            this.InitializeComponent();

            // F5 is caught on the grid, so it refreshes only while the grid has focus.
            this._grid.KeyDown += this._grid_KeyDown;
            this._cashOutCmd.ItemClick += _cashOutCmd_ItemClick;
        }

        public void ShowForm()
        {
            // Without the cash permission the form is never shown or loaded.
            if (SecurityStrategy.IsGranted(GlobalAccess.Cash))
            {
                // The list is loaded before ShowDialog so the grid already has rows when the modal
                // window appears.
                this.Reload();
                this.ShowDialog();
            }
            else
            {
                UiUtil.mbError(this, "当前帐号没有收款权限", "错误");
            }
        }

        private void _cashOutCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list reloads only when the transfer box reports success; a cancelled transfer
            // leaves the list unchanged.
            if (SelectCashOutAccountBox.Execute())
            {
                this.Reload();
            }
        }

        private void _grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.Reload();
            }
        }

        /// <summary>
        /// Each call builds a new list and replaces the grid's DataSource wholesale, so no row from
        /// an earlier load is kept or updated in place.
        /// </summary>
        private void Reload()
        {
            // Cash boxes are added before banks, and sorting is off in the view, so this is the
            // row order shown. The footer Sum adds up Amount across both kinds.
            IList<AccountWrapper> list = new BindingList<AccountWrapper>();

            foreach (CashBox box in this._db.LoadCashBoxes(null, null))
            {
                list.Add(new AccountWrapper(box));
            }
            foreach (Bank bank in this._db.LoadBanks(null, null))
            {
                list.Add(new AccountWrapper(bank));
            }

            this._grid.DataSource = list;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column FieldName values must match AccountWrapper property names (AccountType, Name,
        /// Amount). The footer Sum and the cell format both use "c2", so totals and cells show the
        /// same currency format.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CashAccountForm));
            this.ribbonPage1 = new RibbonPage();
            this._czRibbonGroup = new RibbonPageGroup();
            this._cashOutCmd = new BarButtonItem();
            this._ribbon = new RibbonControl();
            this._grid = new GridControl();
            this._gridView = new GridView();
            this.AccountType = new GridColumn();
            this.AccountNam = new GridColumn();
            this.Amount = new GridColumn();
            ((ISupportInitialize)this._ribbon).BeginInit();
            ((ISupportInitialize)this._grid).BeginInit();
            ((ISupportInitialize)this._gridView).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] { this._czRibbonGroup });
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "基本操作";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._cashOutCmd);
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.ShowCaptionButton = false;
            this._czRibbonGroup.Text = "操作";
            // 
            // _cashOutCmd
            // 
            this._cashOutCmd.Caption = "店内转账";
            this._cashOutCmd.Id = 13;
            this._cashOutCmd.LargeGlyph = (System.Drawing.Image)resources.GetObject("_cashOutCmd.LargeGlyph");
            this._cashOutCmd.Name = "_cashOutCmd";
            // 
            // _ribbon
            // 
            this._ribbon.ApplicationButtonAnimationLength = 0;
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.GalleryAnimationLength = 0;
            this._ribbon.GroupAnimationLength = 0;
            this._ribbon.ItemAnimationLength = 0;
            this._ribbon.Items.AddRange(new BarItem[] { this._ribbon.ExpandCollapseItem, this._cashOutCmd });
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 14;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new RibbonPage[] { this.ribbonPage1 });
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(679, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _grid
            // 
            this._grid.Dock = DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 147);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(679, 320);
            this._grid.TabIndex = 2;
            this._grid.ViewCollection.AddRange(new BaseView[] { this._gridView });
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new GridColumn[] { this.AccountType, this.AccountNam, this.Amount });
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsCustomization.AllowSort = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // AccountType
            // 
            this.AccountType.Caption = "账户类型";
            this.AccountType.FieldName = "AccountType";
            this.AccountType.Name = "AccountType";
            this.AccountType.OptionsColumn.ReadOnly = true;
            this.AccountType.Visible = true;
            this.AccountType.VisibleIndex = 0;
            this.AccountType.Width = 90;
            // 
            // AccountNam
            // 
            this.AccountNam.Caption = "账户名称";
            this.AccountNam.FieldName = "Name";
            this.AccountNam.Name = "AccountNam";
            this.AccountNam.OptionsColumn.ReadOnly = true;
            this.AccountNam.Visible = true;
            this.AccountNam.VisibleIndex = 1;
            this.AccountNam.Width = 334;
            // 
            // Amount
            // 
            this.Amount.Caption = "现金数目";
            this.Amount.DisplayFormat.FormatString = "c2";
            this.Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Amount.FieldName = "Amount";
            this.Amount.GroupFormat.FormatString = "c2";
            this.Amount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.ReadOnly = true;
            this.Amount.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c2}")});
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 2;
            this.Amount.Width = 134;
            // 
            // CashAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 467);
            this.Controls.Add(this._grid);
            this.Controls.Add(this._ribbon);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "CashAccountForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "店内转账";
            ((ISupportInitialize)this._ribbon).EndInit();
            ((ISupportInitialize)this._grid).EndInit();
            ((ISupportInitialize)this._gridView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
