/*
 * Shows a set of remark options in a grid so the user can pick a value for each, then hands back
 * the picks as one string. RefreshData turns each SelectList into a SelectRemark row held in one
 * shared list, which the grid shows through a binding source. The SelectData column edits through
 * a combo box whose items follow the focused row. Result reads the same list, so it reports
 * whatever SelectData holds at that moment. The control is meant to sit in a popup container,
 * whose edit the confirm button closes.
 */
namespace TorneDex.Gui.Box
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GalvaDor.Core;

    public class CustomRemarkBox : XtraUserControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton _SelectButton;
        private GridControl _gridControl;
        private GridView _gridView;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem3;
        private BindingSource selectRemarkBindingSource;
        private GridColumn colSelectName;
        private GridColumn colSelectData;
        private RepositoryItemComboBox RemarkItemComboBox;
        /// <summary>
        /// Created once and never replaced, so the binding source, RefreshData and Result all work
        /// on the same instance.
        /// </summary>
        private BindingList<SelectRemark> _selectList = new BindingList<SelectRemark>();

        public CustomRemarkBox()
        {
            this.InitializeComponent();
            // The handlers are attached only after InitializeComponent, because the button and
            // view do not exist before it runs.
            this._SelectButton.Click += new EventHandler(this._SelectButton_Click);
            this._gridView.FocusedRowChanged += new FocusedRowChangedEventHandler(this._gridView_FocusedRowChanged);
        }

        /// <summary>
        /// The combo box editor is shared by every row, so its items are rebuilt whenever focus
        /// moves. The drop-down then offers only the focused remark's preset values. With no
        /// focused row, the list stays empty.
        /// </summary>
        private void _gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelectRemark focusedRow = this._gridView.GetFocusedRow() as SelectRemark;
            this.RemarkItemComboBox.Items.Clear();
            if (focusedRow != null)
            {
                foreach (SelectItem it in focusedRow.SelectItems)
                {
                    this.RemarkItemComboBox.Items.Add(it.SelectData);
                }
            }
        }

        private void _SelectButton_Click(object sender, EventArgs e)
        {
            // Confirm only has an effect when the box sits directly inside a popup container that
            // belongs to an edit. Otherwise the click does nothing.
            if (this.OwnerEdit != null)
            {
                this.OwnerEdit.ClosePopup();
            }
        }

        public string Result
        {
            get
            {
                string str = "";
                foreach (SelectRemark remark in this._selectList)
                {
                    // Options with a null or empty value are left out. If none are filled in, the
                    // result is "".
                    if (!string.IsNullOrEmpty(remark.SelectData))
                    {
                        // Options join in list order with no separator. For example, name "Taste"
                        // with value "Mild" plus name "Size" with value "Large" gives
                        // "[Taste:Mild][Size:Large]".
                        str = str + "[" + remark.SelectName + ":" + remark.SelectData + "]";
                    }
                }
                return str;
            }
            private set
            {
            }
        }

        public void RefreshData(BindingList<SelectList> list)
        {
            // The same list instance is cleared and refilled, so each call replaces the previous
            // options rather than adding to them.
            this._selectList.Clear();
            // Each SelectList becomes exactly one row, in input order; an empty list leaves the
            // grid with no rows and Result as "".
            SelectRemark item = null;
            foreach (SelectList selectList in list)
            {
                item = new SelectRemark(selectList);
                this._selectList.Add(item);
            }
            // At design time the source holds only the SelectRemark type, which defines the
            // columns. Here it gets the real list.
            this.selectRemarkBindingSource.DataSource = this._selectList;
        }

        public PopupContainerControl OwnerContainer
        {
            get
            {
                // Only a direct parent counts: if the box is nested one level deeper, this returns
                // null.
                return (base.Parent as PopupContainerControl);
            }
        }

        public PopupContainerEdit OwnerEdit
        {
            get
            {
                // Without a container there is no edit to reach, so OwnerEdit is null as well.
                if (OwnerContainer == null)
                {
                    return null;
                }
                return this.OwnerContainer.OwnerEdit;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding source. Child controls are disposed by the
            // base call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and links them: the grid reads from the binding source, the
        /// SelectData column edits through the shared combo box, and the layout puts the grid above
        /// a spacer and the confirm button. The BeginInit and EndInit pairs hold back
        /// initialization until every property has been set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this._SelectButton = new SimpleButton();
            this._gridControl = new GridControl();
            this.selectRemarkBindingSource = new BindingSource(this.components);
            this._gridView = new GridView();
            this.colSelectName = new GridColumn();
            this.colSelectData = new GridColumn();
            this.RemarkItemComboBox = new RepositoryItemComboBox();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this._gridControl).BeginInit();
            ((ISupportInitialize) this.selectRemarkBindingSource).BeginInit();
            ((ISupportInitialize) this._gridView).BeginInit();
            ((ISupportInitialize) this.RemarkItemComboBox).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem3).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this._SelectButton);
            this.layoutControl1.Controls.Add(this._gridControl);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(0x162, 0x2b, 250, 350));
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x184, 0x12b);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this._SelectButton.Location = new Point(0x144, 0x10f);
            this._SelectButton.Name = "_SelectButton";
            this._SelectButton.Size = new Size(0x3a, 0x16);
            this._SelectButton.StyleController = this.layoutControl1;
            this._SelectButton.TabIndex = 6;
            this._SelectButton.Text = "确定";
            this._gridControl.DataSource = this.selectRemarkBindingSource;
            this._gridControl.Location = new Point(6, 6);
            this._gridControl.MainView = this._gridView;
            this._gridControl.Name = "_gridControl";
            this._gridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.RemarkItemComboBox });
            this._gridControl.ShowOnlyPredefinedDetails = true;
            this._gridControl.Size = new Size(0x178, 0x105);
            this._gridControl.TabIndex = 4;
            this._gridControl.ViewCollection.AddRange(new BaseView[] { this._gridView });
            this.selectRemarkBindingSource.DataSource = typeof(SelectRemark);
            this._gridView.Columns.AddRange(new GridColumn[] { this.colSelectName, this.colSelectData });
            this._gridView.GridControl = this._gridControl;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsView.ShowGroupPanel = false;
            this.colSelectName.Caption = "选项名称";
            this.colSelectName.FieldName = "SelectName";
            this.colSelectName.Name = "colSelectName";
            this.colSelectName.Visible = true;
            this.colSelectName.VisibleIndex = 0;
            this.colSelectData.Caption = "备选内容";
            this.colSelectData.ColumnEdit = this.RemarkItemComboBox;
            this.colSelectData.FieldName = "SelectData";
            this.colSelectData.Name = "colSelectData";
            this.colSelectData.Visible = true;
            this.colSelectData.VisibleIndex = 1;
            this.RemarkItemComboBox.AutoHeight = false;
            this.RemarkItemComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.RemarkItemComboBox.Name = "RemarkItemComboBox";
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.emptySpaceItem1, this.layoutControlItem3 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new Size(0x184, 0x12b);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this._gridControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(380, 0x10d);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 0x10d);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x13e, 0x1a);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem3.Control = this._SelectButton;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0x13e, 0x10d);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x3e, 0x1a);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.layoutControl1);
            base.Margin = new Padding(0);
            base.Name = "CustomRemarkBox";
            base.Size = new Size(0x184, 0x12b);
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) this._gridControl).EndInit();
            ((ISupportInitialize) this.selectRemarkBindingSource).EndInit();
            ((ISupportInitialize) this._gridView).EndInit();
            ((ISupportInitialize) this.RemarkItemComboBox).EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((ISupportInitialize) this.layoutControlItem3).EndInit();
            base.ResumeLayout(false);
        }
    }
}
