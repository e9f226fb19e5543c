namespace TorneDex.Gui.CoreForm
{
    partial class ClientForm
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
            this._userDefinedIdEdit = new DevExpress.XtraEditors.TextEdit();
            this._categoryEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._typeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._phoneEdit = new DevExpress.XtraEditors.TextEdit();
            this._faxEdit = new DevExpress.XtraEditors.TextEdit();
            this._addressEdit = new DevExpress.XtraEditors.TextEdit();
            this._creditLimitEdit = new DevExpress.XtraEditors.SpinEdit();
            this._consumeRemindEdit = new DevExpress.XtraEditors.SpinEdit();
            this._canBorrowAccountEdit = new DevExpress.XtraEditors.CheckEdit();
            this._canPrepayEdit = new DevExpress.XtraEditors.CheckEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._contactGrid = new DevExpress.XtraGrid.GridControl();
            this._defaultContactEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._addContactButton = new DevExpress.XtraEditors.SimpleButton();
            this._removeContactButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._contactGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colContactPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colContactRemark = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new TorneDex.AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._layout)).BeginInit();
            this._layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userDefinedIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._categoryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._typeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._phoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._faxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._addressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditLimitEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._consumeRemindEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._canBorrowAccountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._canPrepayEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._defaultContactEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactGrid)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.SuspendLayout();
            // 
            // _layout
            // 
            this._layout.AllowCustomizationMenu = false;
            this._layout.Controls.Add(this._nameEdit);
            this._layout.Controls.Add(this._userDefinedIdEdit);
            this._layout.Controls.Add(this._categoryEdit);
            this._layout.Controls.Add(this._typeEdit);
            this._layout.Controls.Add(this._phoneEdit);
            this._layout.Controls.Add(this._faxEdit);
            this._layout.Controls.Add(this._addressEdit);
            this._layout.Controls.Add(this._creditLimitEdit);
            this._layout.Controls.Add(this._consumeRemindEdit);
            this._layout.Controls.Add(this._canBorrowAccountEdit);
            this._layout.Controls.Add(this._canPrepayEdit);
            this._layout.Controls.Add(this._remarkEdit);
            this._layout.Controls.Add(this._contactGrid);
            this._layout.Controls.Add(this._defaultContactEdit);
            this._layout.Controls.Add(this._addContactButton);
            this._layout.Controls.Add(this._removeContactButton);
            this._layout.Controls.Add(this._okButton);
            this._layout.Controls.Add(this._cancelButton);
            this._layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layout.Location = new System.Drawing.Point(0, 0);
            this._layout.Name = "_layout";
            this._layout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._layout.Root = this.layoutControlGroup1;
            this._layout.Size = new System.Drawing.Size(600, 472);
            this._layout.TabIndex = 0;
            this._layout.Text = "layoutControl1";
            // 
            // _nameEdit
            // 
            this._nameEdit.Properties.NullValuePrompt = "必填";
            this._nameEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._nameEdit.Location = new System.Drawing.Point(99, 12);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(199, 22);
            this._nameEdit.StyleController = this._layout;
            this._nameEdit.TabIndex = 0;
            // 
            // _userDefinedIdEdit
            // 
            this._userDefinedIdEdit.Location = new System.Drawing.Point(389, 12);
            this._userDefinedIdEdit.Name = "_userDefinedIdEdit";
            this._userDefinedIdEdit.Size = new System.Drawing.Size(199, 22);
            this._userDefinedIdEdit.StyleController = this._layout;
            this._userDefinedIdEdit.TabIndex = 1;
            // 
            // _categoryEdit
            // 
            this._categoryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._categoryEdit.Properties.NullValuePrompt = "选择或输入新分组";
            this._categoryEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._categoryEdit.Location = new System.Drawing.Point(99, 38);
            this._categoryEdit.Name = "_categoryEdit";
            this._categoryEdit.Size = new System.Drawing.Size(199, 22);
            this._categoryEdit.StyleController = this._layout;
            this._categoryEdit.TabIndex = 2;
            // 
            // _typeEdit
            // 
            this._typeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._typeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._typeEdit.Location = new System.Drawing.Point(389, 38);
            this._typeEdit.Name = "_typeEdit";
            this._typeEdit.Size = new System.Drawing.Size(199, 22);
            this._typeEdit.StyleController = this._layout;
            this._typeEdit.TabIndex = 3;
            // 
            // _phoneEdit
            // 
            this._phoneEdit.Location = new System.Drawing.Point(99, 64);
            this._phoneEdit.Name = "_phoneEdit";
            this._phoneEdit.Size = new System.Drawing.Size(199, 22);
            this._phoneEdit.StyleController = this._layout;
            this._phoneEdit.TabIndex = 4;
            // 
            // _faxEdit
            // 
            this._faxEdit.Location = new System.Drawing.Point(389, 64);
            this._faxEdit.Name = "_faxEdit";
            this._faxEdit.Size = new System.Drawing.Size(199, 22);
            this._faxEdit.StyleController = this._layout;
            this._faxEdit.TabIndex = 5;
            // 
            // _addressEdit
            // 
            this._addressEdit.Location = new System.Drawing.Point(99, 90);
            this._addressEdit.Name = "_addressEdit";
            this._addressEdit.Size = new System.Drawing.Size(489, 22);
            this._addressEdit.StyleController = this._layout;
            this._addressEdit.TabIndex = 6;
            // 
            // _creditLimitEdit
            // 
            this._creditLimitEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._creditLimitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._creditLimitEdit.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this._creditLimitEdit.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this._creditLimitEdit.Location = new System.Drawing.Point(99, 116);
            this._creditLimitEdit.Name = "_creditLimitEdit";
            this._creditLimitEdit.Size = new System.Drawing.Size(199, 22);
            this._creditLimitEdit.StyleController = this._layout;
            this._creditLimitEdit.TabIndex = 7;
            // 
            // _consumeRemindEdit
            // 
            this._consumeRemindEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._consumeRemindEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._consumeRemindEdit.Properties.IsFloatValue = false;
            this._consumeRemindEdit.Properties.MaxValue = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this._consumeRemindEdit.Location = new System.Drawing.Point(389, 116);
            this._consumeRemindEdit.Name = "_consumeRemindEdit";
            this._consumeRemindEdit.Size = new System.Drawing.Size(199, 22);
            this._consumeRemindEdit.StyleController = this._layout;
            this._consumeRemindEdit.TabIndex = 8;
            // 
            // _canBorrowAccountEdit
            // 
            this._canBorrowAccountEdit.Properties.Caption = "可记账";
            this._canBorrowAccountEdit.Location = new System.Drawing.Point(12, 142);
            this._canBorrowAccountEdit.Name = "_canBorrowAccountEdit";
            this._canBorrowAccountEdit.Size = new System.Drawing.Size(286, 22);
            this._canBorrowAccountEdit.StyleController = this._layout;
            this._canBorrowAccountEdit.TabIndex = 9;
            // 
            // _canPrepayEdit
            // 
            this._canPrepayEdit.Properties.Caption = "可预存";
            this._canPrepayEdit.Location = new System.Drawing.Point(302, 142);
            this._canPrepayEdit.Name = "_canPrepayEdit";
            this._canPrepayEdit.Size = new System.Drawing.Size(286, 22);
            this._canPrepayEdit.StyleController = this._layout;
            this._canPrepayEdit.TabIndex = 10;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.Location = new System.Drawing.Point(99, 168);
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(489, 52);
            this._remarkEdit.StyleController = this._layout;
            this._remarkEdit.TabIndex = 11;
            // 
            // _contactGrid
            // 
            this._contactGrid.MainView = this._contactGridView;
            this._contactGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._contactGridView});
            this._contactGrid.Location = new System.Drawing.Point(99, 224);
            this._contactGrid.Name = "_contactGrid";
            this._contactGrid.Size = new System.Drawing.Size(489, 176);
            this._contactGrid.TabIndex = 12;
            // 
            // _defaultContactEdit
            // 
            this._defaultContactEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._defaultContactEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._defaultContactEdit.Location = new System.Drawing.Point(99, 404);
            this._defaultContactEdit.Name = "_defaultContactEdit";
            this._defaultContactEdit.Size = new System.Drawing.Size(199, 26);
            this._defaultContactEdit.StyleController = this._layout;
            this._defaultContactEdit.TabIndex = 13;
            // 
            // _addContactButton
            // 
            this._addContactButton.Text = "添加联系人";
            this._addContactButton.Location = new System.Drawing.Point(302, 404);
            this._addContactButton.Name = "_addContactButton";
            this._addContactButton.Size = new System.Drawing.Size(141, 26);
            this._addContactButton.StyleController = this._layout;
            this._addContactButton.TabIndex = 14;
            // 
            // _removeContactButton
            // 
            this._removeContactButton.Text = "删除联系人";
            this._removeContactButton.Location = new System.Drawing.Point(447, 404);
            this._removeContactButton.Name = "_removeContactButton";
            this._removeContactButton.Size = new System.Drawing.Size(141, 26);
            this._removeContactButton.StyleController = this._layout;
            this._removeContactButton.TabIndex = 15;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Text = "确定";
            this._okButton.Location = new System.Drawing.Point(426, 434);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(79, 26);
            this._okButton.StyleController = this._layout;
            this._okButton.TabIndex = 16;
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Text = "取消";
            this._cancelButton.Location = new System.Drawing.Point(509, 434);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(79, 26);
            this._cancelButton.StyleController = this._layout;
            this._cancelButton.TabIndex = 17;
            // 
            // _contactGridView
            // 
            this._contactGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colContactName,
            this._colContactPhone,
            this._colContactPosition,
            this._colContactRemark});
            this._contactGridView.GridControl = this._contactGrid;
            this._contactGridView.OptionsCustomization.AllowGroup = false;
            this._contactGridView.OptionsView.ShowGroupPanel = false;
            this._contactGridView.Name = "_contactGridView";
            // 
            // _colContactName
            // 
            this._colContactName.Caption = "姓名";
            this._colContactName.FieldName = "Name";
            this._colContactName.Visible = true;
            this._colContactName.VisibleIndex = 0;
            this._colContactName.Width = 100;
            this._colContactName.Name = "_colContactName";
            // 
            // _colContactPhone
            // 
            this._colContactPhone.Caption = "电话";
            this._colContactPhone.FieldName = "Phone";
            this._colContactPhone.Visible = true;
            this._colContactPhone.VisibleIndex = 1;
            this._colContactPhone.Width = 120;
            this._colContactPhone.Name = "_colContactPhone";
            // 
            // _colContactPosition
            // 
            this._colContactPosition.Caption = "职务";
            this._colContactPosition.FieldName = "Position";
            this._colContactPosition.Visible = true;
            this._colContactPosition.VisibleIndex = 2;
            this._colContactPosition.Width = 90;
            this._colContactPosition.Name = "_colContactPosition";
            // 
            // _colContactRemark
            // 
            this._colContactRemark.Caption = "备注";
            this._colContactRemark.FieldName = "Remark";
            this._colContactRemark.Visible = true;
            this._colContactRemark.VisibleIndex = 3;
            this._colContactRemark.Width = 200;
            this._colContactRemark.Name = "_colContactRemark";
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
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 472);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._nameEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem1.Text = "名称";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._userDefinedIdEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem2.Text = "编码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._categoryEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem3.Text = "分组";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._typeEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(290, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem4.Text = "类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._phoneEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem5.Text = "电话";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._faxEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(290, 52);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem6.Text = "传真";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._addressEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(580, 26);
            this.layoutControlItem7.Text = "地址";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._creditLimitEdit;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem8.Text = "记账上限";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._consumeRemindEdit;
            this.layoutControlItem9.Location = new System.Drawing.Point(290, 104);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem9.Text = "消费提醒天数";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._canBorrowAccountEdit;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this._canPrepayEdit;
            this.layoutControlItem11.Location = new System.Drawing.Point(290, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this._remarkEdit;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(580, 56);
            this.layoutControlItem12.Text = "备注";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this._contactGrid;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 212);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(580, 180);
            this.layoutControlItem13.Text = "联系人";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this._defaultContactEdit;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 392);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(290, 30);
            this.layoutControlItem14.Text = "默认联系人";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this._addContactButton;
            this.layoutControlItem15.Location = new System.Drawing.Point(290, 392);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(145, 30);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this._removeContactButton;
            this.layoutControlItem16.Location = new System.Drawing.Point(435, 392);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(145, 30);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 422);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(414, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this._okButton;
            this.layoutControlItem17.Location = new System.Drawing.Point(414, 422);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this._cancelButton;
            this.layoutControlItem18.Location = new System.Drawing.Point(497, 422);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // ClientForm
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 472);
            this.Controls.Add(this._layout);
            this.Name = "ClientForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户信息";
            ((System.ComponentModel.ISupportInitialize)(this._layout)).EndInit();
            this._layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userDefinedIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._categoryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._typeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._phoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._faxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._addressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditLimitEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._consumeRemindEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._canBorrowAccountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._canPrepayEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._defaultContactEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactGrid)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _layout;
        private DevExpress.XtraEditors.TextEdit _nameEdit;
        private DevExpress.XtraEditors.TextEdit _userDefinedIdEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _categoryEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _typeEdit;
        private DevExpress.XtraEditors.TextEdit _phoneEdit;
        private DevExpress.XtraEditors.TextEdit _faxEdit;
        private DevExpress.XtraEditors.TextEdit _addressEdit;
        private DevExpress.XtraEditors.SpinEdit _creditLimitEdit;
        private DevExpress.XtraEditors.SpinEdit _consumeRemindEdit;
        private DevExpress.XtraEditors.CheckEdit _canBorrowAccountEdit;
        private DevExpress.XtraEditors.CheckEdit _canPrepayEdit;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraGrid.GridControl _contactGrid;
        private DevExpress.XtraEditors.ComboBoxEdit _defaultContactEdit;
        private DevExpress.XtraEditors.SimpleButton _addContactButton;
        private DevExpress.XtraEditors.SimpleButton _removeContactButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraGrid.Views.Grid.GridView _contactGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn _colContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn _colContactPosition;
        private DevExpress.XtraGrid.Columns.GridColumn _colContactRemark;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private TorneDex.AutoTooltipValidationProvider _validationProvider;
    }
}
