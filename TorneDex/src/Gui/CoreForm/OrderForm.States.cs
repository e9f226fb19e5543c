/*
 * Partial of the order editing form that keeps the window title, ribbon commands, client and price
 * editors and process grid in step with the order's state and the user's permissions, and handles
 * showing and closing. invalidateStates recomputes every flag from _isCreating, _isExclusive,
 * _isModified, the current _order and SecurityStrategy grants. Enabled tracks whether the order
 * can still change, while show tracks permission. watchModifications routes any editor or grid
 * change into setModified. On close, a user-initiated close of a modified exclusive order prompts
 * to save, and an exclusive form passes the order id to NetClient.CloseData.
 */
namespace TorneDex.Gui.CoreForm
{
	using DevExpress.Utils;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using TorneDex.Util;
	using TorneDex.Database;
	using GalvaDor.Core;
	using GalvaDor.Net;
	using GalvaDor.Util;
	using TorneDex.Net;

	public partial class OrderForm : RibbonForm
	{
		private void invalidateStates()
		{
			// A new order's title carries only the modified marker. An existing one shows the
			// marker only when it is also held exclusively, plus one of two mode words (the first
			// when finished or discarded), the id and an exclusive or read-only tag.
			if (_isCreating)
			{
				Text = string.Format("{0}新建-订单",
					_isModified ? "* " : "");
			}
			else
			{
				Text = string.Format("{0}{1}-订单-{2}-{3}",
					_isModified && _isExclusive ? "* " : "",
					_order.IsFinished || _order.IsDiscarded ? "查看" : "编辑",
					_order.Id,
					_isExclusive ? " [独占]" : " [只读]");
			}

			// editable only means the order already exists. canEdit also requires exclusivity, and
			// canDoInCreationOrEditState lets a new order through without it. For example, with
			// _isCreating true, save is possible even though _isExclusive is false.
			bool editable = !_isCreating;
			bool canEdit = editable && _isExclusive;
			bool canDoInCreationOrEditState = _isCreating || canEdit;
			Type oType = typeof(Order);
			_createOrderCmd.Enabled = true;
			// Saving also needs a live order with no credit bill, so a finished, discarded or
			// credited order cannot be saved from this form.
			_saveOrderCmd.Enabled = canDoInCreationOrEditState
				&& _order != null
				&& _order.IsDiscarded == false
				&& _order.IsFinished == false
				&& _order.CreditBill == null;

			_openAttachFolderCmd.Enabled = canEdit;
			_messageSendCmd.Enabled = canEdit;

			ObjectAccessPermission objectPermission = SecurityStrategy.GetObjectPermission(oType);
			_createOrderCmd.show(objectPermission.CanCreate);
			_saveOrderCmd.show(objectPermission.CanWrite || _isCreating);

			_discardOrderCmd.Enabled = canEdit && _order != null && !_order.IsFinished && !_order.IsDiscarded;
			_finishOrderCmd.Enabled = canEdit && _order != null && !_order.IsFinished && !_order.IsDiscarded;
			// Undo does not depend on canEdit. It applies to a finished or discarded order as long
			// as any credit bill is not yet audited.
			_undoOrderCmd.Enabled = _order != null
				&& (_order.IsFinished || _order.IsDiscarded)
				&& (_order.CreditBill == null || !_order.CreditBill.IsAudited);

			var discard = SecurityStrategy.IsGranted(oType, "IsDiscarded", PropertyAccess.All);
			_discardOrderCmd.show(discard);

			var finish = SecurityStrategy.IsGranted(oType, "IsFinished", PropertyAccess.All);
			_finishOrderCmd.show(finish);

			var undo = SecurityStrategy.IsGranted(oType, "State", PropertyAccess.All);
			_undoOrderCmd.show(undo);

			// Each group call comes after its commands' show calls, so it works from their final
			// visibility.
			_czRibbonGroup.showIfAnyItemLinkVisible();

			_xinJianWaiXieCmd.Enabled = canEdit && _order != null && !_order.IsFinished && !_order.IsDiscarded;
			// Creating an outsourced task is shown only to the exclusive holder with create rights
			// on OutSourcedTask.
			var canCreateOut = _isExclusive && SecurityStrategy.IsGranted(typeof(OutSourcedTask), ObjectAccess.Create);
			_xinJianWaiXieCmd.show(canCreateOut);

			var gap = SecurityStrategy.GetGlobalPermission();
			_messageSendCmd.show(gap.CanAssignTask);

			_scRibbonGroup.showIfAnyItemLinkVisible();

			_xianShouCmd.Enabled = canEdit && _order != null && !_order.IsFinished && !_order.IsDiscarded && _order.未收.isGreaterThan(0) && _order.CreditBill == null;
			// Posting to an account additionally needs a client whose Id is not "0" and whose
			// CanBorrowAccount is set. Cash collection needs only an unpaid amount above zero and
			// no credit bill.
			_jiZhangCmd.Enabled = canEdit && _order != null && !_order.IsFinished && !_order.IsDiscarded
				&& _order.未收.isGreaterThan(0) && _order.CreditBill == null && _order.Client != null && !_order.Client.Id.Equals("0") && _order.Client.CanBorrowAccount;
			_jsgcCmd.Enabled = editable;

			var cg = SecurityStrategy.IsGranted(typeof(CashBill), ObjectAccess.Create);
			_xianShouCmd.show(cg);
			var ccr = SecurityStrategy.IsGranted(typeof(CreditBill), ObjectAccess.Create);
			_jiZhangCmd.show(ccr);
			var cgr = SecurityStrategy.IsGranted(typeof(CashBill), ObjectAccess.Read);
			var ccrr = SecurityStrategy.IsGranted(typeof(CreditBill), ObjectAccess.Read);
			// The command is shown if the user can read either cash bills or credit bills.
			_jsgcCmd.show(cgr || ccrr);

			_cwRibbonGroup.showIfAnyItemLinkVisible();

			_printPreviewCmd.Enabled = editable && _order != null && _order.IsDiscarded == false;
			_printCmd.Enabled = editable && _order != null && _order.IsDiscarded == false;
			_designReportCmd.Enabled = editable && _order != null && _order.IsDiscarded == false;

			var design = SecurityStrategy.IsGranted(GlobalAccess.ConfigReports);
			_printPreviewCmd.show(design);
			_printCmd.show(design);
			_designReportCmd.show(design);
			_dyRibbonGroup.showIfAnyItemLinkVisible();

			var byClient = SecurityStrategy.IsGranted(oType, "Client", PropertyAccess.All);
			var byContact = SecurityStrategy.IsGranted(oType, "Contact", PropertyAccess.All);

			// The client may be changed only while the order is writable, open, has no credit bill
			// and no cash bills at all, since any payment ties the order to its client.
			bool canSelectNewClient = ((objectPermission.CanWrite || _isCreating) && _order != null && !_order.IsDiscarded && !_order.IsFinished &&
				_order.CreditBill == null && _order.AllCashBills.IsNullOrEmpty());

			// The property-level Client grant is narrowed by the order state before being applied
			// to the combo and dropdown buttons and the ReadOnly flag.
			byClient = canSelectNewClient && byClient;
			{
				var btn = _clientEdit.findButton(ButtonPredefines.Combo);
				if (btn != null)
				{
					btn.Enabled = byClient;
				}
			}
			{
				var btn = _clientEdit.findButton(ButtonPredefines.DropDown);
				if (btn != null)
				{
					btn.Enabled = byClient;
				}
			}
			_clientEdit.Properties.ReadOnly = !byClient;
			ObjectAccessPermission clientPermission = SecurityStrategy.GetObjectPermission(typeof(Client));
			{
				// The plus and ellipsis buttons are gated by Client create and write permission
				// instead of the order's Client grant.
				var btn = _clientEdit.findButton(ButtonPredefines.Plus);
				if (btn != null)
				{
					btn.Enabled = canSelectNewClient && clientPermission.CanCreate;
				}
			}
			{
				var btn = _clientEdit.findButton(ButtonPredefines.Ellipsis);
				if (btn != null)
				{
					btn.Enabled = canSelectNewClient && clientPermission.CanWrite;
				}
			}
			// The contact editor requires the order state plus both the Client and Contact
			// property grants.
			_contactEdit.setEditable(canSelectNewClient && byClient && byContact);

			// canmZero drops the no-cash-bill condition, so general fields stay editable after
			// cash has been collected, until a credit bill exists or the order ends.
			var canmZero = (objectPermission.CanWrite || _isCreating) && _order != null && !_order.IsDiscarded && !_order.IsFinished && _order.CreditBill == null;

			_orderNameEdit.setEditable(canmZero);
			_orderTagEdit.setEditable(canmZero);

			var canPrc = SecurityStrategy.IsGranted(oType, "价格", PropertyAccess.Read);
			var canPrw = SecurityStrategy.IsGranted(oType, "价格", PropertyAccess.All);

			// The two price inputs need full access to the price property. Every amount field is
			// masked as a password when even read access is missing.
			var qingZeroCanWrite = canmZero && canPrw;

			_订单抹零Edit.setEditable(qingZeroCanWrite);
			_订单实收Edit.setEditable(qingZeroCanWrite);
			_订单标售Edit.displayTextAsPassword(!canPrc);
			_订单实售Edit.displayTextAsPassword(!canPrc);
			_订单抹零Edit.displayTextAsPassword(!canPrc);
			_订单实收Edit.displayTextAsPassword(!canPrc);
			_订单已现收Edit.displayTextAsPassword(!canPrc);
			_订单已记账Edit.displayTextAsPassword(!canPrc);
			_订单未收Edit.displayTextAsPassword(!canPrc);

			// The signer and signed-date editors are always read-only here, whatever the
			// permissions.
			_orderSignedByEdit.setEditable(false);
			_orderQualityCheckWorkerEdit.setEditable(canmZero);
			_orderProgressEdit.setEditable(canmZero);
			_orderFeatureEdit.setEditable(canmZero);
			_orderSignedDateEdit.setEditable(false);
			_orderDeliveryDateEdit.setEditable(canmZero);
			_orderIsDeliveredEdit.setEditable(canmZero);
			_orderPrintRequirementEdit.setEditable(canmZero);
			_orderRemarkEdit.setEditable(canmZero);
			_workLoadEdit.setEditable(canmZero);

			Type oproc = typeof(Process);
			var objPerm = SecurityStrategy.GetObjectPermission(oproc);
			// The process grid follows Process write permission rather than Order permission. Each
			// column further requires full access to its own property.
			var canproczero = (objPerm.CanWrite || _isCreating) && (_order != null && !_order.IsFinished && !_order.IsDiscarded) && (_order.CreditBill == null);
			_processGridView.setEditable(canproczero);
			// Delete is read back from the grid just set, so it is never enabled on a read-only
			// grid.
			_deleteProcessCmd.Enabled = _processGridView.isEditable() && objPerm.CanDelete;
			_colProcessConsume.setEditable(canproczero && SecurityStrategy.IsGranted(oproc, "Consume", PropertyAccess.All));
			_colProcessConsumeExpression.setEditable(canproczero && SecurityStrategy.IsGranted(oproc, "ConsumeExpression", PropertyAccess.All));
			_colProcessPrice.setEditable(canproczero && SecurityStrategy.IsGranted(oproc, "Price", PropertyAccess.All));
			_colProcessRemark.setEditable(canproczero && SecurityStrategy.IsGranted(oproc, "Remark", PropertyAccess.All));
			_colProcessSpecification.setEditable(canproczero && SecurityStrategy.IsGranted(oproc, "Specification", PropertyAccess.All));
			_colProcessTotalPrice.setEditable(canproczero && SecurityStrategy.IsGranted(oproc, "TotalPrice", PropertyAccess.All));
			// Repaints the grid so the changed column editability takes effect visually.
			_processGridView.Invalidate();
		}

		private static void synchronizeClientToolTip(BaseEdit clientEdit, Client client)
		{
			bool canReadClient = SecurityStrategy.IsGranted(typeof(Order), "Client", PropertyAccess.Read);
			// The tooltip is empty both when the user cannot read the order's Client property and
			// when no client is set.
			clientEdit.ToolTip = canReadClient ? (client != null ? client.ToDigest() : "") : "";
		}

		private void watchModifications()
		{
			_editorWatcher.addEditors(new List<BaseEdit> { _clientEdit, _contactEdit, _orderNameEdit, _orderTagEdit, _orderPrintRequirementEdit,
				_orderRemarkEdit, _orderSignedByEdit, _orderHandledByEdit, _orderQualityCheckWorkerEdit, _orderProgressEdit, _orderFeatureEdit,
				_orderSignedDateEdit, _orderDeliveryDateEdit, _orderIsDeliveredEdit, _订单实收Edit });
			_editorWatcher.addGridView(_processGridView);
			// Any change in a watched editor or the process grid marks the form modified.
			_editorWatcher.onValueChanged += ((sender, e) => setModified(true));
		}

		private void OrderForm_Shown(object sender, System.EventArgs e)
		{
			// Handlers are attached here, so values loaded before the form is shown do not trigger
			// them.
			_clientEdit.EditValueChanging += new ChangingEventHandler(_clientEdit_EditValueChanging);
			_clientEdit.EditValueChanged += new EventHandler(_clientEdit_EditValueChanged);
			_contactEdit.EditValueChanged += new EventHandler(_contactEdit_EditValueChanged);
			_订单实收Edit.EditValueChanged += new EventHandler(_订单实收Edit_EditValueChanged);
			_订单抹零Edit.EditValueChanged += new EventHandler(_订单抹零Edit_EditValueChanged);
			_colProcessConsumeExpressionEdit.Validating += new CancelEventHandler(_colProcessConsumeExpressionEdit_Validating);
			_messageSendCmd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(_messageSendCmd_ItemClick);

			// If the process cache is still loading, a wait form is shown and this loop polls
			// DbBuffer.ProcessLoading until it turns false.
			if (DbBuffer.ProcessLoading)
			{
				UiUtil.showWaitForm(this, "正在缓冲工序请稍等。。。", "等待");
				while (DbBuffer.ProcessLoading)
				{

				}
				UiUtil.hideWaitForm(this);
			}
		}

		private void OrderForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closes not started by the user skip the save prompt entirely.
			if (e.CloseReason != CloseReason.UserClosing)
			{
				return;
			}

			if (_isModified && _isExclusive && _saveOrderCmd.Enabled)
			{
				var dr = UiUtil.mbYesNoCancel(this, "是否保存修改?", "确认");
				if (dr == DialogResult.Yes)
				{
					saveOrder();
				}
				// Yes saves and then closes, No closes without saving, and Cancel keeps the form
				// open.
				e.Cancel = DialogResult.Cancel == dr;
			}
		}

		private void OrderForm_Closed(object sender, EventArgs args)
		{
			// Only a form holding the order exclusively passes its id to CloseData. Read-only
			// forms close without notifying.
			if (_isExclusive)
			{
				NetClient.Instance.CloseData(_order.Id, null);
			}
		}
	}
}
