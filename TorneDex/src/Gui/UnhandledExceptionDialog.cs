/*
 * Builds a plain-text report of an exception and shows it in a modal DevExpress dialog, with a
 * read-only text box and a button that copies the report to the clipboard. The static execute
 * method builds the text first and creates the form only when the text is non-empty, so a null
 * exception shows nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TorneDex.Gui {
   public class UnhandledExceptionDialog : XtraForm {
      private IContainer components = null;
      private LabelControl labelControl1;
      private MemoEdit _contentEdit;
      private SimpleButton _closeBtn;
      private SimpleButton _copyContentBtn;

      private UnhandledExceptionDialog() {
         InitializeComponent();
         // Copies the memo's current text, which is the report execute placed there.
         this._copyContentBtn.Click += (sender, e) => Clipboard.SetText(this._contentEdit.Text);
      }

      /// <summary>
      /// 转换异常为文本，并显示。
      /// </summary>
      /// <param name="ex">异常。如为 null 则不显示。</param>
      /// <param name="canRecover">异常是否可恢复。如可以，则表示程序可继续运行。</param>
      public static void execute(Exception ex, Boolean canRecover) {
         String exceptionContent = convertExceptionToText(ex, canRecover);
         if (!String.IsNullOrEmpty(exceptionContent)) {
            var d = new UnhandledExceptionDialog();
            d._contentEdit.Text = exceptionContent;
            // Blocks until the dialog closes through the close button or Escape.
            var r = d.ShowDialog();
         }
      }

      private static String convertExceptionToText(Exception ex, Boolean canRecover) {
         if (ex == null) {
            return String.Empty;
         }
         var content = new StringBuilder();
         if (!canRecover) {
            // The doubled {0} adds a blank line after this warning.
            content.AppendFormat("该错误不可恢复，程序将退出。{0}{0}", Environment.NewLine);
         }
         content.AppendFormat("软件版本：{0}{1}", AssemblyInfo.AssemblyVersion, Environment.NewLine);
         content.AppendFormat("错误信息：{0}{1}", ex.Message, Environment.NewLine);
         // The newline comes before the trace, so the trace starts on its own line.
         content.AppendFormat("堆栈跟踪：{1}{0}{1}", ex.StackTrace, Environment.NewLine);
         return content.ToString();
      }

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         this.labelControl1 = new LabelControl();
         this._contentEdit = new MemoEdit();
         this._closeBtn = new SimpleButton();
         this._copyContentBtn = new SimpleButton();
         ((ISupportInitialize)(this._contentEdit.Properties)).BeginInit();
         this.SuspendLayout();
         this.labelControl1.Location = new Point(13, 13);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new Size(384, 14);
         this.labelControl1.TabIndex = 0;
         this.labelControl1.Text = @"发生未处理的错误。请复制以下文字发送给我们，以便尽快解决该问题。";
         this._contentEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
         this._contentEdit.Location = new Point(12, 42);
         this._contentEdit.Name = "_contentEdit";
         this._contentEdit.Properties.ReadOnly = true;
         this._contentEdit.Size = new Size(464, 224);
         this._contentEdit.TabIndex = 1;
         this._closeBtn.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
         this._closeBtn.DialogResult = DialogResult.Cancel;
         this._closeBtn.Location = new Point(398, 279);
         this._closeBtn.Name = "_closeBtn";
         this._closeBtn.Size = new Size(78, 23);
         this._closeBtn.TabIndex = 2;
         this._closeBtn.Text = @"关闭";
         this._copyContentBtn.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
         this._copyContentBtn.Location = new Point(293, 279);
         this._copyContentBtn.Name = "_copyContentBtn";
         this._copyContentBtn.Size = new Size(95, 23);
         this._copyContentBtn.TabIndex = 3;
         this._copyContentBtn.Text = @"复制内容";
         this.AutoScaleDimensions = new SizeF(7F, 14F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.CancelButton = this._closeBtn;
         this.ClientSize = new Size(488, 313);
         this.Controls.Add(this._copyContentBtn);
         this.Controls.Add(this._closeBtn);
         this.Controls.Add(this._contentEdit);
         this.Controls.Add(this.labelControl1);
         this.FormBorderStyle = FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "UnhandledExceptionDialog";
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = @"异常";
         ((ISupportInitialize)(this._contentEdit.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
