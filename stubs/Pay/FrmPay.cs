// Plain stand-in for the outside payment dialog (POS 扫码收款, 微信/支付宝). The gateway, the merchant
// account and the scanner are outside the program, so this dialog only shows what would be charged
// and answers unpaid (DialogResult.Cancel): the caller then saves nothing as paid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wuhensoft.Pay
{
    public class FrmPay : Form
    {
        /// <summary>
        /// Set only by a test's own call, to stand for a payment the terminal confirmed. Nothing in
        /// the program sets it; while it is false every payment answers unpaid.
        /// </summary>
        public static bool PaidForTesting { get; set; }

        private readonly Label _infoLabel;
        private readonly Label _noticeLabel;
        private readonly Button _closeButton;

        public FrmPay()
        {
            _infoLabel = new Label { Location = new Point(12, 12), Size = new Size(336, 72), Name = "_infoLabel" };
            _noticeLabel = new Label
            {
                Location = new Point(12, 90),
                Size = new Size(336, 36),
                Name = "_noticeLabel",
                ForeColor = Color.Firebrick,
                Text = "未接入支付终端，本次未收款。"
            };
            _closeButton = new Button
            {
                Location = new Point(273, 132),
                Size = new Size(75, 23),
                Name = "_closeButton",
                Text = "关闭",
                DialogResult = DialogResult.Cancel
            };
            Controls.Add(_infoLabel);
            Controls.Add(_noticeLabel);
            Controls.Add(_closeButton);
            CancelButton = _closeButton;
            ClientSize = new Size(360, 167);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "扫码支付";

            Load += (sender, e) =>
            {
                _infoLabel.Text = string.Format("收款项目：{0}\r\n支付方式：{1}\r\n金额：{2:n2} 元\r\n操作员：{3}",
                    PayItemName, PayMethod, PayRealAmount, Operator);
            };
            Shown += (sender, e) =>
            {
                if (PaidForTesting)
                {
                    DialogResult = DialogResult.OK;
                }
            };
        }

        public string Operator { get; set; }

        public string PayItemName { get; set; }

        public string PayMethod { get; set; }

        public double PayRealAmount { get; set; }

        public string StoreId { get; set; }
    }
}
