/*
 * A grid editor for splitting an amount of work among employees, where each row holds an employee
 * Id, a name and an amount. The Id cell is a lookup over employees loaded in the constructor. Its
 * CloseUp handler refuses an employee already in the list, and its Closed handler writes an
 * accepted pick into the focused row or a new one. The amount cell's two buttons either zero the
 * value or fill in what remains of TotalConsume. Callers set Worloads and TotalConsume, then check
 * IsValid and read Result, which merges rows by Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TorneDex.Database;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Util;

namespace TorneDex.Gui.Box
{
    public class WorkloadsBox : XtraUserControl
    {
        public WorkloadsBox()
        {
            this.InitializeComponent();
            // The employee list is read once here and shared by the lookup's data source and the
            // CloseUp handler's search.
            _collection = _db.LoadSafeEmployees();
            // The hidden Id column is still the lookup's ValueMember, set below, so the picked
            // value is the Id.
            _colNameEdit.Columns.AddRange(new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Id", 25, "Id"){Visible=false},
                        new LookUpColumnInfo("Name", 25, "姓名"),
                        new LookUpColumnInfo("Gender", 20, "性别"),
                        new LookUpColumnInfo("Phone", 40, "电话"),
                        new LookUpColumnInfo("Position", 30, "职务"),
                });
            this._colNameEdit.ValueMember = "Id";
            // The cell shows the Id. The name goes into the separate Name column when the
            // drop-down closes.
            this._colNameEdit.DisplayMember = "Id";
            this._colNameEdit.DataSource = _collection;
            // Rejects an employee whose Id is already in the list and clears the pick, so the
            // Closed handler then leaves the row unchanged and one employee never gets two rows
            // from the drop-down.
            this._colNameEdit.CloseUp += (sender, args) =>
                {
                    if (args.Value != null)
                    {
                        // args.Value is the picked Id, compared as a string with each employee's
                        // Id.
                        _employee = _collection.FirstOrDefault(wl => wl.Id == args.Value.ToString());
                        if (_workloads.FirstOrDefault(wl => wl.Id == _employee.Id) != null)
                        {
                            _employee = null;
                            args.AcceptValue = false;
                        }
                    }
                };
            // Runs after CloseUp and acts only on a pick CloseUp accepted. On the new-item row
            // there is no Workload yet, so one is created and added. Changing the employee resets
            // the amount to zero.
            this._colNameEdit.Closed += (sender, e) =>
                {
                    if (_employee != null)
                    {
                        var workload = _gridView.GetFocusedRow() as Workload;
                        if (workload == null)
                        {
                            workload = new Workload();
                            _workloads.Add(workload);
                        }
                        // The fields are set directly on the Workload, and UpdateCurrentRow then
                        // commits the row so the grid shows them.
                        workload.Id = _employee.Id;
                        workload.Name = _employee.Name;
                        workload.Value = 0;
                        _colNameEdit.Tag = null;
                        // Clearing the pending pick means a later Closed with no accepted pick
                        // changes nothing.
                        _employee = null;
                        _gridView.UpdateCurrentRow();
                    }
                };
            this._colValueEdit.ButtonClick += (sender, e) =>
                {
                    var me = sender as ButtonEdit;
                    if (me == null)
                        return;
                    // Delete zeroes the amount rather than removing the row, so the row stays in
                    // the list and only Result drops it.
                    if (e.Button.Kind == ButtonPredefines.Delete)
                    {
                        var item = _gridView.GetFocusedRow() as Workload;
                        if (item != null)
                        {
                            item.Value = 0;
                            var index = _workloads.IndexOf(item);
                            // Redraws the open editor so it shows the new value at once.
                            _gridView.RefreshEditor(true);
                        }
                    }
                    else if (e.Button.Kind == ButtonPredefines.SpinRight)
                    {
                        var item = _gridView.GetFocusedRow() as Workload;
                        if (item != null)
                        {
                            // Fills in what the other rows leave over. With TotalConsume 10 and
                            // other rows of 3 and 4, the value becomes 3. If nothing is left, the
                            // value stays as it is.
                            var total = TotalConsume;
                            // Rows are left out by Name, not by object, so any other row with the
                            // focused row's name is also excluded from the sum.
                            var inputed = _workloads.Where(it => it.Name != item.Name).Sum(it => it.Value);
                            var left = total - inputed;
                            if (left.isGreaterThan(0))
                            {
                                item.Value = left;
                                var index = _workloads.IndexOf(item);
                                _gridView.RefreshEditor(true);
                            }
                        }
                    }
                };
        }

        #region fields

        /// <summary>
        /// Database handle taken when the box is created, and used only by the constructor to load
        /// employees.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// Employee picked in the drop-down, handed from CloseUp to Closed, and null when no pick
        /// is pending.
        /// </summary>
        private Employee _employee;
        private EmployeeCollection _collection;
        /// <summary>
        /// Rows shown in the grid. It must be set through Worloads before the user picks an
        /// employee or presses a value button, since the handlers use it directly.
        /// </summary>
        private WorkloadCollection _workloads;

        #endregion fields

        #region public props

        public WorkloadCollection Worloads
        {
            get { return _workloads; }
            set
            {
                // Rebinding the grid also clears any column error left by an earlier validation.
                _workloads = value;
                _grid.DataSource = _workloads;
                _gridView.ClearColumnErrors();
            }
        }

        /// <summary>
        /// The amount the rows may add up to, read by IsValid and by the fill-in button, with no
        /// range check.
        /// </summary>
        public Double TotalConsume { get; set; }

        public bool IsValid
        {
            get
            {
                // No rows at all counts as valid, and no column error is set or cleared.
                if (_workloads == null || _workloads.Count == 0)
                    return true;
                // Commits the cell being edited, so the sum includes a value the user has typed
                // but not left yet.
                _gridView.PostEditor();
                var total = TotalConsume;
                var inputed = _workloads.Sum(it => it.Value);
                // With TotalConsume 10, rows of 4 and 6 sum to 10 and pass, while rows of 4 and 7
                // set the error on the amount column and return false.
                var validated = inputed.isLessThanOrEqualTo(total);
                if (validated)
                {
                    _gridView.ClearColumnErrors();
                }
                else
                {
                    _gridView.SetColumnError(_colValue, "合计工作量超过工序的数量", ErrorType.Critical);
                }
                return validated;
            }
        }

        /// <summary>
        /// Rows with zero or negative amounts are dropped. Rows with the same Id are summed into
        /// the first one, so A 2 and A 3 become A 5. A null or empty list gives an empty
        /// collection.
        /// </summary>
        public WorkloadCollection Result     //合并重复人工
        {
            get
            {
                var result = new WorkloadCollection();
                if (_workloads == null || _workloads.Count == 0)
                    return result;
                foreach (var workload in _workloads)
                {
                    // Because the value is tested before the Id lookup, a row of 0 never creates
                    // an entry in the result.
                    if (workload.Value.isGreaterThan(0))
                    {
                        var old = result.byId(workload.Id);
                        if (old != null)
                        {
                            old.Value += workload.Value;
                        }
                        else
                        {
                            // A new Workload is added rather than the row itself, so summing into
                            // it later leaves the rows in _workloads unchanged.
                            result.Add(new Workload { Id = workload.Id, Name = workload.Name, Value = workload.Value });
                        }
                    }

                }
                return result;
            }
        }

        public PopupContainerControl OwnerContainer
        {
            // This is null unless the box sits directly inside a PopupContainerControl, and then
            // OwnerEdit is null too.
            get { return this.Parent as PopupContainerControl; }
        }

        public PopupContainerEdit OwnerEdit
        {
            get
            {
                if (OwnerContainer == null)
                    return null;
                return OwnerContainer.OwnerEdit;
            }
        }

        #endregion public props

        #region designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraEditors.PanelControl _centralPanel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _colNameEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _colValueEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colValue;

        /// <summary>
        /// The designer container is released only when disposing is true, and the base class then
        /// releases the child controls.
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
        /// Builds a grid with three columns: Id edited by the employee lookup, Name, and Value
        /// edited by the two-button editor. Rows can be added through a new-item row at the bottom,
        /// while filtering, sorting and column menus are turned off.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colNameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colValueEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this._centralPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colNameEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colValueEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).BeginInit();
            this._centralPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 0);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colNameEdit,
            this._colValueEdit});
            this._grid.Size = new System.Drawing.Size(411, 229);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colId,
            this._colName,
            this._colValue});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowSort = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this._gridView.OptionsView.ShowGroupPanel = false;
            this._gridView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // _colId
            // 
            this._colId.Caption = "Id";
            this._colId.ColumnEdit = this._colNameEdit;
            this._colId.FieldName = "Id";
            this._colId.Name = "_colId";
            this._colId.Visible = true;
            this._colId.VisibleIndex = 0;
            // 
            // _colNameEdit
            // 
            this._colNameEdit.AutoHeight = false;
            this._colNameEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._colNameEdit.Name = "_colNameEdit";
            this._colNameEdit.NullText = "";
            this._colNameEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 1;
            // 
            // _colValue
            // 
            this._colValue.Caption = "工作量";
            this._colValue.ColumnEdit = this._colValueEdit;
            this._colValue.FieldName = "Value";
            this._colValue.Name = "_colValue";
            this._colValue.Visible = true;
            this._colValue.VisibleIndex = 2;
            // 
            // _colValueEdit
            // 
            this._colValueEdit.AutoHeight = false;
            this._colValueEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "置零", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinRight, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "填入剩余工程量", null, null, true)});
            this._colValueEdit.Name = "_colValueEdit";
            // 
            // _centralPanel
            // 
            this._centralPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._centralPanel.Controls.Add(this._grid);
            this._centralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralPanel.Location = new System.Drawing.Point(0, 0);
            this._centralPanel.Name = "_centralPanel";
            this._centralPanel.Size = new System.Drawing.Size(411, 229);
            this._centralPanel.TabIndex = 2;
            // 
            // WorkloadsBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._centralPanel);
            this.Name = "WorkloadsBox";
            this.Size = new System.Drawing.Size(411, 229);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colNameEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colValueEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).EndInit();
            this._centralPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
