/*
 * Provides a popup editor for a free-text note: the owner sets and reads Result, and the OK button
 * closes the hosting PopupContainerEdit when the control sits inside a PopupContainerControl;
 * outside one, the button does nothing.
 */
using System;
using DevExpress.XtraEditors;

namespace TorneDex.Gui.Box
{
    /// <summary>
    /// 备注编辑框：下拉面板中编辑一段自由文本。
    /// </summary>
    public class MemoBox : XtraUserControl
    {
        public MemoBox()
        {
            InitializeComponent();
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// 获取或设置备注文本；null is shown as an empty text.
        /// </summary>
        public string Result
        {
            // Returns the editor text as it stands; a value set to null reads back as an empty
            // string.
            get { return _memoEdit.Text; }
            set { _memoEdit.Text = value ?? string.Empty; }
        }

        public PopupContainerControl OwnerContainer
        {
            get { return Parent as PopupContainerControl; }
        }

        /// <summary>
        /// Null whenever this control is not hosted inside a popup container.
        /// </summary>
        public PopupContainerEdit OwnerEdit
        {
            get { return OwnerContainer == null ? null : OwnerContainer.OwnerEdit; }
        }

        /// <summary>
        /// OK only closes the popup; no text is copied here, so Result gives the editor's current
        /// text however the popup was closed.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (OwnerEdit != null)
            {
                OwnerEdit.ClosePopup();
            }
        }

        #region designer

        private MemoEdit _memoEdit;
        private PanelControl _buttonPanel;
        private SimpleButton _okButton;

        private void InitializeComponent()
        {
            this._memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this._buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).BeginInit();
            this._buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _memoEdit
            // 
            this._memoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._memoEdit.Location = new System.Drawing.Point(0, 0);
            this._memoEdit.Name = "_memoEdit";
            this._memoEdit.Size = new System.Drawing.Size(240, 130);
            this._memoEdit.TabIndex = 0;
            // 
            // _buttonPanel
            // 
            this._buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._buttonPanel.Controls.Add(this._okButton);
            this._buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._buttonPanel.Location = new System.Drawing.Point(0, 130);
            this._buttonPanel.Name = "_buttonPanel";
            this._buttonPanel.Size = new System.Drawing.Size(240, 30);
            this._buttonPanel.TabIndex = 1;
            // 
            // _okButton
            // 
            this._okButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._okButton.Location = new System.Drawing.Point(174, 4);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(60, 22);
            this._okButton.TabIndex = 0;
            this._okButton.Text = "确定";
            // 
            // MemoBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._memoEdit);
            this.Controls.Add(this._buttonPanel);
            this.Name = "MemoBox";
            this.Size = new System.Drawing.Size(240, 160);
            ((System.ComponentModel.ISupportInitialize)(this._memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).EndInit();
            this._buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
