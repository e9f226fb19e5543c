/*
 * Loads one page of clients into a grid and keeps it current as the database changes. ReloadFrame
 * is started by the Load handler, the paging toolbar, the row menu and prepay bill changes. It
 * runs BeginReloadFrame, which queries into the shared _clients collection using the toolbar's
 * current Paging, then EndReloadFrame, which binds that collection to the grid. Changes to the
 * watched tables arrive in PartialReload: client deletions are patched into _clients in place,
 * while any prepay bill change triggers a full reload. Row menu enablement comes from the focused
 * row and security permissions. The grid layout is restored from XML on load and saved on every
 * later layout change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using TorneDex.Gui.CoreForm;
using DevExpress.XtraGrid.Columns;
using TorneDex.Util;
using GalvaDor.Database.Filtering;
using GalvaDor.Util;
using DevExpress.Utils;
using TorneDex.Gui.Components;
using EvmeZa;

namespace TorneDex.Gui.CoreFrame {
	/// <summary>
	/// Lists only clients whose prepaid amount is non-zero, one page at a time, and keeps the list
	/// in step with database changes to clients and prepay bills.
	/// </summary>
	public class PrepayClientListFrame : AsyncReloadableDataFrame {

		#region Constructors

		public PrepayClientListFrame() {
			InitializeComponent();
			_gridView.RowMenu.EditMenuItem.Click += new EventHandler(_editMenuItem_Click);
			_gridView.RowMenu.ReloadMenuItem.Click += new EventHandler(_reloadMenuItem_Click);
			_gridView.RowMenuInvalidating += new EventHandler(_gridView_RowMenuInvalidating);
			_gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(_gridView_CustomDrawCell);
			// Must come after InitializeComponent, which leaves Paging null. BeginReloadFrame
			// passes it to the query, and PartialReload decrements its record count.
			_pagingToolbar.Paging = EvmeZa.Paging.Default;
			// When the toolbar asks for a reload, it reruns the full query with whatever page or
			// size it now holds.
			_pagingToolbar.RequestReload += new Action(this.ReloadFrame);
			// The first reload waits for Load, not the constructor, because it needs the restored
			// layout and the security subscription.
			this.Load += new EventHandler(this_Load);
		}

		#endregion

		#region AsyncReloadableDataFrame Overrides

		/// <summary>
		/// The base class calls this as the first half of ReloadFrame. Its result sits in _clients
		/// until EndReloadFrame binds it.
		/// </summary>
		protected override void BeginReloadFrame() {
			base.BeginReloadFrame();
			// Only the query runs here. The grid is bound in EndReloadFrame.
			_clients = _db.LoadClients(getRemoteCriteria(), _pagingToolbar.Paging);
		}

		protected override void EndReloadFrame() {
			// Binding replaces the whole source, so any rows removed in PartialReload come back
			// only if the query still returns them.
			_grid.DataSource = _clients;
			// Columns are fitted after binding, so their widths match the rows just loaded.
			_gridView.bestFitColumns();
			base.EndReloadFrame();
		}

        /// <summary>
        /// A table added here also needs handling in PartialReload, or its changes are ignored.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange() {
            // The names are compared with the table names passed to ChangesForTable in
            // PartialReload, so both must be spelled the same.
            var tables = new HashSet<string>();
            tables.Add("client");
            tables.Add("prepay_bill");
            return tables;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the removals so the grid redraws once. For example,
        /// three client deletions with two of them on this page take a total of 50 down to 48.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes) {
            _gridView.BeginUpdate();
            EvmeZa.TableChangeList clientChanges = changes.ChangesForTable("client");
            foreach(EvmeZa.TableChange change in clientChanges) {
                EvmeZa.TableChange.ActionCode action = change.Action;
                if(action == EvmeZa.TableChange.ActionCode.Remove) {
					// Only deletions are applied in place here; other client actions are not
					// handled in this loop.
					GalvaDor.Core.Client client = _clients.FirstOrDefault(it => it.Id == change.RecordId);
					// The record count drops only when Remove returns true, so deleting a client
					// that is not on the current page leaves the paging total unchanged.
					if(_clients.Remove(client)) {
						_pagingToolbar.Paging.ResultRecordCount--;
					}
                }
            }
            _gridView.EndUpdate();
            // This check runs after EndUpdate, so a full reload never starts while the grid is
            // still suspended.
            EvmeZa.TableChangeList remotePayBillChanges = changes.ChangesForTable("prepay_bill");
			// Any prepay bill change can alter several amount columns at once, so the whole page
			// is reloaded rather than patched.
			if(remotePayBillChanges.Count > 0) {
				// simply reload
				this.ReloadFrame();
				return;
			}
        }

        #endregion // AsyncReloadableDataFrame Overrides

		#region Event Handlers

        /// <summary>
        /// The order here matters: the layout is restored before saving is hooked, and permissions
        /// are computed before the data arrives.
        /// </summary>
        private void this_Load(object sender, EventArgs e) {
			// The designer sets the hint item to never show, and the paging toolbar item is shown
			// explicitly here.
			_demoHintLabelItem.hide();
			_pagingToolbarItem.show(true);
			_gridView.restoreLayoutFromXml();
			// Attached after the restore, so applying the saved layout does not immediately write
			// it back.
			_gridView.Layout += new EventHandler(_gridView_Layout);
			// Export and edit rights can change while the frame is open, so the menu states are
			// recomputed when they do.
			_db.SecurityStrategyChanged += new Action(this.invalidateStates);
			// Removing the handler on dispose stops the database object from calling
			// invalidateStates on a frame whose grid is gone.
			Disposed += (o, a) => _db.SecurityStrategyChanged -= this.invalidateStates;
			// No row is bound yet, so this first pass leaves Edit disabled and only sets the
			// export item from the global permission.
			invalidateStates();
			// Starts the first query, which uses the default paging set in the constructor.
			this.ReloadFrame();
        }

		/// <summary>
		/// Every later layout change, such as resizing or moving a column, is written straight back
		/// to XML.
		/// </summary>
		private void _gridView_Layout(object sender, EventArgs e) {
			_gridView.saveLayoutToXml();
		}

		/// <summary>
		/// Opens the client editor by Id. If the grid is empty or no row is focused, the cast
		/// yields null and nothing happens.
		/// </summary>
		private void _editMenuItem_Click(object sender, EventArgs e) {
			GalvaDor.Core.Client client = _gridView.GetFocusedRow() as GalvaDor.Core.Client;
			if(client != null) {
				ClientForm.PerformEdit(client.Id);
			}
		}

		private void _reloadMenuItem_Click(object sender, EventArgs e) {
			this.ReloadFrame();
		}

		/// <summary>
		/// Recomputing here means Edit reflects the row focused when the menu is about to be used,
		/// not the one focused at load.
		/// </summary>
		private void _gridView_RowMenuInvalidating(object sender, EventArgs e) {
			this.invalidateStates();
		}

		private void _gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
			// Only double cells are coloured. Positive values show dark blue, negative dark red,
			// and zero keeps the default colour, so the name column is never affected.
			if(e.CellValue is double) {
				// The cell value is a boxed double here, so this only unboxes it. For example,
				// -12.5 takes the DarkRed branch.
				double v = Convert.ToDouble(e.CellValue);
				if(v.isGreaterThan(0)) {
					e.Appearance.ForeColor = Color.DarkBlue;
				}
				else if(v.isLessThan(0)) {
					e.Appearance.ForeColor = Color.DarkRed;
				}
			}
		}

		#endregion // Event Handlers

		#region Utility Methods

		/// <summary>
		/// Permissions are read fresh on each call, so a changed security strategy takes effect the
		/// next time this runs.
		/// </summary>
		private void invalidateStates() {
			GalvaDor.Core.Client focusedClient = _gridView.GetFocusedRow() as GalvaDor.Core.Client;
			GalvaDor.Core.ObjectAccessPermission objPermission = GalvaDor.Core.SecurityStrategy.GetObjectPermission(typeof(GalvaDor.Core.Client));
			GalvaDor.Core.GlobalAccessPermission globalPermission = GalvaDor.Core.SecurityStrategy.GetGlobalPermission();
			// Editing needs both a focused client and write permission on clients.
			_gridView.RowMenu.EditMenuItem.Enabled = (focusedClient != null && objPermission.CanWrite);
			_gridView.RowMenu.ExportToXlsMenuItem.Enabled = globalPermission.CanGridToExcel;
			// Repaints the grid so its drawing follows the new state.
			_gridView.Invalidate();
		}

		#endregion // Utility Methods

		#region Remote Criteria

		/// <summary>
		/// Builds the server-side filter PrepayAmount &lt;&gt; 0. A client at -5 is loaded and
		/// drawn dark red; one at 0 never reaches the grid.
		/// </summary>
		private Criteria getRemoteCriteria() {
			// The field name comes from the property expression, so renaming PrepayAmount keeps
			// the query in step with the class.
			String prepayAmountFieldName = GalvaDor.Core.CoreObject.GetFieldName<double>(typeof(GalvaDor.Core.Client), () => __dummyClient.PrepayAmount);
			// A client with a prepaid amount of exactly 0 is never loaded, even if its refund or
			// deduction amounts are non-zero.
			return new BinaryOperator(
				new GalvaDor.Database.Query.QueryColumnOperand(prepayAmountFieldName),
				new GalvaDor.Database.Filtering.ConstantValue(0),
				BinaryOperatorType.NotEqual
			);
		}

		#endregion // Remote Criteria

        #region IDispose

		/// <summary>
		/// Designer components are released only on an explicit dispose. The base class is disposed
		/// last, after the components it holds.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion // IDispose

        #region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this._basicNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._clientPrepayRefundAmountFilterEdit = new TorneDex.Gui.Components.FilterNumberEdit();
            this._clientPrepayRefundAmountConditionFilterEdit = new TorneDex.Gui.Components.FilterNumberConditionEdit();
            this._colPrepayRefundAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._clientPrepayDeductionAmountFilterEdit = new TorneDex.Gui.Components.FilterNumberEdit();
            this._clientPrepayDeductionAmountConditionFilterEdit = new TorneDex.Gui.Components.FilterNumberConditionEdit();
            this._colPrepayDeductionAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._clientPrepayAmountFilterEdit = new TorneDex.Gui.Components.FilterNumberEdit();
            this._clientPrepayAmountConditionFilterEdit = new TorneDex.Gui.Components.FilterNumberConditionEdit();
            this._colPrepayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._clientPrepaySurplusAmountFilterEdit = new TorneDex.Gui.Components.FilterNumberEdit();
            this._clientPrepaySurplusAmountConditionFilterEdit = new TorneDex.Gui.Components.FilterNumberConditionEdit();
            this._colPrepaySurplusAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._clientNameFilterEdit = new TorneDex.Gui.Components.FilterTextEdit();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._clientNameFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepaySurplusAmountConditionFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepaySurplusAmountFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayAmountConditionFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayDeductionAmountConditionFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayRefundAmountConditionFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayAmountFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayDeductionAmountFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayRefundAmountFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._centralLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountConditionFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountConditionFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountConditionFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountConditionFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountConditionFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountConditionFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountConditionFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountConditionFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._navBar);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._centralLayout);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(814, 468);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 0;
            this._splitContainer.Text = "_splitContainer";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this._basicNavGroup;
            this._navBar.AllowSelectedLink = true;
            this._navBar.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this._navBar.Appearance.ItemPressed.Options.UseFont = true;
            this._navBar.Controls.Add(this.navBarGroupControlContainer1);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._basicNavGroup});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.OptionsNavPane.ShowOverflowButton = false;
            this._navBar.OptionsNavPane.ShowOverflowPanel = false;
            this._navBar.OptionsNavPane.ShowSplitter = false;
            this._navBar.Size = new System.Drawing.Size(197, 462);
            this._navBar.StoreDefaultPaintStyleName = true;
            this._navBar.TabIndex = 3;
            // 
            // _basicNavGroup
            // 
            this._basicNavGroup.Caption = "基本信息";
            this._basicNavGroup.ControlContainer = this.navBarGroupControlContainer1;
            this._basicNavGroup.Expanded = true;
            this._basicNavGroup.GroupClientHeight = 170;
            this._basicNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._basicNavGroup.Name = "_basicNavGroup";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.layoutControl2);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(189, 163);
            this.navBarGroupControlContainer1.TabIndex = 1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this._clientPrepayRefundAmountFilterEdit);
            this.layoutControl2.Controls.Add(this._clientPrepayDeductionAmountFilterEdit);
            this.layoutControl2.Controls.Add(this._clientPrepayAmountFilterEdit);
            this.layoutControl2.Controls.Add(this._clientPrepayRefundAmountConditionFilterEdit);
            this.layoutControl2.Controls.Add(this._clientPrepayDeductionAmountConditionFilterEdit);
            this.layoutControl2.Controls.Add(this._clientPrepayAmountConditionFilterEdit);
            this.layoutControl2.Controls.Add(this._clientPrepaySurplusAmountFilterEdit);
            this.layoutControl2.Controls.Add(this._clientPrepaySurplusAmountConditionFilterEdit);
            this.layoutControl2.Controls.Add(this._clientNameFilterEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(189, 163);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _clientPrepayRefundAmountFilterEdit
            // 
            this._clientPrepayRefundAmountFilterEdit.Buddy = this._clientPrepayRefundAmountConditionFilterEdit;
            this._clientPrepayRefundAmountFilterEdit.Location = new System.Drawing.Point(128, 134);
            this._clientPrepayRefundAmountFilterEdit.Name = "_clientPrepayRefundAmountFilterEdit";
            this._clientPrepayRefundAmountFilterEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._clientPrepayRefundAmountFilterEdit.Size = new System.Drawing.Size(55, 20);
            this._clientPrepayRefundAmountFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepayRefundAmountFilterEdit.TabIndex = 20;
            // 
            // _clientPrepayRefundAmountConditionFilterEdit
            // 
            this._clientPrepayRefundAmountConditionFilterEdit.Buddy = this._clientPrepayRefundAmountFilterEdit;
            this._clientPrepayRefundAmountConditionFilterEdit.EditValue = "";
            this._clientPrepayRefundAmountConditionFilterEdit.Location = new System.Drawing.Point(57, 134);
            this._clientPrepayRefundAmountConditionFilterEdit.Name = "_clientPrepayRefundAmountConditionFilterEdit";
            this._clientPrepayRefundAmountConditionFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._clientPrepayRefundAmountConditionFilterEdit.Properties.Items.AddRange(new object[] {
            "",
            "<",
            "<=",
            "=",
            ">",
            ">=",
            "",
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this._clientPrepayRefundAmountConditionFilterEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._clientPrepayRefundAmountConditionFilterEdit.Size = new System.Drawing.Size(59, 20);
            this._clientPrepayRefundAmountConditionFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepayRefundAmountConditionFilterEdit.TabIndex = 17;
            this._clientPrepayRefundAmountConditionFilterEdit.TargetColumn = this._colPrepayRefundAmount;
            // 
            // _colPrepayRefundAmount
            // 
            this._colPrepayRefundAmount.Caption = "退款金额";
            this._colPrepayRefundAmount.DisplayFormat.FormatString = "c2";
            this._colPrepayRefundAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrepayRefundAmount.FieldName = "PrepayRefundAmount";
            this._colPrepayRefundAmount.Name = "_colPrepayRefundAmount";
            this._colPrepayRefundAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrepayRefundAmount", "{0:c2}")});
            this._colPrepayRefundAmount.Visible = true;
            this._colPrepayRefundAmount.VisibleIndex = 4;
            // 
            // _clientPrepayDeductionAmountFilterEdit
            // 
            this._clientPrepayDeductionAmountFilterEdit.Buddy = this._clientPrepayDeductionAmountConditionFilterEdit;
            this._clientPrepayDeductionAmountFilterEdit.Location = new System.Drawing.Point(128, 102);
            this._clientPrepayDeductionAmountFilterEdit.Name = "_clientPrepayDeductionAmountFilterEdit";
            this._clientPrepayDeductionAmountFilterEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._clientPrepayDeductionAmountFilterEdit.Size = new System.Drawing.Size(55, 20);
            this._clientPrepayDeductionAmountFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepayDeductionAmountFilterEdit.TabIndex = 19;
            // 
            // _clientPrepayDeductionAmountConditionFilterEdit
            // 
            this._clientPrepayDeductionAmountConditionFilterEdit.Buddy = this._clientPrepayDeductionAmountFilterEdit;
            this._clientPrepayDeductionAmountConditionFilterEdit.EditValue = "";
            this._clientPrepayDeductionAmountConditionFilterEdit.Location = new System.Drawing.Point(57, 102);
            this._clientPrepayDeductionAmountConditionFilterEdit.Name = "_clientPrepayDeductionAmountConditionFilterEdit";
            this._clientPrepayDeductionAmountConditionFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._clientPrepayDeductionAmountConditionFilterEdit.Properties.Items.AddRange(new object[] {
            "",
            "<",
            "<=",
            "=",
            ">",
            ">=",
            "",
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this._clientPrepayDeductionAmountConditionFilterEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._clientPrepayDeductionAmountConditionFilterEdit.Size = new System.Drawing.Size(59, 20);
            this._clientPrepayDeductionAmountConditionFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepayDeductionAmountConditionFilterEdit.TabIndex = 16;
            this._clientPrepayDeductionAmountConditionFilterEdit.TargetColumn = this._colPrepayDeductionAmount;
            // 
            // _colPrepayDeductionAmount
            // 
            this._colPrepayDeductionAmount.Caption = "扣减预存";
            this._colPrepayDeductionAmount.DisplayFormat.FormatString = "c2";
            this._colPrepayDeductionAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrepayDeductionAmount.FieldName = "PrepayDeductionAmount";
            this._colPrepayDeductionAmount.Name = "_colPrepayDeductionAmount";
            this._colPrepayDeductionAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrepayDeductionAmount", "{0:c2}")});
            this._colPrepayDeductionAmount.Visible = true;
            this._colPrepayDeductionAmount.VisibleIndex = 3;
            // 
            // _clientPrepayAmountFilterEdit
            // 
            this._clientPrepayAmountFilterEdit.Buddy = this._clientPrepayAmountConditionFilterEdit;
            this._clientPrepayAmountFilterEdit.Location = new System.Drawing.Point(128, 70);
            this._clientPrepayAmountFilterEdit.Name = "_clientPrepayAmountFilterEdit";
            this._clientPrepayAmountFilterEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._clientPrepayAmountFilterEdit.Size = new System.Drawing.Size(55, 20);
            this._clientPrepayAmountFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepayAmountFilterEdit.TabIndex = 18;
            // 
            // _clientPrepayAmountConditionFilterEdit
            // 
            this._clientPrepayAmountConditionFilterEdit.Buddy = this._clientPrepayAmountFilterEdit;
            this._clientPrepayAmountConditionFilterEdit.EditValue = "";
            this._clientPrepayAmountConditionFilterEdit.Location = new System.Drawing.Point(57, 70);
            this._clientPrepayAmountConditionFilterEdit.Name = "_clientPrepayAmountConditionFilterEdit";
            this._clientPrepayAmountConditionFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._clientPrepayAmountConditionFilterEdit.Properties.Items.AddRange(new object[] {
            "",
            "<",
            "<=",
            "=",
            ">",
            ">=",
            "",
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this._clientPrepayAmountConditionFilterEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._clientPrepayAmountConditionFilterEdit.Size = new System.Drawing.Size(59, 20);
            this._clientPrepayAmountConditionFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepayAmountConditionFilterEdit.TabIndex = 15;
            this._clientPrepayAmountConditionFilterEdit.TargetColumn = this._colPrepayAmount;
            // 
            // _colPrepayAmount
            // 
            this._colPrepayAmount.Caption = "预存金额";
            this._colPrepayAmount.DisplayFormat.FormatString = "c2";
            this._colPrepayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrepayAmount.FieldName = "PrepayAmount";
            this._colPrepayAmount.Name = "_colPrepayAmount";
            this._colPrepayAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrepayAmount", "{0:c2}")});
            this._colPrepayAmount.Visible = true;
            this._colPrepayAmount.VisibleIndex = 2;
            // 
            // _clientPrepaySurplusAmountFilterEdit
            // 
            this._clientPrepaySurplusAmountFilterEdit.Buddy = this._clientPrepaySurplusAmountConditionFilterEdit;
            this._clientPrepaySurplusAmountFilterEdit.Location = new System.Drawing.Point(128, 38);
            this._clientPrepaySurplusAmountFilterEdit.Name = "_clientPrepaySurplusAmountFilterEdit";
            this._clientPrepaySurplusAmountFilterEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._clientPrepaySurplusAmountFilterEdit.Size = new System.Drawing.Size(55, 20);
            this._clientPrepaySurplusAmountFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepaySurplusAmountFilterEdit.TabIndex = 11;
            // 
            // _clientPrepaySurplusAmountConditionFilterEdit
            // 
            this._clientPrepaySurplusAmountConditionFilterEdit.Buddy = this._clientPrepaySurplusAmountFilterEdit;
            this._clientPrepaySurplusAmountConditionFilterEdit.EditValue = "";
            this._clientPrepaySurplusAmountConditionFilterEdit.Location = new System.Drawing.Point(57, 38);
            this._clientPrepaySurplusAmountConditionFilterEdit.Name = "_clientPrepaySurplusAmountConditionFilterEdit";
            this._clientPrepaySurplusAmountConditionFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._clientPrepaySurplusAmountConditionFilterEdit.Properties.Items.AddRange(new object[] {
            "",
            "<",
            "<=",
            "=",
            ">",
            ">=",
            "",
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this._clientPrepaySurplusAmountConditionFilterEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._clientPrepaySurplusAmountConditionFilterEdit.Size = new System.Drawing.Size(59, 20);
            this._clientPrepaySurplusAmountConditionFilterEdit.StyleController = this.layoutControl2;
            this._clientPrepaySurplusAmountConditionFilterEdit.TabIndex = 10;
            this._clientPrepaySurplusAmountConditionFilterEdit.TargetColumn = this._colPrepaySurplusAmount;
            // 
            // _colPrepaySurplusAmount
            // 
            this._colPrepaySurplusAmount.Caption = "预存结余";
            this._colPrepaySurplusAmount.DisplayFormat.FormatString = "c2";
            this._colPrepaySurplusAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrepaySurplusAmount.FieldName = "PrepaySurplusAmount";
            this._colPrepaySurplusAmount.Name = "_colPrepaySurplusAmount";
            this._colPrepaySurplusAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrepaySurplusAmount", "{0:c2}")});
            this._colPrepaySurplusAmount.Visible = true;
            this._colPrepaySurplusAmount.VisibleIndex = 1;
            // 
            // _clientNameFilterEdit
            // 
            this._clientNameFilterEdit.Location = new System.Drawing.Point(57, 6);
            this._clientNameFilterEdit.Name = "_clientNameFilterEdit";
            this._clientNameFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this._clientNameFilterEdit.Size = new System.Drawing.Size(126, 20);
            this._clientNameFilterEdit.StyleController = this.layoutControl2;
            this._clientNameFilterEdit.TabIndex = 4;
            this._clientNameFilterEdit.TargetColumn = this._colName;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 200;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._clientNameFilterItem,
            this._clientPrepaySurplusAmountConditionFilterItem,
            this._clientPrepaySurplusAmountFilterItem,
            this._clientPrepayAmountConditionFilterItem,
            this._clientPrepayDeductionAmountConditionFilterItem,
            this._clientPrepayRefundAmountConditionFilterItem,
            this._clientPrepayAmountFilterItem,
            this._clientPrepayDeductionAmountFilterItem,
            this._clientPrepayRefundAmountFilterItem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(189, 163);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // _clientNameFilterItem
            // 
            this._clientNameFilterItem.Control = this._clientNameFilterEdit;
            this._clientNameFilterItem.CustomizationFormText = "客户名称";
            this._clientNameFilterItem.Location = new System.Drawing.Point(0, 0);
            this._clientNameFilterItem.Name = "_clientNameFilterItem";
            this._clientNameFilterItem.Size = new System.Drawing.Size(189, 32);
            this._clientNameFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientNameFilterItem.Text = "客户名称";
            this._clientNameFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientPrepaySurplusAmountConditionFilterItem
            // 
            this._clientPrepaySurplusAmountConditionFilterItem.Control = this._clientPrepaySurplusAmountConditionFilterEdit;
            this._clientPrepaySurplusAmountConditionFilterItem.CustomizationFormText = "预存结余";
            this._clientPrepaySurplusAmountConditionFilterItem.Location = new System.Drawing.Point(0, 32);
            this._clientPrepaySurplusAmountConditionFilterItem.Name = "_clientPrepaySurplusAmountConditionFilterItem";
            this._clientPrepaySurplusAmountConditionFilterItem.Size = new System.Drawing.Size(122, 32);
            this._clientPrepaySurplusAmountConditionFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepaySurplusAmountConditionFilterItem.Text = "预存结余";
            this._clientPrepaySurplusAmountConditionFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientPrepaySurplusAmountFilterItem
            // 
            this._clientPrepaySurplusAmountFilterItem.Control = this._clientPrepaySurplusAmountFilterEdit;
            this._clientPrepaySurplusAmountFilterItem.CustomizationFormText = "预存结余值";
            this._clientPrepaySurplusAmountFilterItem.Location = new System.Drawing.Point(122, 32);
            this._clientPrepaySurplusAmountFilterItem.Name = "_clientPrepaySurplusAmountFilterItem";
            this._clientPrepaySurplusAmountFilterItem.Size = new System.Drawing.Size(67, 32);
            this._clientPrepaySurplusAmountFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepaySurplusAmountFilterItem.Text = "预存结余值";
            this._clientPrepaySurplusAmountFilterItem.TextSize = new System.Drawing.Size(0, 0);
            this._clientPrepaySurplusAmountFilterItem.TextToControlDistance = 0;
            this._clientPrepaySurplusAmountFilterItem.TextVisible = false;
            // 
            // _clientPrepayAmountConditionFilterItem
            // 
            this._clientPrepayAmountConditionFilterItem.Control = this._clientPrepayAmountConditionFilterEdit;
            this._clientPrepayAmountConditionFilterItem.CustomizationFormText = "预存金额";
            this._clientPrepayAmountConditionFilterItem.Location = new System.Drawing.Point(0, 64);
            this._clientPrepayAmountConditionFilterItem.Name = "_clientPrepayAmountConditionFilterItem";
            this._clientPrepayAmountConditionFilterItem.Size = new System.Drawing.Size(122, 32);
            this._clientPrepayAmountConditionFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayAmountConditionFilterItem.Text = "预存金额";
            this._clientPrepayAmountConditionFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientPrepayDeductionAmountConditionFilterItem
            // 
            this._clientPrepayDeductionAmountConditionFilterItem.Control = this._clientPrepayDeductionAmountConditionFilterEdit;
            this._clientPrepayDeductionAmountConditionFilterItem.CustomizationFormText = "扣减预存";
            this._clientPrepayDeductionAmountConditionFilterItem.Location = new System.Drawing.Point(0, 96);
            this._clientPrepayDeductionAmountConditionFilterItem.Name = "_clientPrepayDeductionAmountConditionFilterItem";
            this._clientPrepayDeductionAmountConditionFilterItem.Size = new System.Drawing.Size(122, 32);
            this._clientPrepayDeductionAmountConditionFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayDeductionAmountConditionFilterItem.Text = "扣减预存";
            this._clientPrepayDeductionAmountConditionFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientPrepayRefundAmountConditionFilterItem
            // 
            this._clientPrepayRefundAmountConditionFilterItem.Control = this._clientPrepayRefundAmountConditionFilterEdit;
            this._clientPrepayRefundAmountConditionFilterItem.CustomizationFormText = "退款金额";
            this._clientPrepayRefundAmountConditionFilterItem.Location = new System.Drawing.Point(0, 128);
            this._clientPrepayRefundAmountConditionFilterItem.Name = "_clientPrepayRefundAmountConditionFilterItem";
            this._clientPrepayRefundAmountConditionFilterItem.Size = new System.Drawing.Size(122, 35);
            this._clientPrepayRefundAmountConditionFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayRefundAmountConditionFilterItem.Text = "退款金额";
            this._clientPrepayRefundAmountConditionFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientPrepayAmountFilterItem
            // 
            this._clientPrepayAmountFilterItem.Control = this._clientPrepayAmountFilterEdit;
            this._clientPrepayAmountFilterItem.CustomizationFormText = "_clientPrepayAmountFilterItem";
            this._clientPrepayAmountFilterItem.Location = new System.Drawing.Point(122, 64);
            this._clientPrepayAmountFilterItem.Name = "_clientPrepayAmountFilterItem";
            this._clientPrepayAmountFilterItem.Size = new System.Drawing.Size(67, 32);
            this._clientPrepayAmountFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayAmountFilterItem.Text = "_clientPrepayAmountFilterItem";
            this._clientPrepayAmountFilterItem.TextSize = new System.Drawing.Size(0, 0);
            this._clientPrepayAmountFilterItem.TextToControlDistance = 0;
            this._clientPrepayAmountFilterItem.TextVisible = false;
            // 
            // _clientPrepayDeductionAmountFilterItem
            // 
            this._clientPrepayDeductionAmountFilterItem.Control = this._clientPrepayDeductionAmountFilterEdit;
            this._clientPrepayDeductionAmountFilterItem.CustomizationFormText = "_clientPrepayDeductionAmountFilterItem";
            this._clientPrepayDeductionAmountFilterItem.Location = new System.Drawing.Point(122, 96);
            this._clientPrepayDeductionAmountFilterItem.Name = "_clientPrepayDeductionAmountFilterItem";
            this._clientPrepayDeductionAmountFilterItem.Size = new System.Drawing.Size(67, 32);
            this._clientPrepayDeductionAmountFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayDeductionAmountFilterItem.Text = "_clientPrepayDeductionAmountFilterItem";
            this._clientPrepayDeductionAmountFilterItem.TextSize = new System.Drawing.Size(0, 0);
            this._clientPrepayDeductionAmountFilterItem.TextToControlDistance = 0;
            this._clientPrepayDeductionAmountFilterItem.TextVisible = false;
            // 
            // _clientPrepayRefundAmountFilterItem
            // 
            this._clientPrepayRefundAmountFilterItem.Control = this._clientPrepayRefundAmountFilterEdit;
            this._clientPrepayRefundAmountFilterItem.CustomizationFormText = "_clientRefundAmountFilterItem";
            this._clientPrepayRefundAmountFilterItem.Location = new System.Drawing.Point(122, 128);
            this._clientPrepayRefundAmountFilterItem.Name = "_clientPrepayRefundAmountFilterItem";
            this._clientPrepayRefundAmountFilterItem.Size = new System.Drawing.Size(67, 35);
            this._clientPrepayRefundAmountFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayRefundAmountFilterItem.Text = "_clientPrepayRefundAmountFilterItem";
            this._clientPrepayRefundAmountFilterItem.TextSize = new System.Drawing.Size(0, 0);
            this._clientPrepayRefundAmountFilterItem.TextToControlDistance = 0;
            this._clientPrepayRefundAmountFilterItem.TextVisible = false;
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._pagingToolbar);
            this._centralLayout.Controls.Add(this._grid);
            this._centralLayout.Controls.Add(this._demoHintLabel);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 0);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.Root = this._centralLayoutGroup;
            this._centralLayout.Size = new System.Drawing.Size(609, 468);
            this._centralLayout.TabIndex = 1;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(605, 31);
            this._pagingToolbar.TabIndex = 5;
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(605, 403);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colPrepaySurplusAmount,
            this._colPrepayAmount,
            this._colPrepayDeductionAmount,
            this._colPrepayRefundAmount});
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this._centralLayout;
            this._demoHintLabel.TabIndex = 4;
            this._demoHintLabel.Text = "试用版";
            // 
            // _centralLayoutGroup
            // 
            this._centralLayoutGroup.CustomizationFormText = "_centralLayoutGroup";
            this._centralLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._centralLayoutGroup.GroupBordersVisible = false;
            this._centralLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this._demoHintLabelItem,
            this._pagingToolbarItem});
            this._centralLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutGroup.Name = "_centralLayoutGroup";
            this._centralLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._centralLayoutGroup.Size = new System.Drawing.Size(609, 468);
            this._centralLayoutGroup.Text = "_centralLayoutGroup";
            this._centralLayoutGroup.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._grid;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(609, 407);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this._demoHintLabelItem.Size = new System.Drawing.Size(609, 26);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            this._demoHintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "layoutControlItem2";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(609, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // PrepayClientListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "PrepayClientListFrame";
            this.Size = new System.Drawing.Size(814, 468);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountConditionFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountConditionFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountConditionFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountConditionFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountConditionFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountConditionFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountConditionFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountConditionFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayDeductionAmountFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayRefundAmountFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion // Component Designer generated code

        #region Component Instance Members

        /// <summary>
        /// Starts empty so PartialReload has a collection to search before the first load finishes.
        /// </summary>
        private GalvaDor.Core.ClientCollection _clients = new GalvaDor.Core.ClientCollection();
        
        /// <summary>
        /// Designer-created controls. Only _grid, _gridView, _pagingToolbar and the layout items
        /// used in the Load handler are touched by the hand-written code.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraGrid.GridControl _grid;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        /// <summary>
        /// The five columns bind by FieldName to client properties, and each amount column also
        /// sums its values in the footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrepaySurplusAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrepayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrepayDeductionAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrepayRefundAmount;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup _basicNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private FilterTextEdit _clientNameFilterEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem _clientNameFilterItem;
        private FilterNumberConditionEdit _clientPrepaySurplusAmountConditionFilterEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepaySurplusAmountConditionFilterItem;
        private FilterNumberEdit _clientPrepaySurplusAmountFilterEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepaySurplusAmountFilterItem;
        private FilterNumberEdit _clientPrepayAmountFilterEdit;
        private FilterNumberConditionEdit _clientPrepayRefundAmountConditionFilterEdit;
        private FilterNumberConditionEdit _clientPrepayDeductionAmountConditionFilterEdit;
        private FilterNumberConditionEdit _clientPrepayAmountConditionFilterEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayAmountConditionFilterItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayDeductionAmountConditionFilterItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayRefundAmountConditionFilterItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayAmountFilterItem;
        private FilterNumberEdit _clientPrepayRefundAmountFilterEdit;
        private FilterNumberEdit _clientPrepayDeductionAmountFilterEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayDeductionAmountFilterItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayRefundAmountFilterItem;
		/// <summary>
		/// Owns the Paging object shared between the query in BeginReloadFrame and the record count
		/// adjusted in PartialReload.
		/// </summary>
		private GalvaDor.Components.PagingToolbar _pagingToolbar;
		private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;

        #endregion // Component Instance Members

        /// <summary>
        /// Exists only so the expression in getRemoteCriteria has an instance to point at.
        /// </summary>
        private static readonly GalvaDor.Core.Client __dummyClient = new GalvaDor.Core.Client();
	}
}
