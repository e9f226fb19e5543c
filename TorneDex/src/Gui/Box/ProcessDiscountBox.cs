/*
 * Provides a popup editor for a standard process's wage scheme, default commission ratio, and
 * conversion base price and score. Setting DataSource fills the four editors from the process and
 * enables them, or clears and disables them for null; every later edit is written straight back
 * into that same process object, and the OK button only closes the hosting popup. The _loading
 * flag separates these two directions, so filling the editors does not echo their own change
 * events back into the process.
 */
using System;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using GalvaDor.Core;

namespace TorneDex.Gui.Box
{
    /// <summary>
    /// 工序提成设置框：编辑标准工序的默认工资方案、默认提成比率与按材料换算的基价、得分。
    /// Edits go straight into the process given as DataSource; the owner decides whether to save.
    /// </summary>
    public class ProcessDiscountBox : XtraUserControl
    {
        private StandardProcess _process;
        /// <summary>
        /// Set while the editors are filled from the process, so that does not write back.
        /// </summary>
        private bool _loading;

        public ProcessDiscountBox()
        {
            InitializeComponent();
            // The combo lists every SelectMode value, so the process's current mode can always be
            // selected by value.
            foreach (SelectMode mode in Enum.GetValues(typeof(SelectMode)))
            {
                _selectModeEdit.Properties.Items.Add(mode);
            }
            _selectModeEdit.SelectedIndexChanged += editor_EditValueChanged;
            _coefficientEdit.EditValueChanged += editor_EditValueChanged;
            _conversionPriceEdit.EditValueChanged += editor_EditValueChanged;
            _conversionScoreEdit.EditValueChanged += editor_EditValueChanged;
            _okButton.Click += _okButton_Click;
            // Runs with no process yet, leaving the editors empty and disabled until DataSource is
            // set.
            loadEditors();
        }

        /// <summary>
        /// 获取或设置控件使用的数据
        /// </summary>
        public StandardProcess DataSource
        {
            get { return _process; }
            set
            {
                // Replacing the process only reloads the editors; nothing is written to the old or
                // the new object.
                _process = value;
                loadEditors();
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

        private void loadEditors()
        {
            // Setting SelectedItem and Text raises the change events wired in the constructor; the
            // flag makes the handler ignore them, and finally clears it even if formatting throws.
            _loading = true;
            try
            {
                bool hasProcess = _process != null;
                _selectModeEdit.SelectedItem = hasProcess ? (object)_process.SelectMode : null;
                // Numbers are written with the current culture, the same culture readNumber parses
                // with, so a value round-trips; in a comma-decimal culture 1.5 shows as "1,5" and
                // parses back as 1.5.
                _coefficientEdit.Text = hasProcess ? _process.DefaultCoefficient.ToString(CultureInfo.CurrentCulture) : string.Empty;
                _conversionPriceEdit.Text = hasProcess ? _process.ConversionPrice.ToString(CultureInfo.CurrentCulture) : string.Empty;
                _conversionScoreEdit.Text = hasProcess ? _process.ConversionScore.ToString(CultureInfo.CurrentCulture) : string.Empty;
                _selectModeEdit.Enabled = hasProcess;
                _coefficientEdit.Enabled = hasProcess;
                _conversionPriceEdit.Enabled = hasProcess;
                _conversionScoreEdit.Enabled = hasProcess;
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// Text that is not a number leaves the process value as it was.
        /// </summary>
        private static void readNumber(TextEdit edit, Action<double> assign)
        {
            double value;
            // Partial input such as "-" or an empty box fails the parse and is skipped, so the
            // process keeps its last valid number while the user types.
            if (double.TryParse(edit.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                assign(value);
            }
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            if (_loading || _process == null)
                return;
            if (sender == _selectModeEdit)
            {
                // The type check skips a cleared selection, so a null item never overwrites the
                // mode.
                if (_selectModeEdit.SelectedItem is SelectMode)
                    _process.SelectMode = (SelectMode)_selectModeEdit.SelectedItem;
            }
            else if (sender == _coefficientEdit)
            {
                readNumber(_coefficientEdit, v => _process.DefaultCoefficient = v);
            }
            else if (sender == _conversionPriceEdit)
            {
                readNumber(_conversionPriceEdit, v => _process.ConversionPrice = v);
            }
            else if (sender == _conversionScoreEdit)
            {
                readNumber(_conversionScoreEdit, v => _process.ConversionScore = v);
            }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            if (OwnerEdit != null)
            {
                OwnerEdit.ClosePopup();
            }
        }

        #region designer

        private LabelControl _selectModeLabel;
        private ComboBoxEdit _selectModeEdit;
        private LabelControl _coefficientLabel;
        private TextEdit _coefficientEdit;
        private LabelControl _conversionPriceLabel;
        private TextEdit _conversionPriceEdit;
        private LabelControl _conversionScoreLabel;
        private TextEdit _conversionScoreEdit;
        private SimpleButton _okButton;

        private void InitializeComponent()
        {
            this._selectModeLabel = new DevExpress.XtraEditors.LabelControl();
            this._selectModeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._coefficientLabel = new DevExpress.XtraEditors.LabelControl();
            this._coefficientEdit = new DevExpress.XtraEditors.TextEdit();
            this._conversionPriceLabel = new DevExpress.XtraEditors.LabelControl();
            this._conversionPriceEdit = new DevExpress.XtraEditors.TextEdit();
            this._conversionScoreLabel = new DevExpress.XtraEditors.LabelControl();
            this._conversionScoreEdit = new DevExpress.XtraEditors.TextEdit();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // _selectModeLabel
            // 
            this._selectModeLabel.Location = new System.Drawing.Point(6, 11);
            this._selectModeLabel.Name = "_selectModeLabel";
            this._selectModeLabel.Text = "工资方案";
            // 
            // _selectModeEdit
            // 
            this._selectModeEdit.Location = new System.Drawing.Point(82, 8);
            this._selectModeEdit.Name = "_selectModeEdit";
            this._selectModeEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this._selectModeEdit.Size = new System.Drawing.Size(80, 20);
            this._selectModeEdit.TabIndex = 0;
            // 
            // _coefficientLabel
            // 
            this._coefficientLabel.Location = new System.Drawing.Point(172, 11);
            this._coefficientLabel.Name = "_coefficientLabel";
            this._coefficientLabel.Text = "默认提成比率";
            // 
            // _coefficientEdit
            // 
            this._coefficientEdit.Location = new System.Drawing.Point(252, 8);
            this._coefficientEdit.Name = "_coefficientEdit";
            this._coefficientEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this._coefficientEdit.Size = new System.Drawing.Size(80, 20);
            this._coefficientEdit.TabIndex = 1;
            // 
            // _conversionPriceLabel
            // 
            this._conversionPriceLabel.Location = new System.Drawing.Point(6, 39);
            this._conversionPriceLabel.Name = "_conversionPriceLabel";
            this._conversionPriceLabel.Text = "换算基价";
            // 
            // _conversionPriceEdit
            // 
            this._conversionPriceEdit.Location = new System.Drawing.Point(82, 36);
            this._conversionPriceEdit.Name = "_conversionPriceEdit";
            this._conversionPriceEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this._conversionPriceEdit.Size = new System.Drawing.Size(80, 20);
            this._conversionPriceEdit.TabIndex = 2;
            // 
            // _conversionScoreLabel
            // 
            this._conversionScoreLabel.Location = new System.Drawing.Point(172, 39);
            this._conversionScoreLabel.Name = "_conversionScoreLabel";
            this._conversionScoreLabel.Text = "换算得分";
            // 
            // _conversionScoreEdit
            // 
            this._conversionScoreEdit.Location = new System.Drawing.Point(252, 36);
            this._conversionScoreEdit.Name = "_conversionScoreEdit";
            this._conversionScoreEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this._conversionScoreEdit.Size = new System.Drawing.Size(80, 20);
            this._conversionScoreEdit.TabIndex = 3;
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(272, 72);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(60, 22);
            this._okButton.TabIndex = 4;
            this._okButton.Text = "确定";
            // 
            // ProcessDiscountBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._selectModeLabel);
            this.Controls.Add(this._selectModeEdit);
            this.Controls.Add(this._coefficientLabel);
            this.Controls.Add(this._coefficientEdit);
            this.Controls.Add(this._conversionPriceLabel);
            this.Controls.Add(this._conversionPriceEdit);
            this.Controls.Add(this._conversionScoreLabel);
            this.Controls.Add(this._conversionScoreEdit);
            this.Controls.Add(this._okButton);
            this.Name = "ProcessDiscountBox";
            this.Size = new System.Drawing.Size(339, 112);
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
