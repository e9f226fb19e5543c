/*
 * Lists credit bills in a paged, read-only grid, filtered by a time pane and two settled/unsettled
 * check boxes. Each filter change resets the paging offset to zero and calls ReloadFrame.
 * BeginReloadFrame builds the remote criteria and loads one page into _bills, and EndReloadFrame
 * binds that collection to the grid. The time pane's Load handler configures it with FilterChanged
 * detached, then starts the first reload. Database changes to the watched tables, the toolbar and
 * the row menu's reload item also go through ReloadFrame, and the row menu state is refreshed on
 * menu invalidation and on security strategy changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using TorneDex.Gui.CoreForm;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using GalvaDor.Database.Query.Model;
using GalvaDor.Util;

namespace TorneDex.Gui.CoreFrame
{
    public partial class ListSmallCreditBillFrame : Components.AsyncReloadableDataFrame
    {
        // 载入帧数据时载入的所有单据
        private CreditBillCollection _bills = new CreditBillCollection();

        public ListSmallCreditBillFrame()
        {
            InitializeComponent();

            _gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            _gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            _gridView.RowMenuInvalidating += _gridView_RowMenuInvalidating;
            // 添加初始时的分类排序信息
            _gridView.SortInfo.Add (_colCreditBillAccountTime,ColumnSortOrder.Descending);
            _gridView.RowStyle += _gridView_RowStyle;

            _colOstIdEdit.OpenLink += _colOstIdEdit_OpenLink;

            // 固定条件面板
            // 2个复选框的事件
            _isFinishedCheck.CheckedChanged += _isFinishedCheck_CheckedChanged;
            _isNotFinishedCheck.CheckedChanged += _isNotFinishedCheck_CheckedChanged;

            // 将工具条的paging与默认分页绑定
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            // Page changes from the toolbar reload directly, keeping the current filters and the
            // offset the toolbar has set on the shared Paging object.
            _pagingToolbar.RequestReload += ReloadFrame;

            // 当界面载入完成时，重设时间面板内容，并开始Reload
            _timeFilterPane.Load += (sender, e)=>{
                // Detaching the handler keeps any FilterChanged raised by the three assignments
                // below from reaching _timeFilterPane_FilterChanged, so the single ReloadFrame
                // call afterwards loads the first page once.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(CreditBill);
                // Index 0 is the first time column added in the designer, the CreditTime column
                // captioned 记账时间.
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };

            // 回调
            Load += this_Load;
        }

        #region 渲染

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // Replaces _bills with the page matching the current filters; the grid keeps showing
            // the previous collection until EndReloadFrame rebinds it.
            _bills = _db.LoadCreditOutBills(getRemoteCriteria(),_pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            _grid.DataSource = _bills;
            _gridView.bestFitColumns();
            // 一切全部载入完成
            base.EndReloadFrame();
        }

        #endregion

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            var set = new HashSet<string>();
            set.Add("credit_bill");
            set.Add("out_sourced_task");
            set.Add("supplier");
            return set;
        }

        /// <summary>
        /// The change map is not inspected; any change to a watched table triggers a full reload.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // 因为采用按时间点查询的方式，仅靠配置的表名是无法知道变动后这个帧内容要不要改变
            // 如果当前载入界面的日期范围内有变化，那么也必须重新开始重载
            ReloadFrame();
        }

        void this_Load (object sender,EventArgs e)
        {
            // 隐藏试用版信息
            _demoHintLabelItem.hide();
            // 显示按钮条
            _pagingToolbarItem.show(true);
            // 恢复封闭界面的数据
            _gridView.restoreLayoutFromXml();
            // 侦听列表改变状态
            _gridView.Layout += _gridView_Layout;

            // 侦听权限策略更改
            _db.SecurityStrategyChanged += invalidateStates;
            // Unsubscribing on dispose means a disposed frame no longer receives
            // SecurityStrategyChanged.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;

            invalidateStates();
        }

        /// <summary>
        /// Resetting Offset to 0 makes the new time filter start from its first page before the
        /// reload.
        /// </summary>
        void _timeFilterPane_FilterChanged (TimeFilterPane sender,EventArgs e)
        {
            // 回到首页
            _pagingToolbar.Paging.Offset = 0;
            // 重新读从数据库中读取数据
            ReloadFrame();
        }

        void _gridView_Layout (object sender,EventArgs e)
        {
            // 保存控件状态
            _gridView.saveLayoutToXml();
        }

        /// <summary>
        /// Opens the focused bill for viewing. The bill is reloaded by id; if it is gone an error
        /// asks for an F5 refresh, and if its out-sourced task cannot be loaded nothing opens and
        /// no message is shown.
        /// </summary>
        void _editMenuItem_Click (object sender,EventArgs e)
        {
            // 编辑记录
            var vcb = _gridView.GetFocusedRow() as CreditBill;
            if (vcb != null)
            {
                // 加载数据库中最实施的数据，保证数据一致
                var cb = _db.LoadCreditBillImperfect(vcb.Id);
                if (cb != null)
                {
                    var ost = _db.LoadOutSourcedTask(cb.OutSourcedTaskId);
                    if (ost != null)
                    {
                        // The bill passed on is the one reached through the loaded task, not the
                        // grid row or the bill just loaded by id.
                        cb = ost.CreditBill;
                        // 如果这个查看界面打开了，就激活
                        if (!CreditBillOutForm.ActivateInstance(cb.Id))
                        {
                            // 否则直接打开
                            new CreditBillOutForm().ExecuteViewFromOutSourcedTask(cb);
                        }
                    }
                }
                else
                {
                    UiUtil.mbError(this,"当前记录已不存在，请按F5刷新数据表","错误");
                }
            }
        }

        void _reloadMenuItem_Click (object sender,EventArgs e)
        {
            ReloadFrame();
        }

        void _gridView_RowMenuInvalidating (object sender,EventArgs e)
        {
            invalidateStates();
        }

        // 复选框查询改变
        void _isNotFinishedCheck_CheckedChanged (object sender,EventArgs e)
        {
            // 回到首页
            _pagingToolbar.Paging.Offset = 0;
            // 重新读从数据库中读取数据
            ReloadFrame();
        }

        void _isFinishedCheck_CheckedChanged (object sender,EventArgs e)
        {
            // 回到首页
            _pagingToolbar.Paging.Offset = 0;
            // 重新读从数据库中读取数据
            ReloadFrame();
        }

        /// <summary>
        /// Only CreditBill rows are styled; any other row object returns early with the default
        /// appearance.
        /// </summary>
        void _gridView_RowStyle (object sender,DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var cb = _gridView.GetRow (e.RowHandle) as CreditBill;
            if (cb == null)
            {
                return;
            }

            // For example, a bill with CreditAmount 500 and CollectedAmount 500 is drawn
            // struck-through in gray text, while one with 500 and 300 keeps the normal style.
            var st = cb.CreditAmount.isEqualTo (cb.CollectedAmount);
            if (st)
            {
                // 已结款结束的
                // 使用删除线
                e.Appearance.Font = e.Appearance.Font.getCachedStyle (System.Drawing.FontStyle.Strikeout);
                e.Appearance.ForeColor = System.Drawing.Color.FromKnownColor (System.Drawing.KnownColor.GrayText);
            }
        }

        void _colOstIdEdit_OpenLink (object sender,DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marking the event handled replaces the hyperlink editor's default link action with
            // opening the task of the focused row by its id.
            e.Handled = true;
            var cb = _gridView.GetFocusedRow() as CreditBill;
            if (cb != null)
            {
                var ost = _db.LoadOutSourcedTask(cb.OutSourcedTaskId);
                if (ost != null)
                {
                    OutSourcedTaskForm.PerformEdit(ost.Id);
                }
            }
        }

        /// <summary>
        /// The edit item is captioned 查看 and enabled only while a row is focused, and Excel export
        /// follows the global permission; Invalidate redraws the view afterwards.
        /// </summary>
        private void invalidateStates()
        {
            var grp = SecurityStrategy.GetGlobalPermission();
            _gridView.RowMenu.EditMenuItem.Caption = "查看";
            _gridView.RowMenu.EditMenuItem.Enabled = _gridView.GetFocusedRow() != null;
            _gridView.RowMenu.ExportToXlsMenuItem.Enabled = grp.CanGridToExcel;

            _gridView.Invalidate();
        }

        /// <summary>
        /// Starts from the time pane's criteria; Criteria.And with null as its first argument is
        /// used to combine it with the optional settled condition built below.
        /// </summary>
        private Criteria getRemoteCriteria()
        {
            var cr = Criteria.And (null,_timeFilterPane.RemoteCriteria);
            var cb = new CreditBill();
            // 两个选择条件
            if (_isFinishedCheck.Checked || _isNotFinishedCheck.Checked)
            {
                Criteria ctmp = null;
                // cb is a blank instance used only so the lambdas can name CreditAmount and
                // CollectedAmount for GetFieldName.
                var colCreditAmount = new QueryColumnOperand (CoreObject.GetFieldName<Double>(typeof(CreditBill), ( ) => cb.CreditAmount), null, DbColumnType.Normal); // credit_amount
                var colCollectedAmount = new QueryColumnOperand (CoreObject.GetFieldName<Double>(typeof(CreditBill), ( ) => cb.CollectedAmount), null, DbColumnType.Normal); // collected_amount
                // Only 已结收完毕 checked adds credit_amount = collected_amount, and only 未结收完毕 checked
                // adds credit_amount <> collected_amount.
                if (_isFinishedCheck.Checked && !_isNotFinishedCheck.Checked)
                {
                    ctmp = new BinaryOperator (colCreditAmount,colCollectedAmount,BinaryOperatorType.Equal);
                }
                else if (!_isFinishedCheck.Checked && _isNotFinishedCheck.Checked)
                {
                    ctmp = new BinaryOperator (colCreditAmount,colCollectedAmount,BinaryOperatorType.NotEqual);
                }
                // When both boxes are checked ctmp is still null here, so no condition is added
                // and settled and unsettled bills are both listed, just as when neither box is
                // checked.
                cr = Criteria.And (cr,ctmp);
            }
            return cr;
        }
    }
}
