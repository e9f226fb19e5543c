namespace TorneDex.Gui.CoreForm
{
    partial class CreditBillForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._saveCmd = new DevExpress.XtraBars.BarButtonItem();
            this._auditCmd = new DevExpress.XtraBars.BarButtonItem();
            this._unauditCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportCmd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._dyRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this._parentIdEdit = new DevExpress.XtraEditors.TextEdit();
            this._parentNameEdit = new DevExpress.XtraEditors.TextEdit();
            this._partyEdit = new DevExpress.XtraEditors.TextEdit();
            this._contactEdit = new DevExpress.XtraEditors.TextEdit();
            this._idEdit = new DevExpress.XtraEditors.TextEdit();
            this._typeEdit = new DevExpress.XtraEditors.TextEdit();
            this._amountEdit = new DevExpress.XtraEditors.TextEdit();
            this._creditTimeEdit = new DevExpress.XtraEditors.DateEdit();
            this._handledByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._clientHandleEdit = new DevExpress.XtraEditors.TextEdit();
            this._collectedEdit = new DevExpress.XtraEditors.TextEdit();
            this._uncollectedEdit = new DevExpress.XtraEditors.TextEdit();
            this._auditStateEdit = new DevExpress.XtraEditors.TextEdit();
            this._auditByEdit = new DevExpress.XtraEditors.TextEdit();
            this._auditTimeEdit = new DevExpress.XtraEditors.TextEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._parentIdEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._parentNameEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._partyEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._contactEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._idEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._typeEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._amountEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._creditTimeEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._handledByEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientHandleEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._collectedEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._uncollectedEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._auditStateEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._auditByEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._auditTimeEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._remarkEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).BeginInit();
            this._layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._parentIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._parentNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._partyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._idEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._typeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._uncollectedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditStateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._parentIdEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._parentNameEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._partyEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._idEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._typeEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditTimeEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandleEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectedEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._uncollectedEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditStateEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditByEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // _ribbon
            // 
            this._ribbon.ApplicationButtonAnimationLength = 0;
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.GalleryAnimationLength = 0;
            this._ribbon.GroupAnimationLength = 0;
            this._ribbon.ItemAnimationLength = 0;
            this._ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._saveCmd,
            this._auditCmd,
            this._unauditCmd,
            this._printPreviewCmd,
            this._printCmd,
            this._designReportCmd});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 7;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(680, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _saveCmd
            // 
            this._saveCmd.Caption = "保存";
            this._saveCmd.Description = "保存当前记账单";
            this._saveCmd.Id = 1;
            this._saveCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._saveCmd.Name = "_saveCmd";
            // 
            // _auditCmd
            // 
            this._auditCmd.Caption = "审核";
            this._auditCmd.Description = "审核当前记账单";
            this._auditCmd.Id = 2;
            this._auditCmd.Name = "_auditCmd";
            // 
            // _unauditCmd
            // 
            this._unauditCmd.Caption = "反审核";
            this._unauditCmd.Description = "撤销当前记账单的审核";
            this._unauditCmd.Id = 3;
            this._unauditCmd.Name = "_unauditCmd";
            // 
            // _printPreviewCmd
            // 
            this._printPreviewCmd.Caption = "打印预览";
            this._printPreviewCmd.Description = "预览报表";
            this._printPreviewCmd.Id = 4;
            this._printPreviewCmd.Name = "_printPreviewCmd";
            // 
            // _printCmd
            // 
            this._printCmd.Caption = "打印";
            this._printCmd.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
            this._printCmd.Id = 5;
            this._printCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this._printCmd.Name = "_printCmd";
            // 
            // _designReportCmd
            // 
            this._designReportCmd.Caption = "设计报表";
            this._designReportCmd.Description = "在打印前修改报表样式";
            this._designReportCmd.Id = 6;
            this._designReportCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this._designReportCmd.Name = "_designReportCmd";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup,
            this._dyRibbonGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "记账单";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._saveCmd);
            this._czRibbonGroup.ItemLinks.Add(this._auditCmd);
            this._czRibbonGroup.ItemLinks.Add(this._unauditCmd);
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.Text = "操作";
            // 
            // _dyRibbonGroup
            // 
            this._dyRibbonGroup.ItemLinks.Add(this._printPreviewCmd);
            this._dyRibbonGroup.ItemLinks.Add(this._printCmd);
            this._dyRibbonGroup.ItemLinks.Add(this._designReportCmd);
            this._dyRibbonGroup.Name = "_dyRibbonGroup";
            this._dyRibbonGroup.Text = "打印";
            // 
            // _layoutControl
            // 
            this._layoutControl.AllowCustomizationMenu = false;
            this._layoutControl.Controls.Add(this._parentIdEdit);
            this._layoutControl.Controls.Add(this._parentNameEdit);
            this._layoutControl.Controls.Add(this._partyEdit);
            this._layoutControl.Controls.Add(this._contactEdit);
            this._layoutControl.Controls.Add(this._idEdit);
            this._layoutControl.Controls.Add(this._typeEdit);
            this._layoutControl.Controls.Add(this._amountEdit);
            this._layoutControl.Controls.Add(this._creditTimeEdit);
            this._layoutControl.Controls.Add(this._handledByEdit);
            this._layoutControl.Controls.Add(this._clientHandleEdit);
            this._layoutControl.Controls.Add(this._collectedEdit);
            this._layoutControl.Controls.Add(this._uncollectedEdit);
            this._layoutControl.Controls.Add(this._auditStateEdit);
            this._layoutControl.Controls.Add(this._auditByEdit);
            this._layoutControl.Controls.Add(this._auditTimeEdit);
            this._layoutControl.Controls.Add(this._remarkEdit);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.Location = new System.Drawing.Point(0, 147);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Size = new System.Drawing.Size(680, 380);
            this._layoutControl.TabIndex = 1;
            // 
            // _parentIdEdit
            // 
            this._parentIdEdit.Location = new System.Drawing.Point(64, 12);
            this._parentIdEdit.MenuManager = this._ribbon;
            this._parentIdEdit.Name = "_parentIdEdit";
            this._parentIdEdit.Properties.ReadOnly = true;
            this._parentIdEdit.Size = new System.Drawing.Size(268, 20);
            this._parentIdEdit.StyleController = this._layoutControl;
            this._parentIdEdit.TabIndex = 2;
            // 
            // _parentNameEdit
            // 
            this._parentNameEdit.Location = new System.Drawing.Point(396, 12);
            this._parentNameEdit.MenuManager = this._ribbon;
            this._parentNameEdit.Name = "_parentNameEdit";
            this._parentNameEdit.Properties.ReadOnly = true;
            this._parentNameEdit.Size = new System.Drawing.Size(268, 20);
            this._parentNameEdit.StyleController = this._layoutControl;
            this._parentNameEdit.TabIndex = 3;
            // 
            // _partyEdit
            // 
            this._partyEdit.Location = new System.Drawing.Point(64, 44);
            this._partyEdit.MenuManager = this._ribbon;
            this._partyEdit.Name = "_partyEdit";
            this._partyEdit.Properties.ReadOnly = true;
            this._partyEdit.Size = new System.Drawing.Size(268, 20);
            this._partyEdit.StyleController = this._layoutControl;
            this._partyEdit.TabIndex = 4;
            // 
            // _contactEdit
            // 
            this._contactEdit.Location = new System.Drawing.Point(396, 44);
            this._contactEdit.MenuManager = this._ribbon;
            this._contactEdit.Name = "_contactEdit";
            this._contactEdit.Properties.ReadOnly = true;
            this._contactEdit.Size = new System.Drawing.Size(268, 20);
            this._contactEdit.StyleController = this._layoutControl;
            this._contactEdit.TabIndex = 5;
            // 
            // _idEdit
            // 
            this._idEdit.Location = new System.Drawing.Point(64, 76);
            this._idEdit.MenuManager = this._ribbon;
            this._idEdit.Name = "_idEdit";
            this._idEdit.Properties.ReadOnly = true;
            this._idEdit.Size = new System.Drawing.Size(268, 20);
            this._idEdit.StyleController = this._layoutControl;
            this._idEdit.TabIndex = 6;
            // 
            // _typeEdit
            // 
            this._typeEdit.Location = new System.Drawing.Point(396, 76);
            this._typeEdit.MenuManager = this._ribbon;
            this._typeEdit.Name = "_typeEdit";
            this._typeEdit.Properties.ReadOnly = true;
            this._typeEdit.Size = new System.Drawing.Size(268, 20);
            this._typeEdit.StyleController = this._layoutControl;
            this._typeEdit.TabIndex = 7;
            // 
            // _amountEdit
            // 
            this._amountEdit.Location = new System.Drawing.Point(64, 108);
            this._amountEdit.MenuManager = this._ribbon;
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Properties.DisplayFormat.FormatString = "n2";
            this._amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._amountEdit.Size = new System.Drawing.Size(268, 20);
            this._amountEdit.StyleController = this._layoutControl;
            this._amountEdit.TabIndex = 8;
            // 
            // _creditTimeEdit
            // 
            this._creditTimeEdit.EditValue = null;
            this._creditTimeEdit.Location = new System.Drawing.Point(396, 108);
            this._creditTimeEdit.MenuManager = this._ribbon;
            this._creditTimeEdit.Name = "_creditTimeEdit";
            this._creditTimeEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this._creditTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._creditTimeEdit.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this._creditTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._creditTimeEdit.Size = new System.Drawing.Size(268, 20);
            this._creditTimeEdit.StyleController = this._layoutControl;
            this._creditTimeEdit.TabIndex = 9;
            // 
            // _handledByEdit
            // 
            this._handledByEdit.Location = new System.Drawing.Point(64, 140);
            this._handledByEdit.MenuManager = this._ribbon;
            this._handledByEdit.Name = "_handledByEdit";
            this._handledByEdit.Size = new System.Drawing.Size(268, 20);
            this._handledByEdit.StyleController = this._layoutControl;
            this._handledByEdit.TabIndex = 10;
            // 
            // _clientHandleEdit
            // 
            this._clientHandleEdit.Location = new System.Drawing.Point(396, 140);
            this._clientHandleEdit.MenuManager = this._ribbon;
            this._clientHandleEdit.Name = "_clientHandleEdit";
            this._clientHandleEdit.Size = new System.Drawing.Size(268, 20);
            this._clientHandleEdit.StyleController = this._layoutControl;
            this._clientHandleEdit.TabIndex = 11;
            // 
            // _collectedEdit
            // 
            this._collectedEdit.Location = new System.Drawing.Point(64, 172);
            this._collectedEdit.MenuManager = this._ribbon;
            this._collectedEdit.Name = "_collectedEdit";
            this._collectedEdit.Properties.ReadOnly = true;
            this._collectedEdit.Size = new System.Drawing.Size(268, 20);
            this._collectedEdit.StyleController = this._layoutControl;
            this._collectedEdit.TabIndex = 12;
            // 
            // _uncollectedEdit
            // 
            this._uncollectedEdit.Location = new System.Drawing.Point(396, 172);
            this._uncollectedEdit.MenuManager = this._ribbon;
            this._uncollectedEdit.Name = "_uncollectedEdit";
            this._uncollectedEdit.Properties.ReadOnly = true;
            this._uncollectedEdit.Size = new System.Drawing.Size(268, 20);
            this._uncollectedEdit.StyleController = this._layoutControl;
            this._uncollectedEdit.TabIndex = 13;
            // 
            // _auditStateEdit
            // 
            this._auditStateEdit.Location = new System.Drawing.Point(64, 204);
            this._auditStateEdit.MenuManager = this._ribbon;
            this._auditStateEdit.Name = "_auditStateEdit";
            this._auditStateEdit.Properties.ReadOnly = true;
            this._auditStateEdit.Size = new System.Drawing.Size(268, 20);
            this._auditStateEdit.StyleController = this._layoutControl;
            this._auditStateEdit.TabIndex = 14;
            // 
            // _auditByEdit
            // 
            this._auditByEdit.Location = new System.Drawing.Point(396, 204);
            this._auditByEdit.MenuManager = this._ribbon;
            this._auditByEdit.Name = "_auditByEdit";
            this._auditByEdit.Properties.ReadOnly = true;
            this._auditByEdit.Size = new System.Drawing.Size(268, 20);
            this._auditByEdit.StyleController = this._layoutControl;
            this._auditByEdit.TabIndex = 15;
            // 
            // _auditTimeEdit
            // 
            this._auditTimeEdit.Location = new System.Drawing.Point(64, 236);
            this._auditTimeEdit.MenuManager = this._ribbon;
            this._auditTimeEdit.Name = "_auditTimeEdit";
            this._auditTimeEdit.Properties.ReadOnly = true;
            this._auditTimeEdit.Size = new System.Drawing.Size(268, 20);
            this._auditTimeEdit.StyleController = this._layoutControl;
            this._auditTimeEdit.TabIndex = 16;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.Location = new System.Drawing.Point(64, 268);
            this._remarkEdit.MenuManager = this._ribbon;
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(600, 88);
            this._remarkEdit.StyleController = this._layoutControl;
            this._remarkEdit.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._parentIdEditItem,
            this._parentNameEditItem,
            this._partyEditItem,
            this._contactEditItem,
            this._idEditItem,
            this._typeEditItem,
            this._amountEditItem,
            this._creditTimeEditItem,
            this._handledByEditItem,
            this._clientHandleEditItem,
            this._collectedEditItem,
            this._uncollectedEditItem,
            this._auditStateEditItem,
            this._auditByEditItem,
            this._auditTimeEditItem,
            this._remarkEditItem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(680, 380);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _parentIdEditItem
            // 
            this._parentIdEditItem.Control = this._parentIdEdit;
            this._parentIdEditItem.CustomizationFormText = "单据编号";
            this._parentIdEditItem.Location = new System.Drawing.Point(0, 0);
            this._parentIdEditItem.Name = "_parentIdEditItem";
            this._parentIdEditItem.Size = new System.Drawing.Size(332, 32);
            this._parentIdEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._parentIdEditItem.Text = "单据编号";
            this._parentIdEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _parentNameEditItem
            // 
            this._parentNameEditItem.Control = this._parentNameEdit;
            this._parentNameEditItem.CustomizationFormText = "单据名称";
            this._parentNameEditItem.Location = new System.Drawing.Point(332, 0);
            this._parentNameEditItem.Name = "_parentNameEditItem";
            this._parentNameEditItem.Size = new System.Drawing.Size(332, 32);
            this._parentNameEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._parentNameEditItem.Text = "单据名称";
            this._parentNameEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _partyEditItem
            // 
            this._partyEditItem.Control = this._partyEdit;
            this._partyEditItem.CustomizationFormText = "客户";
            this._partyEditItem.Location = new System.Drawing.Point(0, 32);
            this._partyEditItem.Name = "_partyEditItem";
            this._partyEditItem.Size = new System.Drawing.Size(332, 32);
            this._partyEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._partyEditItem.Text = "客户";
            this._partyEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _contactEditItem
            // 
            this._contactEditItem.Control = this._contactEdit;
            this._contactEditItem.CustomizationFormText = "联系人";
            this._contactEditItem.Location = new System.Drawing.Point(332, 32);
            this._contactEditItem.Name = "_contactEditItem";
            this._contactEditItem.Size = new System.Drawing.Size(332, 32);
            this._contactEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._contactEditItem.Text = "联系人";
            this._contactEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _idEditItem
            // 
            this._idEditItem.Control = this._idEdit;
            this._idEditItem.CustomizationFormText = "记账单号";
            this._idEditItem.Location = new System.Drawing.Point(0, 64);
            this._idEditItem.Name = "_idEditItem";
            this._idEditItem.Size = new System.Drawing.Size(332, 32);
            this._idEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._idEditItem.Text = "记账单号";
            this._idEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _typeEditItem
            // 
            this._typeEditItem.Control = this._typeEdit;
            this._typeEditItem.CustomizationFormText = "记账类型";
            this._typeEditItem.Location = new System.Drawing.Point(332, 64);
            this._typeEditItem.Name = "_typeEditItem";
            this._typeEditItem.Size = new System.Drawing.Size(332, 32);
            this._typeEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._typeEditItem.Text = "记账类型";
            this._typeEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _amountEditItem
            // 
            this._amountEditItem.Control = this._amountEdit;
            this._amountEditItem.CustomizationFormText = "记账金额";
            this._amountEditItem.Location = new System.Drawing.Point(0, 96);
            this._amountEditItem.Name = "_amountEditItem";
            this._amountEditItem.Size = new System.Drawing.Size(332, 32);
            this._amountEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._amountEditItem.Text = "记账金额";
            this._amountEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _creditTimeEditItem
            // 
            this._creditTimeEditItem.Control = this._creditTimeEdit;
            this._creditTimeEditItem.CustomizationFormText = "记账时间";
            this._creditTimeEditItem.Location = new System.Drawing.Point(332, 96);
            this._creditTimeEditItem.Name = "_creditTimeEditItem";
            this._creditTimeEditItem.Size = new System.Drawing.Size(332, 32);
            this._creditTimeEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._creditTimeEditItem.Text = "记账时间";
            this._creditTimeEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _handledByEditItem
            // 
            this._handledByEditItem.Control = this._handledByEdit;
            this._handledByEditItem.CustomizationFormText = "经手人";
            this._handledByEditItem.Location = new System.Drawing.Point(0, 128);
            this._handledByEditItem.Name = "_handledByEditItem";
            this._handledByEditItem.Size = new System.Drawing.Size(332, 32);
            this._handledByEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._handledByEditItem.Text = "经手人";
            this._handledByEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientHandleEditItem
            // 
            this._clientHandleEditItem.Control = this._clientHandleEdit;
            this._clientHandleEditItem.CustomizationFormText = "签收人";
            this._clientHandleEditItem.Location = new System.Drawing.Point(332, 128);
            this._clientHandleEditItem.Name = "_clientHandleEditItem";
            this._clientHandleEditItem.Size = new System.Drawing.Size(332, 32);
            this._clientHandleEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientHandleEditItem.Text = "签收人";
            this._clientHandleEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _collectedEditItem
            // 
            this._collectedEditItem.Control = this._collectedEdit;
            this._collectedEditItem.CustomizationFormText = "已结金额";
            this._collectedEditItem.Location = new System.Drawing.Point(0, 160);
            this._collectedEditItem.Name = "_collectedEditItem";
            this._collectedEditItem.Size = new System.Drawing.Size(332, 32);
            this._collectedEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._collectedEditItem.Text = "已结金额";
            this._collectedEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _uncollectedEditItem
            // 
            this._uncollectedEditItem.Control = this._uncollectedEdit;
            this._uncollectedEditItem.CustomizationFormText = "未结金额";
            this._uncollectedEditItem.Location = new System.Drawing.Point(332, 160);
            this._uncollectedEditItem.Name = "_uncollectedEditItem";
            this._uncollectedEditItem.Size = new System.Drawing.Size(332, 32);
            this._uncollectedEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._uncollectedEditItem.Text = "未结金额";
            this._uncollectedEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _auditStateEditItem
            // 
            this._auditStateEditItem.Control = this._auditStateEdit;
            this._auditStateEditItem.CustomizationFormText = "审核状态";
            this._auditStateEditItem.Location = new System.Drawing.Point(0, 192);
            this._auditStateEditItem.Name = "_auditStateEditItem";
            this._auditStateEditItem.Size = new System.Drawing.Size(332, 32);
            this._auditStateEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._auditStateEditItem.Text = "审核状态";
            this._auditStateEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _auditByEditItem
            // 
            this._auditByEditItem.Control = this._auditByEdit;
            this._auditByEditItem.CustomizationFormText = "审核人";
            this._auditByEditItem.Location = new System.Drawing.Point(332, 192);
            this._auditByEditItem.Name = "_auditByEditItem";
            this._auditByEditItem.Size = new System.Drawing.Size(332, 32);
            this._auditByEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._auditByEditItem.Text = "审核人";
            this._auditByEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _auditTimeEditItem
            // 
            this._auditTimeEditItem.Control = this._auditTimeEdit;
            this._auditTimeEditItem.CustomizationFormText = "审核时间";
            this._auditTimeEditItem.Location = new System.Drawing.Point(0, 224);
            this._auditTimeEditItem.Name = "_auditTimeEditItem";
            this._auditTimeEditItem.Size = new System.Drawing.Size(332, 32);
            this._auditTimeEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._auditTimeEditItem.Text = "审核时间";
            this._auditTimeEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _remarkEditItem
            // 
            this._remarkEditItem.Control = this._remarkEdit;
            this._remarkEditItem.CustomizationFormText = "备注说明";
            this._remarkEditItem.Location = new System.Drawing.Point(0, 256);
            this._remarkEditItem.Name = "_remarkEditItem";
            this._remarkEditItem.Size = new System.Drawing.Size(664, 112);
            this._remarkEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._remarkEditItem.Text = "备注说明";
            this._remarkEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(332, 224);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(332, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CreditBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 527);
            this.Controls.Add(this._layoutControl);
            this.Controls.Add(this._ribbon);
            this.Name = "CreditBillForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "记账单";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).EndInit();
            this._layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._parentIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._parentNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._partyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._idEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._typeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._uncollectedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditStateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._parentIdEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._parentNameEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._partyEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._idEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._typeEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditTimeEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandleEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectedEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._uncollectedEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditStateEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditByEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        protected DevExpress.XtraBars.BarButtonItem _saveCmd;
        protected DevExpress.XtraBars.BarButtonItem _auditCmd;
        protected DevExpress.XtraBars.BarButtonItem _unauditCmd;
        protected DevExpress.XtraBars.BarButtonItem _printPreviewCmd;
        protected DevExpress.XtraBars.BarButtonItem _printCmd;
        protected DevExpress.XtraBars.BarButtonItem _designReportCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _dyRibbonGroup;
        private DevExpress.XtraLayout.LayoutControl _layoutControl;
        protected DevExpress.XtraEditors.TextEdit _parentIdEdit;
        protected DevExpress.XtraEditors.TextEdit _parentNameEdit;
        protected DevExpress.XtraEditors.TextEdit _partyEdit;
        protected DevExpress.XtraEditors.TextEdit _contactEdit;
        protected DevExpress.XtraEditors.TextEdit _idEdit;
        protected DevExpress.XtraEditors.TextEdit _typeEdit;
        protected DevExpress.XtraEditors.TextEdit _amountEdit;
        protected DevExpress.XtraEditors.DateEdit _creditTimeEdit;
        protected DevExpress.XtraEditors.ComboBoxEdit _handledByEdit;
        protected DevExpress.XtraEditors.TextEdit _clientHandleEdit;
        protected DevExpress.XtraEditors.TextEdit _collectedEdit;
        protected DevExpress.XtraEditors.TextEdit _uncollectedEdit;
        protected DevExpress.XtraEditors.TextEdit _auditStateEdit;
        protected DevExpress.XtraEditors.TextEdit _auditByEdit;
        protected DevExpress.XtraEditors.TextEdit _auditTimeEdit;
        protected DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraLayout.LayoutControlItem _parentIdEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _parentNameEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _partyEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _contactEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _idEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _typeEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _amountEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _creditTimeEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _handledByEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _clientHandleEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _collectedEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _uncollectedEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _auditStateEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _auditByEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _auditTimeEditItem;
        protected DevExpress.XtraLayout.LayoutControlItem _remarkEditItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
