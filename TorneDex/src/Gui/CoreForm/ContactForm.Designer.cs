namespace TorneDex.Gui.CoreForm
{
    partial class ContactForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._layout = new DevExpress.XtraLayout.LayoutControl();
            this._nameEdit = new DevExpress.XtraEditors.TextEdit();
            this._phoneEdit = new DevExpress.XtraEditors.TextEdit();
            this._positionEdit = new DevExpress.XtraEditors.TextEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new TorneDex.AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._layout)).BeginInit();
            this._layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._phoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._positionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // _layout
            // 
            this._layout.AllowCustomizationMenu = false;
            this._layout.Controls.Add(this._nameEdit);
            this._layout.Controls.Add(this._phoneEdit);
            this._layout.Controls.Add(this._positionEdit);
            this._layout.Controls.Add(this._remarkEdit);
            this._layout.Controls.Add(this._okButton);
            this._layout.Controls.Add(this._cancelButton);
            this._layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layout.Location = new System.Drawing.Point(0, 0);
            this._layout.Name = "_layout";
            this._layout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._layout.Root = this.layoutControlGroup1;
            this._layout.Size = new System.Drawing.Size(360, 184);
            this._layout.TabIndex = 0;
            this._layout.Text = "layoutControl1";
            // 
            // _nameEdit
            // 
            this._nameEdit.Properties.NullValuePrompt = "必填";
            this._nameEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._nameEdit.Location = new System.Drawing.Point(57, 12);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(291, 22);
            this._nameEdit.StyleController = this._layout;
            this._nameEdit.TabIndex = 0;
            // 
            // _phoneEdit
            // 
            this._phoneEdit.Location = new System.Drawing.Point(57, 38);
            this._phoneEdit.Name = "_phoneEdit";
            this._phoneEdit.Size = new System.Drawing.Size(291, 22);
            this._phoneEdit.StyleController = this._layout;
            this._phoneEdit.TabIndex = 1;
            // 
            // _positionEdit
            // 
            this._positionEdit.Location = new System.Drawing.Point(57, 64);
            this._positionEdit.Name = "_positionEdit";
            this._positionEdit.Size = new System.Drawing.Size(291, 22);
            this._positionEdit.StyleController = this._layout;
            this._positionEdit.TabIndex = 2;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.Location = new System.Drawing.Point(57, 90);
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(291, 52);
            this._remarkEdit.StyleController = this._layout;
            this._remarkEdit.TabIndex = 3;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Text = "确定";
            this._okButton.Location = new System.Drawing.Point(186, 146);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(79, 26);
            this._okButton.StyleController = this._layout;
            this._okButton.TabIndex = 4;
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Text = "取消";
            this._cancelButton.Location = new System.Drawing.Point(269, 146);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(79, 26);
            this._cancelButton.StyleController = this._layout;
            this._cancelButton.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(360, 184);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._nameEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(340, 26);
            this.layoutControlItem1.Text = "姓名";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._phoneEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(340, 26);
            this.layoutControlItem2.Text = "电话";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._positionEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(340, 26);
            this.layoutControlItem3.Text = "职务";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(42, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._remarkEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(340, 56);
            this.layoutControlItem4.Text = "备注";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(42, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(174, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._okButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(174, 134);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._cancelButton;
            this.layoutControlItem6.Location = new System.Drawing.Point(257, 134);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // ContactForm
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 184);
            this.Controls.Add(this._layout);
            this.Name = "ContactForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联系人";
            ((System.ComponentModel.ISupportInitialize)(this._layout)).EndInit();
            this._layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._phoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._positionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _layout;
        private DevExpress.XtraEditors.TextEdit _nameEdit;
        private DevExpress.XtraEditors.TextEdit _phoneEdit;
        private DevExpress.XtraEditors.TextEdit _positionEdit;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private TorneDex.AutoTooltipValidationProvider _validationProvider;
    }
}
