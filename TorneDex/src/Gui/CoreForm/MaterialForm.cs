/*
 * Adds, creates under a given category, or edits a material record in a modal dialog. Each static
 * Perform method sets a mode and a Material, binds that Material to the designer's binding source
 * in InitPrepare and shows or hides the category row in invalidateStates. It then shows the dialog
 * and saves only after an OK close. Handlers keep pack stock, count stock and pack ratio in step
 * by writing converted values into the bound Material. Saving runs in a database transaction that
 * is rolled back, logged and reported to the user on any exception.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using log4net;
using TorneDex.Database;
using TorneDex.Gui.Components;
using TorneDex.Util;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Util;

namespace TorneDex.Gui.CoreForm {
  public partial class MaterialForm : XtraForm {
    /// <summary>
    /// Drop-down content for the category editor; its Result supplies both the category id and the
    /// text shown after the popup closes.
    /// </summary>
    private readonly MaterialSortPopup _sortPopup = new MaterialSortPopup {Size = new System.Drawing.Size(316, 163)};
    enum Mode {
      Edit,
      Create,
      Add
    };
    private static readonly ILog __log = LogManager.GetLogger(typeof(ConfigMaterialForm));

    /// <summary>
    /// Protected, so the static Perform methods are the way in; handlers are attached after
    /// InitializeComponent because the controls must exist first.
    /// </summary>
    protected MaterialForm() {
      InitializeComponent();

      _okButton.Click += _okButton_Click;
      // These four editors re-enable OK, which PerformEdit disables; changes to the stock, ratio,
      // unit-count or remark editors do not enable it.
      _nameEdit.EditValueChanged += editor_EditValueChanged;
      _unitEdit.EditValueChanged += editor_EditValueChanged;
      _priceEdit.EditValueChanged += editor_EditValueChanged;
      _brandEdit.EditValueChanged += editor_EditValueChanged;

      _sortComboBoxEdit.Popup += _sortComboBoxEdit_Popup;
      _sortComboBoxEdit.CloseUp += _sortComboBoxEdit_CloseUp;
      _sortComboBoxEdit.Properties.PopupControl = _sortPopup;

      // Pack stock to count stock, with the product truncated: 1.3 packs at ratio 4 gives 5. A
      // ratio of 0 or less leaves the count unchanged.
      _consumeEdit.EditValueChanged += (sender, args) => {
                                         int packRatio = System.Convert.ToInt16(_packRatioEdit.EditValue);
                                         if (packRatio > 0) {
                                           double consume = System.Convert.ToDouble(_consumeEdit.EditValue);
                                           _material.CountConsume = (int) (consume*packRatio);
                                         }
                                       };
      // Count stock to pack stock, truncated: 30 at ratio 12 gives 2, not 2.5.
      _countConsumeEdit.EditValueChanged += (sender, args) => {
                                              int packRatio = System.Convert.ToInt16(_packRatioEdit.EditValue);
                                              if (packRatio > 0) {
                                                double countConsume = System.Convert.ToDouble(_countConsumeEdit.EditValue);
                                                _material.Consume = (int) (countConsume/packRatio);
                                              }
                                            };
      // Count stock is raised only, never lowered, and only when isLessThan reports it below pack
      // stock × ratio. The cast truncates pack stock before both the check and the product: 2.5
      // packs at ratio 12 gives 24, not 30.
      _packRatioEdit.EditValueChanged += (sender, args) => {
                                           int packRatio = System.Convert.ToInt16(_packRatioEdit.EditValue);
                                          if (packRatio > 0) {
                                             double consume = System.Convert.ToDouble(_consumeEdit.EditValue);
                                             double countConsume = System.Convert.ToDouble(_countConsumeEdit.EditValue);
                                            if (countConsume.isLessThan((int)consume * packRatio)) {
                                               _material.CountConsume = (int)consume * packRatio;
                                             }
                                           }
                                         };

    }

    /// <summary>
    /// Add mode starts with a placeholder name and the inventory time from the login info; the
    /// category row stays visible so the user picks one. Returns null on cancel or on a failed
    /// save.
    /// </summary>
    public static Material PerformAdd() {
      var mf = new MaterialForm {
                                  _mode = Mode.Add,
                                  _material = new Material {
                                                            Name = "新建材料",
                                                            LastInventoryTime = LoginInfo.Instance.SystemDateTime
                                                          }
                                };
      mf.InitPrepare();
      mf.invalidateStates();
      mf.ShowDialog();
      if (mf.DialogResult == DialogResult.OK && mf.SaveMaterial(mf._material)) {
        return mf._material;
      }
      return null;
    }

    /// <summary>
    /// The caller fixes the category: sortId goes into the material, and sortName is only the text
    /// the category editor shows.
    /// </summary>
    public static Material PerformCreate(string sortId, string sortName) {
      var mf = new MaterialForm {
                                  _mode = Mode.Create,
                                  _material = new Material {
                                                            MaterialSortId = sortId,
                                                            Name = "新建材料",
                                                            LastInventoryTime = LoginInfo.Instance.SystemDateTime
                                                          }
                                };
      // The category editor has no data binding, so this text is not replaced when the binding
      // source is set.
      mf._sortComboBoxEdit.EditValue = sortName;
      mf.InitPrepare();
      mf.invalidateStates();
      mf.ShowDialog();
      if (mf.DialogResult == DialogResult.OK && mf.SaveMaterial(mf._material)) {
        return mf._material;
      }
      return null;
    }

    /// <summary>
    /// Returns false if no material loads for the id; otherwise it reports whether the dialog
    /// closed with OK and the save succeeded.
    /// </summary>
    public static bool PerformEdit(string materialId, string sortName) {
      Material material = DbManager.Database.LoadMaterial(materialId);
      if (material == null) {
        return false;
      }
      var mf = new MaterialForm {
                                  _mode = Mode.Edit,
                                  _material = material
                                };
      mf._sortComboBoxEdit.EditValue = sortName;
      // OK stays disabled until one of the watched editors changes.
      mf._okButton.Enabled = false;
      mf.InitPrepare();
      mf.invalidateStates();
      mf.ShowDialog();
      return mf.DialogResult == DialogResult.OK && mf.SaveMaterial(mf._material);
    }

    /// <summary>
    /// Copies four editor values into the material; price goes into CostPrice, while the price
    /// editor's binding writes MarketPrice.
    /// </summary>
    public Material Result {
      get {
        _material.Name = _nameEdit.Text;
        _material.PackUnit = _unitEdit.Text;
        _material.CostPrice = System.Convert.ToDouble(_priceEdit.EditValue);
        _material.Brand = _brandEdit.Text;
        return _material;
      }
    }

    void _sortComboBoxEdit_CloseUp(object sender, CloseUpEventArgs e) {
      // Only a normal close or a button click accepts; on any other close the editor keeps its old
      // value and the material's category id is unchanged.
      e.AcceptValue = e.CloseMode == PopupCloseMode.Normal || e.CloseMode == PopupCloseMode.ButtonClick;
      if (e.AcceptValue) {
        _material.MaterialSortId = _sortPopup.Result.Id;
        e.Value = _sortPopup.Result.ToString();
      }
    }

    void _sortComboBoxEdit_Popup(object sender, EventArgs e) {
      // Reloads the popup's data each time it opens.
      _sortPopup.RefreshData();
    }

    private Material _material;
    private Mode _mode;

    private void InitPrepare() {
      _MaterialBindingSource.DataSource = _material;
    }

    void _okButton_Click(object sender, EventArgs e) {
      // A failed validation sets None, which keeps the dialog open; Cancel closes it through the
      // button's designer-set DialogResult.
      DialogResult = _validationProvider.Validate() ? DialogResult.OK : DialogResult.None;
    }

    void editor_EditValueChanged(object sender, EventArgs e) {
      _okButton.Enabled = true;
    }

    private void invalidateStates() {
      switch (_mode) {
        // Only Add lets the user choose a category; Create and Edit already have one.
        case Mode.Add:
        _sortlayoutControl.show(true);
        break;
        case Mode.Create:
                case Mode.Edit:
        _sortlayoutControl.hide();
          break;
      }
    }

    /// <summary>
    /// Runs after ShowDialog returns, so the error box uses the closed form as its owner.
    /// </summary>
    private bool SaveMaterial(Material material) {
      var database = DbManager.Database;
      database.BeginTransaction(material);
      try {
        database.SaveMaterial(material);
        database.Commit();
        return true;
      }
      catch (Exception ex) {
        database.Rollback();
        __log.Error("保存材料失败", ex);
        UiUtil.mbError(this, ex.Message, "保存材料失败");
      }
      return false;
    }
  }
}
