namespace TorneDex.Gui.CoreFrame
{
    partial class ClientQueryFrame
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this._layout = new DevExpress.XtraLayout.LayoutControl();
            this._queryEdit = new DevExpress.XtraEditors.TextEdit();
            this._queryButton = new DevExpress.XtraEditors.SimpleButton();
            this._resultLabel = new DevExpress.XtraEditors.LabelControl();
            this._clientGrid = new DevExpress.XtraGrid.GridControl();
            this._clientGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._layout)).BeginInit();
            this._layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._queryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // _layout
            // 
            this._layout.AllowCustomizationMenu = false;
            this._layout.Controls.Add(this._queryEdit);
            this._layout.Controls.Add(this._queryButton);
            this._layout.Controls.Add(this._resultLabel);
            this._layout.Controls.Add(this._clientGrid);
            this._layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layout.Location = new System.Drawing.Point(0, 0);
            this._layout.Name = "_layout";
            this._layout.Root = this.layoutControlGroup1;
            this._layout.Size = new System.Drawing.Size(172, 413);
            this._layout.TabIndex = 0;
            // 
            // _queryEdit
            // 
            this._queryEdit.Location = new System.Drawing.Point(2, 2);
            this._queryEdit.Name = "_queryEdit";
            this._queryEdit.Properties.NullValuePrompt = "名称/编码/电话";
            this._queryEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._queryEdit.Size = new System.Drawing.Size(118, 26);
            this._queryEdit.StyleController = this._layout;
            this._queryEdit.TabIndex = 0;
            // 
            // _queryButton
            // 
            this._queryButton.Location = new System.Drawing.Point(124, 2);
            this._queryButton.Name = "_queryButton";
            this._queryButton.Size = new System.Drawing.Size(46, 26);
            this._queryButton.StyleController = this._layout;
            this._queryButton.TabIndex = 1;
            this._queryButton.Text = "查询";
            // 
            // _resultLabel
            // 
            this._resultLabel.Location = new System.Drawing.Point(2, 32);
            this._resultLabel.Name = "_resultLabel";
            this._resultLabel.Size = new System.Drawing.Size(168, 22);
            this._resultLabel.StyleController = this._layout;
            this._resultLabel.TabIndex = 2;
            this._resultLabel.Text = "输入条件后按“查询”";
            // 
            // _clientGrid
            // 
            this._clientGrid.Location = new System.Drawing.Point(2, 58);
            this._clientGrid.MainView = this._clientGridView;
            this._clientGrid.Name = "_clientGrid";
            this._clientGrid.Size = new System.Drawing.Size(168, 353);
            this._clientGrid.TabIndex = 3;
            this._clientGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._clientGridView});
            // 
            // _clientGridView
            // 
            this._clientGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colPhone});
            this._clientGridView.GridControl = this._clientGrid;
            this._clientGridView.Name = "_clientGridView";
            this._clientGridView.OptionsBehavior.Editable = false;
            this._clientGridView.OptionsView.ShowGroupPanel = false;
            this._clientGridView.OptionsView.ShowIndicator = false;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 90;
            // 
            // _colPhone
            // 
            this._colPhone.Caption = "电话";
            this._colPhone.FieldName = "Phone";
            this._colPhone.Name = "_colPhone";
            this._colPhone.Visible = true;
            this._colPhone.VisibleIndex = 1;
            this._colPhone.Width = 76;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(172, 413);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._queryEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(122, 30);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._queryButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(122, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(50, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._resultLabel;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._clientGrid;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(172, 357);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ClientQueryFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._layout);
            this.Name = "ClientQueryFrame";
            this.Size = new System.Drawing.Size(172, 413);
            ((System.ComponentModel.ISupportInitialize)(this._layout)).EndInit();
            this._layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._queryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _layout;
        private DevExpress.XtraEditors.TextEdit _queryEdit;
        private DevExpress.XtraEditors.SimpleButton _queryButton;
        private DevExpress.XtraEditors.LabelControl _resultLabel;
        private DevExpress.XtraGrid.GridControl _clientGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _clientGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colPhone;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
