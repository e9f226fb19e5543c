/*
 * Shows customer credit bills one database page at a time, filtered by a time pane and two pairs
 * of state check boxes, in a grid whose row menu opens a bill for audit. The constructor wires all
 * events, and the time pane's Load sets its defaults and starts the first load. Every filter
 * change resets the paging offset to 0 and calls ReloadFrame. BeginReloadFrame builds criteria
 * from the current controls and fetches the page into _bills, and EndReloadFrame binds _bills to
 * the grid. A change to a watched table reloads the whole current page, and invalidateStates keeps
 * the row menu in step with focus and permissions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneDex.Gui.Components;
using TorneDex.Gui.CoreForm;
using TorneDex.Gui.FilterPanes;
using GalvaDor.Core;
using GalvaDor.Components;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using GalvaDor.Net;
using GalvaDor.Util;
using TorneDex.Util;
using EvmeZa;

namespace TorneDex.Gui.CoreFrame {
    //走日记账-客户收款-查看-全部对账单
    //  本窗口负责显示该分类下的所有数据
    //  理论上只有客户记账单（CreditBill），没有供应商记账单（SupplierPaymentBill）
    public class ListAllCreditBillPage : AsyncReloadableDataFrame {
        /// <summary>
        /// Starts empty so the field is never null before the first load completes.
        /// </summary>
        private CreditBillCollection _bills = new CreditBillCollection();

        /// <summary>
        /// Only wires handlers and defaults. No data is read until the time pane raises Load.
        /// </summary>
        public ListAllCreditBillPage() {
            InitializeComponent();

            // All four check boxes share one handler, so toggling any of them resets the offset
            // and reloads, whatever its partner's state.
            _isFinishedCheck.CheckedChanged += new EventHandler(_checks_CheckedChanged);
            _isNotFinishedCheck.CheckedChanged += new EventHandler(_checks_CheckedChanged);
            _isAuditedCheck.CheckedChanged += new EventHandler(_checks_CheckedChanged);
            _isNotAuditedCheck.CheckedChanged += new EventHandler(_checks_CheckedChanged);
            _gridView.RowMenu.EditMenuItem.Click += new EventHandler(_editMenuItem_Click);
            _gridView.RowMenu.ReloadMenuItem.Click += new EventHandler(_reloadMenuItem_Click);
            _gridView.RowMenuInvalidating += new EventHandler(_gridView_RowMenuInvalidating);
            _gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(_gridView_RowStyle);

            // Newest credit time first.
            _gridView.SortInfo.Add(_colAccountTime, DevExpress.Data.ColumnSortOrder.Descending);

            // The cell value is the order Id string passed to OrderForm.PerformEdit. A null value
            // leaves the event unhandled, so the hyperlink editor's default handling still runs.
            _colOrderIdEdit.OpenLink += delegate(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
                if (e.EditValue != null) {
                    string orderId = e.EditValue.ToString();
                    OrderForm.PerformEdit(orderId);
                    e.Handled = true;//don't continue calling machine default internet url agent
                }
            };

            // The designer leaves Paging null, so a paging object must be set before the first
            // reload reads it.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            // Page moves on the toolbar reload without resetting the offset. The offset the
            // toolbar holds is the one the next query reads in BeginReloadFrame.
            _pagingToolbar.RequestReload += new Action(ReloadFrame);
            _timeFilterPane.Load += delegate(object sender, EventArgs e) {
                // Detach before setting EntityType, ActiveColumnIndex and ActiveRange, so those
                // setters cannot raise FilterChanged and start a reload each. The one ReloadFrame
                // below runs after all three are set. Removing the handler first also keeps it
                // from being attached twice if Load fires again.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(CreditBill);
                // Index 0 is the CreditTime ("记账时间") column from the designer's column list, so
                // the default view is bills credited today.
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += new TimeFilterPane.FilterChangedEventHandler(_timeFilterPane_FilterChanged);
                ReloadFrame();
            };

            //these events are hooked on the control's construction time, not the control has become visible.
            this.Load += new EventHandler(this_Load);
        }

        /// <summary>
        /// The base call comes first. The query reads the filter controls and the paging object as
        /// they stand at this moment, so a change made afterwards waits for the next reload.
        /// </summary>
        protected override void BeginReloadFrame() {
            base.BeginReloadFrame();

            // This only replaces _bills. The grid is bound to it in EndReloadFrame.
            _bills = _db.LoadCreditInBills(getRemoteCriteria(), _pagingToolbar.Paging);
        }

        /// <summary>
        /// Binding comes before the base call, and columns are best-fitted to the new rows each
        /// time a page is bound.
        /// </summary>
        protected override void EndReloadFrame() {
            _grid.DataSource = _bills;
            GridViewExtensions.bestFitColumns(_gridView);

            base.EndReloadFrame();
        }

        /// <summary>
        /// A change to any of these tables triggers PartialReload, which reloads the whole current
        /// page.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange() {
            // Table names as the change notifications report them. Any one of the four is enough
            // to reload, because a bill row also shows order, client and contact fields.
            var ret = new HashSet<string>();
            ret.Add("credit_bill");
            ret.Add("order");
            ret.Add("client");
            ret.Add("contact");
            return ret;
        }

        /// <summary>
        /// The change map is not inspected. Any change to a watched table costs a full reload of
        /// the current page with the current filters.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes) {
            //no optimize, now
            ReloadFrame();
        }

        #region event handlers

        /// <summary>
        /// Runs when the page loads, after the constructor. It shows the paging toolbar and
        /// restores the saved grid layout before any layout event is hooked.
        /// </summary>
        private void this_Load(object sender, EventArgs e) {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);
            _gridView.restoreLayoutFromXml();

            // Hooked only after the restore, so restoring cannot trigger a save of the layout
            // being restored.
            _gridView.Layout += new EventHandler(_gridView_Layout);
            // The handler is removed on Disposed, so the database object does not keep a reference
            // to a disposed page and call into it.
            _db.SecurityStrategyChanged += invalidateStates;
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;
            invalidateStates();
        }

        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e) {
            // A new filter can match fewer rows than the old one, so a page offset kept from
            // before could point past the last page.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        /// <summary>
        /// Saves on every Layout event, so column moves and resizes are kept as soon as they
        /// happen.
        /// </summary>
        void _gridView_Layout(object sender, EventArgs e) {
            _gridView.saveLayoutToXml();
        }

        private void _checks_CheckedChanged(object sender, EventArgs e) {
            // Same offset reset as for the time filter, so a changed check box always starts from
            // the first page.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }
        /// <summary>
        /// Styles each painted row. Row handles with no CreditBill behind them keep the default
        /// look.
        /// </summary>
        private void _gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            CreditBill bill = _gridView.GetRow(e.RowHandle) as CreditBill;
            if (bill == null) {
                return;
            }
            // Uses the same equality as the "已结收完毕" filter. For example, credit 500.00 and
            // collected 500.00 is drawn struck through in grey, and collected 499.99 is drawn
            // normally.
            bool completed = bill.CreditAmount.isEqualTo(bill.CollectedAmount);
            if (completed) {
                e.Appearance.Font = e.Appearance.Font.getCachedStyle(FontStyle.Strikeout);
                // Grey text together with the strike-out marks a bill whose collected amount
                // equals its credit amount.
                e.Appearance.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
            }
        }
        /// <summary>
        /// Opens the audit form for the focused bill. The bill is loaded fresh three times in a
        /// row: by getFocusedCreditBill, by LoadCreditBillImperfect, and through its order.
        /// </summary>
        private void _editMenuItem_Click(object sender, EventArgs e) {
            CreditBill bill = getFocusedCreditBill();
            if (bill == null) {
                return;
            }
            // Each step reloads from the database, and any null result ends the click without a
            // message. The form receives the bill as reached through its order, not the grid row.
            bill = _db.LoadCreditBillImperfect(bill.Id);
            if (bill == null) {
                return;
            }
            Order order = _db.LoadOrder(bill.OrderId);
            if (order == null) {
                return;
            }
            // This replaces the reloaded bill with the one hanging off the freshly loaded order.
            // That is the instance the audit form edits.
            bill = order.CreditBill;

            // If a form is already open for this bill Id, it is activated and no second form is
            // created.
            if (CreditBillInForm.ActivateInstance(bill.Id)) {
                return;
            }

            // Reached only when no form for this bill Id is open. The new form starts an audit of
            // the bill taken from the order.
            new CreditBillInForm().ExecuteAuditFromOrder(bill);
        }

        private void _reloadMenuItem_Click(object sender, EventArgs e) {
            ReloadFrame();
        }

        /// <summary>
        /// Raised before the row menu shows, so the enabled state of Edit matches the row focused
        /// at that moment.
        /// </summary>
        private void _gridView_RowMenuInvalidating(object sender, EventArgs e) {
            invalidateStates();
        }

        #endregion

        #region helper functions

        /// <summary>
        /// The grid row is a copy from the last page load, so the bill is read again by Id. Returns
        /// null when no row is focused.
        /// </summary>
        CreditBill getFocusedCreditBill() {
            var memory = _gridView.GetFocusedRow() as CreditBill;
            if (memory != null) {
                // This can still return null if the bill was deleted after the page loaded.
                // _editMenuItem_Click checks for that.
                var ret = _db.LoadCreditBill(memory.Id);
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Runs on Load, on a security strategy change, and before the row menu shows. "Edit" needs
        /// a focused row, and Excel export needs the CanGridToExcel permission.
        /// </summary>
        void invalidateStates() {
            // The permission is read again on each call, so a security strategy change takes
            // effect on the next menu show without a reload.
            GlobalAccessPermission state = SecurityStrategy.GetGlobalPermission();

            // The caption is set on every call, so the shared row menu's edit item always reads
            // "审核" on this page.
            _gridView.RowMenu.EditMenuItem.Caption = "审核";
            _gridView.RowMenu.EditMenuItem.Enabled = _gridView.GetFocusedRow() != null;
            _gridView.RowMenu.ExportToXlsMenuItem.Enabled = state.CanGridToExcel;

            //refresh the 未审核 colored row
            _gridView.Invalidate();
        }

        /// <summary>
        /// Builds the remote filter. For example, with only "已结收完毕" and "未审核" checked, the result
        /// is the time criteria AND CreditAmount = CollectedAmount AND IsAudited = 0.
        /// </summary>
        Criteria getRemoteCriteria() {
            // Starts from the time pane's criteria, and the state check boxes are ANDed onto it.
            Criteria ret = Criteria.And(null, _timeFilterPane.RemoteCriteria);
            // This instance exists only so the lambdas below can name its fields for GetFieldName.
            // Its values are never read.
            var cb = new CreditBill();

            // Checking both boxes builds no comparison and leaves subGenericRet null, the same as
            // checking neither. Only one box alone narrows the query.
            if (_isFinishedCheck.Checked || _isNotFinishedCheck.Checked) {
                Criteria subGenericRet = null;

                // Column names come from the CreditBill properties through GetFieldName, so the
                // query compares the two amount columns in the database itself.
                var creditBillAmount = new QueryColumnOperand(CoreObject.GetFieldName(typeof(CreditBill), () => cb.CreditAmount));
                var collectedBillAmount = new QueryColumnOperand(CoreObject.GetFieldName(typeof(CreditBill), () => cb.CollectedAmount));
                // Exactly one box of the finished pair checked chooses Equal or NotEqual. Each
                // branch tests both boxes.
                if (_isFinishedCheck.Checked && !_isNotFinishedCheck.Checked) {
                    subGenericRet = new BinaryOperator(creditBillAmount, collectedBillAmount, BinaryOperatorType.Equal);
                } else if (!_isFinishedCheck.Checked && _isNotFinishedCheck.Checked) {
                    subGenericRet = new BinaryOperator(creditBillAmount, collectedBillAmount, BinaryOperatorType.NotEqual);
                }

                ret = Criteria.And(ret, subGenericRet);
            }

            // Same scheme as the finished pair: the audited pair narrows the query only when
            // exactly one box is checked.
            if (_isAuditedCheck.Checked || _isNotAuditedCheck.Checked) {
                Criteria subGenericRet = null;

                var isAudited = new QueryColumnOperand(CoreObject.GetFieldName(typeof(CreditBill), () => cb.IsAudited));
                if (_isAuditedCheck.Checked && !_isNotAuditedCheck.Checked) {
                    // IsAudited is compared with the constants 1 and 0 in the remote query.
                    subGenericRet = new BinaryOperator(isAudited, new ConstantValue(1), BinaryOperatorType.Equal);
                }
                if (!_isAuditedCheck.Checked && _isNotAuditedCheck.Checked) {
                    subGenericRet = new BinaryOperator(isAudited, new ConstantValue(0), BinaryOperatorType.Equal);
                }

                ret = Criteria.And(ret, subGenericRet);
            }

            // The client-side auto-filter row is applied on top of this, and only to the rows of
            // the current page.
            return ret;
        }
        #endregion

        #region windows code

        /// <summary>
        /// Disposes the designer's component container before the base class disposes the page
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The designer's container for non-control components. It is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn3 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this._basicNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._basicNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._stateNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._isNotAuditedCheck = new DevExpress.XtraEditors.CheckEdit();
            this._isAuditedCheck = new DevExpress.XtraEditors.CheckEdit();
            this._isNotFinishedCheck = new DevExpress.XtraEditors.CheckEdit();
            this._isFinishedCheck = new DevExpress.XtraEditors.CheckEdit();
            this._stateNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colCreditBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colUncollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAccountTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClientHanlde = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsAudited = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAuditedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._colOrderClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderClientContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderClientPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAuditBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandleBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this._basicNavGroupContainer.SuspendLayout();
            this._stateNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._isNotAuditedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isNotFinishedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isFinishedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._navBar);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this.layoutControl1);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(995, 513);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 0;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this._basicNavGroup;
            this._navBar.Controls.Add(this._stateNavGroupContainer);
            this._navBar.Controls.Add(this._basicNavGroupContainer);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._basicNavGroup,
            this._stateNavGroup});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.Size = new System.Drawing.Size(197, 507);
            this._navBar.TabIndex = 0;
            this._navBar.Text = "navBarControl1";
            // 
            // _basicNavGroup
            // 
            this._basicNavGroup.Caption = "时间";
            this._basicNavGroup.ControlContainer = this._basicNavGroupContainer;
            this._basicNavGroup.Expanded = true;
            this._basicNavGroup.GroupClientHeight = 213;
            this._basicNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._basicNavGroup.Name = "_basicNavGroup";
            // 
            // _basicNavGroupContainer
            // 
            this._basicNavGroupContainer.Controls.Add(this._timeFilterPane);
            this._basicNavGroupContainer.Name = "_basicNavGroupContainer";
            this._basicNavGroupContainer.Size = new System.Drawing.Size(189, 206);
            this._basicNavGroupContainer.TabIndex = 1;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "CreditTime";
            timeColumn1.Text = "记账时间";
            timeColumn2.FieldName = "AuditTime";
            timeColumn2.Text = "审核时间";
            timeColumn3.FieldName = "OrderSignedDate";
            timeColumn3.Text = "订单开单时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Columns.Add(timeColumn2);
            this._timeFilterPane.Columns.Add(timeColumn3);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(189, 206);
            this._timeFilterPane.TabIndex = 0;
            // 
            // _stateNavGroupContainer
            // 
            this._stateNavGroupContainer.Controls.Add(this._isNotAuditedCheck);
            this._stateNavGroupContainer.Controls.Add(this._isAuditedCheck);
            this._stateNavGroupContainer.Controls.Add(this._isNotFinishedCheck);
            this._stateNavGroupContainer.Controls.Add(this._isFinishedCheck);
            this._stateNavGroupContainer.Name = "_stateNavGroupContainer";
            this._stateNavGroupContainer.Padding = new System.Windows.Forms.Padding(7);
            this._stateNavGroupContainer.Size = new System.Drawing.Size(189, 100);
            this._stateNavGroupContainer.TabIndex = 0;
            // 
            // _isNotAuditedCheck
            // 
            this._isNotAuditedCheck.Location = new System.Drawing.Point(100, 69);
            this._isNotAuditedCheck.Name = "_isNotAuditedCheck";
            this._isNotAuditedCheck.Properties.Caption = "未审核";
            this._isNotAuditedCheck.Size = new System.Drawing.Size(87, 19);
            this._isNotAuditedCheck.TabIndex = 3;
            // 
            // _isAuditedCheck
            // 
            this._isAuditedCheck.Location = new System.Drawing.Point(6, 69);
            this._isAuditedCheck.Name = "_isAuditedCheck";
            this._isAuditedCheck.Properties.Caption = "已审核";
            this._isAuditedCheck.Size = new System.Drawing.Size(87, 19);
            this._isAuditedCheck.TabIndex = 2;
            // 
            // _isNotFinishedCheck
            // 
            this._isNotFinishedCheck.Location = new System.Drawing.Point(6, 40);
            this._isNotFinishedCheck.Name = "_isNotFinishedCheck";
            this._isNotFinishedCheck.Properties.Caption = "未结收完毕";
            this._isNotFinishedCheck.Size = new System.Drawing.Size(113, 19);
            this._isNotFinishedCheck.TabIndex = 1;
            // 
            // _isFinishedCheck
            // 
            this._isFinishedCheck.Location = new System.Drawing.Point(6, 10);
            this._isFinishedCheck.Name = "_isFinishedCheck";
            this._isFinishedCheck.Properties.Caption = "已结收完毕";
            this._isFinishedCheck.Size = new System.Drawing.Size(113, 19);
            this._isFinishedCheck.TabIndex = 0;
            // 
            // _stateNavGroup
            // 
            this._stateNavGroup.Caption = "特征";
            this._stateNavGroup.ControlContainer = this._stateNavGroupContainer;
            this._stateNavGroup.Expanded = true;
            this._stateNavGroup.GroupClientHeight = 107;
            this._stateNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._stateNavGroup.Name = "_stateNavGroup";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Controls.Add(this._grid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(785, 503);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(781, 31);
            this._pagingToolbar.TabIndex = 5;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this.layoutControl1;
            this._demoHintLabel.TabIndex = 4;
            this._demoHintLabel.Text = "试用版";
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colOrderIdEdit});
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(781, 438);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colCreditBillId,
            this._colCreditAmount,
            this._colCollectedAmount,
            this._colUncollectedAmount,
            this._colAccountTime,
            this._colClientHanlde,
            this._colIsAudited,
            this._colAuditedTime,
            this._colRemark,
            this._colOrderId,
            this._colOrderClientName,
            this._colOrderSignedDate,
            this._colOrderName,
            this._colOrderClientContactName,
            this._colOrderClientPhone,
            this._colIsPrinted,
            this._colAuditBy,
            this._colHandleBy});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            this._gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._colAccountTime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // _colCreditBillId
            // 
            this._colCreditBillId.Caption = "记账单编号";
            this._colCreditBillId.FieldName = "Id";
            this._colCreditBillId.Name = "_colCreditBillId";
            this._colCreditBillId.OptionsColumn.AllowEdit = false;
            this._colCreditBillId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillId.Visible = true;
            this._colCreditBillId.VisibleIndex = 0;
            this._colCreditBillId.Width = 115;
            // 
            // _colCreditAmount
            // 
            this._colCreditAmount.Caption = "记账金额";
            this._colCreditAmount.DisplayFormat.FormatString = "c2";
            this._colCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colCreditAmount.FieldName = "CreditAmount";
            this._colCreditAmount.Name = "_colCreditAmount";
            this._colCreditAmount.OptionsColumn.AllowEdit = false;
            this._colCreditAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CreditAmount", "{0:c2}")});
            this._colCreditAmount.Visible = true;
            this._colCreditAmount.VisibleIndex = 1;
            this._colCreditAmount.Width = 76;
            // 
            // _colCollectedAmount
            // 
            this._colCollectedAmount.Caption = "已收金额";
            this._colCollectedAmount.DisplayFormat.FormatString = "c2";
            this._colCollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colCollectedAmount.FieldName = "CollectedAmount";
            this._colCollectedAmount.Name = "_colCollectedAmount";
            this._colCollectedAmount.OptionsColumn.AllowEdit = false;
            this._colCollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CollectedAmount", "{0:c2}")});
            this._colCollectedAmount.Visible = true;
            this._colCollectedAmount.VisibleIndex = 2;
            this._colCollectedAmount.Width = 76;
            // 
            // _colUncollectedAmount
            // 
            this._colUncollectedAmount.Caption = "未收金额";
            this._colUncollectedAmount.DisplayFormat.FormatString = "c2";
            this._colUncollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colUncollectedAmount.FieldName = "UncollectedAmount";
            this._colUncollectedAmount.Name = "_colUncollectedAmount";
            this._colUncollectedAmount.OptionsColumn.AllowEdit = false;
            this._colUncollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colUncollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UncollectedAmount", "{0:c2}")});
            this._colUncollectedAmount.Visible = true;
            this._colUncollectedAmount.VisibleIndex = 3;
            this._colUncollectedAmount.Width = 76;
            // 
            // _colAccountTime
            // 
            this._colAccountTime.Caption = "记账时间";
            this._colAccountTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colAccountTime.FieldName = "CreditTime";
            this._colAccountTime.Name = "_colAccountTime";
            this._colAccountTime.OptionsColumn.AllowEdit = false;
            this._colAccountTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colAccountTime.Visible = true;
            this._colAccountTime.VisibleIndex = 4;
            this._colAccountTime.Width = 76;
            // 
            // _colClientHanlde
            // 
            this._colClientHanlde.Caption = "签收人";
            this._colClientHanlde.FieldName = "ClientHanlde";
            this._colClientHanlde.Name = "_colClientHanlde";
            this._colClientHanlde.OptionsColumn.AllowEdit = false;
            this._colClientHanlde.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colClientHanlde.Visible = true;
            this._colClientHanlde.VisibleIndex = 7;
            this._colClientHanlde.Width = 77;
            // 
            // _colIsAudited
            // 
            this._colIsAudited.Caption = "已审核";
            this._colIsAudited.FieldName = "IsAudited";
            this._colIsAudited.Name = "_colIsAudited";
            this._colIsAudited.OptionsColumn.AllowEdit = false;
            this._colIsAudited.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colIsAudited.Visible = true;
            this._colIsAudited.VisibleIndex = 8;
            this._colIsAudited.Width = 76;
            // 
            // _colAuditedTime
            // 
            this._colAuditedTime.Caption = "审核时间";
            this._colAuditedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colAuditedTime.FieldName = "AuditTime";
            this._colAuditedTime.Name = "_colAuditedTime";
            this._colAuditedTime.OptionsColumn.AllowEdit = false;
            this._colAuditedTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colAuditedTime.Visible = true;
            this._colAuditedTime.VisibleIndex = 9;
            this._colAuditedTime.Width = 84;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsColumn.AllowEdit = false;
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 10;
            this._colRemark.Width = 236;
            // 
            // _colOrderId
            // 
            this._colOrderId.Caption = "订单编号";
            this._colOrderId.ColumnEdit = this._colOrderIdEdit;
            this._colOrderId.FieldName = "OrderId";
            this._colOrderId.Name = "_colOrderId";
            this._colOrderId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderId.Visible = true;
            this._colOrderId.VisibleIndex = 11;
            // 
            // _colOrderIdEdit
            // 
            this._colOrderIdEdit.AutoHeight = false;
            this._colOrderIdEdit.Name = "_colOrderIdEdit";
            this._colOrderIdEdit.SingleClick = true;
            // 
            // _colOrderClientName
            // 
            this._colOrderClientName.Caption = "订单客户";
            this._colOrderClientName.FieldName = "OrderClientName";
            this._colOrderClientName.Name = "_colOrderClientName";
            this._colOrderClientName.OptionsColumn.AllowEdit = false;
            this._colOrderClientName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderClientName.Visible = true;
            this._colOrderClientName.VisibleIndex = 12;
            // 
            // _colOrderSignedDate
            // 
            this._colOrderSignedDate.Caption = "订单开单时间";
            this._colOrderSignedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colOrderSignedDate.FieldName = "OrderSignedDate";
            this._colOrderSignedDate.Name = "_colOrderSignedDate";
            this._colOrderSignedDate.OptionsColumn.AllowEdit = false;
            this._colOrderSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderSignedDate.Visible = true;
            this._colOrderSignedDate.VisibleIndex = 13;
            this._colOrderSignedDate.Width = 96;
            // 
            // _colOrderName
            // 
            this._colOrderName.Caption = "项目名称";
            this._colOrderName.FieldName = "OrderName";
            this._colOrderName.Name = "_colOrderName";
            this._colOrderName.OptionsColumn.AllowEdit = false;
            this._colOrderName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderName.Visible = true;
            this._colOrderName.VisibleIndex = 14;
            this._colOrderName.Width = 74;
            // 
            // _colOrderClientContactName
            // 
            this._colOrderClientContactName.Caption = "订单联系人";
            this._colOrderClientContactName.FieldName = "OrderClientContactName";
            this._colOrderClientContactName.Name = "_colOrderClientContactName";
            this._colOrderClientContactName.OptionsColumn.AllowEdit = false;
            this._colOrderClientContactName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderClientContactName.Visible = true;
            this._colOrderClientContactName.VisibleIndex = 15;
            this._colOrderClientContactName.Width = 74;
            // 
            // _colOrderClientPhone
            // 
            this._colOrderClientPhone.Caption = "客户电话";
            this._colOrderClientPhone.FieldName = "OrderClientPhone";
            this._colOrderClientPhone.Name = "_colOrderClientPhone";
            this._colOrderClientPhone.OptionsColumn.AllowEdit = false;
            this._colOrderClientPhone.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderClientPhone.Visible = true;
            this._colOrderClientPhone.VisibleIndex = 16;
            this._colOrderClientPhone.Width = 112;
            // 
            // _colIsPrinted
            // 
            this._colIsPrinted.Caption = "是否打印";
            this._colIsPrinted.FieldName = "IsPrinted";
            this._colIsPrinted.Name = "_colIsPrinted";
            this._colIsPrinted.Visible = true;
            this._colIsPrinted.VisibleIndex = 17;
            // 
            // _colAuditBy
            // 
            this._colAuditBy.Caption = "审核人";
            this._colAuditBy.FieldName = "AuditBy";
            this._colAuditBy.Name = "_colAuditBy";
            this._colAuditBy.Visible = true;
            this._colAuditBy.VisibleIndex = 5;
            // 
            // _colHandleBy
            // 
            this._colHandleBy.Caption = "经手人";
            this._colHandleBy.FieldName = "HandledBy";
            this._colHandleBy.Name = "_colHandleBy";
            this._colHandleBy.Visible = true;
            this._colHandleBy.VisibleIndex = 6;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(785, 503);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "试用版";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(785, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "试用版";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._grid;
            this.layoutControlItem2.CustomizationFormText = "表格";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(785, 442);
            this.layoutControlItem2.Text = "表格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(785, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // ListAllCreditBillPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "ListAllCreditBillPage";
            this.Size = new System.Drawing.Size(995, 513);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this._basicNavGroupContainer.ResumeLayout(false);
            this._stateNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._isNotAuditedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isNotFinishedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isFinishedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer fields. The split's first panel holds the filter nav bar, and the second holds
        /// the layout with the hint label, the paging toolbar and the grid.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;

        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup _basicNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _basicNavGroupContainer;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _stateNavGroupContainer;
        private DevExpress.XtraNavBar.NavBarGroup _stateNavGroup;
        private DevExpress.XtraGrid.GridControl _grid;
        /// <summary>
        /// These two boxes filter on CreditAmount against CollectedAmount, and the audited pair
        /// below filters on IsAudited.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit _isNotFinishedCheck;
        private DevExpress.XtraEditors.CheckEdit _isFinishedCheck;
        private DevExpress.XtraEditors.CheckEdit _isNotAuditedCheck;
        private DevExpress.XtraEditors.CheckEdit _isAuditedCheck;


        /// <summary>
        /// Hyperlink editor for the order Id column. Its OpenLink handler is attached in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOrderIdEdit;

        /// <summary>
        /// Time pane with three columns: CreditTime, AuditTime and OrderSignedDate. The constructor
        /// selects index 0 once the pane loads.
        /// </summary>
        private TimeFilterPane _timeFilterPane;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The designer sets its Paging to null, and the constructor assigns Paging.Default before
        /// any load.
        /// </summary>
        private PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        /// <summary>
        /// Grid view type that provides RowMenu, RowMenuInvalidating and the XML layout save and
        /// restore used on this page.
        /// </summary>
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillId;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCollectedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colUncollectedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colAccountTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colClientHanlde;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsAudited;
        private DevExpress.XtraGrid.Columns.GridColumn _colAuditedTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderClientName;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderSignedDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderClientContactName;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderClientPhone;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsPrinted;
        private DevExpress.XtraGrid.Columns.GridColumn _colAuditBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandleBy;
        #endregion
    }
}
