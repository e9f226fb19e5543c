/*
 * Sets up a banded DevExpress grid for showing results, with row numbers in the indicator and the
 * filter, column, footer and group-panel menus turned off. RowMenu creates its row menu on first
 * use and then reuses it. A right-click in a row or an empty row shows that menu, and its edit
 * item is enabled only when a row is focused. A double-click on the focused row clicks that same
 * edit item, so both gestures run one action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;
using TorneDex.Util;
using GalvaDor.Core;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using TorneDex.Properties;

namespace TorneDex.Gui.Components
{
	/// <summary>
	/// 自定义的多 band 表头的表格，主要用于显示查询结果。
	/// </summary>
	public sealed class MyBandedGridView : BandedGridView
	{
		private MyGridView.MyGridViewRowMenu _rowMenu;

		/// <summary>
		/// 初始化自定义的多 band 表头的表格。
		/// </summary>
		public MyBandedGridView()
		{
			// 显示行号
			this.enableRowIndexInIndicator();

			// 取消过滤相关选项
			this.OptionsCustomization.AllowFilter = false;
			this.OptionsCustomization.AllowQuickHideColumns = false;
			this.OptionsFilter.AllowColumnMRUFilterList = false;

			// 取消菜单相关选项
			this.OptionsMenu.EnableColumnMenu = false;
			this.OptionsMenu.EnableFooterMenu = false;
			this.OptionsMenu.EnableGroupPanelMenu = false;

			// 默认行菜单处理双击事件
			this.DoubleClick -= this_DoubleClick;
			this.DoubleClick += this_DoubleClick;

			// 默认行菜单处理弹出菜单事件
			this.PopupMenuShowing -= this_PopupMenuShowing;
			this.PopupMenuShowing += this_PopupMenuShowing;
		}

		/// <summary>
		/// 获取 “默认行菜单”，如果之前尚未获取过，则现在创建。
		/// </summary>
		public MyGridView.MyGridViewRowMenu RowMenu
		{
			get
			{
				// The menu is built on first access and initialised against this view. Later calls
				// return the same instance, so settings such as the edit item's Enabled state
				// carry over between pop-ups.
				if (_rowMenu == null)
				{
					_rowMenu = new MyGridView.MyGridViewRowMenu(this);
					_rowMenu.Init(this);
				}

				return _rowMenu;
			}
		}

		#region 默认行菜单操作

		/// <summary>
		/// “默认行菜单”处理弹出菜单事件。
		/// </summary>
		/// <param name="sender">事件发布者。</param>
		/// <param name="e">事件参数。</param>
		private void this_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (e.HitInfo.isInRowOrEmptyRow())
			{
				// 设置默认行菜单
				this.RowMenu.EditMenuItem.Enabled = this.GetFocusedRow() != null;
				this.RowMenu.Show(e.Point);
			}
		}

		/// <summary>
		/// “默认行菜单”处理双击事件。
		/// </summary>
		/// <param name="sender">事件发布者。</param>
		/// <param name="e">事件参数。</param>
		private void this_DoubleClick(object sender, EventArgs e)
		{
			GridView src = (GridView) sender;
			if (src == null)
				return;

			// 获取双击的位置，判断是否为当前焦点行
			GridHitInfo hitInfo = src.CalcHitInfo(src.GridControl.PointToClient(Cursor.Position));
			// Double-clicks on headers, on empty space or on a row other than the focused one are
			// ignored.
			if (hitInfo.InRow && hitInfo.RowHandle == src.FocusedRowHandle)
			{
				// 触发双击事件处理
				this.handleFocusedRowDoubleClicked();
			}
		}

		/// <summary>
		/// 处理当前焦点行被双击。
		/// </summary>
		private void handleFocusedRowDoubleClicked()
		{
			// Clicking the edit item in code sends a double-click through whatever handles the
			// menu's edit command. Nothing happens when the menu has no edit item.
			if (this.RowMenu.EditMenuItem != null)
			{
				this.RowMenu.EditMenuItem.GenerateClickEvent();
			}
		}

		#endregion

		#region 内部类

		/// <summary>
		/// 自定义的行菜单。
		/// </summary>
		public class MyGridViewRowMenu : GridViewMenu
		{
			/// <summary>
			/// These fields are assigned in CreateItems, so the properties below return null until
			/// it has run.
			/// </summary>
			private DXMenuItem _editMenuItem;
			private DXMenuItem _reloadMenuItem;
			private DXMenuItem _exportToXlsMenuItem;

			/// <summary>
			/// 初始化自定义的行菜单的新实例。
			/// </summary>
			/// <param name="view">菜单附加到的视图。</param>
			public MyGridViewRowMenu(GridView view)
				: base(view)
			{
			}

			/// <summary>
			/// 获取编辑菜单项。
			/// </summary>
			public DXMenuItem EditMenuItem
			{
				get
				{
					return _editMenuItem;
				}
			}

			/// <summary>
			/// 获取重新载入菜单项。
			/// </summary>
			public DXMenuItem ReloadMenuItem
			{
				get
				{
					return _reloadMenuItem;
				}
			}

			/// <summary>
			/// 获取导出为 Excel 文件菜单项。
			/// </summary>
			public DXMenuItem ExportToXlsMenuItem
			{
				get
				{
					return _exportToXlsMenuItem;
				}
			}

			/// <summary>
			/// 创建所有菜单项。
			/// </summary>
			protected override void CreateItems()
			{
				// Clearing the items first keeps repeated calls from adding them twice.
				this.Items.Clear();

				// 编辑菜单项
				_editMenuItem = this.CreateMenuItem("编辑 (&E)", Resources.edit_16, "_edit_");
				this.Items.Add(_editMenuItem);

				// 重新载入菜单项
				_reloadMenuItem = this.CreateMenuItem("刷新 (&R)", Resources.reload_16, "_reload_");
				this.Items.Add(_reloadMenuItem);

				// 导出为 Excel 文件菜单项
				_exportToXlsMenuItem = this.CreateMenuItem("导出为 Excel 文件 (&X)",
					Resources.export_to_excel_16, "_export_to_excel_",
					SecurityStrategy.IsGranted(GlobalAccess.GridToExcel));
				this.Items.Add(_exportToXlsMenuItem);
			}

			/// <summary>
			/// 执行菜单项。
			/// </summary>
			/// <param name="sender">事件发布者。</param>
			/// <param name="e">事件参数。</param>
			protected override void OnMenuItemClick(object sender, EventArgs e)
			{
				DXMenuItem dxMenuItem = sender as DXMenuItem;
				if (dxMenuItem != null && dxMenuItem.Tag is string)
				{
					switch ((string) dxMenuItem.Tag)
					{
						case "_export_to_excel_":	// 导出为 Excel 文件
							SaveFileDialog saveFileDialog = new SaveFileDialog
								{
									Title = "导出为 Excel 文件",
									CheckPathExists = true,
									Filter = string.Format("Excel 文件 (*.{0})|*.{0}", "xls"),
									DefaultExt = "xls",
									AddExtension = true
								};

							// Cancelling the dialog exports nothing. Because AddExtension is set,
							// a file name typed without an extension gets ".xls" added.
							if (saveFileDialog.ShowDialog() == DialogResult.OK)
							{
								this.View.ExportToXls(saveFileDialog.FileName);
							}
							break;
					}
				}
			}
		}

		#endregion
	}
}
