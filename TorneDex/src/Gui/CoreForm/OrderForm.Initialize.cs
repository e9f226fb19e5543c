/*
 * Sets up the order editing form and handles its editors. initialize attaches the ribbon command
 * handlers and grid events, connects popup editors, and fills lookup editors from _db. It masks
 * the client and contact text when read access is not granted. Each of the four custom remark
 * columns uses either a selection-list popup, fed from the focused process's JSON list, or a
 * free-text memo popup, depending on CustomRemark.getProcessRemark(n).IsSelectItem. The
 * QueryPopUp, Popup and CloseUp handlers re-read that setting on every call, so it must agree with
 * the popup chosen in initialize. The remaining helpers copy order totals into editors, commit
 * pending binding edits and set the creating and modified flags, each followed by
 * invalidateStates.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalvaDor.Core;
using System.Drawing.Imaging;
using EvmeZa;
using TorneDex.Gui.Components;
using TorneDex.Util;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using Newtonsoft.Json;

namespace TorneDex.Gui.CoreForm
{
    public partial class OrderForm : RibbonForm
    {
        /// <summary>
        /// Every line uses += on events, so a second call would attach each handler again and make
        /// each click or event run twice. This method should therefore run once for the form.
        /// </summary>
        void initialize()
        {
            _createOrderCmd.ItemClick += _createOrderCmd_ItemClick;
            _cloneOrderCmd.ItemClick += _cloneOrderCmd_ItemClick;
            _saveOrderCmd.ItemClick += _saveOrderCmd_ItemClick;
            _discardOrderCmd.ItemClick += _discardOrderCmd_ItemClick;
            _finishOrderCmd.ItemClick += _finishOrderCmd_ItemClick;
            _undoOrderCmd.ItemClick += _undoOrderCmd_ItemClick;
            _xinJianWaiXieCmd.ItemClick += _xinJianWaiXieCmd_ItemClick;
            _openAttachFolderCmd.ItemClick += _openAttachFolderCmd_ItemClick;
            _xianShouCmd.ItemClick += _xianShouCmd_ItemClick;
            _jiZhangCmd.ItemClick += _jiZhangCmd_ItemClick;
            _jsgcCmd.ItemClick += _jsgcCmd_ItemClick;
            _printPreviewCmd.ItemClick += _printPreviewCmd_ItemClick;
            _printCmd.ItemClick += _printCmd_ItemClick;
            _designReportCmd.ItemClick += _designReportCmd_ItemClick;
            _moveProcessUpCmd.ItemClick += _moveProcessUpCmd_ItemClick;
            _moveProcessDownCmd.ItemClick += _moveProcessDownCmd_ItemClick;
            _deleteProcessCmd.ItemClick += _deleteProcessCmd_ItemClick;

            _clientEdit.Properties.PopupControl = _clientPopup;
            _clientEdit.Popup += _clientEdit_Popup;
            _clientEdit.CloseUp += _clientEdit_CloseUp;
            _clientEdit.ButtonClick += _clientEdit_ButtonClick;
            // Client read access is checked against the Order type through SecurityStrategy. The
            // negated result goes to displayTextAsPassword, so the text is masked only when read
            // access is not granted.
            bool isClientVisible = SecurityStrategy.IsGranted(typeof(Order), "Client", PropertyAccess.Read);
            _clientEdit.displayTextAsPassword(!isClientVisible);

            _contactEdit.ButtonClick += _contactEdit_ButtonClick;
            // Contact gets the same read check and masking as Client, evaluated separately, so one
            // can be visible while the other is masked.
            bool isContactVisible = SecurityStrategy.IsGranted(typeof(Order), "Contact", PropertyAccess.Read);
            _contactEdit.displayTextAsPassword(!isContactVisible);

            // The employee query runs once, and ToList keeps the result, so all three editors are
            // filled from the same materialized list instead of enumerating the source three
            // times.
            var employees = _db.LoadSafeEmployees().ToList();
            _orderSignedByEdit.fillItems(employees);
            _orderQualityCheckWorkerEdit.fillItems(employees);
            _workLoadEdit.fillItems(employees);

            var progresses = _db.LoadOrderProgresses();
            _orderProgressEdit.fillItems(progresses);
            var features = _db.LoadOrderFeatures();
            _orderFeatureEdit.fillItems(features);

            // The colours are taken in the same order as the features passed to fillItems, so the
            // DrawItem handler below can index them with e.Index. This holds only while the
            // editor's items match the features list one to one. Cast throws if any element is not
            // an OrderFeature.
            var colors = features.Cast<OrderFeature>()
                .Select(feature => feature.Color)
                .ToList();
            _orderFeatureEdit.DrawItem += (object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e) =>
            {
                // The item at index i is drawn in the colour of the i-th feature. For example, the
                // third feature's Color paints e.Index 2.
                e.Appearance.ForeColor = colors[e.Index];
            };
            // The first feature starts selected, so the editor never starts with no feature
            // chosen.
            _orderFeatureEdit.SelectedIndex = 0;

            _processPopupMenu.Popup += _processPopupMenu_Popup;
            // The grid's row indicator shows each row's index.
            _processGridView.enableRowIndexInIndicator();	            
            _processGridView.RowClick += _processGridView_RowClick;
            _processGridView.KeyDown += _processGridView_KeyDown;
            _processGridView.CustomDrawCell += _processGridView_CustomDrawCell;
            _processGridView.CellValueChanged += _processGridView_CellValueChanged;
            // A line entered in the new item row joins the order's task, so its price reaches the totals.
            _processGridView.InitNewRow += (sender, e) => _order.AllTasks[0].RegisterProcessAdded(_processGridView.GetRow(e.RowHandle) as Process);

            // The workloads column opens _workloadsPopup. Its QueryPopUp handler decides whether
            // the popup may open at all.
            _repoWorkloadsEdit.PopupControl = _workloadsPopup;
            _repoWorkloadsEdit.QueryPopUp += _repoWorkloadsEdit_QueryPopUp;
            _repoWorkloadsEdit.Popup += _repoWorkloadsEdit_Popup;
            _repoWorkloadsEdit.CloseUp += _repoWorkloadsEdit_CloseUp;

            _workLoadEdit.ButtonClick += _workLoadEdit_ButtonClick;
            _repoProcessNameEdit.PopupControl = _standardProcessesPopup;
            _repoProcessNameEdit.Popup += _repoProcessNameEdit_Popup;
            _repoProcessNameEdit.CloseUp += _repoProcessNameEdit_CloseUp;

            _repoRemarkEdit.PopupControl = _memoPopup;
            _repoRemarkEdit.QueryPopUp += _repoRemarkEdit_QueryPopUp;
            _repoRemarkEdit.Popup += _repoRemarkEdit_Popup;
            _repoRemarkEdit.CloseUp += _repoRemarkEdit_CloseUp;

            // Each remark slot is fixed here to one popup. A slot whose setting is a selection
            // list gets the custom list popup; any other slot gets a plain memo popup.
            CustomProcessRemark memo = CustomRemark.getProcessRemark(1);
            if (memo.IsSelectItem)
            {
                customRemarkEdit1.PopupControl = _customRemarkPopup1;
            }
            else
            {
                customRemarkEdit1.PopupControl = _memoPopup1;
            }
            customRemarkEdit1.Popup += customRemarkEdit1_Popup;
            customRemarkEdit1.CloseUp += customRemarkEdit1_CloseUp;
            customRemarkEdit1.QueryPopUp += customRemarkEdit1_QueryPopUp;

            // Slot 2 follows the same choice as slot 1, using its own pair of popups.
            memo = CustomRemark.getProcessRemark(2);
            if (memo.IsSelectItem)
            {
                customRemarkEdit2.PopupControl = _customRemarkPopup2;
            }
            else
            {
                customRemarkEdit2.PopupControl = _memoPopup2;
            }
            customRemarkEdit2.Popup += customRemarkEdit2_Popup;
            customRemarkEdit2.CloseUp += customRemarkEdit2_CloseUp;
            customRemarkEdit2.QueryPopUp += customRemarkEdit2_QueryPopUp;

            // Slot 3 follows the same choice, using its own pair of popups.
            memo = CustomRemark.getProcessRemark(3);
            if (memo.IsSelectItem)
            {
                customRemarkEdit3.PopupControl = _customRemarkPopup3;
            }
            else
            {
                customRemarkEdit3.PopupControl = _memoPopup3;
            }
            customRemarkEdit3.Popup += customRemarkEdit3_Popup;
            customRemarkEdit3.CloseUp += customRemarkEdit3_CloseUp;
            customRemarkEdit3.QueryPopUp += customRemarkEdit3_QueryPopUp;

            // Slot 4 follows the same choice, using its own pair of popups.
            memo = CustomRemark.getProcessRemark(4);
            if (memo.IsSelectItem)
            {
                customRemarkEdit4.PopupControl = _customRemarkPopup4;
            }
            else
            {
                customRemarkEdit4.PopupControl = _memoPopup4;
            }
            customRemarkEdit4.Popup += customRemarkEdit4_Popup;
            customRemarkEdit4.CloseUp += customRemarkEdit4_CloseUp;
            customRemarkEdit4.QueryPopUp += customRemarkEdit4_QueryPopUp;
            _processGridView.ValidateRow += _processGridView_ValidateRow; ;
        }

        /// <summary>
        /// A Sequence of -1 marks a process that has no position yet. On validation it receives
        /// RowCount-1. For example, with RowCount 5 it gets Sequence 4. Processes that already have
        /// a sequence keep it.
        /// </summary>
        void _processGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Process process = e.Row as Process;
            if (process != null && process.Sequence == -1)
            {
                process.Sequence = _processGridView.RowCount-1;
            }
        }


        /// <summary>
        /// The first assignment sets Cancel to false in memo mode, so a memo popup always opens. In
        /// selection mode it cancels when no process row is focused.
        /// </summary>
        void customRemarkEdit4_QueryPopUp(object sender, CancelEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(4);
            Process p = _processGridView.GetFocusedRow() as Process;
            e.Cancel = memo.IsSelectItem && p == null;

            // With a focused row in selection mode, the popup opens only when its list text is
            // neither null, empty nor "[]". For example, "[]" cancels it, and a one-item JSON
            // array lets it open.
            if (memo.IsSelectItem && p != null)
            {
                e.Cancel = String.IsNullOrEmpty(p.CustomSelectList4) || p.CustomSelectList4 == "[]";
            }
        }

        /// <summary>
        /// Slot 3 uses the same open rules as slot 4, checked against CustomSelectList3.
        /// </summary>
        void customRemarkEdit3_QueryPopUp(object sender, CancelEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(3);
            Process p = _processGridView.GetFocusedRow() as Process;
            e.Cancel = memo.IsSelectItem && p == null;

            if (memo.IsSelectItem && p != null)
            {
                e.Cancel = String.IsNullOrEmpty(p.CustomSelectList3) || p.CustomSelectList3 == "[]";
            }
        }

        /// <summary>
        /// Slot 2 uses the same open rules as slot 4, checked against CustomSelectList2.
        /// </summary>
        void customRemarkEdit2_QueryPopUp(object sender, CancelEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(2);
            Process p = _processGridView.GetFocusedRow() as Process;
            e.Cancel = memo.IsSelectItem && p == null;

            if (memo.IsSelectItem && p != null)
            {
                e.Cancel = String.IsNullOrEmpty(p.CustomSelectList2) || p.CustomSelectList2 == "[]";
            }
        }

        /// <summary>
        /// Slot 1 uses the same open rules as slot 4, checked against CustomSelectList1.
        /// </summary>
        void customRemarkEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(1);
            Process p = _processGridView.GetFocusedRow() as Process;
            e.Cancel = memo.IsSelectItem && p == null;

            if (memo.IsSelectItem && p != null)
            {
                e.Cancel = String.IsNullOrEmpty(p.CustomSelectList1) || p.CustomSelectList1 == "[]";
            }
        }

        /// <summary>
        /// In selection mode the chosen value is written back only on a Normal close, and any other
        /// close mode discards it. In memo mode a Cancel close also accepts. In both cases the
        /// written value is the popup's Result.
        /// </summary>
        void customRemarkEdit4_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(4);
            if (memo.IsSelectItem)
            {
                e.AcceptValue = (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal);
                if (e.AcceptValue)
                {
                    e.Value = _customRemarkPopup4.Result;
                }
            }
            else
            {
                e.AcceptValue = e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal;
                // Cancel is added to Normal here, so memo text is still kept when the popup is
                // closed by Cancel.
                e.AcceptValue = e.AcceptValue || e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel;
                if (e.AcceptValue)
                {
                    e.Value = _memoPopup4.Result;
                }
            }
        }

        /// <summary>
        /// The popup is filled from the focused process before it shows. In selection mode the JSON
        /// list text is deserialized into a BindingList of SelectList. A null result, such as from
        /// the text "null", leaves the popup with whatever data it held before.
        /// </summary>
        void customRemarkEdit4_Popup(object sender, EventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(4);
            if (memo.IsSelectItem)
            {
                Process p = _processGridView.GetFocusedRow() as Process;
                if (p != null)
                {
                    BindingList<SelectList> results = JsonConvert.DeserializeObject<BindingList<SelectList>>(p.CustomSelectList4);
                    if (results != null)
                    {
                        _customRemarkPopup4.RefreshData(results);
                    }
                }
            }
            else
            {
                Process p = _processGridView.GetFocusedRow() as Process;
                // Result is cleared first, so the memo never shows the previous row's text when no
                // process is focused.
                _memoPopup4.Result = "";
                if (p != null)
                {
                    _memoPopup4.Result = p.CustomRemark4;
                }
            }
        }

        /// <summary>
        /// Slot 3 closes in the same way as slot 4, with its own popups.
        /// </summary>
        void customRemarkEdit3_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(3);
            if (memo.IsSelectItem)
            {
                e.AcceptValue = (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal);
                if (e.AcceptValue)
                {
                    e.Value = _customRemarkPopup3.Result;
                }
            }
            else
            {
                e.AcceptValue = e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal;
                e.AcceptValue = e.AcceptValue || e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel;
                if (e.AcceptValue)
                {
                    e.Value = _memoPopup3.Result;
                }
            }
        }

        /// <summary>
        /// Slot 3 is filled in the same way as slot 4, from CustomSelectList3 or CustomRemark3.
        /// </summary>
        void customRemarkEdit3_Popup(object sender, EventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(3);
            if (memo.IsSelectItem)
            {
                Process p = _processGridView.GetFocusedRow() as Process;
                if (p != null)
                {
                    BindingList<SelectList> results = JsonConvert.DeserializeObject<BindingList<SelectList>>(p.CustomSelectList3);
                    if (results != null)
                    {
                        _customRemarkPopup3.RefreshData(results);
                    }
                }
            }
            else{
                Process p = _processGridView.GetFocusedRow() as Process;
                _memoPopup3.Result = "";
                if(p!=null){
                    _memoPopup3.Result = p.CustomRemark3;
                }                
            }
        }

        /// <summary>
        /// Slot 2 closes in the same way as slot 4, with its own popups.
        /// </summary>
        void customRemarkEdit2_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(2);
            if (memo.IsSelectItem)
            {
                e.AcceptValue = (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal);
                if (e.AcceptValue)
                {
                    e.Value = _customRemarkPopup2.Result;
                }
            }
            else
            {
                e.AcceptValue = e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal;
                e.AcceptValue = e.AcceptValue || e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel;
                if (e.AcceptValue)
                {
                    e.Value = _memoPopup2.Result;
                }
            }
        }

        /// <summary>
        /// Slot 2 is filled in the same way as slot 4, from CustomSelectList2 or CustomRemark2.
        /// </summary>
        void customRemarkEdit2_Popup(object sender, EventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(2);
            if (memo.IsSelectItem)
            {
                Process p = _processGridView.GetFocusedRow() as Process;
                if (p != null)
                {
                    BindingList<SelectList> results = JsonConvert.DeserializeObject<BindingList<SelectList>>(p.CustomSelectList2);
                    if (results != null)
                    {
                        _customRemarkPopup2.RefreshData(results);
                    }
                }
            }
            else
            {
                Process p = _processGridView.GetFocusedRow() as Process;
                _memoPopup2.Result = "";
                if (p != null)
                {
                    _memoPopup2.Result = p.CustomRemark2;
                }
            }
        }

        /// <summary>
        /// Slot 1 closes in the same way as slot 4, with its own popups.
        /// </summary>
        void customRemarkEdit1_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(1);
            if (memo.IsSelectItem)
            {
                e.AcceptValue = (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal);
                if (e.AcceptValue)
                {
                    e.Value = _customRemarkPopup1.Result;
                }
            }
            else
            {
                e.AcceptValue = e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal;
                e.AcceptValue = e.AcceptValue || e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel;
                if (e.AcceptValue)
                {
                    e.Value = _memoPopup1.Result;
                }
            }
        }

        /// <summary>
        /// Slot 1 is filled in the same way as slot 4, from CustomSelectList1 or CustomRemark1.
        /// </summary>
        void customRemarkEdit1_Popup(object sender, EventArgs e)
        {
            CustomProcessRemark memo = CustomRemark.getProcessRemark(1);
            if (memo.IsSelectItem)
            {
                Process p = _processGridView.GetFocusedRow() as Process;
                if (p != null)
                {              
                    BindingList<SelectList> results = JsonConvert.DeserializeObject<BindingList<SelectList>>(p.CustomSelectList1);
                    if (results != null)
                    {
                        _customRemarkPopup1.RefreshData(results);
                    }
                }
            }
            else
            {
                Process p = _processGridView.GetFocusedRow() as Process;
                _memoPopup1.Result = "";
                if(p!=null){
                    _memoPopup1.Result = p.CustomRemark1;
                }
               
            }
        }

        /// <summary>
        /// The seven price figures are copied from _order into their editors once. The editors show
        /// the values as they were at this call, so it has to be called again after the order's
        /// figures change.
        /// </summary>
        void updateOrderPriceInfos()
        {
            _订单标售Edit.EditValue = _order.标售;
            _订单实售Edit.EditValue = _order.实售;
            _订单抹零Edit.EditValue = _order.抹零;
            _订单实收Edit.EditValue = _order.实收;
            _订单已现收Edit.EditValue = _order.已现收;
            _订单已记账Edit.EditValue = _order.已记账;
            _订单未收Edit.EditValue = _order.未收;
        }

        /// <summary>
        /// The message form returns a sender name. Only a non-null, non-empty name marks the order
        /// as handled by that sender, saves it and closes the form. Otherwise nothing changes.
        /// </summary>
        void _messageSendCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageSendForm form = new MessageSendForm();
           string sender1= form.SendMessage(_order);
           if (!String.IsNullOrEmpty(sender1))
           {
               // HandledBy is set before the save, so the saved order includes the sender.
               _order.HandledBy = sender1;
               // PerformClick raises the save command's ItemClick, so the save goes through the
               // same handler as a ribbon click, before the form closes.
               _saveOrderCmd.PerformClick();
               Close();
           }
        }

        /// <summary>
        /// Pending values in the bound editors are committed to _orderBindingSource's current
        /// object. Without this call, a value still being edited may not reach the order.
        /// </summary>
        void endEdit()
        {
            _orderBindingSource.EndEdit();
        }

        /// <summary>
        /// The creating flag is stored and then invalidateStates runs, so state that depends on the
        /// flag is refreshed at once.
        /// </summary>
        void setCreating(bool value)
        {
            _isCreating = value;
            invalidateStates();
        }

        /// <summary>
        /// The modified flag follows the same pattern: store the value, then call invalidateStates.
        /// </summary>
        void setModified(bool value)
        {
            _isModified = value;
            invalidateStates();
        }
    }
}
