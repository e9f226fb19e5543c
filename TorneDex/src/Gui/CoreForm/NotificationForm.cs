/*
 * Keeps one window per session that lists the logged-in user's notifications in a grid bound to
 * _notifications, and shows the focused row's text in a text editor. New items arrive in two ways:
 * ReceiveOfflineNotification fetches the unread ones from the database, and ReceiveNotification
 * takes one pushed item. Both pass through onOwnThread, then addNotification (newest first, no
 * repeated ids) and popUp. reload replaces the whole list, and markRead saves read flags in one
 * transaction. updateStates recomputes the title count and the button states after every change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using log4net;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 消息提醒：列出发给当前登录用户的消息，可标记为已读；收到新消息时弹出。
    /// One window serves the whole session (Instance()); closing it only hides it.
    /// </summary>
    public partial class NotificationForm : XtraForm
    {
        /// <summary>
        /// Points to the window every addition goes to; a new one is made only once the old one has
        /// been disposed.
        /// </summary>
        private static NotificationForm _instance;
        private static readonly ILog _log = LogManager.GetLogger(typeof(NotificationForm));

        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// Loaded false marks an unread item; ids are compared here to skip repeats.
        /// </summary>
        private readonly NotificationCollection _notifications = new NotificationCollection();

        public NotificationForm()
        {
            InitializeComponent();

            // The first form made becomes the session's window; later ones (MainForm makes one
            // for each offline check) hand their notifications to it.
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = this;
                // The window belongs to the thread that made it, so later calls from other
                // threads can be carried over to it.
                CreateHandle();
            }

            _grid.DataSource = _notifications;
            _gridView.FocusedRowChanged += delegate { showFocused(); };
            _markReadButton.Click += delegate { markRead(selectedNotifications()); };
            // Only unread rows are passed, and markRead filters again, so an empty result just
            // returns.
            _markAllReadButton.Click += delegate { markRead(_notifications.Where(n => !n.Loaded).ToList()); };
            // The flag passed to the database is the check state; ReceiveOfflineNotification
            // passes false for its unread-only fetch.
            _showAllCheck.CheckedChanged += delegate { reload(); };
            _refreshButton.Click += delegate { reload(); };
            _closeButton.Click += delegate { Close(); };
            FormClosing += this_FormClosing;
        }

        /// <summary>
        /// Returns the live window, or builds one, whose constructor then registers itself as
        /// _instance.
        /// </summary>
        public static NotificationForm Instance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new NotificationForm();
            }
            return _instance;
        }

        /// <summary>
        /// Fetches the notifications still unread for the logged-in user and pops the window up
        /// when there is any.
        /// </summary>
        public void ReceiveOfflineNotification()
        {
            NotificationCollection unread;
            try
            {
                unread = _db.LoadNotificationsForReceiver(false);
            }
            catch (Exception ex)
            {
                _log.Error("读取消息失败", ex);
                // Unlike reload, a failure here only logs and shows no message box.
                return;
            }

            NotificationForm form = Instance();
            // A form made only to run this check is disposed at once; the closure below uses form,
            // not this, so the results still reach the session window.
            if (form != this)
            {
                Dispose();
            }
            // With nothing unread the window is left as it was.
            if (unread.Count > 0)
            {
                form.onOwnThread(() =>
                {
                    foreach (Notification nf in unread)
                    {
                        form.addNotification(nf);
                    }
                    form.popUp();
                });
            }
        }

        /// <summary>
        /// A notification pushed by the server: it is listed (once) and the window pops up.
        /// </summary>
        public void ReceiveNotification(Notification nf)
        {
            if (nf == null)
            {
                return;
            }
            onOwnThread(() =>
            {
                addNotification(nf);
                popUp();
            });
        }

        private void onOwnThread(Action action)
        {
            // InvokeRequired depends on a window handle already existing, which is why the
            // constructor creates it; BeginInvoke queues the action without waiting, so the caller
            // returns before it runs.
            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        private void addNotification(Notification nf)
        {
            // A null or empty id never matches, so such items are always added; a repeated id
            // changes nothing in the list but still refreshes the counts.
            Notification existing = string.IsNullOrEmpty(nf.Id) ? null : _notifications.FirstOrDefault(n => n.Id == nf.Id);
            if (existing == null)
            {
                // Inserting at the top keeps the newest item in row 0, where popUp puts the focus.
                _notifications.Insert(0, nf);
            }
            updateStates();
        }

        private void popUp()
        {
            if (!Visible)
            {
                Show();
            }
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
            // Focusing row 0 and calling showFocused fills the text box and refreshes the button
            // states.
            _gridView.FocusedRowHandle = 0;
            showFocused();
        }

        private void reload()
        {
            NotificationCollection list;
            try
            {
                list = _db.LoadNotificationsForReceiver(_showAllCheck.Checked);
            }
            catch (Exception ex)
            {
                _log.Error("读取消息失败", ex);
                UiUtil.mbError(this, ex.Message, "读取消息失败");
                return;
            }
            // The list is cleared only after a successful load, so a failed fetch keeps the old
            // rows.
            _notifications.Clear();
            foreach (Notification nf in list.OrderByDescending(n => n.SendTime))
            {
                _notifications.Add(nf);
            }
            updateStates();
            showFocused();
        }

        private IList<Notification> selectedNotifications()
        {
            // Row handles that have no Notification behind them give null and are dropped.
            return _gridView.GetSelectedRows()
                .Select(handle => _gridView.GetRow(handle) as Notification)
                .Where(n => n != null)
                .ToList();
        }

        /// <summary>
        /// Saves the given notifications as read; on failure nothing is marked.
        /// </summary>
        private void markRead(IList<Notification> notifications)
        {
            var unread = notifications.Where(n => !n.Loaded).ToList();
            if (unread.Count == 0)
            {
                return;
            }
            _db.BeginTransaction();
            try
            {
                foreach (Notification nf in unread)
                {
                    // The flag is set before each save so the saved object carries it.
                    nf.Loaded = true;
                    _db.SaveNotification(nf);
                }
                _db.Commit();
            }
            catch (Exception ex)
            {
                // The rollback undoes the saves, and the loop resets the in-memory flags to match;
                // for example, if the second of three saves fails, all three show as unread again.
                _db.Rollback();
                foreach (Notification nf in unread)
                {
                    nf.Loaded = false;
                }
                _log.Error("标记消息已读失败", ex);
                UiUtil.mbError(this, ex.Message, "标记消息已读失败");
            }
            // Redraws the Loaded column after either outcome.
            _gridView.RefreshData();
            updateStates();
        }

        private void showFocused()
        {
            var nf = _gridView.GetFocusedRow() as Notification;
            // With no focused row, for example on an empty list, the text is cleared.
            _textEdit.EditValue = nf == null ? string.Empty : nf.Text;
            updateStates();
        }

        private void updateStates()
        {
            // Counts over the whole list, not the selection; two unread items give the title
            // 消息提醒（2条未读）.
            int unreadCount = _notifications.Count(n => !n.Loaded);
            Text = unreadCount > 0 ? string.Format("消息提醒（{0}条未读）", unreadCount) : "消息提醒";
            _markReadButton.Enabled = selectedNotifications().Any(n => !n.Loaded);
            _markAllReadButton.Enabled = unreadCount > 0;
        }

        private void this_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user's close only hides the window, so the session keeps one list.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Any other close reason lets the form close and dispose, after which Instance()
                // builds a new window.
                e.Cancel = true;
                Hide();
            }
        }

        private void _gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only bool values in the Loaded column get replacement text; other cells keep their
            // default display.
            if (e.Column == _colLoaded && e.Value is bool)
            {
                e.DisplayText = (bool)e.Value ? "已读" : "未读";
            }
        }
    }
}
