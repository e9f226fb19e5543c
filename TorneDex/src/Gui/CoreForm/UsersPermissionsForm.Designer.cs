using TorneDex.Gui.CoreFrame;
namespace TorneDex.Gui.CoreForm
{
    partial class UsersPermissionsForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraEditors.SplitContainerControl _centralSplitContainer;
        private PermissionsFrame _permissionsFrame;
        private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutRootGroup;
        private DevExpress.XtraLayout.LayoutControlItem _centralSplitContainerItem;
        private DevExpress.XtraGrid.GridControl _userGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _userGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colUserName;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraLayout.LayoutControlItem _okButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem _cancelButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem _emptySpaceItem1;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersPermissionsForm));
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._centralLayoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._centralSplitContainerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._okButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._cancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this._centralSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._userGrid = new DevExpress.XtraGrid.GridControl();
            this._userGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._permissionsFrame = new PermissionsFrame();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainer)).BeginInit();
            this._centralSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._userGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._cancelButton);
            this._centralLayout.Controls.Add(this._okButton);
            this._centralLayout.Controls.Add(this._centralSplitContainer);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 0);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.Root = this._centralLayoutRootGroup;
            this._centralLayout.Size = new System.Drawing.Size(790, 467);
            this._centralLayout.TabIndex = 0;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(699, 429);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 22);
            this._cancelButton.StyleController = this._centralLayout;
            this._cancelButton.TabIndex = 6;
            this._cancelButton.Text = "取消";
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(612, 429);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 22);
            this._okButton.StyleController = this._centralLayout;
            this._okButton.TabIndex = 5;
            this._okButton.Text = "确定";
            // 
            // _centralLayoutRootGroup
            // 
            this._centralLayoutRootGroup.CustomizationFormText = "layoutControlGroup1";
            this._centralLayoutRootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this._centralLayoutRootGroup.GroupBordersVisible = false;
            this._centralLayoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._centralSplitContainerItem,
            this._okButtonItem,
            this._cancelButtonItem,
            this._emptySpaceItem1});
            this._centralLayoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutRootGroup.Name = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.Size = new System.Drawing.Size(790, 467);
            this._centralLayoutRootGroup.Text = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.TextVisible = false;
            // 
            // _centralSplitContainerItem
            // 
            this._centralSplitContainerItem.Control = this._centralSplitContainer;
            this._centralSplitContainerItem.CustomizationFormText = "layoutControlItem1";
            this._centralSplitContainerItem.Location = new System.Drawing.Point(0, 0);
            this._centralSplitContainerItem.Name = "_centralSplitContainerItem";
            this._centralSplitContainerItem.Size = new System.Drawing.Size(770, 413);
            this._centralSplitContainerItem.Text = "_centralSplitContainerItem";
            this._centralSplitContainerItem.TextSize = new System.Drawing.Size(0, 0);
            this._centralSplitContainerItem.TextToControlDistance = 0;
            this._centralSplitContainerItem.TextVisible = false;
            // 
            // _okButtonItem
            // 
            this._okButtonItem.Control = this._okButton;
            this._okButtonItem.CustomizationFormText = "layoutControlItem2";
            this._okButtonItem.Location = new System.Drawing.Point(596, 413);
            this._okButtonItem.MaxSize = new System.Drawing.Size(87, 34);
            this._okButtonItem.MinSize = new System.Drawing.Size(87, 34);
            this._okButtonItem.Name = "_okButtonItem";
            this._okButtonItem.Size = new System.Drawing.Size(87, 34);
            this._okButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._okButtonItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._okButtonItem.Text = "_okButtonItem";
            this._okButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._okButtonItem.TextToControlDistance = 0;
            this._okButtonItem.TextVisible = false;
            // 
            // _cancelButtonItem
            // 
            this._cancelButtonItem.Control = this._cancelButton;
            this._cancelButtonItem.CustomizationFormText = "layoutControlItem3";
            this._cancelButtonItem.Location = new System.Drawing.Point(683, 413);
            this._cancelButtonItem.MaxSize = new System.Drawing.Size(87, 34);
            this._cancelButtonItem.MinSize = new System.Drawing.Size(87, 34);
            this._cancelButtonItem.Name = "_cancelButtonItem";
            this._cancelButtonItem.Size = new System.Drawing.Size(87, 34);
            this._cancelButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._cancelButtonItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._cancelButtonItem.Text = "_cancelButtonItem";
            this._cancelButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._cancelButtonItem.TextToControlDistance = 0;
            this._cancelButtonItem.TextVisible = false;
            // 
            // _emptySpaceItem1
            // 
            this._emptySpaceItem1.AllowHotTrack = false;
            this._emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this._emptySpaceItem1.Location = new System.Drawing.Point(0, 413);
            this._emptySpaceItem1.Name = "_emptySpaceItem1";
            this._emptySpaceItem1.Size = new System.Drawing.Size(596, 34);
            this._emptySpaceItem1.Text = "_emptySpaceItem1";
            this._emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // _centralSplitContainer
            // 
            this._centralSplitContainer.Location = new System.Drawing.Point(12, 12);
            this._centralSplitContainer.Name = "_centralSplitContainer";
            this._centralSplitContainer.Panel1.Controls.Add(this._userGrid);
            this._centralSplitContainer.Panel1.Text = "Panel1";
            this._centralSplitContainer.Panel2.Controls.Add(this._permissionsFrame);
            this._centralSplitContainer.Panel2.Text = "Panel2";
            this._centralSplitContainer.Size = new System.Drawing.Size(766, 409);
            this._centralSplitContainer.SplitterPosition = 181;
            this._centralSplitContainer.TabIndex = 4;
            this._centralSplitContainer.Text = "splitContainerControl1";
            // 
            // _userGrid
            // 
            this._userGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userGrid.Location = new System.Drawing.Point(0, 0);
            this._userGrid.MainView = this._userGridView;
            this._userGrid.Name = "_userGrid";
            this._userGrid.Size = new System.Drawing.Size(181, 409);
            this._userGrid.TabIndex = 0;
            this._userGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._userGridView});
            // 
            // _userGridView
            // 
            this._userGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colUserName});
            this._userGridView.GridControl = this._userGrid;
            this._userGridView.Name = "_userGridView";
            this._userGridView.OptionsBehavior.Editable = false;
            this._userGridView.OptionsCustomization.AllowColumnMoving = false;
            this._userGridView.OptionsCustomization.AllowColumnResizing = false;
            this._userGridView.OptionsCustomization.AllowFilter = false;
            this._userGridView.OptionsCustomization.AllowGroup = false;
            this._userGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._userGridView.OptionsCustomization.AllowSort = false;
            this._userGridView.OptionsFilter.AllowMRUFilterList = false;
            this._userGridView.OptionsMenu.EnableColumnMenu = false;
            this._userGridView.OptionsMenu.EnableFooterMenu = false;
            this._userGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._userGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._userGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colUserName
            // 
            this._colUserName.Caption = "员工名称";
            this._colUserName.FieldName = "name";
            this._colUserName.Name = "_colUserName";
            this._colUserName.Visible = true;
            this._colUserName.VisibleIndex = 0;
            // 
            // _permissionsFrame
            // 
            this._permissionsFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this._permissionsFrame.Location = new System.Drawing.Point(0, 0);
            this._permissionsFrame.Name = "_permissionsFrame";
            this._permissionsFrame.Size = new System.Drawing.Size(580, 409);
            this._permissionsFrame.TabIndex = 0;
            //
            // UsersPermissionsForm
            //
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(790, 467);
            this.Controls.Add(this._centralLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UsersPermissionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑员工组权限";
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._okButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralSplitContainer)).EndInit();
            this._centralSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._userGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
