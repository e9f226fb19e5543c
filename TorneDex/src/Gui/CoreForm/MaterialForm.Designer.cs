namespace TorneDex.Gui.CoreForm {
  partial class MaterialForm {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule15 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule16 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule24 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialForm));
      this._nameEdit = new DevExpress.XtraEditors.TextEdit();
      this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
      this._inventorySpanEdit = new DevExpress.XtraEditors.SpinEdit();
      this._SpecificationEdit = new DevExpress.XtraEditors.TextEdit();
      this._sortComboBoxEdit = new DevExpress.XtraEditors.PopupContainerEdit();
      this._countUnitEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this._unitEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
      this._countConsumeEdit = new DevExpress.XtraEditors.TextEdit();
      this._consumeEdit = new DevExpress.XtraEditors.TextEdit();
      this._packRatioEdit = new DevExpress.XtraEditors.TextEdit();
      this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
      this._priceEdit = new DevExpress.XtraEditors.TextEdit();
      this._brandEdit = new DevExpress.XtraEditors.TextEdit();
      this._okButton = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this._sortlayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this._MaterialBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this._validationProvider = new AutoTooltipValidationProvider();
      ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
      this._centralLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._inventorySpanEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._SpecificationEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._sortComboBoxEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._countUnitEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._unitEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._countConsumeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._consumeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._packRatioEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._priceEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._brandEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._sortlayoutControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._MaterialBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // _nameEdit
      // 
      this._nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "Name", true));
      this._nameEdit.Location = new System.Drawing.Point(68, 48);
      this._nameEdit.Name = "_nameEdit";
      this._nameEdit.Properties.NullValuePrompt = "必填";
      this._nameEdit.Properties.NullValuePromptShowForEmptyValue = true;
      this._nameEdit.Size = new System.Drawing.Size(410, 20);
      this._nameEdit.StyleController = this._centralLayout;
      this._nameEdit.TabIndex = 10;
      conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
      conditionValidationRule1.ErrorText = "名称不能为空";
      this._validationProvider.SetValidationRule(this._nameEdit, conditionValidationRule1);
      // 
      // _centralLayout
      // 
      this._centralLayout.AllowCustomizationMenu = false;
      this._centralLayout.Controls.Add(this._inventorySpanEdit);
      this._centralLayout.Controls.Add(this._SpecificationEdit);
      this._centralLayout.Controls.Add(this._sortComboBoxEdit);
      this._centralLayout.Controls.Add(this._countUnitEdit);
      this._centralLayout.Controls.Add(this._unitEdit);
      this._centralLayout.Controls.Add(this._remarkEdit);
      this._centralLayout.Controls.Add(this._countConsumeEdit);
      this._centralLayout.Controls.Add(this._consumeEdit);
      this._centralLayout.Controls.Add(this._packRatioEdit);
      this._centralLayout.Controls.Add(this._nameEdit);
      this._centralLayout.Controls.Add(this._cancelButton);
      this._centralLayout.Controls.Add(this._priceEdit);
      this._centralLayout.Controls.Add(this._brandEdit);
      this._centralLayout.Controls.Add(this._okButton);
      this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this._centralLayout.Location = new System.Drawing.Point(0, 0);
      this._centralLayout.Name = "_centralLayout";
      this._centralLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
      this._centralLayout.OptionsView.HighlightFocusedItem = true;
      this._centralLayout.Root = this.layoutControlGroup1;
      this._centralLayout.Size = new System.Drawing.Size(494, 385);
      this._centralLayout.TabIndex = 17;
      this._centralLayout.Text = "layoutControl1";
      // 
      // _inventorySpanEdit
      // 
      this._inventorySpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "InventorySpan", true));
      this._inventorySpanEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this._inventorySpanEdit.Location = new System.Drawing.Point(68, 208);
      this._inventorySpanEdit.Name = "_inventorySpanEdit";
      this._inventorySpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this._inventorySpanEdit.Properties.DisplayFormat.FormatString = "g";
      this._inventorySpanEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._inventorySpanEdit.Properties.EditFormat.FormatString = "g";
      this._inventorySpanEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._inventorySpanEdit.Size = new System.Drawing.Size(410, 20);
      this._inventorySpanEdit.StyleController = this._centralLayout;
      this._inventorySpanEdit.TabIndex = 29;
      // 
      // _SpecificationEdit
      // 
      this._SpecificationEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "Specification", true));
      this._SpecificationEdit.Location = new System.Drawing.Point(292, 80);
      this._SpecificationEdit.Name = "_SpecificationEdit";
      this._SpecificationEdit.Size = new System.Drawing.Size(186, 20);
      this._SpecificationEdit.StyleController = this._centralLayout;
      this._SpecificationEdit.TabIndex = 27;
      // 
      // _sortComboBoxEdit
      // 
      this._sortComboBoxEdit.Location = new System.Drawing.Point(68, 16);
      this._sortComboBoxEdit.Name = "_sortComboBoxEdit";
      this._sortComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._sortComboBoxEdit.Size = new System.Drawing.Size(410, 20);
      this._sortComboBoxEdit.StyleController = this._centralLayout;
      this._sortComboBoxEdit.TabIndex = 26;
      conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
      conditionValidationRule5.ErrorText = "请选择分类";
      this._validationProvider.SetValidationRule(this._sortComboBoxEdit, conditionValidationRule5);
      // 
      // _countUnitEdit
      // 
      this._countUnitEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "CountUnit", true));
      this._countUnitEdit.Location = new System.Drawing.Point(68, 144);
      this._countUnitEdit.Name = "_countUnitEdit";
      this._countUnitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._countUnitEdit.Properties.Items.AddRange(new object[] {
            "张",
            "个",
            "米"});
      this._countUnitEdit.Size = new System.Drawing.Size(160, 20);
      this._countUnitEdit.StyleController = this._centralLayout;
      this._countUnitEdit.TabIndex = 24;
      conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
      conditionValidationRule6.ErrorText = "请输入计数单位";
      this._validationProvider.SetValidationRule(this._countUnitEdit, conditionValidationRule6);
      // 
      // _unitEdit
      // 
      this._unitEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "PackUnit", true));
      this._unitEdit.Location = new System.Drawing.Point(68, 112);
      this._unitEdit.Name = "_unitEdit";
      this._unitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._unitEdit.Properties.Items.AddRange(new object[] {
            "盒",
            "箱",
            "卷",
            "包",
            "件"});
      this._unitEdit.Size = new System.Drawing.Size(160, 20);
      this._unitEdit.StyleController = this._centralLayout;
      this._unitEdit.TabIndex = 23;
      conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
      conditionValidationRule10.ErrorText = "请输入单位";
      this._validationProvider.SetValidationRule(this._unitEdit, conditionValidationRule10);
      // 
      // _remarkEdit
      // 
      this._remarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "Remark", true));
      this._remarkEdit.Location = new System.Drawing.Point(68, 240);
      this._remarkEdit.Name = "_remarkEdit";
      this._remarkEdit.Size = new System.Drawing.Size(410, 95);
      this._remarkEdit.StyleController = this._centralLayout;
      this._remarkEdit.TabIndex = 22;
      // 
      // _countConsumeEdit
      // 
      this._countConsumeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "CountConsume", true));
      this._countConsumeEdit.EditValue = "0";
      this._countConsumeEdit.Location = new System.Drawing.Point(292, 176);
      this._countConsumeEdit.Name = "_countConsumeEdit";
      this._countConsumeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._countConsumeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._countConsumeEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this._countConsumeEdit.Size = new System.Drawing.Size(186, 20);
      this._countConsumeEdit.StyleController = this._centralLayout;
      this._countConsumeEdit.TabIndex = 20;
      conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
      conditionValidationRule11.ErrorText = "不能为零";
      conditionValidationRule11.Value1 = 0D;
      this._validationProvider.SetValidationRule(this._countConsumeEdit, conditionValidationRule11);
      // 
      // _consumeEdit
      // 
      this._consumeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "Consume", true));
      this._consumeEdit.EditValue = "0";
      this._consumeEdit.Location = new System.Drawing.Point(68, 176);
      this._consumeEdit.Name = "_consumeEdit";
      this._consumeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._consumeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._consumeEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this._consumeEdit.Size = new System.Drawing.Size(160, 20);
      this._consumeEdit.StyleController = this._centralLayout;
      this._consumeEdit.TabIndex = 19;
      conditionValidationRule15.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
      conditionValidationRule15.ErrorText = "耗量不能为零";
      conditionValidationRule15.Value1 = 0D;
      this._validationProvider.SetValidationRule(this._consumeEdit, conditionValidationRule15);
      // 
      // _packRatioEdit
      // 
      this._packRatioEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "PackRatio", true));
      this._packRatioEdit.EditValue = "1";
      this._packRatioEdit.Location = new System.Drawing.Point(290, 142);
      this._packRatioEdit.Name = "_packRatioEdit";
      this._packRatioEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._packRatioEdit.Properties.Mask.EditMask = "d";
      this._packRatioEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this._packRatioEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this._packRatioEdit.Size = new System.Drawing.Size(190, 20);
      this._packRatioEdit.StyleController = this._centralLayout;
      this._packRatioEdit.TabIndex = 17;
      conditionValidationRule16.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
      conditionValidationRule16.ErrorText = "包装系数不能为零";
      conditionValidationRule16.Value1 = ((short)(0));
      this._validationProvider.SetValidationRule(this._packRatioEdit, conditionValidationRule16);
      // 
      // _cancelButton
      // 
      this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this._cancelButton.Location = new System.Drawing.Point(407, 347);
      this._cancelButton.Name = "_cancelButton";
      this._cancelButton.Size = new System.Drawing.Size(71, 22);
      this._cancelButton.StyleController = this._centralLayout;
      this._cancelButton.TabIndex = 16;
      this._cancelButton.Text = "取消";
      // 
      // _priceEdit
      // 
      this._priceEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "MarketPrice", true));
      this._priceEdit.EditValue = "0";
      this._priceEdit.Location = new System.Drawing.Point(292, 112);
      this._priceEdit.Name = "_priceEdit";
      this._priceEdit.Properties.DisplayFormat.FormatString = "c2";
      this._priceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._priceEdit.Properties.EditFormat.FormatString = "c2";
      this._priceEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._priceEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this._priceEdit.Size = new System.Drawing.Size(186, 20);
      this._priceEdit.StyleController = this._centralLayout;
      this._priceEdit.TabIndex = 12;
      conditionValidationRule24.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
      conditionValidationRule24.ErrorText = "不能为零";
      conditionValidationRule24.Value1 = 0D;
      this._validationProvider.SetValidationRule(this._priceEdit, conditionValidationRule24);
      // 
      // _brandEdit
      // 
      this._brandEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._MaterialBindingSource, "Brand", true));
      this._brandEdit.EditValue = "";
      this._brandEdit.Location = new System.Drawing.Point(68, 80);
      this._brandEdit.Name = "_brandEdit";
      this._brandEdit.Size = new System.Drawing.Size(160, 20);
      this._brandEdit.StyleController = this._centralLayout;
      this._brandEdit.TabIndex = 14;
      // 
      // _okButton
      // 
      this._okButton.Location = new System.Drawing.Point(324, 347);
      this._okButton.Name = "_okButton";
      this._okButton.Size = new System.Drawing.Size(71, 22);
      this._okButton.StyleController = this._centralLayout;
      this._okButton.TabIndex = 15;
      this._okButton.Text = "确定";
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this._sortlayoutControl,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem14,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.layoutControlItem3,
            this.layoutControlItem1});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(494, 385);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this._nameEdit;
      this.layoutControlItem2.CustomizationFormText = "名称";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(474, 32);
      this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem2.Text = "名     称";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this._cancelButton;
      this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
      this.layoutControlItem7.Location = new System.Drawing.Point(391, 331);
      this.layoutControlItem7.MaxSize = new System.Drawing.Size(83, 34);
      this.layoutControlItem7.MinSize = new System.Drawing.Size(83, 34);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(83, 34);
      this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem7.Text = "layoutControlItem7";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem7.TextToControlDistance = 0;
      this.layoutControlItem7.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 331);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(308, 34);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this._okButton;
      this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      this.layoutControlItem6.Location = new System.Drawing.Point(308, 331);
      this.layoutControlItem6.MaxSize = new System.Drawing.Size(83, 34);
      this.layoutControlItem6.MinSize = new System.Drawing.Size(83, 34);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(83, 34);
      this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem6.Text = "layoutControlItem6";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextToControlDistance = 0;
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.Control = this._consumeEdit;
      this.layoutControlItem9.CustomizationFormText = "库存";
      this.layoutControlItem9.Location = new System.Drawing.Point(0, 160);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new System.Drawing.Size(224, 32);
      this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem9.Text = "库      存";
      this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this._remarkEdit;
      this.layoutControlItem12.CustomizationFormText = "备     注";
      this.layoutControlItem12.Location = new System.Drawing.Point(0, 224);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(474, 107);
      this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem12.Text = "备     注";
      this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this._unitEdit;
      this.layoutControlItem11.CustomizationFormText = "包装单位";
      this.layoutControlItem11.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(224, 32);
      this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem11.Text = "包装单位";
      this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _sortlayoutControl
      // 
      this._sortlayoutControl.Control = this._sortComboBoxEdit;
      this._sortlayoutControl.CustomizationFormText = "分       类";
      this._sortlayoutControl.Location = new System.Drawing.Point(0, 0);
      this._sortlayoutControl.Name = "_sortlayoutControl";
      this._sortlayoutControl.Size = new System.Drawing.Size(474, 32);
      this._sortlayoutControl.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._sortlayoutControl.Text = "分     类";
      this._sortlayoutControl.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this._brandEdit;
      this.layoutControlItem5.CustomizationFormText = "品牌";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 64);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(224, 32);
      this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem5.Text = "品     牌";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this._SpecificationEdit;
      this.layoutControlItem8.CustomizationFormText = "规      格";
      this.layoutControlItem8.Location = new System.Drawing.Point(224, 64);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(250, 32);
      this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem8.Text = "规      格";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem14
      // 
      this.layoutControlItem14.Control = this._inventorySpanEdit;
      this.layoutControlItem14.CustomizationFormText = "盘存周期";
      this.layoutControlItem14.Location = new System.Drawing.Point(0, 192);
      this.layoutControlItem14.Name = "layoutControlItem14";
      this.layoutControlItem14.Size = new System.Drawing.Size(474, 32);
      this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem14.Text = "盘存周期";
      this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this._priceEdit;
      this.layoutControlItem4.CustomizationFormText = "价格";
      this.layoutControlItem4.DataBindings.Add(new System.Windows.Forms.Binding("CustomizationFormText", this._MaterialBindingSource, "MarketPrice", true));
      this.layoutControlItem4.Location = new System.Drawing.Point(224, 96);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(250, 32);
      this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem4.Text = "包装价格";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.Control = this._countConsumeEdit;
      this.layoutControlItem10.CustomizationFormText = "计数数量";
      this.layoutControlItem10.Location = new System.Drawing.Point(224, 160);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(250, 32);
      this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem10.Text = "计数库存";
      this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this._countUnitEdit;
      this.layoutControlItem3.CustomizationFormText = "计数单位";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 128);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(224, 32);
      this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem3.Text = "计数单位";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this._packRatioEdit;
      this.layoutControlItem1.CustomizationFormText = "包装系数";
      this.layoutControlItem1.Location = new System.Drawing.Point(224, 128);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem1.Size = new System.Drawing.Size(250, 32);
      this.layoutControlItem1.Text = "包装系数";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _MaterialBindingSource
      // 
      this._MaterialBindingSource.DataSource = typeof(GalvaDor.Core.Material);
      // 
      // MaterialForm
      // 
      this.AcceptButton = this._okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this._cancelButton;
      this.ClientSize = new System.Drawing.Size(494, 385);
      this.Controls.Add(this._centralLayout);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MaterialForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "新建材料";
      ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
      this._centralLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._inventorySpanEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._SpecificationEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._sortComboBoxEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._countUnitEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._unitEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._countConsumeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._consumeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._packRatioEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._priceEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._brandEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._sortlayoutControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._MaterialBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.TextEdit _nameEdit;
    private DevExpress.XtraEditors.TextEdit _priceEdit;
    private DevExpress.XtraEditors.TextEdit _brandEdit;
    private DevExpress.XtraEditors.SimpleButton _okButton;
    private DevExpress.XtraEditors.SimpleButton _cancelButton;
    private DevExpress.XtraLayout.LayoutControl _centralLayout;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.TextEdit _packRatioEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.TextEdit _countConsumeEdit;
    private DevExpress.XtraEditors.TextEdit _consumeEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraEditors.MemoEdit _remarkEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.ComboBoxEdit _countUnitEdit;
    private DevExpress.XtraEditors.ComboBoxEdit _unitEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.PopupContainerEdit _sortComboBoxEdit;
    private DevExpress.XtraLayout.LayoutControlItem _sortlayoutControl;
    private DevExpress.XtraEditors.TextEdit _SpecificationEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.SpinEdit _inventorySpanEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private AutoTooltipValidationProvider _validationProvider;
    private System.Windows.Forms.BindingSource _MaterialBindingSource;
    }
}
