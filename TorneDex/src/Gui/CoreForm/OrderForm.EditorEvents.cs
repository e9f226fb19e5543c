/*
 * Handles the order form's editor events: the process grid's commands, menus, keys and cell
 * drawing, the popup editors for workloads, process names and remarks, client and contact
 * selection, and two order amount fields. Most process edits act on the first task of _order
 * (AllTasks[0]) and then call updateOrderPriceInfos, so the price totals follow each change.
 * Structural edits also refresh _processGridView and mark the form modified. SecurityStrategy is
 * checked before deleting a process, when adding a client and on every drawn cell. The popup
 * editors share one pattern: QueryPopUp cancels when no Process is focused, Popup loads the popup
 * from the focused row, and CloseUp uses the close mode to decide whether the result is written
 * back.
 */
namespace TorneDex.Gui.CoreForm {
	using System;
	using System.ComponentModel;
	using System.Drawing.Printing;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using TorneDex.Gui.Components;
	using TorneDex.Util;
	using GalvaDor.Core;
	using GalvaDor.Util;
	
	public partial class OrderForm : DevExpress.XtraBars.Ribbon.RibbonForm {
		
		// 以下是该界面特有的操作
		private void _deleteProcessCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// 删除工序
			
			if (!SecurityStrategy.IsGranted(typeof(Process), ObjectAccess.Delete)) {
				// The checks run in order: permission, then credit bill, then finished state. The
				// first one that fails shows its message and returns, so the user sees only one
				// reason.
				UiUtil.mbInfo(this,
				              "不能删除工序：当前用户无“删除工序权限”。",
				              "提示");
				return;
			}
			if (_order.CreditBill != null) {
				UiUtil.mbInfo(this,
				              "不能删除工序：订单已记账。",
				              "提示");
				return;
			}
			if (_order.IsFinished) {
				UiUtil.mbInfo(this,
				              "不能删除工序：订单已完结。",
				              "提示");
				return;
			}
			// Only the first task is edited. If the order has no tasks, nothing is deleted even
			// when a row is focused.
			Task task = _order.AllTasks.Count > 0 ? _order.AllTasks[0] : null;
			Process process = _processGridView.GetFocusedRow() as Process;
			if (task != null && process != null) {
				if (UiUtil.mbOkCancel(this,
				                      "确实要删除指定工序?",
				                      "确认")) {
					// Removal happens only after the user confirms. The refresh, price
					// recomputation and modified flag that follow keep the grid, the totals and
					// the save state in line with the task.
					task.RemoveProcess(process);
					_processGridView.RefreshData();
					updateOrderPriceInfos();
					setModified(true);
				}
			}
		}

		private void _processPopupMenu_Popup(object sender, EventArgs e) {
			// 设置/取消“具体工序菜单”各菜单项的可用状态
			
			Type processType = typeof(Process);
			SecurityStrategy.GetObjectPermission(processType);
			
			bool editable = _processGridView.isEditable();
			bool processHasSelection = _processGridView.GetFocusedRow() != null;
			int focusedRowHandle = _processGridView.FocusedRowHandle;
			// Focused row handles are compared with the indexes 0..Count-1 of the bound
			// collection. With 3 processes the last handle is 2, so Move down is disabled on row 2
			// and Move up is disabled on row 0.
			int processCount = ((ProcessCollection)_processGrid.DataSource).Count;
			int lastProcessRowHandle = processCount - 1;
			
			this._moveProcessUpCmd.Enabled = editable && processHasSelection && focusedRowHandle != 0;
			this._moveProcessDownCmd.Enabled = editable && processHasSelection && focusedRowHandle != lastProcessRowHandle;
		}
		
		private void _processGridView_RowClick(object sender, RowClickEventArgs e) {
			// 当在工序表格上点击鼠标右键时检查右键点击的对象，如果对象是工序弹出“具体工序菜单”
			
			if (e.Button == MouseButtons.Right) {
				// The menu opens only when the right-clicked row is bound to a Process; any other
				// row gives null and nothing is shown.
				Process process = _processGridView.GetRow(e.RowHandle) as Process;
				if (process != null) {
					// 右键点击了有效工序弹出菜单
					_processPopupMenu.ShowPopup(Control.MousePosition);
				}
			}
		}
		private void _processGridView_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				// 删除键
				if (_deleteProcessCmd.Enabled) {
					// The Delete key goes through the same command, so the permission, bill and
					// finished checks and the confirmation still apply. When the command is
					// disabled, the key does nothing.
					_deleteProcessCmd.PerformClick();
				}
			}
			if (e.KeyCode == Keys.Escape) {
				if (_processGridView.IsNewItemRow(_processGridView.FocusedRowHandle)) {
					// Marking Escape as handled on the new-item row stops the grid's own handling
					// of the key there.
					e.Handled = true;
				}
			}
			
		}
		
		private void _processGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
			Type processType = typeof(Process);
			// Runs for every drawn cell. Without read access to Process, every cell shows the
			// mask. With it, only the listed columns are checked against their own property read
			// grant, and all other columns draw normally.
			ObjectAccessPermission permission = SecurityStrategy.GetObjectPermission(processType);
			if (!permission.CanRead) {
				// Only the displayed text changes; the value in the row stays as it is.
				e.DisplayText = "*****";
			} else if (e.Column == _colProcessConsume) {
				if (!SecurityStrategy.IsGranted(processType, "Consume", PropertyAccess.Read)) {
					e.DisplayText = "*****";
				}
			} else if (e.Column == _colProcessConsumeExpression) {
				if (!SecurityStrategy.IsGranted(processType, "ConsumeExpression", PropertyAccess.Read)) {
					e.DisplayText = "*****";
				}
			} else if (e.Column == _colProcessPrice) {
				if (!SecurityStrategy.IsGranted(processType, "Price", PropertyAccess.Read)) {
					e.DisplayText = "*****";
				}
			} else if (e.Column == _colProcessRemark) {
				if (!SecurityStrategy.IsGranted(processType, "Remark", PropertyAccess.Read)) {
					e.DisplayText = "*****";
				}
			} else if (e.Column == _colProcessSpecification) {
				if (!SecurityStrategy.IsGranted(processType, "Specification", PropertyAccess.Read)) {
					e.DisplayText = "*****";
				}
			} else if (e.Column == _colProcessTotalPrice) {
				if (!SecurityStrategy.IsGranted(processType, "TotalPrice", PropertyAccess.Read)) {
					e.DisplayText = "*****";
				}
			}
		}
		
		private void _processGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
			// Only price, consume and consume-expression edits affect the totals, so edits in
			// other columns skip the recomputation.
			if (e.Column == _colProcessPrice || e.Column == _colProcessConsume || e.Column == _colProcessConsumeExpression) {
				updateOrderPriceInfos();
			}
		}
		
		private void _repoWorkloadsEdit_QueryPopUp(object sender, CancelEventArgs e) {
			Process process = _processGridView.GetFocusedRow() as Process;
			// Cancelling here keeps the popup closed when the focused row is not a Process, such
			// as the new-item row.
			e.Cancel = process == null;
		}
		private void _repoWorkloadsEdit_Popup(object sender, EventArgs e) {
			Process process = _processGridView.GetFocusedRow() as Process;
			if (process != null) {
				// The popup gets process.Workloads.clone(), not the collection itself. The
				// process's Workloads is replaced only in CloseUp, and only when the result is
				// accepted.
				_workloadsPopup.Workloads = process.Workloads.clone();
				_workloadsPopup.TotalConsume = process.Consume;
			}
		}
		private void _repoWorkloadsEdit_CloseUp(object sender, CloseUpEventArgs e) {
			// A Cancel close is accepted as well, so the popup's result is kept whenever IsValid
			// is true. Any other close mode, or an invalid popup, discards it.
			e.AcceptValue = _workloadsPopup.IsValid && (e.CloseMode == PopupCloseMode.Normal || e.CloseMode == PopupCloseMode.Cancel);
			if (e.AcceptValue) {
				Process process = _processGridView.GetFocusedRow() as Process;
				if (process != null) {
					// The new collection is rebuilt by passing the result through ToString and
					// WorkloadCollection.FromString, while the cell shows the ShowString form.
					process.Workloads = WorkloadCollection.FromString(_workloadsPopup.Result.ToString());
					e.Value = _workloadsPopup.Result.ShowString();
				}
			}
		}

		private void _workLoadEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			// 追加产量：将工序数量转换为产量
			
			if (e.Button.Kind == ButtonPredefines.Glyph 
			    && "mark_all" == Convert.ToString(e.Button.Tag)) {
				Employee employee = _workLoadEdit.EditValue as Employee;
				Task task = _order.AllTasks.Count > 0 ? _order.AllTasks[0] : null;
				if (employee != null && task != null) {
					foreach (Process process in task.AllProcesses) {
						// Only processes with no workloads and a Consume above zero get an entry.
						// For example, a process with Consume 12 and empty Workloads gets one
						// entry of 12 for the chosen employee, while processes that already hold
						// workloads are skipped, so repeated clicks add nothing more.
						if (process.Workloads.Count == 0 && process.Consume.isGreaterThan(0.0d)) {
							Workload workload = new Workload { Id = employee.Id, Name = employee.Name, Value = process.Consume };
							process.Workloads.Add(workload);
							_isModified = true;
						}
					}
					_processGridView.RefreshData();
				}
			}
		}
		private void _repoProcessNameEdit_Popup(object sender, EventArgs e) {
			_standardProcessesPopup.RefreshData();
		}
		private void _repoProcessNameEdit_CloseUp(object sender, CloseUpEventArgs e) {
			// Only a Normal close takes the chosen standard process; any other close mode leaves
			// the cell unchanged.
			e.AcceptValue = e.CloseMode == PopupCloseMode.Normal;
			if (e.AcceptValue) {
				Process process = _standardProcessesPopup.Result;
				Process currentProcess = _processGridView.GetFocusedRow() as Process;
				Task task = _order.AllTasks.Count > 0 ? _order.AllTasks[0] : null;
				if (task != null && process != null) {
					e.Value = process.Name;
					if (currentProcess != null) {
						// The Id is saved before Assign and restored afterwards, so the focused
						// row keeps its identity while taking the other fields from the chosen
						// process.
						string id = currentProcess.Id;
						currentProcess.Price = -1;
						currentProcess.Assign(process);
						currentProcess.Id = id;
					} else {
						// With no focused process, for example when picking on the new-item row,
						// the chosen process is added to the task instead.
						task.AddProcess(process);
					}
					// PostEditor and UpdateCurrentRow commit the editor value to the row before
					// the prices are recomputed.
					_processGridView.PostEditor();
					_processGridView.UpdateCurrentRow();
					updateOrderPriceInfos();
				}
			}
		}
		private void _repoRemarkEdit_QueryPopUp(object sender, CancelEventArgs e) {
			Process process = _processGridView.GetFocusedRow() as Process;
			e.Cancel = process == null;
		}
		private void _repoRemarkEdit_Popup(object sender, EventArgs e) {
			Process process = _processGridView.GetFocusedRow() as Process;
			if (process != null) {
				_memoPopup.Result = process.Remark;
			}
		}
		private void _repoRemarkEdit_CloseUp(object sender, CloseUpEventArgs e) {
			// The remark popup accepts both Normal and Cancel closes, and its memo text becomes
			// the cell value.
			e.AcceptValue = e.CloseMode == PopupCloseMode.Normal || e.CloseMode == PopupCloseMode.Cancel;
			if (e.AcceptValue) {
				e.Value = _memoPopup.Result;
			}
		}
		
		private void _clientEdit_EditValueChanging(object sender, ChangingEventArgs e) {
			// 已记账订单不允许变更客户
			
			if (_order != null && _order.CreditBill != null) {
				// Setting e.Cancel rejects the new value, so the editor keeps the previous client.
				UiUtil.mbInfo(this, 
				              "已记账，不能变更客户。",
				              "提示");
				e.Cancel = true;
			}
		}
		private void _clientEdit_EditValueChanged(object sender, EventArgs e) {
			// 当选择了另一客户时会带来以下变化：
			// -- 客户的本身的一些显示属性变更；
			// -- 立即变更本订单的客户，此时下单日期和联系人等也会变更；
			// -- 由于这些变更，订单费用也相应发生变化。
			// 对于订单费用的处理：客户不同，价格会有不同
			
			Client client = _clientEdit.EditValue as Client;
			// The order's client is set before the contact list is rebuilt. A null client clears
			// the contacts and returns early, skipping the grid refresh and the price
			// recomputation.
			_order.Client = client;
			synchronizeClientToolTip(_clientEdit, client);
			if (client == null) {
				_contactEdit.clearItems();
				return;
			}
			EditorButton removeContactButton = ((RepositoryItemButtonEdit)_contactEdit.Properties).Buttons.Cast<EditorButton>().FirstOrDefault(button => button.Kind == ButtonPredefines.Minus);
			if (removeContactButton != null) {
				// The Minus (remove contact) button is shown only for the default client, whose
				// contacts are the order's embedded OrderContacts.
				removeContactButton.Visible = client.IsDefaultClient;
			}
			if (client.IsDefaultClient) {
				// The bindings are detached while the list is refilled and reselected, then added
				// back in finally even if filling throws, so the changes made during the refill do
				// not pass through the bindings.
				Binding[] bindings = _contactEdit.DataBindings.Cast<Binding>().ToArray();
				_contactEdit.DataBindings.Clear();
				try {
					_contactEdit.fillItems<OrderContact>(_order.EmbeddedContacts);
					if (_order.Contact != null) {
						// The selection is matched by Id against _order.ContactId. If no contact
						// matches, FindIndex returns -1, which clears the selection.
						_contactEdit.SelectedIndex = _order.EmbeddedContacts.ToList().FindIndex(contact => object.Equals(contact.Id, _order.ContactId));
					} else {
						_contactEdit.SelectedIndex = -1;
					}
				} finally {
					foreach (Binding binding in bindings) {
						_contactEdit.DataBindings.Add(binding);
					}
				}
			} else {
				_contactEdit.fillItems<Contact>(client.AllContacts);
				if (client.DefaultContact != null) {
					// For a regular client the match is by Name with the client's DefaultContact,
					// so the first contact with that name is selected.
					_contactEdit.SelectedIndex = client.AllContacts.ToList().FindIndex(contact => contact.Name == client.DefaultContact.Name);
				} else {
					_contactEdit.SelectedIndex = -1;
				}
			}

			// A different client can change prices, so the grid is refreshed and the totals and
			// form states are recomputed.
			_processGridView.RefreshData();
			updateOrderPriceInfos();
			invalidateStates();
		}
		private void _contactEdit_EditValueChanged(object sender, EventArgs e) {
			EditorButton removeContactButton = ((RepositoryItemButtonEdit)_contactEdit.Properties).Buttons.Cast<EditorButton>().FirstOrDefault(button => button.Kind == ButtonPredefines.Minus);
			if (removeContactButton != null) {
				IContact contact = _contactEdit.EditValue as IContact;
				// The remove button is enabled only while the selected value is an IContact.
				removeContactButton.Enabled = contact != null;
			}
		}
		private void _clientEdit_Popup(object sender, EventArgs e) {
			_clientPopup.RefreshData();
			// Each time the popup opens, its filter is cleared and the current client is
			// preselected.
			_clientPopup.FilterText = "";
			_clientPopup.Result = _clientEdit.EditValue as Client;
		}
		private void _clientEdit_CloseUp(object sender, CloseUpEventArgs e) {
			e.AcceptValue = e.CloseMode == PopupCloseMode.Normal;
			if (e.AcceptValue) {
				e.Value = _clientPopup.Result;
			}
		}
		private void _clientEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
			if (e.Button.Kind == ButtonPredefines.Plus) {
				Client newClient = ClientForm.PerformCreate();
				if (newClient != null) {
					_clientPopup.RefreshData();
					// The popup is always refreshed with the new client, but the new client is set
					// on the order only when the user has write access to Order.Client.
					bool allowChangeClient = SecurityStrategy.IsGranted(typeof(Order), "Client", PropertyAccess.Write);
					if (allowChangeClient) {
						_order.Client = newClient;
						_clientEdit.EditValue = newClient;
					}
				}
			} else if (e.Button.Kind == ButtonPredefines.Ellipsis) {
				Client client = _clientEdit.EditValue as Client;
				if (client != null) {
					Client modifiedClient = ClientForm.PerformEdit(client.Id);
					if (modifiedClient != null) {
						_clientPopup.RefreshData();
						// 不许客户的名称与当前客户不匹配，否则强制刷新
						// 一方面是因为客户的这个要求，另一方面由于当前订单的编辑器内容信息可能既做为当前客户属性，也会被临时保存在订单属性里，这样就不能利用关联关系自动更新。
						_order.Client = modifiedClient;
						// Setting null first makes the next assignment a real change even when
						// modifiedClient equals the current value. This fires EditValueChanged, so
						// the contacts, tooltip and prices are rebuilt from the edited client.
						_clientEdit.EditValue = null;
						_clientEdit.EditValue = modifiedClient;
					}
				}
			} else if (e.Button.Kind == ButtonPredefines.Close) {
				// Assigning through the editor lets EditValueChanged rebuild the contacts and
				// prices for the loaded client.
				Client client = _db.LoadClient("0");
				_clientEdit.EditValue = client;
			}
		}
		private void _contactEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
			if (e.Button.Kind == ButtonPredefines.Plus) {
				// 新增联系人
				Client client = _clientEdit.EditValue as Client;
				if (client != null) {
					// For the default client the new contact is created as the order's
					// OrderContact; otherwise ContactForm creates it on the client. Either way it
					// is appended and selected.
					if (client.IsDefaultClient) {
						// 添加订单临时联系人
						OrderContact newContact = OrderContactForm.PerformCreate(_order);
						if (newContact != null) {
							_contactEdit.addItem(newContact);
							_contactEdit.SelectedIndex = _contactEdit.indexOfItem(newContact);
						}
					} else {
						// 添加客户联系人
						Contact newContact = ContactForm.PerformCreate(client);
						if (newContact != null) {
							_contactEdit.addItem(newContact);
							_contactEdit.SelectedIndex = _contactEdit.indexOfItem(newContact);
						}
					}
				}
			} else if (e.Button.Kind == ButtonPredefines.Minus) {
				// Only an OrderContact can be removed. When a client Contact is selected, the cast
				// gives null and nothing happens.
				OrderContact orderContact = _contactEdit.EditValue as OrderContact;
				if (orderContact != null) {
					string message = String.Format("确实要删除联系人“{0}”？", orderContact);
					if (UiUtil.mbOkCancel(this, message, "确认")) {
						_order.RemoveEmbeddedContact(orderContact);
						_contactEdit.fillItems<OrderContact>(_order.EmbeddedContacts);
						// After removal the list is refilled from the embedded contacts, and the
						// selection falls back to _order.Contact.
						_contactEdit.EditValue = _order.Contact;
					}
				}
			}
		}
		
		private void _订单抹零Edit_EditValueChanged(object sender, EventArgs e) {
			try {
				// If the conversion fails, the previous order value is kept silently, but the
				// totals are still recomputed.
				_order.抹零 = Convert.ToDouble(_订单抹零Edit.EditValue);
			} catch {}
			updateOrderPriceInfos();
		}
		private void _订单实收Edit_EditValueChanged(object sender, EventArgs e) {
			try {
				// Same pattern as _订单抹零Edit: a failed conversion keeps the old value, and the
				// prices are recomputed anyway.
				_order.实收 = Convert.ToDouble(_订单实收Edit.EditValue);
			} catch {}
			updateOrderPriceInfos();
		}
		
		private void _colProcessConsumeExpressionEdit_Validating(object sender, CancelEventArgs e) {
			// 检查数量表达式的有效性
			
			DevExpress.XtraEditors.TextEdit textEdit = sender as DevExpress.XtraEditors.TextEdit;
			if (textEdit != null) {
				string expression = (string)textEdit.EditValue;
				Exception ex;
				// An invalid expression cancels validation, so the editor does not accept the
				// value, and sets a critical error on the column that includes the exception
				// message when one is given. A valid expression clears every column error of the
				// view.
				bool valid = Process.IsValidConsumeExpression(expression, out ex);
				if (!valid) {
					e.Cancel = true;
					string msg = ex != null ? 
						String.Format("数量表达式“{0}”包含错误: {1}", expression, ex.Message) 
						: String.Format("数量表达式“{0}”包含错误", expression);
					_processGridView.SetColumnError(_colProcessConsumeExpression,
					                                msg,
					                                ErrorType.Critical);
				} else {
					e.Cancel = false;
					_processGridView.ClearColumnErrors();
				}
			}
		}
	}
}
