/*
 * Edits quantity-tiered unit prices in a grid, typically hosted in a popup container. The grid is
 * bound to a private collection that holds copies of the tiers it was given. Pending cell edits
 * are committed to that collection before the owner reads the tiers back as text, or when OK
 * closes the popup.
 */
using System;
using DevExpress.XtraEditors;
using GalvaDor.Core;

namespace TorneDex.Gui.Box
{
    /// <summary>
    /// 量级定价编辑框：按数量区间编辑单价，结果为定价的文本形式（见 QuantifiedPriceCollection.ToString）。
    /// </summary>
    public class QuantifiedPricesBox : XtraUserControl
    {
        /// <summary>
        /// Starts empty so the grid has a valid list even if DataSource is never set.
        /// </summary>
        private QuantifiedPriceCollection _prices = new QuantifiedPriceCollection();

        public QuantifiedPricesBox()
        {
            InitializeComponent();
            // Binds to the initial empty list; the DataSource setter rebinds whenever it replaces
            // this instance.
            _grid.DataSource = _prices;
            _okButton.Click += _okButton_Click;
            _deleteButton.Click += _deleteButton_Click;
        }

        /// <summary>
        /// The tiers being edited. Setting copies each tier, so edits stay in the box until the
        /// owner takes Result.
        /// </summary>
        public QuantifiedPriceCollection DataSource
        {
            // Returns the live edited collection, not a copy, so callers see uncommitted grid
            // changes only after commitEdits.
            get { return _prices; }
            set
            {
                // A null value leaves the box with an empty tier list rather than a null
                // collection.
                _prices = new QuantifiedPriceCollection();
                if (value != null)
                {
                    foreach (QuantifiedPrice price in value)
                    {
                        _prices.Add(new QuantifiedPrice(price));
                    }
                }
                // Rebinding is required because _prices is now a new instance, and the grid would
                // otherwise keep showing the old one.
                _grid.DataSource = _prices;
            }
        }

        /// <summary>
        /// The edited tiers as text, e.g. "[1,10] = 2.5; [11,100] = 2". A cell still being edited
        /// is taken in first.
        /// </summary>
        public string Result
        {
            get
            {
                commitEdits();
                return _prices.ToString();
            }
        }

        public PopupContainerControl OwnerContainer
        {
            get { return Parent as PopupContainerControl; }
        }

        /// <summary>
        /// Null whenever this control is not hosted inside a popup container.
        /// </summary>
        public PopupContainerEdit OwnerEdit
        {
            get { return OwnerContainer == null ? null : OwnerContainer.OwnerEdit; }
        }

        private void commitEdits()
        {
            // PostEditor moves the open cell editor's value into the row first. UpdateCurrentRow
            // then commits that row, including a row typed into the bottom new-item row. Reversing
            // the order would drop the last keystrokes.
            _gridView.PostEditor();
            _gridView.UpdateCurrentRow();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            commitEdits();
            // Outside a popup the click only commits the edits.
            if (OwnerEdit != null)
            {
                OwnerEdit.ClosePopup();
            }
        }

        private void _deleteButton_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no data row is focused, because the cast yields null.
            QuantifiedPrice price = _gridView.GetFocusedRow() as QuantifiedPrice;
            if (price != null)
            {
                _prices.Remove(price);
            }
        }

        #region designer

        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colMinQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn _colMaxQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn _colValue;
        private PanelControl _buttonPanel;
        private SimpleButton _deleteButton;
        private SimpleButton _okButton;

        private void InitializeComponent()
        {
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colMinQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colMaxQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this._buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this._deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).BeginInit();
            this._buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 0);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(300, 170);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colMinQuantity,
            this._colMaxQuantity,
            this._colValue});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colMinQuantity
            // 
            this._colMinQuantity.Caption = "最小数量";
            this._colMinQuantity.FieldName = "MinQuantity";
            this._colMinQuantity.Name = "_colMinQuantity";
            this._colMinQuantity.Visible = true;
            this._colMinQuantity.VisibleIndex = 0;
            // 
            // _colMaxQuantity
            // 
            this._colMaxQuantity.Caption = "最大数量";
            this._colMaxQuantity.FieldName = "MaxQuantity";
            this._colMaxQuantity.Name = "_colMaxQuantity";
            this._colMaxQuantity.Visible = true;
            this._colMaxQuantity.VisibleIndex = 1;
            // 
            // _colValue
            // 
            this._colValue.Caption = "单价";
            this._colValue.FieldName = "Value";
            this._colValue.Name = "_colValue";
            this._colValue.Visible = true;
            this._colValue.VisibleIndex = 2;
            // 
            // _buttonPanel
            // 
            this._buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._buttonPanel.Controls.Add(this._deleteButton);
            this._buttonPanel.Controls.Add(this._okButton);
            this._buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._buttonPanel.Location = new System.Drawing.Point(0, 170);
            this._buttonPanel.Name = "_buttonPanel";
            this._buttonPanel.Size = new System.Drawing.Size(300, 30);
            this._buttonPanel.TabIndex = 1;
            // 
            // _deleteButton
            // 
            this._deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this._deleteButton.Location = new System.Drawing.Point(6, 4);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.Size = new System.Drawing.Size(60, 22);
            this._deleteButton.TabIndex = 0;
            this._deleteButton.Text = "删除";
            // 
            // _okButton
            // 
            this._okButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._okButton.Location = new System.Drawing.Point(234, 4);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(60, 22);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "确定";
            // 
            // QuantifiedPricesBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._grid);
            this.Controls.Add(this._buttonPanel);
            this.Name = "QuantifiedPricesBox";
            this.Size = new System.Drawing.Size(300, 200);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).EndInit();
            this._buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
