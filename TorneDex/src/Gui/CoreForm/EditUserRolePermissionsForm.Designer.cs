using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using GalvaDor.Core;
using GalvaDor.Database;
using TorneDex.Gui.CoreFrame;
using TorneDex.Util;
using EvmeZa;

namespace TorneDex.Gui.CoreForm
{
    public partial class EditUserRolePermissionsForm
    {
        private readonly IDictionary<int, string> _modifiedUserRoles = new Dictionary<int, string>();
        private readonly IDictionary<int, string> _deletedUserRoles = new Dictionary<int, string>();
        private readonly IDictionary<int, GlobalAccessPermission> _modifiedGaps = new Dictionary<int, GlobalAccessPermission>();
        private readonly IDictionary<int, IList<ObjectAccessPermission>> _modifiedOaps = new Dictionary<int, IList<ObjectAccessPermission>>();
        private readonly IDictionary<int, IList<PropertyAccessPermission>> _modifiedPaps = new Dictionary<int, IList<PropertyAccessPermission>>();
        private readonly IDictionary<int, IList<MiscAccessPermission>> _modifiedMaps = new Dictionary<int, IList<MiscAccessPermission>>();

        private EditUserRolePermissionsForm()
        {
            InitializeComponent();
            _construct();
        }

        private DataTable _userRoleTable;

        private void _construct()
        {
            _userRoleTable = (_db as MySqlDatabase).Query("SELECT * FROM `user_role`");
            _userRoleGrid.DataSource = _userRoleTable;
            _userRoleGridView.CellValueChanged += _userRoleGridView_CellValueChanged;
            _userRoleGridView.FocusedRowChanged += _userRoleGridView_FocusedRowChanged;
            _createUserRoleCommand.ItemClick += _createUserRoleCommand_ItemClick;
            _deleteUserRoleCommand.ItemClick += _deleteUserRoleCommand_ItemClick;

            _okButton.Enabled = false;
            _userRoleGridView.FocusedRowHandle = int.MinValue;

            if (_userRoleTable.Rows.Count > 0) {
                _userRoleGridView.FocusedRowHandle = 0;
            }

            _permissionsFrame.GapModified += _permissionsFrame_GapModified;
            _permissionsFrame.OapModified += _permissionsFrame_OapModified;
            _permissionsFrame.PapModified += _permissionsFrame_PapModified;
            _permissionsFrame.MapModified += _permissionsFrame_MapModified;
        }

        private void _permissionsFrame_GapModified(GlobalAccessPermission gap)
        {
            string s = _permissionsFrame.UserRoleId;
            if (s != null) {
                int userRoleId = Convert.ToInt32(s);
                if (!_modifiedGaps.ContainsKey(userRoleId)) {
                    _modifiedGaps.Add(userRoleId, null);
                }
                _modifiedGaps[userRoleId] = gap;
            }
        }

        private void _permissionsFrame_OapModified(ObjectAccessPermission oap)
        {
            string s = _permissionsFrame.UserRoleId;
            if (s != null) {
                int userRoleId = Convert.ToInt32(s);
                if (!_modifiedOaps.ContainsKey(userRoleId)) {
                    _modifiedOaps.Add(userRoleId, null);
                }
                if (_modifiedOaps[userRoleId] == null) {
                    _modifiedOaps[userRoleId] = new List<ObjectAccessPermission>();
                }
                var backingList = _modifiedOaps[userRoleId];
                var it = backingList.FirstOrDefault(i => i.ClassName == oap.ClassName);
                if (it == null) {
                    _modifiedOaps[userRoleId].Add(oap);
                } else {
                    it.Access = oap.Access;
                }
            }
        }

        private void _permissionsFrame_PapModified(PropertyAccessPermission pap)
        {
            string s = _permissionsFrame.UserRoleId;
            if (s != null) {
                int userRoleId = Convert.ToInt32(s);
                if (!_modifiedPaps.ContainsKey(userRoleId)) {
                    _modifiedPaps.Add(userRoleId, null);
                }
                if (_modifiedPaps[userRoleId] == null) {
                    _modifiedPaps[userRoleId] = new List<PropertyAccessPermission>();
                }
                var backingList = _modifiedPaps[userRoleId];
                var it = backingList.FirstOrDefault(i =>
                    i.ClassName == pap.ClassName && i.PropertyName == pap.PropertyName);
                if (it == null) {
                    _modifiedPaps[userRoleId].Add(pap);
                }
                else {
                    it.Access = pap.Access;
                }
            }
        }

        private void _permissionsFrame_MapModified(MiscAccessPermission map)
        {
            string s = _permissionsFrame.UserRoleId;
            if (s != null) {
                int userRoleId = Convert.ToInt32(s);
                if (!_modifiedMaps.ContainsKey(userRoleId)) {
                    _modifiedMaps.Add(userRoleId, null);
                }
                if (_modifiedMaps[userRoleId] == null) {
                    _modifiedMaps[userRoleId] = new List<MiscAccessPermission>();
                }
                var backingList = _modifiedMaps[userRoleId];
                var it = backingList.FirstOrDefault(i => i.Name == map.Name);
                if (it == null) {
                    _modifiedMaps[userRoleId].Add(map);
                }
                else {
                    it.Value = map.Value;
                }
            }
        }

        public static bool Edit()
        {
            var frm = new EditUserRolePermissionsForm();
            frm.Text = "编辑员工组权限";
            frm._toolbar.Visible = true;
            frm._userRoleGridView.OptionsBehavior.Editable = true;
            frm._permissionsFrame.IsEditable = true;

            frm._okButton.Text = "保存";
            frm._okButton.Click += (sender, e) => {                
                frm.SaveCacheToDatabase();
            };

            frm._cancelButton.Click += (sender, e) => {
                int modificationCount = frm._modifiedUserRoles.Count + frm._deletedUserRoles.Count + frm._modifiedGaps.Count
                    + (frm._modifiedOaps.Count > 0 ? frm._modifiedOaps.Sum(it => it.Value.Count) : 0)
                    + (frm._modifiedPaps.Count > 0 ? frm._modifiedPaps.Sum(it => it.Value.Count) : 0)
                    + (frm._modifiedMaps.Count > 0 ? frm._modifiedMaps.Sum(it => it.Value.Count) : 0);
                if (modificationCount > 0) {
                    bool ok = UiUtil.mbOkCancel(frm, string.Format("有 {0} 项修改尚未保存，如果取消将丢失这些修改。确实要放弃修改？", modificationCount), "确认");
                    if (ok) {
                        frm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    else {
                        frm.DialogResult = System.Windows.Forms.DialogResult.None;
                    }
                }
            };

            var result = frm.ShowDialog();
            return result == System.Windows.Forms.DialogResult.OK;
        }

        public static bool SelectPermissions(out string userRoleName, out IList<GlobalAccessPermission> gaps, out IList<ObjectAccessPermission> oaps,
            out IList<PropertyAccessPermission> paps, out IList<MiscAccessPermission> maps) 
        {
            var frm = new EditUserRolePermissionsForm();
            frm.Text = "批量选择权限（按员工组选定）";
            frm._toolbar.Visible = false;
            frm._userRoleGridView.OptionsBehavior.Editable = false;
            frm._permissionsFrame.IsEditable = false;
            frm._okButton.Text = "选定";
            var result = frm.ShowDialog();
            var dr = frm._userRoleGridView.GetFocusedDataRow();
            userRoleName = dr != null ? dr["name"].ToString() : null;
            gaps = frm._permissionsFrame.Gaps;
            oaps = frm._permissionsFrame.Oaps;
            paps = frm._permissionsFrame.Paps;
            maps = frm._permissionsFrame.Maps;
            return result == System.Windows.Forms.DialogResult.OK;
        }

        public static bool SelectPermissionsForUser(string userId, out string userRoleName, out IList<GlobalAccessPermission> gaps,
            out IList<ObjectAccessPermission> oaps, out IList<PropertyAccessPermission> paps, out IList<MiscAccessPermission> maps) 
        {
            bool result = EditUserRolePermissionsForm.SelectPermissions(out userRoleName, out gaps, out oaps, out paps, out maps);
            foreach (var gap in gaps) {
                gap.UserId = userId;
            }
            foreach (var oap in oaps) {
                oap.UserId = userId;
            }
            foreach (var pap in paps) {
                pap.UserId = userId;
            }
            foreach (var map in maps) {
                map.UserId = userId;
            }
            return result;
        }

        private void _userRoleGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var dr = _userRoleGridView.GetFocusedDataRow();
            var s = dr != null ? dr["user_role_id"].ToString() : null;
            _permissionsFrame.LoadPermissions(PermissionsFrame.Context.ForUserRole, s);
            if (!string.IsNullOrEmpty(s)) {
                int userRoleId = Convert.ToInt32(s);
                var gap = _modifiedGaps.ContainsKey(userRoleId) ? _modifiedGaps[userRoleId] : null;
                var oaps = _modifiedOaps.ContainsKey(userRoleId) ? _modifiedOaps[userRoleId] : null;
                var paps = _modifiedPaps.ContainsKey(userRoleId) ? _modifiedPaps[userRoleId] : null;
                var maps = _modifiedMaps.ContainsKey(userRoleId) ? _modifiedMaps[userRoleId] : null;
                _permissionsFrame.OverwritePermissionsWith(gap, oaps, paps, maps);
            }
            _okButton.Enabled = dr != null;
        }

        private void _userRoleGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var currRow = _userRoleGridView.GetDataRow(e.RowHandle);
            int userRoleId = Convert.ToInt32(currRow["user_role_id"]);
            var name = currRow["name"].ToString();
            if (!_modifiedUserRoles.ContainsKey(userRoleId)) {
                _modifiedUserRoles.Add(userRoleId, name);
            } else {
                _modifiedUserRoles[userRoleId] = name;
            }
        }

        private void _createUserRoleCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int userRoleId = 1;
            foreach (DataRow dr in _userRoleTable.Rows) {
                var version = dr.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                userRoleId = Math.Max(userRoleId, Convert.ToInt32(dr["user_role_id", version]));
            }
            userRoleId++;
            _deletedUserRoles.Remove(userRoleId);

            string name = string.Format("新建员工组{0}", userRoleId);
            if (!_modifiedUserRoles.ContainsKey(userRoleId)) {
                _modifiedUserRoles.Add(userRoleId, name);
            }

            // 缺省新建的员工组不具备打印、系统设置和超级账号的权限
            if (_modifiedGaps.ContainsKey(userRoleId)) {
                _modifiedGaps.Remove(userRoleId);
            }
            _modifiedGaps.Add(userRoleId, new GlobalAccessPermission {
                UserId = userRoleId.ToString(),
                Access = GlobalAccess.None
            });

            if (_modifiedOaps.ContainsKey(userRoleId)) {
                _modifiedOaps.Remove(userRoleId);
            }
            _modifiedOaps.Add(userRoleId, new List<ObjectAccessPermission>());

            using (var classTable = (_db as MySqlDatabase).Query("SELECT * FROM `permission_meta_class` ORDER BY `sequence`")) {
                foreach (DataRow drClass in classTable.Rows) {
                    _modifiedOaps[userRoleId].Add(new ObjectAccessPermission {
                        UserId = userRoleId.ToString(),
                        ClassName = drClass["class_name"].ToString(),
                        Access = ObjectAccess.None,
                        Sequence = Convert.ToInt32(drClass["sequence"])
                    });
                }
            }

            if (_modifiedPaps.ContainsKey(userRoleId)) {
                _modifiedPaps.Remove(userRoleId);
            }
            _modifiedPaps.Add(userRoleId, new List<PropertyAccessPermission>());
            using (var propertyTable = (_db as MySqlDatabase).Query("SELECT * FROM `permission_meta_property` ORDER BY `sequence`")) {
                foreach (DataRow drPropIt in propertyTable.Rows) {
                    _modifiedPaps[userRoleId].Add(new PropertyAccessPermission {
                        UserId = userRoleId.ToString(),
                        ClassName = drPropIt["class_name"].ToString(),
                        PropertyName = drPropIt["property_name"].ToString(),
                        Access = PropertyAccess.Invisible,
                        Sequence = Convert.ToInt32(drPropIt["sequence"])
                    });
                }
            }

            if (_modifiedMaps.ContainsKey(userRoleId)) {
                _modifiedMaps.Remove(userRoleId);
            }
            _modifiedMaps.Add(userRoleId, new List<MiscAccessPermission>());
            using (var miscTable = (_db as MySqlDatabase).Query("SELECT * FROM `permission_meta_misc`")) {
                foreach (DataRow drMisc in miscTable.Rows) {
                    _modifiedMaps[userRoleId].Add(new MiscAccessPermission {
                        UserId = Convert.ToString(userRoleId),
                        Name = Convert.ToString(drMisc["name"]),
                        Value = Convert.ToString(drMisc["default_value"]),
                        ExpectedValueType = Convert.ToInt32(drMisc["value_type"])
                    });
                }
            }

            var newRow = _userRoleTable.NewRow();
            newRow["user_role_id"] = userRoleId;
            newRow["name"] = name;
            _userRoleTable.Rows.Add(newRow);
            _userRoleGridView.RefreshData();
            _userRoleGridView.FocusedRowHandle = _userRoleGridView.RowCount - 1;
        }

        private void _deleteUserRoleCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currRow = _userRoleGridView.GetFocusedDataRow();
            if (currRow == null) {
                return;
            }
            int userRoleId = Convert.ToInt32(currRow["user_role_id"]);
            _modifiedUserRoles.Remove(userRoleId);
            _modifiedGaps.Remove(userRoleId);
            _modifiedOaps.Remove(userRoleId);
            _modifiedPaps.Remove(userRoleId);
            _modifiedMaps.Remove(userRoleId);
            if (!_deletedUserRoles.Contains(new KeyValuePair<int, string>(userRoleId, currRow["name"].ToString()))) {
                _deletedUserRoles.Add(userRoleId, currRow["name"].ToString());
            }
            _userRoleGridView.DeleteRow(_userRoleGridView.FocusedRowHandle);
        }

        private void SaveCacheToDatabase()
        {
            (_db as MySqlDatabase).BeginTransaction();
            try {
                foreach (var it in _modifiedUserRoles) {
                    int userRoleId = it.Key;
                    string name = it.Value;
                    _db.SaveUserRole(userRoleId, name);
                }
                foreach (var it in _deletedUserRoles) {
                    int userRoleId = it.Key;
                    string name = it.Value;
                    _db.DeleteUserRole(userRoleId, name);
                }
                foreach (var it in _modifiedGaps) {
                    var gap = it.Value;
                    _db.SaveGapForUserRole(gap);
                }
                foreach (var it in _modifiedOaps) {
                    var oaps = it.Value;
                    _db.SaveOapsForUserRoles(oaps);
                }
                foreach (var it in _modifiedPaps) {
                    var paps = it.Value;
                    _db.SavePapsForUserRoles(paps);
                }
                foreach (var it in _modifiedMaps) {
                    var maps = it.Value;
                    _db.SaveMapsForUserRoles(maps);
                }

				(_db as MySqlDatabase).Commit();
			}
			catch (Exception ex) {
				(_db as MySqlDatabase).Rollback();
				this.DialogResult = System.Windows.Forms.DialogResult.None;
				UiUtil.mbError(this, ex.Message, "保存失败");
			}
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditUserRolePermissionsForm));
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._centralSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._userRoleGrid = new DevExpress.XtraGrid.GridControl();
            this._userRoleGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colUserRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._permissionsFrame = new TorneDex.Gui.CoreFrame.PermissionsFrame();
            this._centralLayoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._centralSplitContainerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._okButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._cancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this._barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this._toolbar = new DevExpress.XtraBars.Bar();
            this._createUserRoleCommand = new DevExpress.XtraBars.BarButtonItem();
            this._deleteUserRoleCommand = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainer)).BeginInit();
            this._centralSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._userRoleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userRoleGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).BeginInit();
            this.SuspendLayout();
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._cancelButton);
            this._centralLayout.Controls.Add(this._okButton);
            this._centralLayout.Controls.Add(this._centralSplitContainer);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 31);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.Root = this._centralLayoutRootGroup;
            this._centralLayout.Size = new System.Drawing.Size(790, 436);
            this._centralLayout.TabIndex = 0;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(699, 398);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 22);
            this._cancelButton.StyleController = this._centralLayout;
            this._cancelButton.TabIndex = 6;
            this._cancelButton.Text = "取消";
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(612, 398);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 22);
            this._okButton.StyleController = this._centralLayout;
            this._okButton.TabIndex = 5;
            this._okButton.Text = "确定";
            // 
            // _centralSplitContainer
            // 
            this._centralSplitContainer.Location = new System.Drawing.Point(12, 12);
            this._centralSplitContainer.Name = "_centralSplitContainer";
            this._centralSplitContainer.Panel1.Controls.Add(this._userRoleGrid);
            this._centralSplitContainer.Panel1.Text = "Panel1";
            this._centralSplitContainer.Panel2.Controls.Add(this._permissionsFrame);
            this._centralSplitContainer.Panel2.Text = "Panel2";
            this._centralSplitContainer.Size = new System.Drawing.Size(766, 378);
            this._centralSplitContainer.SplitterPosition = 181;
            this._centralSplitContainer.TabIndex = 4;
            this._centralSplitContainer.Text = "splitContainerControl1";
            // 
            // _userRoleGrid
            // 
            this._userRoleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userRoleGrid.Location = new System.Drawing.Point(0, 0);
            this._userRoleGrid.MainView = this._userRoleGridView;
            this._userRoleGrid.Name = "_userRoleGrid";
            this._userRoleGrid.Size = new System.Drawing.Size(181, 378);
            this._userRoleGrid.TabIndex = 0;
            this._userRoleGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._userRoleGridView});
            // 
            // _userRoleGridView
            // 
            this._userRoleGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colUserRoleName});
            this._userRoleGridView.GridControl = this._userRoleGrid;
            this._userRoleGridView.Name = "_userRoleGridView";
            this._userRoleGridView.OptionsBehavior.Editable = false;
            this._userRoleGridView.OptionsCustomization.AllowColumnMoving = false;
            this._userRoleGridView.OptionsCustomization.AllowColumnResizing = false;
            this._userRoleGridView.OptionsCustomization.AllowFilter = false;
            this._userRoleGridView.OptionsCustomization.AllowGroup = false;
            this._userRoleGridView.OptionsCustomization.AllowSort = false;
            this._userRoleGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._userRoleGridView.OptionsFilter.AllowMRUFilterList = false;
            this._userRoleGridView.OptionsMenu.EnableColumnMenu = false;
            this._userRoleGridView.OptionsMenu.EnableFooterMenu = false;
            this._userRoleGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._userRoleGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._userRoleGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colUserRoleName
            // 
            this._colUserRoleName.Caption = "员工组名称";
            this._colUserRoleName.FieldName = "name";
            this._colUserRoleName.Name = "_colUserRoleName";
            this._colUserRoleName.Visible = true;
            this._colUserRoleName.VisibleIndex = 0;
            // 
            // _permissionsFrame
            // 
            this._permissionsFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this._permissionsFrame.Location = new System.Drawing.Point(0, 0);
            this._permissionsFrame.Name = "_permissionsFrame";
            this._permissionsFrame.Size = new System.Drawing.Size(580, 378);
            this._permissionsFrame.TabIndex = 0;
            // 
            // _centralLayoutRootGroup
            // 
            this._centralLayoutRootGroup.CustomizationFormText = "layoutControlGroup1";
            this._centralLayoutRootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._centralLayoutRootGroup.GroupBordersVisible = false;
            this._centralLayoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._centralSplitContainerItem,
            this._okButtonItem,
            this._cancelButtonItem,
            this._emptySpaceItem1});
            this._centralLayoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutRootGroup.Name = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.Size = new System.Drawing.Size(790, 436);
            this._centralLayoutRootGroup.Text = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.TextVisible = false;
            // 
            // _centralSplitContainerItem
            // 
            this._centralSplitContainerItem.Control = this._centralSplitContainer;
            this._centralSplitContainerItem.CustomizationFormText = "layoutControlItem1";
            this._centralSplitContainerItem.Location = new System.Drawing.Point(0, 0);
            this._centralSplitContainerItem.Name = "_centralSplitContainerItem";
            this._centralSplitContainerItem.Size = new System.Drawing.Size(770, 382);
            this._centralSplitContainerItem.Text = "_centralSplitContainerItem";
            this._centralSplitContainerItem.TextSize = new System.Drawing.Size(0, 0);
            this._centralSplitContainerItem.TextToControlDistance = 0;
            this._centralSplitContainerItem.TextVisible = false;
            // 
            // _okButtonItem
            // 
            this._okButtonItem.Control = this._okButton;
            this._okButtonItem.CustomizationFormText = "layoutControlItem2";
            this._okButtonItem.Location = new System.Drawing.Point(596, 382);
            this._okButtonItem.MaxSize = new System.Drawing.Size(87, 34);
            this._okButtonItem.MinSize = new System.Drawing.Size(87, 34);
            this._okButtonItem.Name = "_okButtonItem";
            this._okButtonItem.Size = new System.Drawing.Size(87, 34);
            this._okButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._okButtonItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._okButtonItem.Text = "_okButtonItem";
            this._okButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._okButtonItem.TextToControlDistance = 0;
            this._okButtonItem.TextVisible = false;
            // 
            // _cancelButtonItem
            // 
            this._cancelButtonItem.Control = this._cancelButton;
            this._cancelButtonItem.CustomizationFormText = "layoutControlItem3";
            this._cancelButtonItem.Location = new System.Drawing.Point(683, 382);
            this._cancelButtonItem.MaxSize = new System.Drawing.Size(87, 34);
            this._cancelButtonItem.MinSize = new System.Drawing.Size(87, 34);
            this._cancelButtonItem.Name = "_cancelButtonItem";
            this._cancelButtonItem.Size = new System.Drawing.Size(87, 34);
            this._cancelButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._cancelButtonItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._cancelButtonItem.Text = "_cancelButtonItem";
            this._cancelButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._cancelButtonItem.TextToControlDistance = 0;
            this._cancelButtonItem.TextVisible = false;
            // 
            // _emptySpaceItem1
            // 
            this._emptySpaceItem1.AllowHotTrack = false;
            this._emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this._emptySpaceItem1.Location = new System.Drawing.Point(0, 382);
            this._emptySpaceItem1.Name = "_emptySpaceItem1";
            this._emptySpaceItem1.Size = new System.Drawing.Size(596, 34);
            this._emptySpaceItem1.Text = "_emptySpaceItem1";
            this._emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // _barMgr
            // 
            this._barMgr.AllowCustomization = false;
            this._barMgr.AllowQuickCustomization = false;
            this._barMgr.AllowShowToolbarsPopup = false;
            this._barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this._toolbar});
            this._barMgr.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("UserRole", new System.Guid("c2473e56-9ba0-473c-8369-b3d4cd91820d"))});
            this._barMgr.DockControls.Add(this.barDockControlTop);
            this._barMgr.DockControls.Add(this.barDockControlBottom);
            this._barMgr.DockControls.Add(this.barDockControlLeft);
            this._barMgr.DockControls.Add(this.barDockControlRight);
            this._barMgr.Form = this;
            this._barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._createUserRoleCommand,
            this._deleteUserRoleCommand});
            this._barMgr.MaxItemId = 2;
            // 
            // _toolbar
            // 
            this._toolbar.BarName = "工具栏";
            this._toolbar.DockCol = 0;
            this._toolbar.DockRow = 0;
            this._toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this._toolbar.FloatLocation = new System.Drawing.Point(82, 150);
            this._toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createUserRoleCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteUserRoleCommand)});
            this._toolbar.OptionsBar.AllowQuickCustomization = false;
            this._toolbar.OptionsBar.DisableClose = true;
            this._toolbar.OptionsBar.DisableCustomization = true;
            this._toolbar.OptionsBar.DrawDragBorder = false;
            this._toolbar.OptionsBar.UseWholeRow = true;
            this._toolbar.Text = "工具栏";
            // 
            // _createUserRoleCommand
            // 
            this._createUserRoleCommand.Caption = "新建员工组";
            this._createUserRoleCommand.CategoryGuid = new System.Guid("c2473e56-9ba0-473c-8369-b3d4cd91820d");
            this._createUserRoleCommand.Glyph = ((System.Drawing.Image)(resources.GetObject("_createUserRoleCommand.Glyph")));
            this._createUserRoleCommand.Id = 0;
            this._createUserRoleCommand.Name = "_createUserRoleCommand";
            this._createUserRoleCommand.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _deleteUserRoleCommand
            // 
            this._deleteUserRoleCommand.Caption = "删除员工组";
            this._deleteUserRoleCommand.CategoryGuid = new System.Guid("c2473e56-9ba0-473c-8369-b3d4cd91820d");
            this._deleteUserRoleCommand.Glyph = ((System.Drawing.Image)(resources.GetObject("_deleteUserRoleCommand.Glyph")));
            this._deleteUserRoleCommand.Id = 1;
            this._deleteUserRoleCommand.Name = "_deleteUserRoleCommand";
            this._deleteUserRoleCommand.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(790, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 467);
            this.barDockControlBottom.Size = new System.Drawing.Size(790, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 436);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(790, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 436);
            // 
            // EditUserRolePermissionsForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(790, 467);
            this.Controls.Add(this._centralLayout);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditUserRolePermissionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑员工组权限";
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainer)).EndInit();
            this._centralSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._userRoleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userRoleGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraEditors.SplitContainerControl _centralSplitContainer;
        private TorneDex.Gui.CoreFrame.PermissionsFrame _permissionsFrame;
        private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutRootGroup;
        private DevExpress.XtraLayout.LayoutControlItem _centralSplitContainerItem;
        private DevExpress.XtraGrid.GridControl _userRoleGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _userRoleGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colUserRoleName;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraLayout.LayoutControlItem _okButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem _cancelButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem _emptySpaceItem1;
        private DevExpress.XtraBars.BarManager _barMgr;
        private DevExpress.XtraBars.Bar _toolbar;
        private DevExpress.XtraBars.BarButtonItem _createUserRoleCommand;
        private DevExpress.XtraBars.BarButtonItem _deleteUserRoleCommand;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
