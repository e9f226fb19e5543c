namespace TorneDex.Gui.CoreForm
{
    partial class ClientCreditRemindForm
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
            this._clientEdit = new DevExpress.XtraEditors.TextEdit();
            this._creditLimitEdit = new DevExpress.XtraEditors.SpinEdit();
            this._remindTypeEdit = new DevExpress.XtraEditors.RadioGroup();
            this._mastDayLimitEdit = new DevExpress.XtraEditors.SpinEdit();
            this._remindGrid = new DevExpress.XtraGrid.GridControl();
            this._addRemindButton = new DevExpress.XtraEditors.SimpleButton();
            this._removeRemindButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._remindGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new TorneDex.AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._layout)).BeginInit();
            this._layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditLimitEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._mastDayLimitEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // _layout
            // 
            this._layout.AllowCustomizationMenu = false;
            this._layout.Controls.Add(this._clientEdit);
            this._layout.Controls.Add(this._creditLimitEdit);
            this._layout.Controls.Add(this._remindTypeEdit);
            this._layout.Controls.Add(this._mastDayLimitEdit);
            this._layout.Controls.Add(this._remindGrid);
            this._layout.Controls.Add(this._addRemindButton);
            this._layout.Controls.Add(this._removeRemindButton);
            this._layout.Controls.Add(this._okButton);
            this._layout.Controls.Add(this._cancelButton);
            this._layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layout.Location = new System.Drawing.Point(0, 0);
            this._layout.Name = "_layout";
            this._layout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._layout.Root = this.layoutControlGroup1;
            this._layout.Size = new System.Drawing.Size(400, 334);
            this._layout.TabIndex = 0;
            this._layout.Text = "layoutControl1";
            // 
            // _clientEdit
            // 
            this._clientEdit.Properties.ReadOnly = true;
            this._clientEdit.Location = new System.Drawing.Point(85, 12);
            this._clientEdit.Name = "_clientEdit";
            this._clientEdit.Size = new System.Drawing.Size(303, 22);
            this._clientEdit.StyleController = this._layout;
            this._clientEdit.TabIndex = 0;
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
            this._creditLimitEdit.Location = new System.Drawing.Point(85, 38);
            this._creditLimitEdit.Name = "_creditLimitEdit";
            this._creditLimitEdit.Size = new System.Drawing.Size(303, 22);
            this._creditLimitEdit.StyleController = this._layout;
            this._creditLimitEdit.TabIndex = 1;
            // 
            // _remindTypeEdit
            // 
            this._remindTypeEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "每月固定日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "指定日期")});
            this._remindTypeEdit.Location = new System.Drawing.Point(85, 64);
            this._remindTypeEdit.Name = "_remindTypeEdit";
            this._remindTypeEdit.Size = new System.Drawing.Size(303, 22);
            this._remindTypeEdit.StyleController = this._layout;
            this._remindTypeEdit.TabIndex = 2;
            // 
            // _mastDayLimitEdit
            // 
            this._mastDayLimitEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._mastDayLimitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._mastDayLimitEdit.Properties.IsFloatValue = false;
            this._mastDayLimitEdit.Properties.MaxValue = new decimal(new int[] {
            27,
            0,
            0,
            0});
            this._mastDayLimitEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._mastDayLimitEdit.Location = new System.Drawing.Point(85, 90);
            this._mastDayLimitEdit.Name = "_mastDayLimitEdit";
            this._mastDayLimitEdit.Size = new System.Drawing.Size(303, 22);
            this._mastDayLimitEdit.StyleController = this._layout;
            this._mastDayLimitEdit.TabIndex = 3;
            // 
            // _remindGrid
            // 
            this._remindGrid.MainView = this._remindGridView;
            this._remindGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._remindGridView});
            this._remindGrid.Location = new System.Drawing.Point(85, 116);
            this._remindGrid.Name = "_remindGrid";
            this._remindGrid.Size = new System.Drawing.Size(303, 146);
            this._remindGrid.TabIndex = 4;
            // 
            // _addRemindButton
            // 
            this._addRemindButton.Text = "添加日期";
            this._addRemindButton.Location = new System.Drawing.Point(12, 266);
            this._addRemindButton.Name = "_addRemindButton";
            this._addRemindButton.Size = new System.Drawing.Size(186, 26);
            this._addRemindButton.StyleController = this._layout;
            this._addRemindButton.TabIndex = 5;
            // 
            // _removeRemindButton
            // 
            this._removeRemindButton.Text = "删除日期";
            this._removeRemindButton.Location = new System.Drawing.Point(202, 266);
            this._removeRemindButton.Name = "_removeRemindButton";
            this._removeRemindButton.Size = new System.Drawing.Size(186, 26);
            this._removeRemindButton.StyleController = this._layout;
            this._removeRemindButton.TabIndex = 6;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Text = "确定";
            this._okButton.Location = new System.Drawing.Point(226, 296);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(79, 26);
            this._okButton.StyleController = this._layout;
            this._okButton.TabIndex = 7;
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Text = "取消";
            this._cancelButton.Location = new System.Drawing.Point(309, 296);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(79, 26);
            this._cancelButton.StyleController = this._layout;
            this._cancelButton.TabIndex = 8;
            // 
            // _remindGridView
            // 
            this._remindGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colMonth,
            this._colDay});
            this._remindGridView.GridControl = this._remindGrid;
            this._remindGridView.OptionsCustomization.AllowGroup = false;
            this._remindGridView.OptionsView.ShowGroupPanel = false;
            this._remindGridView.Name = "_remindGridView";
            // 
            // _colMonth
            // 
            this._colMonth.Caption = "月";
            this._colMonth.FieldName = "Month";
            this._colMonth.Visible = true;
            this._colMonth.VisibleIndex = 0;
            this._colMonth.Width = 120;
            this._colMonth.Name = "_colMonth";
            // 
            // _colDay
            // 
            this._colDay.Caption = "日";
            this._colDay.FieldName = "Day";
            this._colDay.Visible = true;
            this._colDay.VisibleIndex = 1;
            this._colDay.Width = 120;
            this._colDay.Name = "_colDay";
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
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 334);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._clientEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem1.Text = "客户";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._creditLimitEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem2.Text = "记账上限";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._remindTypeEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem3.Text = "结算提醒";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._mastDayLimitEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItem4.Text = "每月几号";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._remindGrid;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(380, 150);
            this.layoutControlItem5.Text = "指定日期";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._addRemindButton;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 254);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(190, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._removeRemindButton;
            this.layoutControlItem7.Location = new System.Drawing.Point(190, 254);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(190, 30);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 284);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(214, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._okButton;
            this.layoutControlItem8.Location = new System.Drawing.Point(214, 284);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._cancelButton;
            this.layoutControlItem9.Location = new System.Drawing.Point(297, 284);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // ClientCreditRemindForm
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 334);
            this.Controls.Add(this._layout);
            this.Name = "ClientCreditRemindForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "记账提醒";
            ((System.ComponentModel.ISupportInitialize)(this._layout)).EndInit();
            this._layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditLimitEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._mastDayLimitEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _layout;
        private DevExpress.XtraEditors.TextEdit _clientEdit;
        private DevExpress.XtraEditors.SpinEdit _creditLimitEdit;
        private DevExpress.XtraEditors.RadioGroup _remindTypeEdit;
        private DevExpress.XtraEditors.SpinEdit _mastDayLimitEdit;
        private DevExpress.XtraGrid.GridControl _remindGrid;
        private DevExpress.XtraEditors.SimpleButton _addRemindButton;
        private DevExpress.XtraEditors.SimpleButton _removeRemindButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraGrid.Views.Grid.GridView _remindGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colMonth;
        private DevExpress.XtraGrid.Columns.GridColumn _colDay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private TorneDex.AutoTooltipValidationProvider _validationProvider;
    }
}
