/*
 * Assigns a saved order to another employee and notifies them. SendMessage fills the dialog from
 * the order and shows it modally. The OK handler then validates the input, stores a Notification
 * in a transaction and passes it to NetClient. The handler records the receiver in _receiver, and
 * SendMessage reads that field after the dialog closes to choose its return value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using GalvaDor.Core;
using TorneDex.Database;
using TorneDex.Net;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 任务指派：选择订单的责任员工，保存并发送通知
    /// </summary>
    public partial class MessageSendForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly EvmeZa _db = DbManager.Database;
        private readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MessageSendForm));
        /// <summary>
        /// Holds the two non-empty rules set in the constructor; the OK handler checks both before
        /// anything is saved.
        /// </summary>
        private readonly DXValidationProvider _validationProvider = new AutoTooltipValidationProvider();

        private Order _order;
        /// <summary>
        /// Stays null unless the OK handler saved a notification, so a dialog closed any other way
        /// makes SendMessage return null.
        /// </summary>
        private Employee _receiver;

        public MessageSendForm()
        {
            InitializeComponent();

            // Employees are listed by name; the current user is left out.
            _receiverEdit.fillCombo(_db.LoadSafeEmployees().Where(employee => employee.Id != LoginInfo.Instance.EmployeeId));
            _validationProvider.SetValidationRule(_receiverEdit, new NotNullOrEmptyValidationRule { ErrorText = "请选择接收任务的员工" });
            _validationProvider.SetValidationRule(_textEdit, new NotNullOrEmptyValidationRule { ErrorText = "“通知内容”必须填写" });
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// 指派订单并通知对方
        /// </summary>
        /// <returns>接收任务的员工姓名；取消时为 null</returns>
        public string SendMessage(Order order)
        {
            // A null order returns quietly, while an order with an empty Id gets a message and no
            // dialog, since that Id becomes the notification's OrderId.
            if (order == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(order.Id))
            {
                UiUtil.mbInfo(this, "当前订单尚未保存，请先执行“保存”操作，再执行“任务指派”。", "提示");
                return null;
            }

            _order = order;
            Text = string.Format("任务指派 - {0}", order.Id);
            _orderLabel.Text = string.Format("订单：{0}    名称：{1}    客户：{2}", order.Id, order.Name, order.ClientName);
            _textEdit.EditValue = string.Format("订单【{0}】{1}（客户：{2}）已指派给您，请及时处理。", order.Id, order.Name, order.ClientName);

            // Both checks are needed: the name is returned only when the dialog closed with OK and
            // the handler reached the line that records _receiver.
            if (ShowDialog() != DialogResult.OK || _receiver == null)
            {
                return null;
            }
            return _receiver.Name;
        }

        /// <summary>
        /// Saves the notification, then hands it to the server, which passes it on (or keeps it for
        /// a receiver who is offline). The OK button's DialogResult is reset to None on failure.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (!_validationProvider.Validate())
            {
                // Leaves the dialog open with the failing fields marked; nothing is saved.
                DialogResult = DialogResult.None;
                return;
            }

            // The cast relies on the combo holding Employee objects; validation has already ruled
            // out an empty selection.
            var receiver = (Employee)_receiverEdit.EditValue;
            // The text is trimmed, and SendTime comes from LoginInfo.Instance.SystemDateTime
            // rather than the local clock.
            var notification = new Notification
            {
                Text = _textEdit.Text.Trim(),
                SenderId = LoginInfo.Instance.EmployeeId,
                SenderName = LoginInfo.Instance.Name,
                ReceiverId = receiver.Id,
                ReceiverName = receiver.Name,
                OrderId = _order.Id,
                Loaded = false,
                SendTime = LoginInfo.Instance.SystemDateTime
            };

            // Saving comes first, so a notification that fails to store is never handed to the
            // server.
            _db.BeginTransaction(notification);
            try
            {
                _db.SaveNotification(notification);
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("发送通知失败", ex);
                UiUtil.mbError(this, ex.Message, "发送通知失败");
                DialogResult = DialogResult.None;
                return;
            }

            NetClient.Instance.SendNotification(notification);
            _receiver = receiver;
        }
    }
}
