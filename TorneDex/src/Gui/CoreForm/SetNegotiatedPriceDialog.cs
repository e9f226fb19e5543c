/*
 * Lets the user edit one client's negotiated price for every standard process in a grid and save
 * the result. Execute points each buffered standard process at the client, binds those objects to
 * the grid and shows the dialog; the cell drawing, reset button, copy, ratio and OK handlers all
 * read and write NegotiatedPrice on those same bound objects. The database is touched only when
 * copying another client's prices (read) and on OK, where every row is written in one transaction.
 * A price equal to the base price means "no negotiated price" throughout: it is drawn blank and
 * deleted on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using log4net;

using GalvaDor.Util;
using GalvaDor.Core;

using TorneDex.Util;
using TorneDex.Database;
using EvmeZa;
using DevExpress.XtraGrid.Views.Grid;

namespace TorneDex.Gui.CoreForm
{
    public partial class SetNegotiatedPriceDialog : DevExpress.XtraEditors.XtraForm
    {
        private const string TITLE = "设置客户协议价";

        /// <summary>
        /// Protected, so instances come from Execute, which also fills _client and the grid data.
        /// </summary>
        protected SetNegotiatedPriceDialog()
        {
            InitializeComponent();

            _processGridView.enableRowIndexInIndicator();
            _processGridView.CustomDrawCell += _processGridView_CustomDrawCell;
            _processGridView.ShownEditor += _processGridView_ShownEditor;
            _colNegotiatedPriceEdit.ButtonClick += _colNegotiatedPriceEdit_ButtonClick;
            _copyPricesFromOtherClientButton.Click += _copyPricesFromOtherClientButton_Click;
            _applyDeductionRatioButton.Click += _applyDeductionRatioButton_Click;
            _exportToExcelButton.Click += _exportToExcelButton_Click;
            _okButton.Click += _okButton_Click;

            // Called once here so the export button's visibility matches the current permissions
            // before any change event fires.
            invalidateStates();
            _db.SecurityStrategyChanged += invalidateStates;
            // Unsubscribing on close keeps the database's event from holding on to and refreshing
            // a closed dialog.
            FormClosed += (sender, e) => _db.SecurityStrategyChanged -= invalidateStates;
        }

        /// <summary>
        /// 设置客户协议价
        /// </summary>
        /// <param name="client">要设置协议价的客户</param>
        /// <returns>是否已执行</returns>
        public static bool Execute(Client client)
        {
            if (client == null)
            {
                return false;
            }

            SetNegotiatedPriceDialog theDialog = new SetNegotiatedPriceDialog()
                {
                    _client = client,
                    Text = string.Format("{0} - {1}", TITLE, client.Name)
                };
            // ClientId is set on every process object before binding, so the rows the grid shows
            // and the dialog saves belong to this client.
            StandardProcessCollection allStdProcesses = DbBuffer.StandardProcessCollection;
            // 修改工序绑定的客户 ID
            foreach (StandardProcess stdProcess in allStdProcesses)
            {
                stdProcess.ClientId = client.Id;
            }
            theDialog._processGrid.DataSource = allStdProcesses;
            theDialog.ShowDialog();
            // True only when OK both validated and committed; otherwise _okButton_Click leaves the
            // dialog open.
            return theDialog.DialogResult == DialogResult.OK;
        }

        private void _processGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            StandardProcess stdProcess = _processGridView.GetRow(e.RowHandle) as StandardProcess;
            if (stdProcess == null)
            {
                return;
            }

            // Only the negotiated price cell is restyled. Example: base 10.00, negotiated 8.00 is
            // bold red, 12.00 is bold green, 10.00 is drawn empty.
            if (e.Column == _colNegotiatedPrice)
            {
                if (!stdProcess.NegotiatedPrice.isEqualTo(stdProcess.BasePrice))
                {
                    Font font = _colNegotiatedPrice.AppearanceCell.Font;
                    e.Appearance.Font = font.getCachedStyle(FontStyle.Bold);
                    if (stdProcess.NegotiatedPrice.isLessThan(stdProcess.BasePrice))
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Green;
                    }
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        /// <summary>
        /// 当编辑器显示的时候，选中编辑区域的全部内容
        /// </summary>
        private void _processGridView_ShownEditor(object sender, EventArgs e)
        {
            var editor = _processGridView.ActiveEditor;
            // A Click handler is added each time an editor is shown, so clicking into the cell
            // selects its whole text for easy overwriting.
            editor.Click += (o, args) =>
            {
                editor.SelectAll();
            };
        }

        /// <summary>
        /// 点击编辑器按钮时触发。重置当前行的协议价到基准价
        /// </summary>
        private void _colNegotiatedPriceEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Glyph is the kind of the single editor button, the one captioned as restoring the
            // base price.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                StandardProcess currentSelectedStdProcess = _processGridView.GetFocusedRow() as StandardProcess;
                if (currentSelectedStdProcess != null)
                {
                    currentSelectedStdProcess.NegotiatedPrice = currentSelectedStdProcess.BasePrice;
                    // Passing true reloads the changed value into the open editor so it does not
                    // keep showing the old number.
                    _processGridView.RefreshEditor(true);
                }
            }
        }

        /// <summary>
        /// 批量复制协议价
        /// </summary>
        private void _copyPricesFromOtherClientButton_Click(object sender, EventArgs e)
        {
            if (!UiUtil.mbYesNo(this, "从其他客户批量复制协议价将清空当前客户的所有协议价，是否继续?", "确认"))
            {
                return;
            }

            SelectClientForm form = new SelectClientForm();
            // The current client's id is passed in the list given to Execute, and a null result
            // means nothing was picked.
            Client otherClient = form.Execute(new List<string> { _client.Id });

            if (otherClient != null)
            {
                var dataSource = _processGridView.DataSource as BindingList<StandardProcess>;
                if (dataSource != null)
                {
                    NegotiatedPriceCollection otherClientNegotiatedPrices = _db.LoadNegotiatedPrices(otherClient.Id);
                    
                    // Every row is first reset to its base price, so processes the other client
                    // has no price for end up with no negotiated price here.
                    foreach (StandardProcess stdProcess in dataSource)
                    {
                        stdProcess.NegotiatedPrice = stdProcess.BasePrice;
                    }

                    foreach (NegotiatedPrice price in otherClientNegotiatedPrices)
                    {
                        // Prices are matched by StandardProcessId; a price whose process is not in
                        // the grid is skipped.
                        StandardProcess stdProcess = dataSource.FirstOrDefault(
                            it => it.Id.Equals(price.StandardProcessId));
                        if (stdProcess != null)
                        {
                            stdProcess.NegotiatedPrice = price.Value;
                        }
                    }
                }

                _processGridView.RefreshData();
            }
        }

        /// <summary>
        /// 批量指定的工序分类下所有工序的协议价按照折扣率
        /// </summary>
        private void _applyDeductionRatioButton_Click(object sender, EventArgs e)
        {
            var dataSource = _processGridView.DataSource as BindingList<StandardProcess>;
            ApplyDeductionRatioToStandardProcessesDialog dialog =
                new ApplyDeductionRatioToStandardProcessesDialog(this, dataSource, _client.Name);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                double ratio = dialog.ResultRatio;
                IList<string> stdProcIds = dialog.ResultStdProcessIds;

                // Only processes whose ids the dialog returned are overwritten. Example: base
                // 100.00 with ratio 0.85 gives 85.00; other rows keep their current price.
                foreach (StandardProcess stdProcess in dataSource)
                {
                    if (stdProcIds.Contains(stdProcess.Id))
                    {
                        stdProcess.NegotiatedPrice = stdProcess.BasePrice * ratio;
                    }
                }

                _processGridView.RefreshData();
            }
        }

        private void _exportToExcelButton_Click(object sender, EventArgs e)
        {
            // Permission is checked again at click time because it can change while the dialog is
            // open.
            bool allowExport = SecurityStrategy.IsGranted(GlobalAccess.GridToExcel);
            if (!allowExport)
            {
                UiUtil.mbInfo(this, "操作失败。当前用户无“导出表格”权限。", "提示");
                return;
            }

            _processGridView.exportToXlsPrompt();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // DialogResult None keeps the form open, so invalid input leaves the user in the
            // dialog; OK would close it.
            DialogResult = validateResult() ? DialogResult.OK : DialogResult.None;
            if (DialogResult == DialogResult.OK)
            {
                _db.BeginTransaction();
                try
                {
                    // Prices differing from the base are saved and the rest are deleted, so every
                    // row is written and a price reset to its base removes any stored record.
                    IList<StandardProcess> stdProcesses = _processGrid.DataSource as IList<StandardProcess>;
                    if (stdProcesses != null)
                    {
                        foreach (StandardProcess stdProcess in stdProcesses)
                        {
                            if (!stdProcess.NegotiatedPrice.isEqualTo(stdProcess.BasePrice))
                            {
                                _db.SaveNegotiatedPrice(_client.Id, stdProcess.Id, stdProcess.NegotiatedPrice);
                            }
                            else
                            {
                                _db.DeleteNegotiatedPrice(_client.Id, stdProcess.Id);
                            }
                        }
                    }
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    // Rolling back discards the rows already written in this pass, and None keeps
                    // the dialog open with the user's edits so they can retry or cancel.
                    _db.Rollback();
                    DialogResult = DialogResult.None;
                    _log.Error("保存失败", ex);
                    UiUtil.mbError(this, ex.Message, "保存失败");
                }
            }
        }

        private void invalidateStates()
        {
            // Hides the export button's layout item when the user lacks the export permission.
            _exportToExcelItem.show(SecurityStrategy.IsGranted(GlobalAccess.GridToExcel));
        }

        /// <summary>
        /// 校验
        /// </summary>
        private bool validateResult()
        {
            // Valid only while no grid column reports an error.
            return !_processGridView.HasColumnErrors;
        }

        private readonly EvmeZa _db = DbManager.Database;
        private readonly ILog _log = LogManager.GetLogger(typeof(SetNegotiatedPriceDialog));

        /// <summary>
        /// Set by Execute; the handlers read its Id and Name.
        /// </summary>
        private Client _client;
    }
}
