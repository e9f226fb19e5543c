/*
 * A DevExpress grid view that turns off the column, footer and group-panel menus and column
 * filtering, and uses its own row menu with edit, reload and Excel-export items. A right-click on
 * a row or empty row, or a double-click on the focused row, first raises RowMenuInvalidating so
 * handlers can update the items. The right-click then shows the menu, and the double-click clicks
 * the edit item if it is enabled. The menu's own click handler acts only on the export item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TorneDex.Util;
using GalvaDor.Core;
using TorneDex.Properties;

namespace TorneDex.Gui.Components {
    public sealed class MyGridView : GridView {

        MyGridViewRowMenu _rowMenu;

        public MyGridView() {
            this.enableRowIndexInIndicator();

            OptionsCustomization.AllowFilter = false;
            OptionsCustomization.AllowQuickHideColumns = false;
            OptionsFilter.AllowColumnMRUFilterList = false;
            OptionsMenu.EnableColumnMenu = false;
            OptionsMenu.EnableFooterMenu = false;
            OptionsMenu.EnableGroupPanelMenu = false;

            // Removing each handler before adding it keeps it from being attached twice.
            DoubleClick -= this_DoubleClick;
            DoubleClick += this_DoubleClick;
            PopupMenuShowing -= this_PopupMenuShowing;
            PopupMenuShowing += this_PopupMenuShowing;
        }

        private void this_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            // Clicks on other areas, such as headers, leave the event alone and do not show this
            // menu.
            if (e.HitInfo.isInRowOrEmptyRow()) {
                // This runs before Show so handlers can enable or disable items for the current
                // row first.
                FireRowMenuInvalidating();
                RowMenu.Show(e.Point);
            }
        }

        public class MyGridViewRowMenu : GridViewMenu {
            DevExpress.Utils.Menu.DXMenuItem _editMenuItem;
            DevExpress.Utils.Menu.DXMenuItem _reloadMenuItem;
            DevExpress.Utils.Menu.DXMenuItem _exportToXlsMenuItem;

            #region ctor
            public MyGridViewRowMenu(GridView view)
                : base(view) {
            }
            #endregion

            #region Properties
            public DXMenuItem EditMenuItem {
                get { return _editMenuItem; }
            }

            public DXMenuItem ReloadMenuItem {
                get { return _reloadMenuItem; }
            }

            public DXMenuItem ExportToXlsMenuItem {
                get { return _exportToXlsMenuItem; }
            }
            #endregion

            /// <summary>
            /// Items are cleared first so that building the menu again does not add duplicates.
            /// Each field is set again so the properties return the items that are currently in the
            /// menu.
            /// </summary>
            protected override void CreateItems() {
                Items.Clear();

                _editMenuItem = CreateMenuItem("编辑", Resources.edit_16, "_edit_", true);
                Items.Add(_editMenuItem);

                _reloadMenuItem = CreateMenuItem("刷新", Resources.reload_16, "_reload_", true);
                Items.Add(_reloadMenuItem);

                _exportToXlsMenuItem = CreateMenuItem("导出为 Excel 文件", Resources.export_to_excel_16, "_export_to_excel_", SecurityStrategy.IsGranted(GlobalAccess.GridToExcel), true);
                Items.Add(_exportToXlsMenuItem);
            }

            /// <summary>
            /// The handler picks an action from the item's string Tag. Only the export tag has a
            /// case here, so clicks on edit and reload, or on items without a string Tag, do
            /// nothing in this method.
            /// </summary>
            protected override void OnMenuItemClick(object sender, EventArgs e) {
                var item = sender as DXMenuItem;
                if (item != null && item.Tag is string) {
                    var tag = (string) item.Tag;
                    switch (tag) {
                        case "_export_to_excel_": {
                            var saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Title = "导出为 Excel 文件";
                            saveFileDialog.CheckPathExists = true;
                            saveFileDialog.Filter = string.Format("Excel 文件 (*.{0})|*.{0}", "xls");
                            saveFileDialog.DefaultExt = "xls";
                            saveFileDialog.AddExtension = true;
                            // If the dialog is cancelled, nothing is exported.
                            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                                View.ExportToXls(saveFileDialog.FileName);
                            }
                            break;
                        }
                    }
                }
            }
        }

    
        // rowMenu
        public MyGridViewRowMenu RowMenu {
            // The menu is built on first use and then kept for the life of the view. Init links it
            // to this view.
            get {
                if (_rowMenu == null) {
                    _rowMenu = new MyGridViewRowMenu(this);
                    _rowMenu.Init(this);
                }

                return _rowMenu;
            }
        }

        // rowMenuInvalidating
        public event EventHandler RowMenuInvalidating;

        private void FireRowMenuInvalidating() {
            if (RowMenuInvalidating != null) {
                RowMenuInvalidating(this, EventArgs.Empty);
            }
        }

        // doubleClick
        private void this_DoubleClick(object sender, EventArgs e) {
            var gridView = (GridView) sender;
            if (gridView == null) return;
            // Cursor.Position is in screen coordinates, so it is converted to the grid control's
            // client coordinates before the hit test.
            var hitInfo = gridView.CalcHitInfo(gridView.GridControl.PointToClient(Cursor.Position));
            // A double-click on any row other than the focused row is ignored.
            if (hitInfo.RowHandle == gridView.FocusedRowHandle) {
                handleFocusedRowDoubleClicked();
            }
        }

        /// <summary>
        /// RowMenuInvalidating is raised first so the edit item's Enabled state matches the current
        /// row. The edit item is null until the menu has built its items, so the null check skips
        /// the click in that case.
        /// </summary>
        private void handleFocusedRowDoubleClicked() {
            FireRowMenuInvalidating();

            if (RowMenu.EditMenuItem != null && RowMenu.EditMenuItem.Enabled) {
                RowMenu.EditMenuItem.GenerateClickEvent();
            }
        }

    }
}
