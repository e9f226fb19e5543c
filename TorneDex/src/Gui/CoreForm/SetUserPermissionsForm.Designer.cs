namespace TorneDex.Gui.CoreForm
{
    partial class SetUserPermissionsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetUserPermissionsForm));
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._copyPermissionsFromUserButton = new DevExpress.XtraEditors.SimpleButton();
            this._permissionsFrame = new TorneDex.Gui.CoreFrame.PermissionsFrame();
            this._copyPermissionsFromUserRoleButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._centralLayoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._okButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._cancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this._copyPermissionsFromUserRoleButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._permissionsFrameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._copyPermissionsFromUserRoleButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._permissionsFrameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._copyPermissionsFromUserButton);
            this._centralLayout.Controls.Add(this._permissionsFrame);
            this._centralLayout.Controls.Add(this._copyPermissionsFromUserRoleButton);
            this._centralLayout.Controls.Add(this._cancelButton);
            this._centralLayout.Controls.Add(this._okButton);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 0);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(334, 172, 407, 350);
            this._centralLayout.Root = this._centralLayoutRootGroup;
            this._centralLayout.Size = new System.Drawing.Size(737, 479);
            this._centralLayout.TabIndex = 0;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _copyPermissionsFromUserButton
            // 
            this._copyPermissionsFromUserButton.Location = new System.Drawing.Point(147, 445);
            this._copyPermissionsFromUserButton.Name = "_copyPermissionsFromUserButton";
            this._copyPermissionsFromUserButton.Size = new System.Drawing.Size(130, 22);
            this._copyPermissionsFromUserButton.StyleController = this._centralLayout;
            this._copyPermissionsFromUserButton.TabIndex = 10;
            this._copyPermissionsFromUserButton.Text = "从其他员工一键复制";
            this._copyPermissionsFromUserButton.ToolTip = "从其他员工批量复制权限到当前员工";
            // 
            // _permissionsFrame
            // 
            this._permissionsFrame.Location = new System.Drawing.Point(10, 10);
            this._permissionsFrame.Name = "_permissionsFrame";
            this._permissionsFrame.Size = new System.Drawing.Size(717, 433);
            this._permissionsFrame.TabIndex = 10;
            // 
            // _copyPermissionsFromUserRoleButton
            // 
            this._copyPermissionsFromUserRoleButton.Location = new System.Drawing.Point(12, 445);
            this._copyPermissionsFromUserRoleButton.Name = "_copyPermissionsFromUserRoleButton";
            this._copyPermissionsFromUserRoleButton.Size = new System.Drawing.Size(131, 22);
            this._copyPermissionsFromUserRoleButton.StyleController = this._centralLayout;
            this._copyPermissionsFromUserRoleButton.TabIndex = 9;
            this._copyPermissionsFromUserRoleButton.Text = "从员工组一键复制";
            this._copyPermissionsFromUserRoleButton.ToolTip = "从员工组批量复制权限到当前员工";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(636, 445);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(89, 22);
            this._cancelButton.StyleController = this._centralLayout;
            this._cancelButton.TabIndex = 7;
            this._cancelButton.Text = "取消";
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(543, 445);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(89, 22);
            this._okButton.StyleController = this._centralLayout;
            this._okButton.TabIndex = 6;
            this._okButton.Text = "保存";
            // 
            // _centralLayoutRootGroup
            // 
            this._centralLayoutRootGroup.CustomizationFormText = "layoutControlGroup1";
            this._centralLayoutRootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._centralLayoutRootGroup.GroupBordersVisible = false;
            this._centralLayoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._okButtonItem,
            this._cancelButtonItem,
            this._emptySpaceItem,
            this._copyPermissionsFromUserRoleButtonItem,
            this._permissionsFrameItem,
            this.layoutControlItem1});
            this._centralLayoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutRootGroup.Name = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.Size = new System.Drawing.Size(737, 479);
            this._centralLayoutRootGroup.Text = "模块";
            this._centralLayoutRootGroup.TextVisible = false;
            // 
            // _okButtonItem
            // 
            this._okButtonItem.Control = this._okButton;
            this._okButtonItem.CustomizationFormText = "layoutControlItem3";
            this._okButtonItem.Location = new System.Drawing.Point(531, 433);
            this._okButtonItem.MaxSize = new System.Drawing.Size(93, 26);
            this._okButtonItem.MinSize = new System.Drawing.Size(93, 26);
            this._okButtonItem.Name = "_okButtonItem";
            this._okButtonItem.Size = new System.Drawing.Size(93, 26);
            this._okButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._okButtonItem.Text = "_okButtonItem";
            this._okButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._okButtonItem.TextToControlDistance = 0;
            this._okButtonItem.TextVisible = false;
            // 
            // _cancelButtonItem
            // 
            this._cancelButtonItem.Control = this._cancelButton;
            this._cancelButtonItem.CustomizationFormText = "layoutControlItem4";
            this._cancelButtonItem.Location = new System.Drawing.Point(624, 433);
            this._cancelButtonItem.MaxSize = new System.Drawing.Size(93, 26);
            this._cancelButtonItem.MinSize = new System.Drawing.Size(93, 26);
            this._cancelButtonItem.Name = "_cancelButtonItem";
            this._cancelButtonItem.Size = new System.Drawing.Size(93, 26);
            this._cancelButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._cancelButtonItem.Text = "_cancelButtonItem";
            this._cancelButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._cancelButtonItem.TextToControlDistance = 0;
            this._cancelButtonItem.TextVisible = false;
            // 
            // _emptySpaceItem
            // 
            this._emptySpaceItem.AllowHotTrack = false;
            this._emptySpaceItem.CustomizationFormText = "emptySpaceItem1";
            this._emptySpaceItem.Location = new System.Drawing.Point(269, 433);
            this._emptySpaceItem.Name = "_emptySpaceItem";
            this._emptySpaceItem.Size = new System.Drawing.Size(262, 26);
            this._emptySpaceItem.Text = "_emptySpaceItem";
            this._emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // _copyPermissionsFromUserRoleButtonItem
            // 
            this._copyPermissionsFromUserRoleButtonItem.Control = this._copyPermissionsFromUserRoleButton;
            this._copyPermissionsFromUserRoleButtonItem.CustomizationFormText = "layoutControlItem1";
            this._copyPermissionsFromUserRoleButtonItem.Location = new System.Drawing.Point(0, 433);
            this._copyPermissionsFromUserRoleButtonItem.MaxSize = new System.Drawing.Size(0, 26);
            this._copyPermissionsFromUserRoleButtonItem.MinSize = new System.Drawing.Size(111, 26);
            this._copyPermissionsFromUserRoleButtonItem.Name = "_copyPermissionsFromUserRoleButtonItem";
            this._copyPermissionsFromUserRoleButtonItem.Size = new System.Drawing.Size(135, 26);
            this._copyPermissionsFromUserRoleButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._copyPermissionsFromUserRoleButtonItem.Text = "_copyPermissionsFromUserRoleButtonItem";
            this._copyPermissionsFromUserRoleButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._copyPermissionsFromUserRoleButtonItem.TextToControlDistance = 0;
            this._copyPermissionsFromUserRoleButtonItem.TextVisible = false;
            // 
            // _permissionsFrameItem
            // 
            this._permissionsFrameItem.Control = this._permissionsFrame;
            this._permissionsFrameItem.CustomizationFormText = "layoutControlItem1";
            this._permissionsFrameItem.Location = new System.Drawing.Point(0, 0);
            this._permissionsFrameItem.Name = "_permissionsFrameItem";
            this._permissionsFrameItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._permissionsFrameItem.Size = new System.Drawing.Size(717, 433);
            this._permissionsFrameItem.Text = "_permissionsFrameItem";
            this._permissionsFrameItem.TextSize = new System.Drawing.Size(0, 0);
            this._permissionsFrameItem.TextToControlDistance = 0;
            this._permissionsFrameItem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._copyPermissionsFromUserButton;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(135, 433);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(134, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // SetUserPermissionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(737, 479);
            this.Controls.Add(this._centralLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetUserPermissionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置员工权限";
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._copyPermissionsFromUserRoleButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._permissionsFrameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraEditors.SimpleButton _copyPermissionsFromUserRoleButton;
        private DevExpress.XtraLayout.LayoutControlItem _copyPermissionsFromUserRoleButtonItem;
        private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutRootGroup;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraLayout.LayoutControlItem _okButtonItem;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraLayout.LayoutControlItem _cancelButtonItem;
        private CoreFrame.PermissionsFrame _permissionsFrame;
        private DevExpress.XtraLayout.LayoutControlItem _permissionsFrameItem;
        private DevExpress.XtraLayout.EmptySpaceItem _emptySpaceItem;
        private DevExpress.XtraEditors.SimpleButton _copyPermissionsFromUserButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
