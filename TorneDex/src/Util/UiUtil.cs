/*
 * Shared WinForms helpers for modal message boxes, one non-blocking wait window, combo filling,
 * reuse of open forms, timed balloon tips, and color and text-width lookups. Message boxes and the
 * wait window use Invoke to move a call from another thread onto the owner control's thread before
 * touching a window, which works once the owner's handle exists. The wait window is a single
 * static instance shared by every caller: showWaitForm creates or reuses it, and hideWaitForm
 * closes and clears it. Repeated show calls therefore only change its text and position, and one
 * hide closes it for everyone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TorneDex.Util
{
    /// <summary>
    /// 界面常用操作：消息框、等待窗、组合框填充、窗体复用、气泡提示
    /// </summary>
    public static class UiUtil
    {
        #region 消息框

        /// <summary>
        /// 错误提示
        /// </summary>
        public static void mbError(this Control owner, string message, string caption)
        {
            showMessage(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 信息提示
        /// </summary>
        public static void mbInfo(this Control owner, string message, string caption)
        {
            showMessage(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// “是/否”询问，选“是”时为 true
        /// </summary>
        public static bool mbYesNo(this Control owner, string message, string caption)
        {
            return showMessage(owner, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// “确定/取消”询问，选“确定”时为 true
        /// </summary>
        public static bool mbOkCancel(this Control owner, string message, string caption)
        {
            // Both Cancel and closing the box give false.
            return showMessage(owner, message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        /// <summary>
        /// “是/否/取消”询问；关闭对话框时为 Cancel
        /// </summary>
        public static DialogResult mbYesNoCancel(this Control owner, string message, string caption)
        {
            return showMessage(owner, message, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 窗口未取得记录的编辑锁（记录正由其他用户编辑）时提示并返回 false；持有编辑锁时直接返回 true
        /// </summary>
        public static bool mbNonExclusiveError(this Control owner, bool isExclusive)
        {
            // Only the case without the edit lock shows a box; callers are expected to stop the
            // operation when this gives false.
            if (isExclusive)
            {
                return true;
            }
            mbError(owner, "该记录正由其他用户编辑，当前窗口为只读，无法执行此操作。", "无法操作");
            return false;
        }

        /// <summary>
        /// The box is owned by the owner's form. A call from another thread is carried to the
        /// owner's thread; with no usable owner the box has no owner.
        /// </summary>
        private static DialogResult showMessage(Control owner, string message, string caption,
                                                MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // InvokeRequired is asked only of an undisposed owner with a created handle. The
            // recursive call then runs on the owner's thread and takes the branches below, while
            // Invoke keeps the calling thread waiting until the box is closed, so the result can
            // be returned.
            if (owner != null && !owner.IsDisposed && owner.IsHandleCreated && owner.InvokeRequired)
            {
                return (DialogResult)owner.Invoke(new Func<DialogResult>(
                    () => showMessage(owner, message, caption, buttons, icon)));
            }
            // FindForm gives the top-level form holding the owner, so the box is modal to that
            // window. A control not yet placed on a form gives null, and the box is then shown
            // without an owner.
            IWin32Window window = null;
            if (owner != null && !owner.IsDisposed)
            {
                window = owner.FindForm();
            }
            return window != null
                ? MessageBox.Show(window, message ?? string.Empty, caption ?? string.Empty, buttons, icon)
                : MessageBox.Show(message ?? string.Empty, caption ?? string.Empty, buttons, icon);
        }

        #endregion

        #region 等待窗

        /// <summary>
        /// Null or disposed means no wait window is showing; showWaitForm then makes a new one.
        /// </summary>
        private static WaitForm _waitForm;

        /// <summary>
        /// 显示等待窗（不阻塞调用者）。已显示时只更新文字。
        /// </summary>
        public static void showWaitForm(this Control owner, string caption = null, string desc = null)
        {
            if (owner != null && !owner.IsDisposed && owner.IsHandleCreated && owner.InvokeRequired)
            {
                owner.Invoke(new Action(() => showWaitForm(owner, caption, desc)));
                return;
            }
            // A form that was closed is disposed, so a fresh one is created instead of reusing it.
            if (_waitForm == null || _waitForm.IsDisposed)
            {
                _waitForm = new WaitForm();
            }
            _waitForm.SetText(caption ?? "请稍候", desc ?? "正在处理...");
            // The window is centered on the owner's form, or on the owner itself when it has no
            // form. With no usable owner, CenterOn falls back to the primary screen.
            _waitForm.CenterOn(owner != null && !owner.IsDisposed ? (owner.FindForm() ?? owner) : null);
            // Show runs only the first time; later calls just update the text and the position.
            if (!_waitForm.Visible)
            {
                _waitForm.Show();
            }
            // The caller usually keeps the UI thread busy next, so the form paints now.
            _waitForm.Refresh();
        }

        /// <summary>
        /// 关闭等待窗；未显示时无动作，可重复调用
        /// </summary>
        public static void hideWaitForm(this Control owner)
        {
            // The local copy makes the check, Close and Dispose all act on the same form even if
            // the field is replaced in between.
            var form = _waitForm;
            if (form == null || form.IsDisposed)
            {
                return;
            }
            // Close and Dispose must run on the thread that created the form, so a call from
            // elsewhere is moved there and re-enters this method.
            if (form.IsHandleCreated && form.InvokeRequired)
            {
                form.Invoke(new Action(() => hideWaitForm(owner)));
                return;
            }
            // Clearing the field first makes a second hide a no-op and lets the next show create a
            // new window.
            _waitForm = null;
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// 置顶的小窗：标题与说明两行文字
        /// </summary>
        private sealed class WaitForm : Form
        {
            private readonly Label _captionLabel;
            private readonly Label _descLabel;

            public WaitForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                TopMost = true;
                // Manual placement, because CenterOn sets Location on every showWaitForm call.
                StartPosition = FormStartPosition.Manual;
                // Labels start at x=12 and are 234 wide, leaving 260 − 246 = 14 pixels on the
                // right.
                ClientSize = new Size(260, 64);
                Text = string.Empty;

                var frame = new Panel
                {
                    Dock = DockStyle.Fill,
                    BorderStyle = BorderStyle.FixedSingle,
                    BackColor = SystemColors.Window
                };
                // A bold copy of the form's font, so the caption line stands out from the
                // description line.
                _captionLabel = new Label
                {
                    AutoSize = false,
                    Location = new Point(12, 10),
                    Size = new Size(234, 20),
                    Font = new Font(Font, FontStyle.Bold)
                };
                _descLabel = new Label
                {
                    AutoSize = false,
                    Location = new Point(12, 34),
                    Size = new Size(234, 20)
                };
                frame.Controls.Add(_captionLabel);
                frame.Controls.Add(_descLabel);
                Controls.Add(frame);
            }

            /// <summary>
            /// The window that called keeps the focus.
            /// </summary>
            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            public void SetText(string caption, string desc)
            {
                _captionLabel.Text = caption;
                _descLabel.Text = desc;
            }

            public void CenterOn(Control owner)
            {
                // A hidden owner, or one without a handle, has no usable screen rectangle, so the
                // primary screen's working area is used.
                Rectangle area = owner != null && owner.IsHandleCreated && owner.Visible
                    ? owner.RectangleToScreen(owner.ClientRectangle)
                    : Screen.PrimaryScreen.WorkingArea;
                // For example, an area at (100, 50) sized 1000×600 with this 260×64 form gives x =
                // 100 + 370 = 470 and y = 50 + 268 = 318. An area smaller than the form gives a
                // negative offset, so the form overhangs the area on both sides.
                Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
            }
        }

        #endregion

        #region 组合框

        /// <summary>
        /// 以 items 替换组合框的全部选项；编辑值不变
        /// </summary>
        public static void fillCombo<T>(this ComboBoxEdit combo, IEnumerable<T> items)
        {
            // BeginUpdate avoids a redraw per item, and the finally block makes sure EndUpdate
            // runs even if Add throws. Null items leave the list empty, and the edit value is not
            // checked against the new list.
            combo.Properties.Items.BeginUpdate();
            try
            {
                combo.Properties.Items.Clear();
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        combo.Properties.Items.Add(item);
                    }
                }
            }
            finally
            {
                combo.Properties.Items.EndUpdate();
            }
        }

        #endregion

        #region 窗体

        /// <summary>
        /// 当前打开的 T 类窗体
        /// </summary>
        public static IEnumerable<T> FindForms<T>() where T : Form
        {
            // A copy, so the caller may open or close forms while enumerating.
            return Application.OpenForms.OfType<T>().Where(f => !f.IsDisposed).ToList();
        }

        /// <summary>
        /// 找到第一个满足 predicate 的已打开 T 类窗体时将其前置并返回 true
        /// </summary>
        public static bool ReuseExistingFormInstance<T>(Func<T, bool> predicate) where T : Form
        {
            // Only the first match in OpenForms order is brought forward.
            var form = FindForms<T>().FirstOrDefault(predicate);
            if (form == null)
            {
                return false;
            }
            RestoreAndSetForeground(form);
            return true;
        }

        /// <summary>
        /// 还原最小化的窗体并激活到前台
        /// </summary>
        public static void RestoreAndSetForeground(Form form)
        {
            if (form == null || form.IsDisposed)
            {
                return;
            }
            // A minimized form is restored first so it is actually seen when activated.
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            // A form hidden with Hide is still in OpenForms, so a match may need showing again.
            if (!form.Visible)
            {
                form.Show();
            }
            form.BringToFront();
            form.Activate();
        }

        #endregion

        #region 气泡提示

        /// <summary>
        /// 在控件上显示气泡提示，ms 毫秒后消失
        /// </summary>
        public static void ShowBalloonText(Control control, string title, string text,
                                           ToolTipIcon icon = ToolTipIcon.Info, int ms = 3000)
        {
            // Without a handle there is nothing to attach the tip to and no thread to marshal to,
            // so the call is dropped.
            if (control == null || control.IsDisposed || !control.IsHandleCreated)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                // Unlike the message boxes, BeginInvoke returns at once; the calling thread
                // doesn't wait for the tip.
                control.BeginInvoke(new Action(() => ShowBalloonText(control, title, text, icon, ms)));
                return;
            }
            var tip = new ToolTip
            {
                IsBalloon = true,
                ToolTipTitle = title ?? string.Empty,
                ToolTipIcon = icon
            };
            // A zero or negative ms falls back to 3000.
            int duration = ms > 0 ? ms : 3000;
            // The tip points at the control's center in client coordinates; for example, a 200×24
            // box gives (100, 12).
            tip.Show(text ?? string.Empty, control, control.Width / 2, control.Height / 2, duration);

            // The tip is released once it has gone.
            var timer = new Timer { Interval = duration + 500 };
            // This WinForms Timer ticks on the UI thread. The extra 500 ms lets the tip finish
            // hiding before it is disposed, and the first tick stops and disposes the timer, so it
            // fires once.
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                timer.Dispose();
                tip.Dispose();
            };
            timer.Start();
        }

        #endregion

        #region 颜色与尺寸

        /// <summary>
        /// 按名称取系统颜色（如 "Control"）；未知名称时为 SystemColors.Control
        /// </summary>
        public static Color getSkinColor(string name)
        {
            // Color.FromName doesn't throw for an unknown name; it gives a color with IsKnownColor
            // false, which is why that flag decides the fallback. For example, "Window" gives the
            // Window system color, and an unknown name gives SystemColors.Control.
            if (!string.IsNullOrEmpty(name))
            {
                var color = Color.FromName(name);
                if (color.IsKnownColor)
                {
                    return color;
                }
            }
            return SystemColors.Control;
        }

        /// <summary>
        /// 文本按控件字体绘制时的宽度（像素）
        /// </summary>
        public static int getTextWidth(Control control, string text)
        {
            // With no control, the default control font is used; null text is measured as empty,
            // giving width 0.
            var font = control != null ? control.Font : Control.DefaultFont;
            return TextRenderer.MeasureText(text ?? string.Empty, font).Width;
        }

        #endregion
    }
}
