/*
 * Builds a small fixed-size login dialog in code, fills the user-name list from the server when
 * the form is shown or after connection settings are confirmed, and logs in in two steps: the
 * application server first, then the database. Network replies arrive through callbacks, and
 * OnUiThread moves them onto the UI thread before any control is touched. If the server explains
 * that the user is already online, the user can confirm and the same credentials are sent again as
 * a forced login. On full success the employee goes into LoginInfo and the dialog closes with OK,
 * which Execute reports as true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using GalvaDor.Net;
using Newtonsoft.Json;
using TorneDex.Database;
using TorneDex.Net;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 登录：先由应用服务器确认（用户已在别处登录时可强制登录），再从数据库读出员工。
    /// </summary>
    public class LoginForm : XtraForm
    {
        /// <summary>
        /// The server's explanation when the user is already logged in elsewhere.
        /// </summary>
        private const string ALREADY_ONLINE = "用户已在线";

        private readonly ComboBoxEdit _userEdit = new ComboBoxEdit();
        private readonly TextEdit _passwordEdit = new TextEdit();
        private readonly SimpleButton _loginButton = new SimpleButton();
        private readonly SimpleButton _cancelButton = new SimpleButton();
        private readonly SimpleButton _connectionButton = new SimpleButton();

        public LoginForm()
        {
            Text = "登录";
            Name = "LoginForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(330, 150);

            // Rows sit at tops 15 and 50; AddRow drops each label 3 pixels so its text lines up
            // with the 22-pixel editor.
            AddRow("用户名", _userEdit, 15);
            AddRow("密码", _passwordEdit, 50);
            _userEdit.Name = "_userEdit";
            _passwordEdit.Name = "_passwordEdit";
            _passwordEdit.displayTextAsPassword(true);

            // Names are fetched again only when ConnectionInfoForm.Execute returns true.
            AddButton(_connectionButton, "连接设置", 15, (sender, e) => { if (ConnectionInfoForm.Execute()) PrefetchNames(); });
            AddButton(_loginButton, "登录", 145, (sender, e) => Login(false));
            AddButton(_cancelButton, "取消", 235, (sender, e) => Close());
            AcceptButton = _loginButton;
            CancelButton = _cancelButton;

            // Fetching on Shown rather than in the constructor means the window handle exists,
            // which BeginInvoke in OnUiThread needs.
            Shown += (sender, e) => PrefetchNames();
        }

        /// <summary>
        /// 显示登录窗口；登录成功返回 true
        /// </summary>
        public static bool Execute()
        {
            using (var form = new LoginForm())
            {
                // The using block disposes the form once ShowDialog returns; closing or cancelling
                // gives a result other than OK and so false.
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private void AddRow(string caption, Control editor, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(15, top + 3), AutoSize = true });
            editor.Location = new Point(80, top);
            editor.Size = new Size(235, 22);
            Controls.Add(editor);
        }

        private void AddButton(SimpleButton button, string caption, int left, EventHandler click)
        {
            button.Text = caption;
            // The control name comes from the caption, e.g. "登录" gives "_登录".
            button.Name = "_" + caption;
            button.Location = new Point(left, 105);
            button.Size = new Size(80, 28);
            button.Click += click;
            Controls.Add(button);
        }

        private void PrefetchNames()
        {
            NetClient.Instance.PrefetchEmployeeNames(message => OnUiThread(() =>
            {
                if (!message.Success)
                {
                    this.mbError(message.Content, message.Explanation ?? "无法连接服务器");
                    return;
                }
                // On success the message content is a JSON array of names.
                _userEdit.fillCombo(JsonConvert.DeserializeObject<List<string>>(message.Content));
            }));
        }

        private void Login(bool force)
        {
            string name = _userEdit.Text.Trim();
            string password = _passwordEdit.Text;
            if (name.Length == 0)
            {
                this.mbError("请输入用户名", "登录");
                return;
            }
            // The button stays disabled while a request is pending, and LoggedIn re-enables it;
            // name and password are captured so the database check uses exactly what was sent.
            _loginButton.Enabled = false;
            NetResultCallback callback = message => OnUiThread(() => LoggedIn(message, name, password));
            if (force)
                NetClient.Instance.ForceLoginSrv(name, password, callback);
            else
                NetClient.Instance.LoginSrv(name, password, callback);
        }

        private void LoggedIn(NetMessage message, string name, string password)
        {
            _loginButton.Enabled = true;
            if (!message.Success)
            {
                // Only this exact explanation offers a forced login; any other failure is shown as
                // an error.
                if (message.Explanation == ALREADY_ONLINE)
                {
                    if (this.mbYesNo(message.Content + "\n是否强制登录？", "登录"))
                        Login(true);
                    return;
                }
                this.mbError(message.Content, message.Explanation ?? "登录失败");
                return;
            }
            // Server approval alone is not enough: a null employee from the database is reported
            // as a wrong name or password.
            Employee employee = DbManager.Database.Login(name, password);
            if (employee == null)
            {
                this.mbError("用户名或密码错误", "登录失败");
                return;
            }
            LoginInfo.Instance.AssignFromEmployee(employee);
            DialogResult = DialogResult.OK;
        }

        private void OnUiThread(Action action)
        {
            // A reply that arrives after the form was closed and disposed is dropped.
            if (IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }
    }
}
