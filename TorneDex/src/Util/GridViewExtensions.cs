/*
 * Extends the DevExpress GridView with F5 change notification, row numbers in the indicator, and a
 * header checkbox that checks or unchecks every row. It also adds Excel export, popup menu
 * linking, an editable flag and per-form layout files. The event handlers are static methods
 * shared by all grids, and the sender tells them which grid fired. Most enable methods detach a
 * handler before attaching it, so repeated calls do not stack handlers. The check-all feature adds
 * a bool "Selected" column to the DataView's table and hooks three events: a data source change
 * re-adds the column and unchecks all rows, a header click toggles all rows, and header drawing
 * paints a checkbox. setAllChecked caches the all-checked state in the column's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GalvaDor.Core;
using GalvaDor.Util;

namespace TorneDex.Util
{
    public static class GridViewExtensions
    {
        /// <summary>
        /// One name serves both the grid column and the DataTable column, and every check helper
        /// looks the column up by it.
        /// </summary>
        private const string CHECK_COLUMN_NAME = "Selected";

        /// 启用 F5 功能键来刷新当前表格的数据
        public static void enableF5Refresh(this GridView self)
        {
            // Removing a handler that is not attached does nothing, so this pair leaves exactly
            // one subscription however often it is called.
            self.KeyDown -= __gridView_KeyDown;
            self.KeyDown += __gridView_KeyDown;
        }

        /// F5 键的响应函数
        private static void __gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F5 is handled; every other key passes through untouched.
            if (e.KeyCode == Keys.F5)
            {
                /// 通知服务器，此表格对应的数据库表已经修改，需要刷新
                GridView me = sender as GridView;
                if (me != null)
                {
                    // 通知所有的 Client 的当前 GridView 的数据，可能已经修改
                    DataView dataView = me.DataSource as DataView;
                    // A notification goes out only when the source is a DataView with a table; any
                    // other source sends nothing.
                    DataTable dataTable = (dataView != null) ? dataView.Table : null;
                    if (dataTable != null)
                    {
                        NetObserver.Instance.DBChange(dataTable.TableName, true);
                    }
                }
            }
        }

        /// 启用显示行号功能
        public static void enableRowIndexInIndicator(this GridView self)
        {
            // A fixed 50 pixels is used until a data source change lets bestFitIndicatorWidth size
            // it to the row count.
            self.IndicatorWidth = 50;
            self.CustomDrawRowIndicator -= gridView_CustomDrawRowIndicator;
            self.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            self.DataSourceChanged -= gridView_DataSourceChanged;
            self.DataSourceChanged += gridView_DataSourceChanged;
        }

        public static void disableRowIndexInIndicator(this GridView self)
        {
            self.IndicatorWidth = -1; // default
            self.CustomDrawRowIndicator -= gridView_CustomDrawRowIndicator;
        }

        private static void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are not data rows and are skipped, and numbering is one-based:
            // handle 0 shows as 1.
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private static void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            var gridView = (GridView)sender;
            gridView.bestFitIndicatorWidth();
        }

        //
        // Dev's CheckBoxSelection Demo 源代码
        // 此函数只支持 DataView 作为表格的数据源。对于 DataTable 不支持。
        // 因为该演示只用到了 DataView 的数据源。
        // 另外，加入 CheckColumn 后，就不能保存和恢复 GridView 的布局了。需要排除 CheckColumn 的信息
        //
        /// 启用全选功能，也就是在表格中有一列复选框被选中了。
        public static void enableCheckAllColumn(this GridView self)
        {
            // Disabling first removes any earlier column and handlers, so repeated calls do not
            // double the handlers.
            self.disableCheckAllColumn();
            self.addCheckColumn();
            self.DataSourceChanged += __gridView_DataSourceChanged;
            self.Click += __gridView_Click;
            self.CustomDrawColumnHeader += __gridView_ColumnHeaderCustomDraw;
        }

        public static void disableCheckAllColumn(this GridView self)
        {
            self.removeCheckColumn();
            self.DataSourceChanged -= __gridView_DataSourceChanged;
            self.Click -= __gridView_Click;
            self.CustomDrawColumnHeader -= __gridView_ColumnHeaderCustomDraw;
        }

        /// 获取被选中的行的索引
        public static List<int> getCheckedRowIndices(this GridView self)
        {
            List<int> rowIndices = new List<int>();
            // Indices are row handles in the view's current order. Every row must hold a bool in
            // Selected, as addCheckColumn sets, or the cast throws.
            for (int index = 0; index < self.RowCount; ++index)
            {
                bool selected = (bool)self.GetRowCellValue(index, CHECK_COLUMN_NAME);
                if (selected)
                {
                    rowIndices.Add(index);
                }
            }
            return rowIndices;
        }

        public static List<int> getUncheckedRowIndices(this GridView self)
        {
            List<int> rowIndices = new List<int>();
            for (int index = 0; index < self.RowCount; ++index)
            {
                bool selected = (bool)self.GetRowCellValue(index, CHECK_COLUMN_NAME);
                if (!selected)
                {
                    rowIndices.Add(index);
                }
            }
            return rowIndices;
        }

        public static bool isAllChecked(this GridView self)
        {
            // An empty grid never counts as all checked.
            if (self.RowCount == 0)
            {
                return false;
            }
            GridColumn column = self.Columns.ColumnByFieldName(CHECK_COLUMN_NAME);
            // Once setAllChecked has stored a value in Tag, that value is returned and the rows
            // are not scanned.
            if (column != null && column.Tag != null)
            {
                return Convert.ToBoolean(column.Tag);
            }
            for (int rowIndex = 0; rowIndex < self.RowCount; ++rowIndex)
            {
                // Convert.ToBoolean turns a null into false, so a row without a value makes the
                // result false.
                bool selected = Convert.ToBoolean(self.GetRowCellValue(rowIndex, CHECK_COLUMN_NAME));
                if (!selected)
                {
                    return false;
                }
            }
            return true;
        }

        public static void setAllChecked(this GridView self, bool value)
        {
            GridColumn column = self.Columns.ColumnByFieldName(CHECK_COLUMN_NAME);
            if (column != null)
            {
                // The state is stored in Tag for isAllChecked to read later.
                column.Tag = value;
            }

            // The open cell editor's value is committed first, so it cannot overwrite the values
            // written below.
            self.PostEditor(); // 保存上次的修改
            // With sorting cleared, the writes cannot reorder rows while handles 0 to RowCount-1
            // are walked; any sort the user chose is lost.
            self.ClearSorting(); // BackupForEvents 【重要且必须】
            for (int rowIndex = 0; rowIndex < self.RowCount; ++rowIndex)
            {
                self.SetRowCellValue(rowIndex, CHECK_COLUMN_NAME, value);
            }
        }


        private static void __gridView_DataSourceChanged(object sender, EventArgs e)
        {
            var self = sender as GridView;
            if (self == null)
            {
                return;
            }
            // A new DataView's table lacks the Selected column, so it is added again.
            // setAllChecked(false) then clears every row and sets the cached Tag to false.
            self.addCheckColumn(); // 可能运行状态下不能返回 DataView
            self.setAllChecked(false);
        }

        /// 表格的 Click 事件，主要是处理用户是否点击了表头的 CheckColumn 的复选框
        private static void __gridView_Click(object sender, EventArgs e)
        {
            var self = sender as GridView;
            if (self == null)
            {
                return;
            }
            // Click fires anywhere in the grid, so only header hits on Selected act. With three
            // rows, two checked and no Tag, isAllChecked is false, so all three become checked.
            if (self.__checkColumnHeaderHitTest())
            {
                self.setAllChecked(!self.isAllChecked());
            }
        }

        /// 渲染 CheckColumn 表头的复选框
        private static void __gridView_ColumnHeaderCustomDraw(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            var self = sender as GridView;
            if (self == null)
            {
                return;
            }
            // With no rows the header keeps its normal drawing.
            if (self.RowCount == 0)
            {
                return;
            }
            if (e.Column != null && e.Column.FieldName == CHECK_COLUMN_NAME)
            {
                // The caption and glyphs are cleared and the plain header background drawn, then
                // the checkbox goes on top; Handled stops the default drawing.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                self.drawColumnHeaderCheckBox(e, self.isAllChecked());
                e.Handled = true;
            }
        }

        /// 添加 CheckColumn
        private static void addCheckColumn(this GridView self)
        {
            // With no data source nothing is done; the DataSourceChanged handler adds the column
            // later.
            if (self.DataSource == null)
            {
                return; // 表格还没有数据
            }
            // Only a DataView source gets a real column; for any other source, an existing
            // Selected column is just shown again.
            if (self.DataSource is DataView)
            {
                bool exists = self.Columns.ColumnByFieldName(CHECK_COLUMN_NAME) != null;
                if (!exists)
                {
                    var column = new GridColumn();
                    column.FieldName = CHECK_COLUMN_NAME;
                    column.Caption = string.Empty;
                    column.OptionsColumn.ShowCaption = false;
                    column.UnboundType = UnboundColumnType.Boolean;
                    column.Width = 60;
                    column.ColumnEdit = new RepositoryItemCheckEdit(){ AllowGrayed=false }; // 复选框不需要第三种 Gray 状态
                    column.OptionsColumn.AllowEdit = true;
                    column.OptionsColumn.ReadOnly = false;
                    column.Visible = true;
                    // Inserting at 0 with VisibleIndex 0 puts the checkbox column leftmost.
                    column.VisibleIndex = 0;
                    self.Columns.Insert(0, column);
                }

                DataView dataView = (DataView)self.DataSource;
                DataTable dt = dataView.Table;
                // The table gets a bool column so the grid column has stored values. Each existing
                // row starts at false, so the bool casts in the row scans succeed.
                if (!dt.Columns.Contains(CHECK_COLUMN_NAME))
                {
                    dt.Columns.Add(new DataColumn()
                    {
                        ColumnName = CHECK_COLUMN_NAME,
                        Caption = string.Empty,
                        DataType = typeof(bool),
                    });
                    foreach (var row in dt.Rows)
                    {
                        ((DataRow)row)[CHECK_COLUMN_NAME] = false;
                    }
                }
            }
            else
            {
                var column = self.Columns.ColumnByFieldName(CHECK_COLUMN_NAME);
                if (column != null)
                {
                    column.Visible = true;
                }
            }
        }

        /// 删除 CheckColumn
        private static void removeCheckColumn(this GridView self)
        {
            GridColumn column = self.Columns.ColumnByFieldName(CHECK_COLUMN_NAME);
            if (column != null)
            {
                // For a DataView the grid column is removed but the table's Selected column stays;
                // other sources only hide it.
                if (self.DataSource is DataView)
                {
                    self.Columns.Remove(column);
                    return;
                }

                column.Visible = false;
            }
        }

        /// 绘制 CheckColumn 的表头的复选框
        private static void drawColumnHeaderCheckBox(this GridView self, ColumnHeaderCustomDrawEventArgs e, bool chk)
        {
            // The box is drawn only when the column's editor is a RepositoryItemCheckEdit, as
            // addCheckColumn sets.
            var checkEdit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (checkEdit != null)
            {
                Graphics g = e.Graphics;
                var r = e.Bounds;
                // A view info sized to the header bounds and holding chk is laid out, then painted
                // by the editor's own painter. The cache is disposed afterwards.
                var info = checkEdit.CreateViewInfo() as CheckEditViewInfo;
                info.EditValue = chk;
                info.Bounds = r;
                info.CalcViewInfo(g);
                var args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
                var painter = checkEdit.CreatePainter() as CheckEditPainter;
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }

        /// 判断鼠标是否点中了 CheckColumn
        /// 参考 https://www.devexpress.com/Support/Center/p/K18296 的“为复选框栏绘制自定义标题”这段代码
        private static bool __checkColumnHeaderHitTest(this GridView self)
        {
            // Click carries no location, so the current mouse position is converted into grid
            // coordinates.
            Point pt = self.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = self.CalcHitInfo(pt);

            // InColumn means the header area, so clicks on the column's cells return false.
            if (hitInfo.InColumn && hitInfo.Column != null && hitInfo.Column.FieldName == CHECK_COLUMN_NAME)
            {
                return true;
            }
            return false;
        }

        public static void bestFitColumns(this GridView self)
        {
            // The row count comes from the source collection if it has one, else from RowCount;
            // with no rows nothing is resized.
            int rowCount = (self.GridControl.DataSource is System.Collections.ICollection) ? ((System.Collections.ICollection)self.GridControl.DataSource).Count : self.RowCount;
            if (rowCount > 0)
            {
                self.BestFitColumns();
                // Each column gets one "A" width of padding on top of the best fit.
                int cw = UiUtil.getTextWidth(self.GridControl, "A");
                foreach (GridColumn column in self.Columns)
                {
                    column.Width += cw;
                }

                self.bestFitIndicatorWidth();
            }
        }

        public static void bestFitIndicatorWidth(this GridView self)
        {
            var collection = self.DataSource as System.Collections.ICollection;
            if (collection != null && collection.Count > 0)
            {
                // The width fits the digit count: 1234 rows gives four characters, whose text
                // width plus 16 pixels becomes the indicator width. A source that is not a
                // collection leaves the width unchanged.
                var s = new string('A', collection.Count.ToString().Length);
                self.IndicatorWidth = UiUtil.getTextWidth(self.GridControl, s) + 16;
            }
        }

        public static void addExportToXlsAction(this GridView me, PopupMenu popupMenu)
        {
            // The permission check runs once, when the item is made.
            var item = new BarButtonItem()
            {
                Caption = "导出为 Excel 文件",
                Enabled = SecurityStrategy.IsGranted(GlobalAccess.GridToExcel),
            };
            item.ItemClick += (sender, e) => me.exportToXlsPrompt();
            // The item must belong to the menu's bar manager before a link to it is added to the
            // menu.
            popupMenu.Manager.Items.Add(item);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
        }

        public static void exportToXlsPrompt(this GridView me)
        {
            var saveFileDialog = new SaveFileDialog()
            {
                Title = "导出为 Excel 文件",
                CheckPathExists = true,
                Filter = string.Format("Excel 文件 (*.{0})|*.{0}", "xls"),
                DefaultExt = "xls",
                AddExtension = true,
            };
            // Export happens only when the user confirms a file name.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                me.ExportToXls(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Links <paramref name="popupMenu"/> to <paramref name="self"/>. In order for you to display popupMenu when user right clicks a row of data.
        /// If you don't want to display 'Grid actions', set OptionsMenu.EnableColumnMenu, OptionsMenu.EnableFooterMenu, OptionsMenu.EnableGroupPanelMenu properties to false.
        /// </summary>
        public static void linkPopupMenu(this GridView self, PopupMenu popupMenu)
        {
            // The handler captures popupMenu and is never detached, so each call adds another
            // handler.
            self.PopupMenuShowing += (sender, e) =>
            {
                // The menu opens only where isInRowOrEmptyRow accepts the hit.
                if (e.HitInfo.isInRowOrEmptyRow())
                {
                    popupMenu.ShowPopup(Cursor.Position);
                }
            };
        }

        public static void setEditable(this GridView self, bool editable)
        {
            // Both flags are set, but isEditable reads only Editable.
            self.OptionsBehavior.Editable = editable;
            self.OptionsBehavior.ReadOnly = !editable;
        }

        public static bool isEditable(this GridView self)
        {
            return self.OptionsBehavior.Editable;
        }

        public static bool isFocusedRowDoubleClicked(this GridView self, MouseEventArgs e)
        {
            GridHitInfo hitInfo = self.CalcHitInfo(e.Location);
            // No click count is checked here: the result is true for a left button on the focused
            // row.
            var isDoubleClickObject = (hitInfo.RowHandle == self.FocusedRowHandle) && (e.Button == MouseButtons.Left); // a row
            return isDoubleClickObject;
        }

        /// 保存 GridControl 的布局到 xml 文件，默认为 AppPath 下的文件名
        // 不存储数据源、可视、高级设置
        static private readonly OptionsLayoutGrid __storesColumnsOnly = new OptionsLayoutGrid()
        {
            StoreAllOptions = false,
            StoreAppearance = false,
            StoreDataSettings = false,
            StoreVisualOptions = false,
        };

        /// <summary>
        /// Layout files hold only the column settings left on in the options above.
        /// </summary>
        public static void saveLayoutToXml(this GridView self)
        {
            string layoutXmlFileName = self.getLayoutXmlFileName();
            try
            {
                string dir = System.IO.Path.GetDirectoryName(layoutXmlFileName);
                // The folder is created first so that saving into a missing directory succeeds;
                // any failure is ignored.
                System.IO.Directory.CreateDirectory(dir);
                self.SaveLayoutToXml(layoutXmlFileName, __storesColumnsOnly);
            }
            catch (Exception)
            {
            }
        }

        /// 恢复存储在 xml 文件中布局到 GridControl，默认为 AppPath 下的文件名
        public static void restoreLayoutFromXml(this GridView self)
        {
            string layoutXmlFileName = self.getLayoutXmlFileName();
            // Restoring is skipped when no file exists, and a failed restore is ignored.
            if (System.IO.File.Exists(layoutXmlFileName))
            {
                try
                {
                    self.RestoreLayoutFromXml(layoutXmlFileName, __storesColumnsOnly);
                }
                catch
                {
                }
            }
        }

        private static string getLayoutXmlFileName(this GridView self)
        {
            var form = self.findFormOrFrame();
            string formName = (form != null) ? form.Name : string.Empty;
            // For form "MainForm" and view "gridView1" the file is MainFormgridView1.layout in the
            // system path. Without a form, only the view name is used.
            return string.Format("{0}\\{1}{2}.layout", PathUtil.GetSystemPath(), formName, self.Name);
        }

        private static Control findFormOrFrame(this GridView self)
        {
            Control parent = self.GridControl.Parent;
            while (parent != null)
            {
                // The search starts at the direct parent, so a form or UserControl that directly
                // holds the GridControl is found.
                if (parent is Form || parent is UserControl)
                {
                    break;
                }
                parent = parent.Parent;
            }
            // The result is null when no ancestor is a Form or UserControl.
            return parent;
        }
    }
}
