namespace TorneDex.Gui.CoreForm
{
    partial class EmployeeForm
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
            this._nicknameEdit = new DevExpress.XtraEditors.TextEdit();
            this._passwordEdit = new DevExpress.XtraEditors.TextEdit();
            this._nameEdit = new DevExpress.XtraEditors.TextEdit();
            this._genderEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._phoneEdit = new DevExpress.XtraEditors.TextEdit();
            this._positionEdit = new DevExpress.XtraEditors.TextEdit();
            this._addressEdit = new DevExpress.XtraEditors.TextEdit();
            this._isLockedEdit = new DevExpress.XtraEditors.CheckEdit();
            this._isDimissedEdit = new DevExpress.XtraEditors.CheckEdit();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new TorneDex.AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._layout)).BeginInit();
            this._layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nicknameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._passwordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._genderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._phoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._positionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._addressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isLockedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isDimissedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // _layout
            // 
            this._layout.AllowCustomizationMenu = false;
            this._layout.Controls.Add(this._nicknameEdit);
            this._layout.Controls.Add(this._passwordEdit);
            this._layout.Controls.Add(this._nameEdit);
            this._layout.Controls.Add(this._genderEdit);
            this._layout.Controls.Add(this._phoneEdit);
            this._layout.Controls.Add(this._positionEdit);
            this._layout.Controls.Add(this._addressEdit);
            this._layout.Controls.Add(this._isLockedEdit);
            this._layout.Controls.Add(this._isDimissedEdit);
            this._layout.Controls.Add(this._okButton);
            this._layout.Controls.Add(this._cancelButton);
            this._layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layout.Location = new System.Drawing.Point(0, 0);
            this._layout.Name = "_layout";
            this._layout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._layout.Root = this.layoutControlGroup1;
            this._layout.Size = new System.Drawing.Size(600, 180);
            this._layout.TabIndex = 0;
            this._layout.Text = "layoutControl1";
            // 
            // _nicknameEdit
            // 
            this._nicknameEdit.Properties.NullValuePrompt = "登录时使用，必填";
            this._nicknameEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._nicknameEdit.Location = new System.Drawing.Point(85, 12);
            this._nicknameEdit.Name = "_nicknameEdit";
            this._nicknameEdit.Size = new System.Drawing.Size(213, 22);
            this._nicknameEdit.StyleController = this._layout;
            this._nicknameEdit.TabIndex = 0;
            // 
            // _passwordEdit
            // 
            this._passwordEdit.Properties.UseSystemPasswordChar = true;
            this._passwordEdit.Location = new System.Drawing.Point(375, 12);
            this._passwordEdit.Name = "_passwordEdit";
            this._passwordEdit.Size = new System.Drawing.Size(213, 22);
            this._passwordEdit.StyleController = this._layout;
            this._passwordEdit.TabIndex = 1;
            // 
            // _nameEdit
            // 
            this._nameEdit.Properties.NullValuePrompt = "必填";
            this._nameEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._nameEdit.Location = new System.Drawing.Point(85, 38);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(213, 22);
            this._nameEdit.StyleController = this._layout;
            this._nameEdit.TabIndex = 2;
            // 
            // _genderEdit
            // 
            this._genderEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._genderEdit.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            this._genderEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._genderEdit.Location = new System.Drawing.Point(375, 38);
            this._genderEdit.Name = "_genderEdit";
            this._genderEdit.Size = new System.Drawing.Size(213, 22);
            this._genderEdit.StyleController = this._layout;
            this._genderEdit.TabIndex = 3;
            // 
            // _phoneEdit
            // 
            this._phoneEdit.Location = new System.Drawing.Point(85, 64);
            this._phoneEdit.Name = "_phoneEdit";
            this._phoneEdit.Size = new System.Drawing.Size(213, 22);
            this._phoneEdit.StyleController = this._layout;
            this._phoneEdit.TabIndex = 4;
            // 
            // _positionEdit
            // 
            this._positionEdit.Location = new System.Drawing.Point(375, 64);
            this._positionEdit.Name = "_positionEdit";
            this._positionEdit.Size = new System.Drawing.Size(213, 22);
            this._positionEdit.StyleController = this._layout;
            this._positionEdit.TabIndex = 5;
            // 
            // _addressEdit
            // 
            this._addressEdit.Location = new System.Drawing.Point(85, 90);
            this._addressEdit.Name = "_addressEdit";
            this._addressEdit.Size = new System.Drawing.Size(503, 22);
            this._addressEdit.StyleController = this._layout;
            this._addressEdit.TabIndex = 6;
            // 
            // _isLockedEdit
            // 
            this._isLockedEdit.Properties.Caption = "锁定（不能登录）";
            this._isLockedEdit.Location = new System.Drawing.Point(12, 116);
            this._isLockedEdit.Name = "_isLockedEdit";
            this._isLockedEdit.Size = new System.Drawing.Size(286, 22);
            this._isLockedEdit.StyleController = this._layout;
            this._isLockedEdit.TabIndex = 7;
            // 
            // _isDimissedEdit
            // 
            this._isDimissedEdit.Properties.Caption = "已离职";
            this._isDimissedEdit.Location = new System.Drawing.Point(302, 116);
            this._isDimissedEdit.Name = "_isDimissedEdit";
            this._isDimissedEdit.Size = new System.Drawing.Size(286, 22);
            this._isDimissedEdit.StyleController = this._layout;
            this._isDimissedEdit.TabIndex = 8;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Text = "确定";
            this._okButton.Location = new System.Drawing.Point(426, 142);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(79, 26);
            this._okButton.StyleController = this._layout;
            this._okButton.TabIndex = 9;
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Text = "取消";
            this._cancelButton.Location = new System.Drawing.Point(509, 142);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(79, 26);
            this._cancelButton.StyleController = this._layout;
            this._cancelButton.TabIndex = 10;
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
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 180);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._nicknameEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem1.Text = "登录用户名";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._passwordEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem2.Text = "登录密码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._nameEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem3.Text = "姓名";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._genderEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(290, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem4.Text = "性别";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._phoneEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem5.Text = "电话";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._positionEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(290, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem6.Text = "职务";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._addressEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(580, 26);
            this.layoutControlItem7.Text = "地址";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._isLockedEdit;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._isDimissedEdit;
            this.layoutControlItem9.Location = new System.Drawing.Point(290, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(414, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._okButton;
            this.layoutControlItem10.Location = new System.Drawing.Point(414, 130);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this._cancelButton;
            this.layoutControlItem11.Location = new System.Drawing.Point(497, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // EmployeeForm
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 180);
            this.Controls.Add(this._layout);
            this.Name = "EmployeeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工信息";
            ((System.ComponentModel.ISupportInitialize)(this._layout)).EndInit();
            this._layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nicknameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._passwordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._genderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._phoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._positionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._addressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isLockedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isDimissedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _layout;
        private DevExpress.XtraEditors.TextEdit _nicknameEdit;
        private DevExpress.XtraEditors.TextEdit _passwordEdit;
        private DevExpress.XtraEditors.TextEdit _nameEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _genderEdit;
        private DevExpress.XtraEditors.TextEdit _phoneEdit;
        private DevExpress.XtraEditors.TextEdit _positionEdit;
        private DevExpress.XtraEditors.TextEdit _addressEdit;
        private DevExpress.XtraEditors.CheckEdit _isLockedEdit;
        private DevExpress.XtraEditors.CheckEdit _isDimissedEdit;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private TorneDex.AutoTooltipValidationProvider _validationProvider;
    }
}
