/*
 * Presents every client in a read-only grid, usually inside a popup, and lets the user search and
 * pick one. forceRefreshData loads all clients into _clients, wrapping each one so that it also
 * carries a pinyin form and initials of its name. updateFilterCriteria then limits the rows to
 * those matching the search text and not in ClientIdsToExclude. Down and Up move focus between the
 * search box and the grid, and Enter or a double-click closes the owning popup edit. The caller
 * then reads Result or XpoResult, which reload the focused client by id. The constructor
 * subscribes to the database's Changed event, and Dispose unsubscribes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDor.Components;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Util;
using TorneDex.Database;
using EvmeZa.XpoBuffer;
using EvmeZa;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace TorneDex.Gui.Box
{
	public partial class ClientBox : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// This shared database instance is also the source of the Changed subscription, so the
		/// same field must be used to unsubscribe in Dispose.
		/// </summary>
		private readonly EvmeZa _db = DbManager.Database;
		/// <summary>
		/// Wraps each client as a LocalClient so the grid can filter on the pinyin columns, which
		/// the base Client does not carry.
		/// </summary>
		private readonly BindingList<LocalClient> _clients = new BindingList<LocalClient>();

		public ClientBox()
		{
			// This has to run before the handlers below, because they attach to controls that it
			// creates.
			InitializeComponent();

			// The filter is rebuilt on every keystroke. This is also when changes to
			// ClientIdsToExclude take effect.
			this._filterEdit.TextChanged += delegate {
				this.updateFilterCriteria(this._filterEdit.Text);
			};

			this._filterEdit.KeyDown += delegate(object sender, KeyEventArgs e) {
				// Enter closes the popup only when a row is actually focused. With an empty or
				// fully filtered list the popup stays open.
				if (e.KeyCode == Keys.Return && this._clientGridView.RowCount > 0 &&
				    this._clientGridView.IsValidRowHandle(this._clientGridView.FocusedRowHandle))
				{
					if (null != this.OwnerEdit) {
						this.OwnerEdit.ClosePopup();
					}
				}

				// Down is checked separately from Enter, so it moves focus into the grid whether
				// or not a row is focused.
				if (e.KeyCode == Keys.Down) {
					this._clientGridView.Focus();
				}
			};

			this._clientGridView.DoubleClick += delegate {
				if (null != this.OwnerEdit) {
					this.OwnerEdit.ClosePopup();	
				}
			};

			// Unlike Enter in the search box, Enter here closes the popup without checking the row
			// count or the focused handle.
			this._clientGridView.KeyDown += delegate(object sender, KeyEventArgs e) {
				if (e.KeyCode == Keys.Return && null != this.OwnerEdit)
				{
					this.OwnerEdit.ClosePopup();
				}

				// Up on the first row hands focus back to the search box. This pairs with Down in
				// the box moving into the grid.
				if (e.KeyCode == Keys.Up && this._clientGridView.FocusedRowHandle == 0) {
					this._filterEdit.Focus();
				}
			};

			// Any change to the client table reloads the whole list, even if it was never shown.
			this._db.Changed += this.onDbChanged;
		}

		private void onDbChanged(EvmeZa.DbChangeMap tables)
		{
			// Changes that touch other tables are ignored.
			if (tables.Contains("client")) {
				this.forceRefreshData();
			}
		}

		/// <summary>
		/// Loads only on first use. Later changes arrive through the Changed handler. If there are
		/// no clients, every call queries again.
		/// </summary>
		public void RefreshData()
		{
			if (this._clients.Count == 0) {
		 		this.forceRefreshData();
			}
		}

		#region Properties

		/// <summary>
		/// These ids are compared with the Id column, and a null or empty list excludes nothing.
		/// </summary>
		public IList<string> ClientIdsToExclude { get; set; }
		public string FilterText {
			set
			{
				// A null value becomes an empty string. Setting a different text raises
				// TextChanged, which rebuilds the filter.
				this._filterEdit.Text = !string.IsNullOrEmpty(value) ? value : string.Empty;

				// Focus is only requested while the control is visible.
				if (Visible) {
					this._filterEdit.Focus(); 
				}
			}

			get
			{
				return this._filterEdit.Text;
			}
		}

		public Client Result
		{
			get
			{
				// The grid row is a pinyin wrapper, so the full client is reloaded from the
				// database by id.
				LocalClient client = this._clientGridView.GetFocusedRow() as LocalClient;
				if (null != client) {
					return this._db.LoadClient(client.Id);
				}

				return null;
			}

			set
			{
				// An id that is not in the list or is filtered out has no valid row handle, so
				// the focus stays where it was.
				if (null != value) {
					// This finds the client's position in the data source by a linear scan.
					// GetRowHandle then maps that position to the grid's row handle, which depends
					// on the active filter.
					int index = -1;
					int i = 0;
					foreach(LocalClient client in this._clients) {
						if (client.Id == value.Id) {
							index = i;
							break;
						}
						++i;
					}

					int handle = index >= 0 ? this._clientGridView.GetRowHandle(index) : DevExpress.XtraGrid.GridControl.InvalidRowHandle;
					if (this._clientGridView.IsValidRowHandle(handle)) {
						this._clientGridView.FocusedRowHandle = handle;
					}
				}
				else {
					// With no client given, the first row is focused if at least one row passes
					// the filter.
					if (this._clientGridView.IsValidRowHandle(0)) {
						this._clientGridView.FocusedRowHandle = 0;
					}
				}
			}
		}

		/// <summary>
		/// Two lookups are made: Result reloads the client from the database, and its id is then
		/// queried from XpoBuffer. The result is null when no row is focused.
		/// </summary>
		public XpoClient XpoResult
		{
			get
			{
				Client result = this.Result;
				XpoClient xpoResult = null;
				if (null != result) {
					xpoResult = XpoBuffer.QueryClient(result.Id);
				}

				return xpoResult;
			}
		}

		public PopupContainerControl OwnerContainer
		{
			get
			{
				// This is null when the parent is missing or is not a PopupContainerControl.
				return this.Parent as PopupContainerControl;
			}
		}

		/// <summary>
		/// Null whenever this control is not hosted inside a popup container.
		/// </summary>
		public  PopupContainerEdit OwnerEdit
		{
			get
			{
				if (null == OwnerContainer) {
					return null;
				}

				return this.OwnerContainer.OwnerEdit;
			}
		}
		#endregion

		private void forceRefreshData()
		{
			// Loads every client with no criteria and no paging.
			ClientCollection clients = this._db.LoadClients((Criteria)null, (IPaging)null);

			// Clearing first makes a reload replace the rows instead of appending duplicates. The
			// pinyin strings are computed once per client here.
			this._clients.Clear();
			foreach(Client c in clients) {
				this._clients.Add(new LocalClient(c));
			}
			this._clientGrid.DataSource = this._clients;
			// Reapplies the current search text and exclusions to the new rows.
			updateFilterCriteria(this._filterEdit.Text);
		}

		/// <summary>
		/// With no exclusions, criteria stays null and And yields just the text condition.
		/// </summary>
		private void updateFilterCriteria(string nameFilterText)
		{
			CriteriaOperator criteria = null;
			if (ClientIdsToExclude != null && ClientIdsToExclude.Count > 0) {
				// Builds one condition per id. For example, {"A","B"} gives [Id] <> 'A' And [Id]
				// <> 'B'. The null seed drops out of And.
				criteria = ClientIdsToExclude.Aggregate<string, CriteriaOperator>(null, (current, id) => CriteriaOperator.And(current, CriteriaOperator.Parse("[Id] <> ?", id)));
			}

			// The same text is matched against the name, its initials and its full pinyin.
			CriteriaOperator userCriteria = CriteriaOperator.Parse("Contains([Name], ?) Or Contains([JianPinName], ?) Or Contains([PinYinName], ?)", nameFilterText, nameFilterText, nameFilterText);
			// The designer disables user filtering and hides the filter panel, so this is the only
			// filter on the view.
			this._clientGridView.ActiveFilterCriteria = CriteriaOperator.And(criteria, userCriteria);
		}
		
		private class LocalClient : Client
		{
			/// <summary>
			/// Both values are set once in the constructor, so they do not follow later changes to
			/// Name.
			/// </summary>
			private readonly string _pinyinName = string.Empty;
			private readonly string _jianpinName = string.Empty;
			
			/// <summary>
			/// Name is read after the base constructor runs, so the pinyin is taken from the value
			/// the base built from client.
			/// </summary>
			public LocalClient(Client client)
				:base(client)
			{
				this._pinyinName = PinyinConvert.GetPinyin(this.Name);
				this._jianpinName = PinyinConvert.GetInitials(this.Name);
			}
			
			/// <summary>
			/// The names PinYinName and JianPinName must match the grid columns' FieldName and the
			/// names in the filter string. Renaming them breaks the search.
			/// </summary>
			public string PinYinName {
				get
				{
					return this._pinyinName;
				}
			}
			
			public string JianPinName {
				get
				{
					return this._jianpinName;
				}
			}
		}
	}
}
namespace TorneDex.Gui.Box
{
	partial class ClientBox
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
			// Removing the handler stops database changes from triggering reloads on a disposed
			// control, and stops the database from holding a reference to it.
			if (disposing) {
				this._db.Changed -= this.onDbChanged;
			}
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region 组件设计器生成的代码
		
		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this._clientGrid = new DevExpress.XtraGrid.GridControl();
			this._clientGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colUserDefinedId = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colFax = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colJianPinName = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colPinYinName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ClientBoxConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
			this._filterEdit = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this._clientGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._clientGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientBoxConvertedLayout)).BeginInit();
			this.ClientBoxConvertedLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._filterEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// _clientGrid
			// 
			this._clientGrid.Location = new System.Drawing.Point(2, 26);
			this._clientGrid.MainView = this._clientGridView;
			this._clientGrid.Name = "_clientGrid";
			this._clientGrid.ShowOnlyPredefinedDetails = true;
			this._clientGrid.Size = new System.Drawing.Size(499, 248);
			this._clientGrid.TabIndex = 0;
			this._clientGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this._clientGridView});
			// 
			// _clientGridView
			// 
			this._clientGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this._colId,
			this._colUserDefinedId,
			this._colName,
			this._colAddress,
			this._colPhone,
			this._colFax,
			this._colJianPinName,
			this._colPinYinName});
			this._clientGridView.GridControl = this._clientGrid;
			this._clientGridView.Name = "_clientGridView";
			this._clientGridView.OptionsBehavior.Editable = false;
			this._clientGridView.OptionsCustomization.AllowColumnMoving = false;
			this._clientGridView.OptionsCustomization.AllowFilter = false;
			this._clientGridView.OptionsCustomization.AllowGroup = false;
			this._clientGridView.OptionsCustomization.AllowQuickHideColumns = false;
			this._clientGridView.OptionsCustomization.AllowSort = false;
			this._clientGridView.OptionsFilter.AllowMRUFilterList = false;
			this._clientGridView.OptionsMenu.EnableColumnMenu = false;
			this._clientGridView.OptionsMenu.EnableFooterMenu = false;
			this._clientGridView.OptionsMenu.EnableGroupPanelMenu = false;
			this._clientGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this._clientGridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this._clientGridView.OptionsView.ColumnAutoWidth = false;
			this._clientGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this._clientGridView.OptionsView.ShowGroupPanel = false;
			// 
			// _colId
			// 
			this._colId.Caption = "客户编号";
			this._colId.FieldName = "Id";
			this._colId.Name = "_colId";
			this._colId.Visible = true;
			this._colId.VisibleIndex = 0;
			this._colId.Width = 120;
			// 
			// _colUserDefinedId
			// 
			this._colUserDefinedId.Caption = "客户编码";
			this._colUserDefinedId.FieldName = "UserDefinedId";
			this._colUserDefinedId.Name = "_colUserDefinedId";
			this._colUserDefinedId.Visible = true;
			this._colUserDefinedId.VisibleIndex = 1;
			// 
			// _colName
			// 
			this._colName.Caption = "名称";
			this._colName.FieldName = "Name";
			this._colName.Name = "_colName";
			this._colName.Visible = true;
			this._colName.VisibleIndex = 2;
			this._colName.Width = 120;
			// 
			// _colAddress
			// 
			this._colAddress.Caption = "地址";
			this._colAddress.FieldName = "Address";
			this._colAddress.Name = "_colAddress";
			this._colAddress.Visible = true;
			this._colAddress.VisibleIndex = 3;
			this._colAddress.Width = 120;
			// 
			// _colPhone
			// 
			this._colPhone.Caption = "电话";
			this._colPhone.FieldName = "Phone";
			this._colPhone.Name = "_colPhone";
			this._colPhone.Visible = true;
			this._colPhone.VisibleIndex = 4;
			this._colPhone.Width = 100;
			// 
			// _colFax
			// 
			this._colFax.Caption = "卡号";
			this._colFax.FieldName = "Fax";
			this._colFax.Name = "_colFax";
			this._colFax.Width = 100;
			// 
			// _colJianPinName
			// 
			this._colJianPinName.Caption = "名称简拼码";
			this._colJianPinName.FieldName = "JianPinName";
			this._colJianPinName.Name = "_colJianPinName";
			this._colJianPinName.Visible = true;
			this._colJianPinName.VisibleIndex = 5;
			// 
			// _colPinYinName
			// 
			this._colPinYinName.Caption = "名称拼音码";
			this._colPinYinName.FieldName = "PinYinName";
			this._colPinYinName.Name = "_colPinYinName";
			// 
			// ClientBoxConvertedLayout
			// 
			this.ClientBoxConvertedLayout.AllowCustomizationMenu = false;
			this.ClientBoxConvertedLayout.Controls.Add(this._filterEdit);
			this.ClientBoxConvertedLayout.Controls.Add(this._clientGrid);
			this.ClientBoxConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClientBoxConvertedLayout.Location = new System.Drawing.Point(0, 0);
			this.ClientBoxConvertedLayout.Name = "ClientBoxConvertedLayout";
			this.ClientBoxConvertedLayout.Root = this.layoutControlGroup1;
			this.ClientBoxConvertedLayout.Size = new System.Drawing.Size(503, 276);
			this.ClientBoxConvertedLayout.TabIndex = 1;
			// 
			// _filterEdit
			// 
			this._filterEdit.Location = new System.Drawing.Point(57, 2);
			this._filterEdit.Name = "_filterEdit";
			this._filterEdit.Size = new System.Drawing.Size(444, 20);
			this._filterEdit.StyleController = this.ClientBoxConvertedLayout;
			this._filterEdit.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(503, 276);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this._clientGrid;
			this.layoutControlItem1.CustomizationFormText = "_clientGriditem";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem1.Name = "_clientGriditem";
			this.layoutControlItem1.Size = new System.Drawing.Size(503, 252);
			this.layoutControlItem1.Text = "_clientGriditem";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this._filterEdit;
			this.layoutControlItem2.CustomizationFormText = "查找: ";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(503, 24);
			this.layoutControlItem2.Text = "查找 (&F): ";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(52, 14);
			// 
			// ClientBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ClientBoxConvertedLayout);
			this.Name = "ClientBox";
			this.Size = new System.Drawing.Size(503, 276);
			((System.ComponentModel.ISupportInitialize)(this._clientGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._clientGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientBoxConvertedLayout)).EndInit();
			this.ClientBoxConvertedLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._filterEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);			
		}
		private DevExpress.XtraGrid.Columns.GridColumn _colId;
		private DevExpress.XtraGrid.Columns.GridColumn _colName;
		private DevExpress.XtraGrid.Columns.GridColumn _colAddress;
		private DevExpress.XtraGrid.Columns.GridColumn _colPhone;
		private DevExpress.XtraGrid.Columns.GridColumn _colFax;
		private DevExpress.XtraGrid.GridControl _clientGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView _clientGridView;
		private DevExpress.XtraLayout.LayoutControl ClientBoxConvertedLayout;
		private DevExpress.XtraEditors.TextEdit _filterEdit;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.Columns.GridColumn _colJianPinName;
		/// <summary>
		/// Neither this column nor _colFax is set visible, but the filter string still matches
		/// against PinYinName through its field.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn _colPinYinName;
		private DevExpress.XtraGrid.Columns.GridColumn _colUserDefinedId;
		#endregion
	}
}
