/*
 * Lists clients that have a positive warning limit and whose latest non-discarded signed order is
 * at least that many days old, and shows each with that order in a banded grid. Rows past their
 * limit are drawn in red and bold. BeginReloadFrame queries clients and orders through _buffer
 * into a new list, and EndReloadFrame then binds that list to the grid. On Load the saved grid
 * layout is restored, a first reload runs, and from then on every layout change is saved. Later
 * reloads come from the popup menu's refresh item and from changes to the client table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDor.Util;
using EvmeZa.XpoBuffer;
using EvmeZa;
using TorneDex.Core;
using TorneDex.Gui.Components;
using TorneDex.Gui.CoreForm;
using TorneDex.Util;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 消费提醒项目
    /// </summary>
    public class ClientConsumeRemindFrame : AsyncReloadableDataFrame
    {
        /// <summary>
        /// Query helper for clients and orders. Its session is replaced at the start of every
        /// reload.
        /// </summary>
        XpoBufferOperation _buffer = new XpoBufferOperation();
        /// <summary>
        /// Rows the grid shows. Each reload replaces this list instead of clearing it, and the grid
        /// gets the new list only in EndReloadFrame.
        /// </summary>
        BindingList<CollectConsumeRemind> _clientRemind = new BindingList<CollectConsumeRemind>();

        public ClientConsumeRemindFrame()
        {
            // InitializeComponent must run first. The handlers below attach to controls it
            // creates, and those fields are still null before it runs.
            InitializeComponent();
            this._clientGridView.RowCellStyle += new RowCellStyleEventHandler(_clientGridView_RowCellStyle);
            this.Load += new EventHandler(this_Load);

            this._colOrderIdEdit.OpenLink += new OpenLinkEventHandler(_colOrderIdEdit_OpenLink);
            // The export action goes into the same popup menu that InitializeComponent filled with
            // the refresh item.
            GridViewExtensions.linkPopupMenu(this._clientGridView, this._gridPopupMenu);            
            GridViewExtensions.addExportToXlsAction(this._clientGridView, this._gridPopupMenu);
            _reloadGridView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(_reloadGridView_ItemClick);
        }

        void _reloadGridView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The popup refresh does a full reload through the base class, the same path as Load
            // and database changes.
            base.ReloadFrame();            
        }

        void _colOrderIdEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Rows without an order have a null link and do nothing. Setting Handled stops the
            // editor's default link action.
            if (e.EditValue != null)
            {
                // The cell value is passed on as text, so the order editor gets the id in its
                // displayed form.
                string orderId = e.EditValue.ToString();
                OrderForm.PerformEdit(orderId);
                e.Handled = true;
            }
        }

        void _clientGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Any row handle that does not map to a CollectConsumeRemind gives null and keeps the
            // default style.
            CollectConsumeRemind collect = this._clientGridView.GetRow(e.RowHandle) as CollectConsumeRemind;
            if (collect != null)
            {
                // The comparison is strict, so a row exactly at its limit is listed but not
                // highlighted. Only rows past the limit turn red and bold.
                if (collect.UnConsumeDayCount > collect.ConsumeRemind)
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = e.Appearance.Font.getCachedStyle(FontStyle.Bold);
                }
            }
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // The list is built fresh and handed to the grid only in EndReloadFrame, so the grid
            // never shows a half-built list.
            this._clientRemind = new BindingList<CollectConsumeRemind>();            
            // A new XPO session on each reload keeps objects loaded by the previous reload from
            // being reused.
            this._buffer.CurrSession = new DevExpress.Xpo.Session();
            // Each client returned here gives at most one row, and only if its limit passes the
            // check below.
            var cc = this._buffer.QueryClient();            
            foreach (XpoClient c in cc)
            {
                // A ConsumeRemind of zero or less means the client has no warning limit and is
                // never listed.
                if (c.ConsumeRemind > 0)
                {
                    CollectConsumeRemind collect = new CollectConsumeRemind(c);
                    this._clientRemind.Add(collect);
                }
            }                        
            // The MinValue to MaxValue range takes orders of every signed date. Discarded orders
            // are skipped, so they never count as a client's last purchase.
            var orders = this._buffer.GetOrdersBySignedDate(DateTime.MinValue, DateTime.MaxValue).ToList().Where(o => !o.IsDiscarded);
            foreach (var o in orders)
            {
                // Each order is matched to its client by a linear search over the list, so the
                // work grows with the number of orders times the number of listed clients.
                this.ContainsRemind(o);
            }
            // Walks backwards so that RemoveAt does not shift rows still to be checked. It drops
            // clients with no order and clients whose day count is still below their limit. A
            // count equal to the limit is kept, so the list holds every client that has reached
            // the limit.
            for (int i = this._clientRemind.Count - 1; i >= 0; i--)
            {
                if (this._clientRemind[i].Order == null)
                {
                    this._clientRemind.RemoveAt(i);
                }
                else
                {
                    // Example with a limit of 30: a count of 29 is removed and a count of 30
                    // stays.
                    if (this._clientRemind[i].UnConsumeDayCount < this._clientRemind[i].ConsumeRemind)
                    {
                        this._clientRemind.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// For one order, finds its client's row and keeps on it the order that DayOffset ranks as
        /// later. Orders are fed in the sequence the query returns, so ties depend on that
        /// sequence.
        /// </summary>
        private void ContainsRemind(XpoOrder order)
        {
            // Orders whose ClientId matches no listed client are ignored, so only clients with
            // ConsumeRemind above zero get an order.
            CollectConsumeRemind collect = this._clientRemind.FirstOrDefault(e => e.Id == order.ClientId);
            if (collect != null)
            {
                if (collect.Order == null)
                {
                    collect.Order = order;
                }
                else
                {
                    // The current order is replaced only when DayOffset is positive. A zero offset
                    // keeps whichever order of that day was seen first.
                    if (DateTimeExtentions.DayOffset(collect.Order.SignedDate, order.SignedDate) > 0)
                    {
                        collect.Order = order;
                    }
                }
            }
        }

        protected override void EndReloadFrame()
        {
            // This replaces the designer's BindingSource as the grid's data source. That
            // BindingSource is typed to CollectConsumeRemind and only supplies the column schema.
            this._clientGrid.DataSource = this._clientRemind;
            base.EndReloadFrame();
        }

        /// <summary>
        /// Only changes to the client table trigger a reload. Order changes show up only after a
        /// manual refresh.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            HashSet<string> set = new HashSet<string>();
            set.Add("client");
            return set;
        }

        /// <summary>
        /// The change map is ignored. Any client change rebuilds every row and reads all orders
        /// again.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            ReloadFrame(); 
        }

        void this_Load(object sender, EventArgs e)
        {
            GridViewExtensions.restoreLayoutFromXml(this._clientGridView);
            // The Layout handler is attached after the layout is restored, so restoring does not
            // write the layout straight back.
            this._clientGridView.Layout += new EventHandler(_clientGridView_Layout);
            this.ReloadFrame();
        }

        void _clientGridView_Layout(object sender, EventArgs e)
        {
            // Fires on every layout change, such as a column resize, move or sort, and writes the
            // whole layout each time.
            GridViewExtensions.saveLayoutToXml(this._clientGridView);
        }

        #region Designer

        private IContainer components;
        private BindingSource clientConsumeRemindBindingSource;
        private LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl _clientGrid;
        private BandedGridView _clientGridView;
        private BandedGridColumn colName;
        private BandedGridColumn colAddress;
        private BandedGridColumn colPhone;
        private BandedGridColumn colFax;
        private BandedGridColumn colType;
        private BandedGridColumn colRemark;
        private BandedGridColumn colOrderId;
        private BandedGridColumn colOrderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOrderIdEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private BandedGridColumn _colUnConsuemRemind;
        private BandedGridColumn _colBasePrice;
        private BandedGridColumn _colRealPrice;
        private BandedGridColumn _colConsumeRemind;
        private DevExpress.XtraBars.BarButtonItem _refreshCmd;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem _reloadGridView;
        private DevExpress.XtraBars.PopupMenu _gridPopupMenu;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private BandedGridColumn _colContact;

        /// <summary>
        /// components owns the binding source, the bar manager and the popup menu, because each was
        /// created with it, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one grid with two bands. The first band holds client details along with the day
        /// count and the limit, and the second holds the chosen order. All columns are read-only.
        /// Only the order id column uses a single-click hyperlink editor, which raises OpenLink.
        /// The popup menu holds one refresh item, which is also the only item in the bar manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ClientConsumeRemindFrame));
            this.clientConsumeRemindBindingSource = new BindingSource(this.components);
            this.layoutControl1 = new LayoutControl();
            this._clientGrid = new DevExpress.XtraGrid.GridControl();
            this._clientGridView = new BandedGridView();
            this.gridBand1 = new GridBand();
            this.colName = new BandedGridColumn();
            this._colUnConsuemRemind = new BandedGridColumn();
            this._colConsumeRemind = new BandedGridColumn();
            this.colAddress = new BandedGridColumn();
            this.colPhone = new BandedGridColumn();
            this.colFax = new BandedGridColumn();
            this.colType = new BandedGridColumn();
            this.colRemark = new BandedGridColumn();
            this.gridBand2 = new GridBand();
            this.colOrderId = new BandedGridColumn();
            this._colOrderIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colOrderName = new BandedGridColumn();
            this._colContact = new BandedGridColumn();
            this._colBasePrice = new BandedGridColumn();
            this._colRealPrice = new BandedGridColumn();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this._refreshCmd = new DevExpress.XtraBars.BarButtonItem();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._reloadGridView = new DevExpress.XtraBars.BarButtonItem();
            this._gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((ISupportInitialize)(this.clientConsumeRemindBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this._clientGrid)).BeginInit();
            ((ISupportInitialize)(this._clientGridView)).BeginInit();
            ((ISupportInitialize)(this._colOrderIdEdit)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this._barManager)).BeginInit();
            ((ISupportInitialize)(this._gridPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // clientConsumeRemindBindingSource
            // 
            this.clientConsumeRemindBindingSource.DataSource = typeof(CollectConsumeRemind);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._clientGrid);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1034, 435);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _clientGrid
            // 
            this._clientGrid.DataSource = this.clientConsumeRemindBindingSource;
            this._clientGrid.Location = new Point(12, 12);
            this._clientGrid.MainView = this._clientGridView;
            this._clientGrid.Name = "_clientGrid";
            this._clientGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colOrderIdEdit});
            this._clientGrid.ShowOnlyPredefinedDetails = true;
            this._clientGrid.Size = new Size(1010, 411);
            this._clientGrid.TabIndex = 1;
            this._clientGrid.ViewCollection.AddRange(new BaseView[] {
            this._clientGridView});
            // 
            // _clientGridView
            // 
            this._clientGridView.Bands.AddRange(new GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this._clientGridView.Columns.AddRange(new BandedGridColumn[] {
            this.colOrderId,
            this.colOrderName,
            this.colName,
            this.colAddress,
            this.colPhone,
            this.colFax,
            this.colType,
            this.colRemark,
            this._colUnConsuemRemind,
            this._colConsumeRemind,
            this._colBasePrice,
            this._colRealPrice,
            this._colContact});
            this._clientGridView.FocusRectStyle = DrawFocusRectStyle.None;
            this._clientGridView.GridControl = this._clientGrid;
            this._clientGridView.IndicatorWidth = 50;
            this._clientGridView.Name = "_clientGridView";
            this._clientGridView.OptionsCustomization.AllowFilter = false;
            this._clientGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._clientGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._clientGridView.OptionsMenu.EnableColumnMenu = false;
            this._clientGridView.OptionsMenu.EnableFooterMenu = false;
            this._clientGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._clientGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._clientGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._clientGridView.OptionsView.ColumnAutoWidth = false;
            this._clientGridView.OptionsView.ShowAutoFilterRow = true;
            this._clientGridView.OptionsView.ShowFooter = true;
            this._clientGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "客户信息";
            this.gridBand1.Columns.Add(this.colName);
            this.gridBand1.Columns.Add(this._colUnConsuemRemind);
            this.gridBand1.Columns.Add(this._colConsumeRemind);
            this.gridBand1.Columns.Add(this.colAddress);
            this.gridBand1.Columns.Add(this.colPhone);
            this.gridBand1.Columns.Add(this.colFax);
            this.gridBand1.Columns.Add(this.colType);
            this.gridBand1.Columns.Add(this.colRemark);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 895;
            // 
            // colName
            // 
            this.colName.Caption = "客户名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.Width = 189;
            // 
            // _colUnConsuemRemind
            // 
            this._colUnConsuemRemind.Caption = "未消费天数";
            this._colUnConsuemRemind.DisplayFormat.FormatString = "{0:0}天";
            this._colUnConsuemRemind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colUnConsuemRemind.FieldName = "UnConsumeDayCount";
            this._colUnConsuemRemind.Name = "_colUnConsuemRemind";
            this._colUnConsuemRemind.OptionsColumn.AllowEdit = false;
            this._colUnConsuemRemind.OptionsColumn.ReadOnly = true;
            this._colUnConsuemRemind.Visible = true;
            // 
            // _colConsumeRemind
            // 
            this._colConsumeRemind.Caption = "预警天数";
            this._colConsumeRemind.FieldName = "ConsumeRemind";
            this._colConsumeRemind.Name = "_colConsumeRemind";
            this._colConsumeRemind.OptionsColumn.AllowEdit = false;
            this._colConsumeRemind.OptionsColumn.ReadOnly = true;
            this._colConsumeRemind.Visible = true;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.AllowEdit = false;
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.Width = 148;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "电话";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.OptionsColumn.ReadOnly = true;
            this.colPhone.Visible = true;
            this.colPhone.Width = 110;
            // 
            // colFax
            // 
            this.colFax.Caption = "卡号";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            this.colFax.OptionsColumn.ReadOnly = true;
            this.colFax.Visible = true;
            this.colFax.Width = 112;
            // 
            // colType
            // 
            this.colType.Caption = "类型";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Visible = true;
            this.colType.Width = 91;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowEdit = false;
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.Width = 95;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "最近消费订单";
            this.gridBand2.Columns.Add(this.colOrderId);
            this.gridBand2.Columns.Add(this.colOrderName);
            this.gridBand2.Columns.Add(this._colContact);
            this.gridBand2.Columns.Add(this._colBasePrice);
            this.gridBand2.Columns.Add(this._colRealPrice);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 534;
            // 
            // colOrderId
            // 
            this.colOrderId.Caption = "项目编号";
            this.colOrderId.ColumnEdit = this._colOrderIdEdit;
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.OptionsColumn.ReadOnly = true;
            this.colOrderId.Visible = true;
            this.colOrderId.Width = 165;
            // 
            // _colOrderIdEdit
            // 
            this._colOrderIdEdit.AutoHeight = false;
            this._colOrderIdEdit.Name = "_colOrderIdEdit";
            this._colOrderIdEdit.SingleClick = true;
            // 
            // colOrderName
            // 
            this.colOrderName.Caption = "项目名称";
            this.colOrderName.FieldName = "OrderName";
            this.colOrderName.Name = "colOrderName";
            this.colOrderName.OptionsColumn.AllowEdit = false;
            this.colOrderName.OptionsColumn.ReadOnly = true;
            this.colOrderName.Visible = true;
            this.colOrderName.Width = 137;
            // 
            // _colContact
            // 
            this._colContact.Caption = "联系人";
            this._colContact.FieldName = "Contact";
            this._colContact.Name = "_colContact";
            this._colContact.OptionsColumn.AllowEdit = false;
            this._colContact.OptionsColumn.ReadOnly = true;
            this._colContact.Visible = true;
            // 
            // _colBasePrice
            // 
            this._colBasePrice.Caption = "标售";
            this._colBasePrice.DisplayFormat.FormatString = "c2";
            this._colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colBasePrice.FieldName = "标售";
            this._colBasePrice.Name = "_colBasePrice";
            this._colBasePrice.OptionsColumn.AllowEdit = false;
            this._colBasePrice.OptionsColumn.ReadOnly = true;
            this._colBasePrice.Visible = true;
            this._colBasePrice.Width = 82;
            // 
            // _colRealPrice
            // 
            this._colRealPrice.Caption = "实售";
            this._colRealPrice.DisplayFormat.FormatString = "c2";
            this._colRealPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colRealPrice.FieldName = "实售";
            this._colRealPrice.Name = "_colRealPrice";
            this._colRealPrice.OptionsColumn.AllowEdit = false;
            this._colRealPrice.OptionsColumn.ReadOnly = true;
            this._colRealPrice.Visible = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(1034, 435);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._clientGrid;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1014, 415);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // _refreshCmd
            // 
            this._refreshCmd.Caption = "刷新 (&R)";
            this._refreshCmd.Glyph = ((Image)(resources.GetObject("_refreshCmd.Glyph")));
            this._refreshCmd.Id = 1;
            this._refreshCmd.Name = "_refreshCmd";
            // 
            // _barManager
            // 
            this._barManager.DockControls.Add(this.barDockControlTop);
            this._barManager.DockControls.Add(this.barDockControlBottom);
            this._barManager.DockControls.Add(this.barDockControlLeft);
            this._barManager.DockControls.Add(this.barDockControlRight);
            this._barManager.Form = this;
            this._barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._reloadGridView});
            this._barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(1034, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 435);
            this.barDockControlBottom.Size = new Size(1034, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 435);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1034, 0);
            this.barDockControlRight.Size = new Size(0, 435);
            // 
            // _reloadGridView
            // 
            this._reloadGridView.Caption = "刷新 (&R)";
            this._reloadGridView.Glyph = ((Image)(resources.GetObject("_reloadGridView.Glyph")));
            this._reloadGridView.Id = 1;
            this._reloadGridView.Name = "reloadGridView";
            // 
            // _gridPopupMenu
            // 
            this._gridPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._reloadGridView)});
            this._gridPopupMenu.Manager = this._barManager;
            this._gridPopupMenu.Name = "_gridPopupMenu";
            // 
            // ClientConsumeRemindFrame
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ClientConsumeRemindFrame";
            this.Size = new Size(1034, 435);
            ((ISupportInitialize)(this.clientConsumeRemindBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this._clientGrid)).EndInit();
            ((ISupportInitialize)(this._clientGridView)).EndInit();
            ((ISupportInitialize)(this._colOrderIdEdit)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this._barManager)).EndInit();
            ((ISupportInitialize)(this._gridPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
