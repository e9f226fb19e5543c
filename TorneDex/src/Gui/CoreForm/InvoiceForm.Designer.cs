namespace TorneDex.Gui.CoreForm {
    partial class InvoiceForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._deleteAction = new DevExpress.XtraBars.BarButtonItem();
            this._jiZhangCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jieSuanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._feiDanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._openAttachFolderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._saveButton = new DevExpress.XtraBars.BarButtonItem();
            this._fishedButton = new DevExpress.XtraBars.BarButtonItem();
            this._discdardedButton = new DevExpress.XtraBars.BarButtonItem();
            this._undoButton = new DevExpress.XtraBars.BarButtonItem();
            this._homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._basicRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._timeEdit = new DevExpress.XtraEditors.DateEdit();
            this.InvoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._invoiceTypeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this._handledByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._clientPopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._invoiceNameEdit = new DevExpress.XtraEditors.TextEdit();
            this._invoiceAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._invoiceKeyEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this._ValidationProvider = new AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPopupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceKeyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ValidationProvider)).BeginInit();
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
            this._deleteAction,
            this._jiZhangCmd,
            this._jieSuanCmd,
            this._feiDanCmd,
            this._openAttachFolderCmd,
            this._saveButton,
            this._fishedButton,
            this._discdardedButton,
            this._undoButton});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 18;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._homeRibbonPage});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(629, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _deleteAction
            // 
            this._deleteAction.Caption = "删除";
            this._deleteAction.Id = 3;
            this._deleteAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteAction.LargeGlyph")));
            this._deleteAction.Name = "_deleteAction";
            // 
            // _jiZhangCmd
            // 
            this._jiZhangCmd.Caption = "记账";
            this._jiZhangCmd.Id = 4;
            this._jiZhangCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jiZhangCmd.LargeGlyph")));
            this._jiZhangCmd.Name = "_jiZhangCmd";
            // 
            // _jieSuanCmd
            // 
            this._jieSuanCmd.Caption = "结算";
            this._jieSuanCmd.Id = 5;
            this._jieSuanCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jieSuanCmd.LargeGlyph")));
            this._jieSuanCmd.Name = "_jieSuanCmd";
            // 
            // _feiDanCmd
            // 
            this._feiDanCmd.Caption = "废单";
            this._feiDanCmd.Id = 6;
            this._feiDanCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_feiDanCmd.LargeGlyph")));
            this._feiDanCmd.Name = "_feiDanCmd";
            // 
            // _openAttachFolderCmd
            // 
            this._openAttachFolderCmd.Caption = "附属文件夹";
            this._openAttachFolderCmd.Id = 10;
            this._openAttachFolderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this._openAttachFolderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_openAttachFolderCmd.LargeGlyph")));
            this._openAttachFolderCmd.Name = "_openAttachFolderCmd";
            toolTipTitleItem1.Text = "附属文件夹 (Ctrl+E)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "通过资源浏览器浏打开关联目录，通过文件操作增加附件";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._openAttachFolderCmd.SuperTip = superToolTip1;
            // 
            // _saveButton
            // 
            this._saveButton.Caption = "保存";
            this._saveButton.Id = 12;
            this._saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._saveButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveButton.LargeGlyph")));
            this._saveButton.Name = "_saveButton";
            toolTipTitleItem2.Text = "保存 (Ctrl+S)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "保存当前现收单/现付单";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._saveButton.SuperTip = superToolTip2;
            // 
            // _fishedButton
            // 
            this._fishedButton.Caption = "开具";
            this._fishedButton.Id = 14;
            this._fishedButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_fishedButton.LargeGlyph")));
            this._fishedButton.Name = "_fishedButton";
            // 
            // _discdardedButton
            // 
            this._discdardedButton.Caption = "作废";
            this._discdardedButton.Id = 15;
            this._discdardedButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_discdardedButton.LargeGlyph")));
            this._discdardedButton.Name = "_discdardedButton";
            // 
            // _undoButton
            // 
            this._undoButton.Caption = "撤销";
            this._undoButton.Id = 16;
            this._undoButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_undoButton.LargeGlyph")));
            this._undoButton.Name = "_undoButton";
            // 
            // _homeRibbonPage
            // 
            this._homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._basicRibbonGroup});
            this._homeRibbonPage.Name = "_homeRibbonPage";
            this._homeRibbonPage.Text = WINDOW_TITLE;
            // 
            // _basicRibbonGroup
            // 
            this._basicRibbonGroup.ItemLinks.Add(this._saveButton);
            this._basicRibbonGroup.ItemLinks.Add(this._fishedButton);
            this._basicRibbonGroup.ItemLinks.Add(this._discdardedButton);
            this._basicRibbonGroup.ItemLinks.Add(this._undoButton);
            this._basicRibbonGroup.ItemLinks.Add(this._deleteAction);
            this._basicRibbonGroup.Name = "_basicRibbonGroup";
            this._basicRibbonGroup.ShowCaptionButton = false;
            this._basicRibbonGroup.Text = "操作";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._timeEdit);
            this.layoutControl1.Controls.Add(this._invoiceTypeEdit);
            this.layoutControl1.Controls.Add(this._memoEdit);
            this.layoutControl1.Controls.Add(this._handledByEdit);
            this.layoutControl1.Controls.Add(this._clientPopupContainerEdit);
            this.layoutControl1.Controls.Add(this._remarkEdit);
            this.layoutControl1.Controls.Add(this._invoiceNameEdit);
            this.layoutControl1.Controls.Add(this._invoiceAmountEdit);
            this.layoutControl1.Controls.Add(this._invoiceKeyEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 147);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(629, 290);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _timeEdit
            // 
            this._timeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "Time", true));
            this._timeEdit.EditValue = null;
            this._timeEdit.Location = new System.Drawing.Point(344, 112);
            this._timeEdit.MenuManager = this._ribbon;
            this._timeEdit.Name = "_timeEdit";
            this._timeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._timeEdit.Properties.DisplayFormat.FormatString = "f";
            this._timeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._timeEdit.Properties.EditFormat.FormatString = "f";
            this._timeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._timeEdit.Properties.Mask.EditMask = "f";
            this._timeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this._timeEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this._timeEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._timeEdit.Size = new System.Drawing.Size(269, 20);
            this._timeEdit.StyleController = this.layoutControl1;
            this._timeEdit.TabIndex = 17;
            // 
            // InvoiceBindingSource
            // 
            this.InvoiceBindingSource.DataSource = typeof(GalvaDor.Core.Invoice);
            // 
            // _invoiceTypeEdit
            // 
            this._invoiceTypeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "InvoiceType", true));
            this._invoiceTypeEdit.Location = new System.Drawing.Point(67, 112);
            this._invoiceTypeEdit.MenuManager = this._ribbon;
            this._invoiceTypeEdit.Name = "_invoiceTypeEdit";
            this._invoiceTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._invoiceTypeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this._invoiceTypeEdit.Size = new System.Drawing.Size(214, 20);
            this._invoiceTypeEdit.StyleController = this.layoutControl1;
            this._invoiceTypeEdit.TabIndex = 16;
            // 
            // _memoEdit
            // 
            this._memoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "InvoiceRemark", true));
            this._memoEdit.Location = new System.Drawing.Point(67, 176);
            this._memoEdit.MenuManager = this._ribbon;
            this._memoEdit.Name = "_memoEdit";
            this._memoEdit.Size = new System.Drawing.Size(546, 42);
            this._memoEdit.StyleController = this.layoutControl1;
            this._memoEdit.TabIndex = 15;
            // 
            // _handledByEdit
            // 
            this._handledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "HandleBy", true));
            this._handledByEdit.Location = new System.Drawing.Point(344, 144);
            this._handledByEdit.MenuManager = this._ribbon;
            this._handledByEdit.Name = "_handledByEdit";
            this._handledByEdit.Size = new System.Drawing.Size(269, 20);
            this._handledByEdit.StyleController = this.layoutControl1;
            this._handledByEdit.TabIndex = 13;
            // 
            // _clientPopupContainerEdit
            // 
            this._clientPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "Client", true));
            this._clientPopupContainerEdit.Location = new System.Drawing.Point(67, 16);
            this._clientPopupContainerEdit.MenuManager = this._ribbon;
            this._clientPopupContainerEdit.Name = "_clientPopupContainerEdit";
            this._clientPopupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._clientPopupContainerEdit.Size = new System.Drawing.Size(546, 20);
            this._clientPopupContainerEdit.StyleController = this.layoutControl1;
            this._clientPopupContainerEdit.TabIndex = 9;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "客户不能为空";
            this._ValidationProvider.SetValidationRule(this._clientPopupContainerEdit, conditionValidationRule1);
            // 
            // _remarkEdit
            // 
            this._remarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "Remark", true));
            this._remarkEdit.Location = new System.Drawing.Point(67, 230);
            this._remarkEdit.MenuManager = this._ribbon;
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(546, 44);
            this._remarkEdit.StyleController = this.layoutControl1;
            this._remarkEdit.TabIndex = 8;
            // 
            // _invoiceNameEdit
            // 
            this._invoiceNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "InvoiceHead", true));
            this._invoiceNameEdit.Location = new System.Drawing.Point(67, 48);
            this._invoiceNameEdit.MenuManager = this._ribbon;
            this._invoiceNameEdit.Name = "_invoiceNameEdit";
            this._invoiceNameEdit.Size = new System.Drawing.Size(546, 20);
            this._invoiceNameEdit.StyleController = this.layoutControl1;
            this._invoiceNameEdit.TabIndex = 7;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "发票抬头不能为空";
            this._ValidationProvider.SetValidationRule(this._invoiceNameEdit, conditionValidationRule2);
            // 
            // _invoiceAmountEdit
            // 
            this._invoiceAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "Amount", true));
            this._invoiceAmountEdit.Location = new System.Drawing.Point(67, 144);
            this._invoiceAmountEdit.MenuManager = this._ribbon;
            this._invoiceAmountEdit.Name = "_invoiceAmountEdit";
            this._invoiceAmountEdit.Size = new System.Drawing.Size(214, 20);
            this._invoiceAmountEdit.StyleController = this.layoutControl1;
            this._invoiceAmountEdit.TabIndex = 6;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
            conditionValidationRule3.ErrorText = "金额必须大于零";
            conditionValidationRule3.Value1 = 0D;
            this._ValidationProvider.SetValidationRule(this._invoiceAmountEdit, conditionValidationRule3);
            // 
            // _invoiceKeyEdit
            // 
            this._invoiceKeyEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.InvoiceBindingSource, "InvoiceKey", true));
            this._invoiceKeyEdit.Location = new System.Drawing.Point(67, 80);
            this._invoiceKeyEdit.MenuManager = this._ribbon;
            this._invoiceKeyEdit.Name = "_invoiceKeyEdit";
            this._invoiceKeyEdit.Size = new System.Drawing.Size(546, 20);
            this._invoiceKeyEdit.StyleController = this.layoutControl1;
            this._invoiceKeyEdit.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(629, 290);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._remarkEdit;
            this.layoutControlItem5.CustomizationFormText = "备注";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(609, 56);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Text = "备注";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._clientPopupContainerEdit;
            this.layoutControlItem6.CustomizationFormText = "客户名称";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(609, 32);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Text = "客户名称";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._invoiceAmountEdit;
            this.layoutControlItem3.CustomizationFormText = "金     额";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(277, 32);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Text = "金     额";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._invoiceNameEdit;
            this.layoutControlItem4.CustomizationFormText = "票面单位";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(609, 32);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Text = "票面单位";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._handledByEdit;
            this.layoutControlItem8.CustomizationFormText = "开票人";
            this.layoutControlItem8.Location = new System.Drawing.Point(277, 128);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(332, 32);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem8.Text = "开票人";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._memoEdit;
            this.layoutControlItem7.CustomizationFormText = "开票说明";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(609, 54);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Text = "开票说明";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._invoiceKeyEdit;
            this.layoutControlItem2.CustomizationFormText = "票 号";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(609, 32);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = "票      号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._invoiceTypeEdit;
            this.layoutControlItem9.CustomizationFormText = "发票类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(277, 32);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Text = "发票类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._timeEdit;
            this.layoutControlItem10.CustomizationFormText = "开票日期";
            this.layoutControlItem10.Location = new System.Drawing.Point(277, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(332, 32);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem10.Text = "开票日期";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // InvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 437);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InvoiceForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = WINDOW_TITLE;
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPopupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._invoiceKeyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ValidationProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.BarButtonItem _deleteAction;
        private DevExpress.XtraBars.BarButtonItem _jiZhangCmd;
        private DevExpress.XtraBars.BarButtonItem _jieSuanCmd;
        private DevExpress.XtraBars.BarButtonItem _feiDanCmd;
        private DevExpress.XtraBars.BarButtonItem _openAttachFolderCmd;
        private DevExpress.XtraBars.BarButtonItem _saveButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage _homeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _basicRibbonGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraEditors.TextEdit _invoiceNameEdit;
        private DevExpress.XtraEditors.TextEdit _invoiceAmountEdit;
        private DevExpress.XtraEditors.TextEdit _invoiceKeyEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.PopupContainerEdit _clientPopupContainerEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource InvoiceBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit _handledByEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private AutoTooltipValidationProvider _ValidationProvider;
        private DevExpress.XtraBars.BarButtonItem _fishedButton;
        private DevExpress.XtraBars.BarButtonItem _discdardedButton;
        private DevExpress.XtraBars.BarButtonItem _undoButton;
        private DevExpress.XtraEditors.MemoEdit _memoEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit _invoiceTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DateEdit _timeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
