/*
 * Edits three kinds of settings in one dialog: two software parameters held in
 * SoftConfig.Instance, the list of order progresses, and the list of order features with their
 * colours. Execute loads everything into bound lists and records each loaded row's name, and its
 * colour for features. Rows deleted in the dialog are queued, and nothing reaches the database
 * until OK. The OK handler validates the names, then save writes the config, the deletions and the
 * new or changed rows in one transaction. It rolls everything back on error and, on success, tells
 * the other clients through NetClient to reload the parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using log4net;
using TorneDex.Database;
using TorneDex.Net;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 参数设置：软件参数（是否可改经手人、单据编号的计数周期）、订单进度与订单特征。
    /// 确定后一并保存，并通知其他客户端重新读取参数。
    /// </summary>
    public partial class SetupParametersForm : XtraForm
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(SetupParametersForm));
        /// <summary>
        /// Known colour names offered for features; Color.FromName turns a picked name back into a
        /// Color, and Color.Name gives the name back for display and comparison.
        /// </summary>
        private static readonly string[] FeatureColors =
        {
            "Black", "Red", "Blue", "Green", "Orange", "Purple", "Brown", "Magenta", "Teal", "Gray"
        };

        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// These lists are bound to the grids, so rows added, removed or edited here show at once,
        /// and they are what save walks over.
        /// </summary>
        private readonly BindingList<OrderProgress> _progresses = new BindingList<OrderProgress>();
        private readonly OrderFeatureCollection _features = new OrderFeatureCollection();
        /// <summary>
        /// Saved rows removed in the dialog are deleted from the database on save; rows never saved
        /// are simply dropped.
        /// </summary>
        private readonly List<OrderProgress> _deletedProgresses = new List<OrderProgress>();
        private readonly List<OrderFeature> _deletedFeatures = new List<OrderFeature>();
        /// <summary>
        /// Name (and colour) each saved row had when loaded, so only changed rows are saved.
        /// </summary>
        private readonly Dictionary<OrderProgress, string> _loadedProgressNames = new Dictionary<OrderProgress, string>();
        /// <summary>
        /// Holds Name + "|" + colour name, e.g. "Urgent|Red"; picking Blue makes the current key
        /// "Urgent|Blue", which differs, so the feature is saved.
        /// </summary>
        private readonly Dictionary<OrderFeature, string> _loadedFeatures = new Dictionary<OrderFeature, string>();

        public SetupParametersForm()
        {
            InitializeComponent();

            // The three counting periods for document numbers; the editor allows no typing, so the
            // period is one of these or empty.
            _indexLimitEdit.Properties.Items.AddRange(new object[] { "天", "月", "年" });
            _featureColorEdit.Properties.Items.AddRange(FeatureColors);
            _progressGrid.DataSource = _progresses;
            _featureGrid.DataSource = _features;

            _addProgressButton.Click += delegate
            {
                _progresses.Add(new OrderProgress());
                // Focuses the new last row so the user can type its name straight away.
                _progressGridView.FocusedRowHandle = _progressGridView.RowCount - 1;
            };
            _deleteProgressButton.Click += delegate
            {
                var progress = _progressGridView.GetFocusedRow() as OrderProgress;
                if (progress != null)
                {
                    // Only a row with a real Id exists in the database and needs a delete.
                    if (progress.Id != OrderProgress.NullId)
                    {
                        _deletedProgresses.Add(progress);
                    }
                    // By reference: new progresses all carry NullId and compare equal.
                    for (int i = 0; i < _progresses.Count; i++)
                    {
                        if (ReferenceEquals(_progresses[i], progress))
                        {
                            _progresses.RemoveAt(i);
                            break;
                        }
                    }
                }
            };
            _addFeatureButton.Click += delegate
            {
                _features.Add(new OrderFeature());
                _featureGridView.FocusedRowHandle = _featureGridView.RowCount - 1;
            };
            _deleteFeatureButton.Click += delegate
            {
                var feature = _featureGridView.GetFocusedRow() as OrderFeature;
                if (feature != null)
                {
                    // A feature with no Id is only removed from the list; one with an Id is also
                    // queued for deletion.
                    if (!string.IsNullOrEmpty(feature.Id))
                    {
                        _deletedFeatures.Add(feature);
                    }
                    _features.Remove(feature);
                }
            };
            // Moving between rows keeps the colour picker in step with the focused feature.
            _featureGridView.FocusedRowChanged += delegate { showFeatureColor(); };
            _featureColorEdit.SelectedIndexChanged += delegate
            {
                var feature = _featureGridView.GetFocusedRow() as OrderFeature;
                // Index -1 (nothing picked, e.g. after showFeatureColor clears the value) leaves
                // the colour untouched.
                if (feature != null && _featureColorEdit.SelectedIndex >= 0)
                {
                    feature.Color = Color.FromName(_featureColorEdit.Text);
                    _featureGridView.RefreshData();
                }
            };
            // The colour column is read-only and shows the Color's name rather than its default
            // text.
            _featureGridView.CustomColumnDisplayText += (sender, e) =>
            {
                if (e.Column == _colFeatureColor && e.Value is Color)
                {
                    e.DisplayText = ((Color)e.Value).Name;
                }
            };
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// Shows the settings; true when they were saved.
        /// </summary>
        public bool Execute()
        {
            try
            {
                // A load failure is reported and the dialog never opens, so half-loaded lists are
                // not shown.
                load();
            }
            catch (Exception ex)
            {
                _log.Error("读取参数失败", ex);
                UiUtil.mbError(this, ex.Message, "读取参数失败");
                return false;
            }
            // True only after a successful save, since the OK handler sets OK only then.
            return ShowDialog() == DialogResult.OK;
        }

        private void load()
        {
            // Refreshes SoftConfig.Instance from the database before the check box and period are
            // read from it.
            _db.LoadSoftConfig();
            // The latest setting is shown, also when it takes effect only from tomorrow.
            _canChangeHandlerCheck.Checked = SoftConfig.Instance.CanChangeHanlder;
            _indexLimitEdit.EditValue = SoftConfig.Instance.IndexLimit;

            foreach (OrderProgress progress in _db.LoadOrderProgresses())
            {
                _progresses.Add(progress);
                _loadedProgressNames[progress] = progress.Name;
            }
            foreach (OrderFeature feature in _db.LoadOrderFeatures())
            {
                _features.Add(feature);
                _loadedFeatures[feature] = feature.Name + "|" + feature.Color.Name;
            }
            showFeatureColor();
        }

        private void showFeatureColor()
        {
            var feature = _featureGridView.GetFocusedRow() as OrderFeature;
            // With no focused row the picker is disabled and cleared.
            _featureColorEdit.Enabled = feature != null;
            _featureColorEdit.EditValue = feature == null ? null : feature.Color.Name;
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // None keeps the dialog open until the settings are saved.
            DialogResult = DialogResult.None;
            // Posts any open cell editors so check and save see the typed names.
            _progressGridView.PostEditor();
            _featureGridView.PostEditor();

            string error = check();
            if (error != null)
            {
                UiUtil.mbError(this, error, "无法保存");
                return;
            }
            if (save())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private string check()
        {
            // Empty names are checked first, which keeps the Trim below from meeting a null Name.
            if (_progresses.Any(p => string.IsNullOrWhiteSpace(p.Name)))
            {
                return "订单进度的名称不能为空";
            }
            // Names are compared after trimming: "Done" and "Done " form one group of two and are
            // refused. Deleted rows are no longer in the list, so a new row may reuse a deleted
            // row's name.
            if (_progresses.GroupBy(p => p.Name.Trim()).Any(g => g.Count() > 1))
            {
                return "订单进度的名称不能重复";
            }
            if (_features.Any(f => string.IsNullOrWhiteSpace(f.Name)))
            {
                return "订单特征的名称不能为空";
            }
            if (_features.GroupBy(f => f.Name.Trim()).Any(g => g.Count() > 1))
            {
                return "订单特征的名称不能重复";
            }
            return null;
        }

        private bool save()
        {
            _db.BeginTransaction("参数设置", null);
            try
            {
                saveSoftConfig();
                // Deletions run before the saves, all inside the one transaction.
                foreach (OrderProgress progress in _deletedProgresses)
                {
                    _db.DeleteOrderProgress(progress);
                }
                foreach (OrderProgress progress in _progresses)
                {
                    string loadedName;
                    // A row missing from the loaded names, or renamed, is saved; unchanged loaded
                    // rows are skipped.
                    if (!_loadedProgressNames.TryGetValue(progress, out loadedName) || loadedName != progress.Name)
                    {
                        _db.SaveOrderProgress(progress);
                    }
                }
                foreach (OrderFeature feature in _deletedFeatures)
                {
                    _db.DeleteOrderFeature(feature);
                }
                foreach (OrderFeature feature in _features)
                {
                    string loaded;
                    if (!_loadedFeatures.TryGetValue(feature, out loaded) || loaded != feature.Name + "|" + feature.Color.Name)
                    {
                        _db.SaveOrderFeature(feature);
                    }
                }
                _db.Commit();
            }
            catch (Exception ex)
            {
                // The lists, the deletion queues and the loaded snapshots stay as they are, so
                // pressing OK again retries the same writes.
                _db.Rollback();
                // The settings in memory go back to what the database holds.
                _db.LoadSoftConfig();
                _log.Error("保存参数失败", ex);
                UiUtil.mbError(this, ex.Message, "保存参数失败");
                return false;
            }

            // The other clients read the settings again.
            NetClient.Instance.SoftConfigChange();
            return true;
        }

        /// <summary>
        /// A new counting period takes effect tomorrow: ids handed out today keep today's rule,
        /// so no number is given twice.
        /// </summary>
        private void saveSoftConfig()
        {
            // This is the text of the non-editable combo: it is empty when nothing is picked,
            // which leaves the period as it was.
            string limit = _indexLimitEdit.Text;
            if (!string.IsNullOrEmpty(limit) && limit != SoftConfig.Instance.IndexLimit)
            {
                // OldConfig.IndexLimit takes CurrSoftConfig()'s period before Instance is given
                // the new one.
                SoftConfig.OldConfig.IndexLimit = SoftConfig.CurrSoftConfig().IndexLimit;
                SoftConfig.Instance.IndexLimit = limit;
                // ConfigTime is midnight after the system date: a change made at 15:30 starts
                // counting at the next 00:00.
                SoftConfig.Instance.ConfigTime = LoginInfo.Instance.SystemDateTime.Date.AddDays(1);
            }
            // The handler flag needs no delay and is written on every save.
            SoftConfig.Instance.CanChangeHanlder = _canChangeHandlerCheck.Checked;
            _db.SaveSoftConfig();
        }
    }
}
