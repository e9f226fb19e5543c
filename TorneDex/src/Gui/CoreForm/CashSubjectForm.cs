/*
 * Edits one cash receipt or cash payment bill that belongs to an order or an outsourced task, with
 * captions and rounding-off controls chosen by the bill's direction. A new bill enters through
 * CreateCashBill as a modal dialog that counts as exclusive. An existing bill enters through
 * EditCashBill as a modeless window that asks NetClient for the lock, and switchEditMode runs
 * again when the answer arrives. The flags _isCreate, _isExclusive and _isSave together decide the
 * title, which buttons are enabled and whether the editors stay writable. Save copies editor
 * values into the bill and its order inside one database transaction. Delete first asks the server
 * whether the parent is locked, then removes the bill in a transaction from the callback thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using log4net;
using TorneDex.Properties;
using TorneDex.Reports;
using TorneDex.Net;
using TorneDex.Util;
using GalvaDor.Core;
using GalvaDor.Util;
using TorneDex.Database;
using EvmeZa;
using GalvaDor.Net;
using GalvaDor.Database;
using TorneDex;
using System.Drawing;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// Most handlers read _cashBill directly, so CreateCashBill or EditCashBill must assign it
    /// before the user can act on the form.
    /// </summary>
    public class CashSubjectForm : RibbonForm
    {
        /// <summary>
        /// Each table must have an entry for every direction used, or the lookups throw
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> OP_STRS = new Dictionary<CashflowDirection, string>
                {{CashflowDirection.In, "订单现收"}, {CashflowDirection.Out, "外协支出"}};
        /// <summary>
        /// Supplies the ribbon page caption for the current direction.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> TITLE_STRS = new Dictionary<CashflowDirection, string>
                {{CashflowDirection.In, "现收单"}, {CashflowDirection.Out, "现付单"}};
        /// <summary>
        /// Used only in the error text of the subject field's validation rule.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> NAME_STRS = new Dictionary<CashflowDirection, string>
                {{CashflowDirection.In, "收入名目"}, {CashflowDirection.Out, "支出名目"}};
        /// <summary>
        /// Supplies both the amount field's label and the amount rule's error text.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> AMOUNT_STRS = new Dictionary<CashflowDirection, string>
                {{CashflowDirection.In, "现收金额"}, {CashflowDirection.Out, "现付金额"}};

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.BarButtonItem _deleteCmd;
        private DevExpress.XtraBars.BarButtonItem _jiZhangCmd;
        private DevExpress.XtraBars.BarButtonItem _jieSuanCmd;
        private DevExpress.XtraBars.BarButtonItem _feiDanCmd;
        private DevExpress.XtraBars.BarButtonItem _printPreviewCmd;
        private DevExpress.XtraBars.BarButtonItem _printCmd;
        private DevExpress.XtraBars.BarButtonItem _openAttachFolderCmd;
        private DevExpress.XtraBars.BarButtonItem _designReportCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _dyRibbonGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit _amountEdit;
        private DevExpress.XtraEditors.DateEdit _dateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _handleByEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem _amountLayoutItem;
        private DevExpress.XtraEditors.MemoEdit _remarkMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit _financialTargetCombo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit _payMethodEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit _oddCashEdit;
        private DevExpress.XtraLayout.LayoutControlItem _oddControlItem;
        private DevExpress.XtraEditors.CheckEdit _overOderCashEdit;
        private DevExpress.XtraLayout.LayoutControlItem _overOderControlItem;
        private DevExpress.XtraEditors.TextEdit _UnCollectEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarButtonItem _saveCmd;
        private DevExpress.XtraEditors.PopupContainerEdit _cashSubjectEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        /// <summary>
        /// Taken once when the form is built. Transactions, saves, deletes and the
        /// permission-change event all go through this one instance.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
        private readonly ILog _log = LogManager.GetLogger(typeof (CashSubjectForm));

        /// <summary>
        /// The bill being edited. Its Order or OutSourcedTask decides which parent is updated on
        /// save and on delete.
        /// </summary>
        private CashBill _cashBill;
        /// <summary>
        /// True when this form holds the bill's lock. Save and delete refuse to run without it.
        /// </summary>
        private bool _isExclusive;
        /// <summary>
        /// True once the bill is stored. This turns on printing and locks the editors.
        /// </summary>
        private bool _isSave;
        /// <summary>
        /// True while the bill has not yet been saved for the first time.
        /// </summary>
        private bool _isCreate;
        /// <summary>
        /// Rules are attached in setupValidationRules and checked in validate. Failures show as
        /// tooltips on the offending editors.
        /// </summary>
        private readonly DXValidationProvider _validationProvider = new AutoTooltipValidationProvider();
        /// <summary>
        /// Stays In until switchEditMode runs. setupValidationRules reads it to word its error
        /// texts.
        /// </summary>
        private CashflowDirection _direction = CashflowDirection.In;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon and the layout. Captions set here for the page and the amount item are
        /// overwritten by switchEditMode, and no event handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CashSubjectForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject buttonEditExplorerButton = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject buttonEdit1 = new DevExpress.Utils.SerializableAppearanceObject();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._deleteCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jiZhangCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jieSuanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._feiDanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printCmd = new DevExpress.XtraBars.BarButtonItem();
            this._openAttachFolderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportCmd = new DevExpress.XtraBars.BarButtonItem();
            this._saveCmd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._dyRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._cashSubjectEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._UnCollectEdit = new DevExpress.XtraEditors.TextEdit();
            this._oddCashEdit = new DevExpress.XtraEditors.TextEdit();
            this._payMethodEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._financialTargetCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this._remarkMemo = new DevExpress.XtraEditors.MemoEdit();
            this._amountEdit = new DevExpress.XtraEditors.TextEdit();
            this._handleByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._dateEdit = new DevExpress.XtraEditors.DateEdit();
            this._overOderCashEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this._oddControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this._amountLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._overOderControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cashSubjectEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UnCollectEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._oddCashEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handleByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._overOderCashEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._oddControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._overOderControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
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
            this._deleteCmd,
            this._jiZhangCmd,
            this._jieSuanCmd,
            this._feiDanCmd,
            this._printPreviewCmd,
            this._printCmd,
            this._openAttachFolderCmd,
            this._designReportCmd,
            this._saveCmd});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 14;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(676, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _deleteCmd
            // 
            this._deleteCmd.Caption = "删除";
            this._deleteCmd.Id = 3;
            this._deleteCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteCmd.LargeGlyph")));
            this._deleteCmd.Name = "_deleteCmd";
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
            // _printPreviewCmd
            // 
            this._printPreviewCmd.Caption = "打印预览";
            this._printPreviewCmd.Description = "预览报表";
            this._printPreviewCmd.Id = 7;
            this._printPreviewCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewCmd.LargeGlyph")));
            this._printPreviewCmd.Name = "_printPreviewCmd";
            toolTipTitleItem1.Text = "预览";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "预览报表";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._printPreviewCmd.SuperTip = superToolTip1;
            // 
            // _printCmd
            // 
            this._printCmd.Caption = "打印";
            this._printCmd.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
            this._printCmd.Id = 8;
            this._printCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this._printCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printCmd.LargeGlyph")));
            this._printCmd.Name = "_printCmd";
            toolTipTitleItem2.Text = "打印 (Ctrl+P)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._printCmd.SuperTip = superToolTip2;
            // 
            // _openAttachFolderCmd
            // 
            this._openAttachFolderCmd.Caption = "附属文件夹";
            this._openAttachFolderCmd.Id = 10;
            this._openAttachFolderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this._openAttachFolderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_openAttachFolderCmd.LargeGlyph")));
            this._openAttachFolderCmd.Name = "_openAttachFolderCmd";
            toolTipTitleItem3.Text = "附属文件夹 (Ctrl+E)";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "通过资源浏览器浏打开关联目录，通过文件操作增加附件";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._openAttachFolderCmd.SuperTip = superToolTip3;
            // 
            // _designReportCmd
            // 
            this._designReportCmd.Caption = "设计报表";
            this._designReportCmd.Description = "在打印前修改报表样式";
            this._designReportCmd.Id = 11;
            this._designReportCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this._designReportCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportCmd.LargeGlyph")));
            this._designReportCmd.Name = "_designReportCmd";
            toolTipTitleItem4.Text = "设计报表 (Ctrl+D)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "在打印前修改报表样式";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._designReportCmd.SuperTip = superToolTip4;
            // 
            // _saveCmd
            // 
            this._saveCmd.Caption = "保存";
            this._saveCmd.Id = 12;
            this._saveCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._saveCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveCmd.LargeGlyph")));
            this._saveCmd.Name = "_saveCmd";
            toolTipTitleItem5.Text = "保存 (Ctrl+S)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "保存当前现收单/现付单";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._saveCmd.SuperTip = superToolTip5;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup,
            this._dyRibbonGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "现付单";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._saveCmd);
            this._czRibbonGroup.ItemLinks.Add(this._deleteCmd);
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.ShowCaptionButton = false;
            this._czRibbonGroup.Text = "操作";
            // 
            // _dyRibbonGroup
            // 
            this._dyRibbonGroup.ItemLinks.Add(this._printPreviewCmd);
            this._dyRibbonGroup.ItemLinks.Add(this._printCmd);
            this._dyRibbonGroup.ItemLinks.Add(this._designReportCmd);
            this._dyRibbonGroup.Name = "_dyRibbonGroup";
            this._dyRibbonGroup.ShowCaptionButton = false;
            this._dyRibbonGroup.Text = "打印";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._cashSubjectEdit);
            this.layoutControl1.Controls.Add(this._UnCollectEdit);
            this.layoutControl1.Controls.Add(this._oddCashEdit);
            this.layoutControl1.Controls.Add(this._payMethodEdit);
            this.layoutControl1.Controls.Add(this._financialTargetCombo);
            this.layoutControl1.Controls.Add(this._remarkMemo);
            this.layoutControl1.Controls.Add(this._amountEdit);
            this.layoutControl1.Controls.Add(this._handleByEdit);
            this.layoutControl1.Controls.Add(this._dateEdit);
            this.layoutControl1.Controls.Add(this._overOderCashEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 147);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this.layoutControl1.OptionsView.HighlightFocusedItem = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(676, 291);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _cashSubjectEdit
            // 
            this._cashSubjectEdit.Location = new System.Drawing.Point(64, 12);
            this._cashSubjectEdit.MenuManager = this._ribbon;
            this._cashSubjectEdit.Name = "_cashSubjectEdit";
            this._cashSubjectEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cashSubjectEdit.Size = new System.Drawing.Size(600, 20);
            this._cashSubjectEdit.StyleController = this.layoutControl1;
            this._cashSubjectEdit.TabIndex = 14;
            // 
            // _UnCollectEdit
            // 
            this._UnCollectEdit.Location = new System.Drawing.Point(64, 108);
            this._UnCollectEdit.MenuManager = this._ribbon;
            this._UnCollectEdit.Name = "_UnCollectEdit";
            this._UnCollectEdit.Properties.DisplayFormat.FormatString = "c2";
            this._UnCollectEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._UnCollectEdit.Properties.ReadOnly = true;
            this._UnCollectEdit.Size = new System.Drawing.Size(127, 20);
            this._UnCollectEdit.StyleController = this.layoutControl1;
            this._UnCollectEdit.TabIndex = 13;
            // 
            // _oddCashEdit
            // 
            this._oddCashEdit.Location = new System.Drawing.Point(255, 108);
            this._oddCashEdit.MenuManager = this._ribbon;
            this._oddCashEdit.Name = "_oddCashEdit";
            this._oddCashEdit.Properties.DisplayFormat.FormatString = "c2";
            this._oddCashEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._oddCashEdit.Properties.ReadOnly = true;
            this._oddCashEdit.Size = new System.Drawing.Size(93, 20);
            this._oddCashEdit.StyleController = this.layoutControl1;
            this._oddCashEdit.TabIndex = 11;
            // 
            // _payMethodEdit
            // 
            this._payMethodEdit.Location = new System.Drawing.Point(412, 76);
            this._payMethodEdit.MenuManager = this._ribbon;
            this._payMethodEdit.Name = "_payMethodEdit";
            this._payMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._payMethodEdit.Size = new System.Drawing.Size(252, 20);
            this._payMethodEdit.StyleController = this.layoutControl1;
            this._payMethodEdit.TabIndex = 10;
            // 
            // _financialTargetCombo
            // 
            this._financialTargetCombo.Location = new System.Drawing.Point(412, 108);
            this._financialTargetCombo.MenuManager = this._ribbon;
            this._financialTargetCombo.Name = "_financialTargetCombo";
            this._financialTargetCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._financialTargetCombo.Size = new System.Drawing.Size(252, 20);
            this._financialTargetCombo.StyleController = this.layoutControl1;
            this._financialTargetCombo.TabIndex = 9;
            // 
            // _remarkMemo
            // 
            this._remarkMemo.Location = new System.Drawing.Point(64, 140);
            this._remarkMemo.MenuManager = this._ribbon;
            this._remarkMemo.Name = "_remarkMemo";
            this._remarkMemo.Size = new System.Drawing.Size(600, 139);
            this._remarkMemo.StyleController = this.layoutControl1;
            this._remarkMemo.TabIndex = 8;
            // 
            // _amountEdit
            // 
            this._amountEdit.Location = new System.Drawing.Point(64, 76);
            this._amountEdit.MenuManager = this._ribbon;
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._amountEdit.Properties.Mask.BeepOnError = true;
            this._amountEdit.Properties.Mask.EditMask = "n2";
            this._amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._amountEdit.Size = new System.Drawing.Size(127, 20);
            this._amountEdit.StyleController = this.layoutControl1;
            this._amountEdit.TabIndex = 7;
            // 
            // _handleByEdit
            // 
            this._handleByEdit.Location = new System.Drawing.Point(64, 44);
            this._handleByEdit.MenuManager = this._ribbon;
            this._handleByEdit.Name = "_handleByEdit";
            this._handleByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonEditExplorerButton, "", null, null, true)});
            this._handleByEdit.Properties.ReadOnly = true;
            this._handleByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._handleByEdit.Size = new System.Drawing.Size(284, 20);
            this._handleByEdit.StyleController = this.layoutControl1;
            this._handleByEdit.TabIndex = 5;
            // 
            // _dateEdit
            // 
            this._dateEdit.EditValue = null;
            this._dateEdit.Location = new System.Drawing.Point(412, 44);
            this._dateEdit.MenuManager = this._ribbon;
            this._dateEdit.Name = "_dateEdit";
            this._dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonEdit1, "", null, null, true)});
            this._dateEdit.Properties.Mask.EditMask = "f";
            this._dateEdit.Properties.ReadOnly = true;
            this._dateEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.False;
            this._dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dateEdit.Size = new System.Drawing.Size(252, 20);
            this._dateEdit.StyleController = this.layoutControl1;
            this._dateEdit.TabIndex = 6;
            // 
            // _overOderCashEdit
            // 
            this._overOderCashEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._overOderCashEdit.Location = new System.Drawing.Point(255, 76);
            this._overOderCashEdit.MenuManager = this._ribbon;
            this._overOderCashEdit.Name = "_overOderCashEdit";
            this._overOderCashEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._overOderCashEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._overOderCashEdit.Properties.Appearance.Options.UseFont = true;
            this._overOderCashEdit.Properties.Appearance.Options.UseForeColor = true;
            this._overOderCashEdit.Properties.Caption = "是否抹零";
            this._overOderCashEdit.Size = new System.Drawing.Size(93, 19);
            this._overOderCashEdit.StyleController = this.layoutControl1;
            this._overOderCashEdit.TabIndex = 12;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem9,
            this._oddControlItem,
            this.layoutControlItem3,
            this._amountLayoutItem,
            this._overOderControlItem,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(676, 291);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._handleByEdit;
            this.layoutControlItem2.CustomizationFormText = "经手人";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(348, 32);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = "经手人";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._remarkMemo;
            this.layoutControlItem5.CustomizationFormText = "说明备注";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(664, 151);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Text = "说明备注";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._payMethodEdit;
            this.layoutControlItem4.CustomizationFormText = "支付方式";
            this.layoutControlItem4.Location = new System.Drawing.Point(348, 64);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(316, 32);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Text = "支付方式";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._financialTargetCombo;
            this.layoutControlItem1.CustomizationFormText = "支付帐号";
            this.layoutControlItem1.Location = new System.Drawing.Point(348, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(316, 32);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = "操作帐户";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._UnCollectEdit;
            this.layoutControlItem9.CustomizationFormText = "未结";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(191, 32);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Text = "未结金额";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _oddControlItem
            // 
            this._oddControlItem.Control = this._oddCashEdit;
            this._oddControlItem.CustomizationFormText = "抹零金额";
            this._oddControlItem.Location = new System.Drawing.Point(191, 96);
            this._oddControlItem.Name = "_oddControlItem";
            this._oddControlItem.Size = new System.Drawing.Size(157, 32);
            this._oddControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._oddControlItem.Text = "抹零金额";
            this._oddControlItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._dateEdit;
            this.layoutControlItem3.CustomizationFormText = "业务时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(348, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(316, 32);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Text = "业务时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _amountLayoutItem
            // 
            this._amountLayoutItem.Control = this._amountEdit;
            this._amountLayoutItem.CustomizationFormText = "支出金额";
            this._amountLayoutItem.Location = new System.Drawing.Point(0, 64);
            this._amountLayoutItem.Name = "_amountLayoutItem";
            this._amountLayoutItem.Size = new System.Drawing.Size(191, 32);
            this._amountLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._amountLayoutItem.Text = "支出金额";
            this._amountLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _overOderControlItem
            // 
            this._overOderControlItem.Control = this._overOderCashEdit;
            this._overOderControlItem.CustomizationFormText = "layoutControlItem8";
            this._overOderControlItem.Location = new System.Drawing.Point(191, 64);
            this._overOderControlItem.Name = "_overOderControlItem";
            this._overOderControlItem.Size = new System.Drawing.Size(157, 32);
            this._overOderControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._overOderControlItem.Text = "抹零";
            this._overOderControlItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._cashSubjectEdit;
            this.layoutControlItem6.CustomizationFormText = "费用科目";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Text = "费用科目";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // CashSubjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 438);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashSubjectForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建费用单";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cashSubjectEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UnCollectEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._oddCashEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handleByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._overOderCashEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._oddControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._overOderControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        public CashSubjectForm()
        {
            // Must come first, because every control field below stays null until this call
            // creates it.
            InitializeComponent();

            // Each ribbon button is bound to its handler here rather than in the designer code.
            this._saveCmd.ItemClick += this._save_ItemClick;
            this._deleteCmd.ItemClick += this._deleteCmd_ItemClick;
            this._printPreviewCmd.ItemClick += this._printPreviewCmd_ItemClick;
            this._printCmd.ItemClick += this._printCmd_ItemClick;
            this._designReportCmd.ItemClick += this._designReportCmd_ItemClick;

            // Ticking or clearing rounding-off moves the remainder between the rounding-off box
            // and the outstanding box.
            this._overOderCashEdit.CheckedChanged += this._overOderCashEdit_CheckedChanged;
            // The amount shares the checkbox handler so the rounding-off figures follow every
            // edit.
            this._amountEdit.EditValueChanged += this._overOderCashEdit_CheckedChanged;
            // Changing the pay method reloads the account list to match it.
            this._payMethodEdit.SelectedValueChanged += this._payMethodEdit_SelectedValueChanged;

            // Runs once the form loads, so button visibility matches permissions from the first
            // display.
            this.Load += (sender, e) =>
                {
                    applySecurityStrategy();
                };
            // Rerun whenever the security strategy changes, so button visibility tracks current
            // permissions.
            _db.SecurityStrategyChanged += applySecurityStrategy;

            // The server-side open is released only if this form held it exclusively.
            this.Closed += (sender, args) =>
                {
                    // _db outlives the form, so leaving this subscription would keep calling into
                    // the closed form's controls.
                    _db.SecurityStrategyChanged -= applySecurityStrategy;
                    if (_isExclusive)
                    {
                        if (_cashBill != null)
                        {
                            // No callback is passed, so the result of the release is not handled.
                            NetClient.Instance.CloseData(_cashBill.Id, null);
                        }
                    }
                };
        }

        private void OpenData()
        {
            // The response may arrive off the UI thread, so the mode switch is marshalled with
            // Invoke. Once exclusivity is true, a later failed response never clears it.
            NetClient.Instance.OpenData(_cashBill.Id,
                                        response =>
                                        {
                                            if (!_isExclusive)
                                            {
                                                this._isExclusive = response.Success;
                                            }
                                            // After the lock answer arrives, this refreshes the
                                            // title suffix, the delete button and the editor
                                            // state.
                                            this.Invoke(
                                                new Action(() => switchEditMode(_cashBill.CashflowDirection)));
                                        });
        }

        /// <summary>
        /// Brings an already open form for this bill id to the front. Returns false when none is
        /// open, so the caller can open a new one.
        /// </summary>
        public static bool ActivateInstance(string cashBillId)
        {
            // Searches the open CashSubjectForm windows and matches on the bill id. A form whose
            // _cashBill is still unset is skipped.
            CashSubjectForm form = UiUtil.FindForms<CashSubjectForm>().FirstOrDefault(f => f._cashBill != null && f._cashBill.Id.Equals(cashBillId));
            if (form != null)
            {
                // Un-minimises and focuses the existing window instead of opening a second editor
                // for the same bill.
                UiUtil.RestoreAndSetForeground(form);
            }
            return form != null;
        }

        /// <summary>
        /// Blocks until the dialog closes. Returns true only if a save reached the end of its try
        /// block.
        /// </summary>
        public bool CreateCashBill(CashBill bill)
        {
            this._cashBill = bill;
            this._isSave = false;
            this._isCreate = true;
            // A new bill is taken as exclusive without asking the server.
            this._isExclusive = true;
            // Must precede reset: reset calls setupValidationRules, which reads _direction, and
            // switchEditMode is what sets it.
            switchEditMode(bill.CashflowDirection);
            reset();
            // Modal. _save_ItemClick sets _isSave, and its value is returned after the dialog
            // closes.
            ShowDialog();
            return _isSave;
        }

        public void EditCashBill(CashBill bill)
        {
            // Show comes before OpenData so the window handle exists when the callback calls
            // Invoke. Control.Invoke throws without a handle.
            Show();
            // Assigned after Show. _isSave true makes the bill open with its editors locked and
            // printing enabled.
            _cashBill = bill;
            _isSave = true;
            _isCreate = false;
            // The answer arrives later. Until then _isExclusive keeps its current value, and
            // switchEditMode has not yet run for this bill.
            OpenData();
            // Because _isCreate is false, the handler and the time come from the stored bill
            // rather than from the login.
            reset();
        }

        /// <summary>
        /// Called when a bill is created, after each lock answer and after each save of an existing
        /// bill. It derives all captions and button states from the flags, so it can be run again
        /// without harm.
        /// </summary>
        private void switchEditMode(CashflowDirection direction)
        {
            // The exclusive or read-only suffix is shown only for existing bills. A new bill is
            // always treated as exclusive.
            if (!_isCreate)
            {
                Text = OP_STRS[direction] + (_isExclusive ? "[独占]" : "[只读]");
            }
            else
            {
                Text = OP_STRS[direction];
            }
            // Stored so that later validation rules word their errors for this direction.
            _direction = direction;
            ribbonPage1.Text = TITLE_STRS[direction];
            _amountLayoutItem.Text = AMOUNT_STRS[direction];
            // 支付方式是一个combo box，里面存放所有支付方式字符串；
            _payMethodEdit.Properties.Items.Clear();
            // The items are cleared first, so running this method again leaves no duplicate pay
            // methods in the list.
            _payMethodEdit.fillItems(PayMethod.Method());

            // Rounding-off applies only to receipts, so these items are hidden for payments.
            _overOderControlItem.show(direction == CashflowDirection.In);
            _oddControlItem.show(direction == CashflowDirection.In);

            // Delete needs a bill that already exists and whose lock this form holds.
            _deleteCmd.Enabled = !_isCreate && _isExclusive;
            // For a new bill, _isSave is false and the bill is transient, so Save is enabled.
            // After a successful save, _isSave becomes true and Save turns off.
            _saveCmd.Enabled = !_isSave && _cashBill.Persistence.IsTransient;
            // A report needs a stored bill, so the three print commands follow _isSave.
            _printPreviewCmd.Enabled = _isSave;
            _printCmd.Enabled = _isSave;
            _designReportCmd.Enabled = _isSave;

            // A saved bill is shown read-only. Nothing in this method turns the editors back on.
            if (_isSave)
            {
                _cashSubjectEdit.setEditable(false);
                _handleByEdit.setEditable(false);
                _dateEdit.setEditable(false);
                _amountEdit.setEditable(false);
                _remarkMemo.setEditable(false);
                _payMethodEdit.setEditable(false);
                _financialTargetCombo.setEditable(false);
                _overOderCashEdit.setEditable(false);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: lock check, validation, confirmation, wait form, then the
        /// transaction. Returning at any of the first three leaves the bill untouched.
        /// </summary>
        private void _save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stops here whenever the helper returns false for the current exclusivity flag.
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
            {
                return;
            }
            try
            {
                // validate signals failure by throwing. The message has already been shown, so the
                // exception is only a way to abort.
                validate();
            }
            catch
            {
                return;
            }
            // A No answer returns before the wait form appears, so nothing needs hiding.
            bool okToSave = UiUtil.mbYesNo(this, @"是否保存当前单据？", @"确认");
            if (!okToSave)
            {
                return;
            }
            UiUtil.showWaitForm(this);
            // IsReceived is set inside the transaction and reset to false if any step fails.
            double originReceived = _cashBill.Order != null ? _cashBill.Order.实收 : 0;
            // Opens a transaction on the bill, so saving the bill and saving its order commit or
            // roll back together.
            _db.BeginTransaction(_cashBill);
            try
            {
                // prepareSave also lowers the order's received amount, which is why originReceived
                // was captured just before this.
                prepareSave();
                _cashBill.IsReceived = true;
                _db.SaveCashBill(_cashBill);
                if (_cashBill.Order != null)
                {
                    _db.SaveOrder(_cashBill.Order);
                }
                _isSave = true;
                _db.Commit();
            }
            catch (Exception ex)
            {
                // The wait form is hidden before the error box opens. The finally block hides it
                // again.
                UiUtil.hideWaitForm(this);
                _cashBill.IsReceived = false;
                if (_cashBill.Order != null)
                {
                    // Puts back the received amount that prepareSave lowered, so the in-memory
                    // order matches the rolled-back database.
                    _cashBill.Order.实收 = originReceived;
                }
                _db.Rollback();
                _log.Error(@"保存失败", ex);
                UiUtil.mbError(this, ex.Message, @"保存失败");
            }
            finally
            {
                UiUtil.hideWaitForm(this);
                // A new bill becomes an existing one after its first save, so it now requests the
                // lock and shows its title with the mode suffix. An existing bill only refreshes
                // its buttons and editors.
                if (_isCreate)
                {
                    _isCreate = false;
                    // OpenData asks for the lock and calls switchEditMode from its callback, which
                    // adds the exclusive or read-only suffix to the title.
                    OpenData();
                }
                else
                {
                    // With _isSave now true, this disables Save, enables printing and locks the
                    // editors.
                    switchEditMode(_cashBill.CashflowDirection);
                }
            }
        }

        /// <summary>
        /// When a bill has both an order and a task, both branches below run, each with its own
        /// lock query and prompt.
        /// </summary>
        private void _deleteCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
            {
                return;
            }
            // The parent order or task must not be open elsewhere before the bill is removed. The
            // callback runs off the UI thread, so every prompt and dialog goes through Invoke.
            if (_cashBill.Order != null)
            {
                // Success from QuestionLock is what allows deletion to go ahead. A failed answer
                // only shows the error below.
                NetClient.Instance.QuestionLock(_cashBill.Order.Id,
                                                message =>
                                                    {
                                                        if (message.Success)
                                                        { //消息提示是否删除                                                           
                                                            bool isCacncle = false;
                                                            // Invoke is synchronous, so isCacncle holds the
                                                            // user's answer by the time it is tested below.
                                                            this.Invoke(new Action(() => isCacncle = !(UiUtil.mbYesNo(this, @"是否删除当前单据？", @"确认"))));
                                                               if (isCacncle)
                                                               {
                                                                   return;
                                                               }
                                                               else
                                                               {
                                                                   // Runs on the callback's thread.
                                                                   // DeleteCashBillByOrder marshals only the commit,
                                                                   // the close and the error box to the UI thread.
                                                                   DeleteCashBillByOrder();
                                                               }
                                                        }
                                                        else
                                                        {
                                                            this.Invoke(new Action(() =>
                                                                                   UiUtil.mbError(this, @"当前现收单所属订单处于打开状态无法删除",
                                                                                                  @"错误")));
                                                        }
                                                    });
            }
            // A separate if, not an else, so a task-linked bill is checked against the task's lock
            // on its own.
            if (_cashBill.OutSourcedTask != null)
            {
                NetClient.Instance.QuestionLock(_cashBill.OutSourcedTask.Id,
                                        message =>
                                        {
                                            if (message.Success)
                                            {
                                                bool isCacncle = false;
                                                this.Invoke(new Action(() => isCacncle = !(UiUtil.mbYesNo(this, @"是否删除当前单据？", @"确认"))));
                                                if (isCacncle)
                                                {
                                                    return;
                                                }
                                                else
                                                {
                                                    // Like the order branch, this deletes on the
                                                    // callback's thread after the user confirms.
                                                    DeleteCashBillByTask();
                                                }

                                            }
                                            else
                                            {
                                                this.Invoke(new Action(() =>
                                                                       UiUtil.mbError(this, @"当前现收单所属外协单处于打开状态无法删除",
                                                                                      @"错误")));
                                            }
                                        });
            }

        }

        /// <summary>
        /// Unlinks the bill from its order, deletes it and saves the order in one transaction, then
        /// commits and closes the form.
        /// </summary>
        private void DeleteCashBillByOrder()
        {
            var order = _cashBill.Order;
            // The rollback covers the database. The in-memory IsFinished flag is put back
            // separately in the catch block.
            bool originStatus = order.IsFinished; //用于错误情况下备份订单结算状态
            // Unlike the save path, no bill is passed when the transaction begins.
            _db.BeginTransaction();
            try
            {
                // Removing a receipt makes the order unfinished again, so the flag is cleared
                // before saving.
                order.IsFinished = false;
                order.RemoveCashBill(this._cashBill);    //从订单现收单集合中将当前单据删除；
                _db.DeleteCashBill(this._cashBill);      //从现收数据表中将当前单据删除；
                _db.SaveOrder(order);                   //保存订单信息

                // Commit and Close run on the UI thread, while the delete steps above run on the
                // callback's thread.
                this.Invoke(new Action(() => _db.Commit()));

                // Closing runs the Closed handler, which releases the bill's lock because this
                // form held it.
                this.Invoke(new Action(this.Close));    //关闭当前界面
            }
            catch (Exception ex)
            {
                    _db.Rollback();
                    // Restores the in-memory flag, since the rollback does not touch the object in
                    // memory.
                    order.IsFinished = originStatus;    
                    _log.Error(@"_deleteCmd_ItemClick", ex);
                    this.Invoke(new Action(() =>
                                           UiUtil.mbError(this, ex.Message, @"删除失败")));
            }

        }

        /// <summary>
        /// Same pattern as DeleteCashBillByOrder for an outsourced task, except that the task is
        /// saved before the bill is deleted.
        /// </summary>
        private void DeleteCashBillByTask()
        {
            var task = _cashBill.OutSourcedTask;
            bool originStatus = task.IsFinished; //用于错误情况下备份订单结算状态
            _db.BeginTransaction();
            try
            {
                task.IsFinished = false;
                task.RemoveCashBill(this._cashBill);    //从外协单现付单集合中将当前对象删除；
                _db.SaveOutSourcedTask(task);          //保存外协订单
                _db.DeleteCashBill(this._cashBill);      //从现付数据表中将当前单据删除；

                this.Invoke(new Action(() => _db.Commit()));

                this.Invoke(new Action(this.Close));            //关闭当前界面
            }
            catch (Exception ex)
            {
                // Restores the task flag that was cleared inside the try block.
                task.IsFinished = originStatus;
                _db.Rollback();
                _log.Error(@"_deleteCmd_ItemClick", ex);
                this.Invoke(new Action(() =>
                                       UiUtil.mbError(this, ex.Message, @"删除失败")));
            }
        }

        /// <summary>
        /// Receipts use the CashBillReport type and payments use OutCashBillReport. When the prompt
        /// returns no definition, nothing is shown.
        /// </summary>
        private void _printPreviewCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_cashBill.CashflowDirection == CashflowDirection.In)
            {
                ReportManager.ReportDefinition reportDefinition =
                    ReportManager.SelectReportPrompt<CashBillReport>();
                if (reportDefinition != null)
                {
                    ReportManager.ShowPreview(reportDefinition, _cashBill);
                }
            }
            else
            {
                ReportManager.ReportDefinition reportDefinition =
                    ReportManager.SelectReportPrompt<OutCashBillReport>();
                if (reportDefinition != null)
                {
                    ReportManager.ShowPreview(reportDefinition, _cashBill);
                }
            }
        }

        /// <summary>
        /// Picks the report type the same way as preview, then opens the print dialog for the bill.
        /// </summary>
        private void _printCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_cashBill.CashflowDirection == CashflowDirection.In)
            {
                ReportManager.ReportDefinition reportDefinition =
                    ReportManager.SelectReportPrompt<CashBillReport>();
                if (reportDefinition != null)
                {
                    ReportManager.ShowPrintDialog(reportDefinition, _cashBill);
                }
            }
            else
            {
                ReportManager.ReportDefinition reportDefinition =
                    ReportManager.SelectReportPrompt<OutCashBillReport>();
                if (reportDefinition != null)
                {
                    ReportManager.ShowPrintDialog(reportDefinition, _cashBill);
                }
            }
        }

        /// <summary>
        /// Uses the custom-report prompt rather than the standard one, then opens the report
        /// designer for the bill.
        /// </summary>
        private void _designReportCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_cashBill.CashflowDirection == CashflowDirection.In)
            {
                ReportManager.ReportDefinition reportDefinition =
                    ReportManager.SelectCustomReportPrompt<CashBillReport>();
                if (reportDefinition != null)
                {
                    ReportManager.ShowDesignForm(reportDefinition, _cashBill);
                }
            }
            else
            {
                ReportManager.ReportDefinition reportDefinition =
                    ReportManager.SelectCustomReportPrompt<OutCashBillReport>();
                if (reportDefinition != null)
                {
                    ReportManager.ShowDesignForm(reportDefinition, _cashBill);
                }
            }
        }

        private void _payMethodEdit_SelectedValueChanged(object sender, EventArgs e)
        {
           // The account list is refilled only for a listed pay method that is cash or transfer.
           // Any other text keeps the previous list. The bill's stored target is reselected either
           // way.
           if (_payMethodEdit.Properties.Items.Contains(_payMethodEdit.Text))
           {
               //如果是现金，则取出所有的现金盒子；
               if (PayMethod.IsCash(_payMethodEdit.Text))
               {
                   _financialTargetCombo.fillCombo(CashCollect.Instance.AllCashBoxes);
               }
               //如果是银行转账，则取出所有的银行；
               if (PayMethod.IsTransfer(_payMethodEdit.Text))
               {
                   _financialTargetCombo.fillCombo(CashCollect.Instance.AllBanks);
               }
           }
            // Runs even when the list was not refilled. If the stored target is not in the list,
            // the combo still receives it as its value.
            _financialTargetCombo.EditValue = _cashBill.FinancialTarget;
        }

        /// <summary>
        /// Recomputes the rounding-off and outstanding amounts whenever the checkbox or the amount
        /// changes. The remainder is the outstanding balance minus the entered amount. For example,
        /// with 100 outstanding and 95 entered, the remainder is 5. When checked, the rounding-off
        /// is 5 and the outstanding is 0; when unchecked, the rounding-off is 0 and the outstanding
        /// is 5.
        /// </summary>
        private void _overOderCashEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Both parents are read because either may carry the outstanding balance.
            var order = _cashBill.Order;
            var task = _cashBill.OutSourcedTask;
            double unCollect = 0;
            // An empty amount field skips the conversion, so the remainder stays 0.
            if (order != null && _amountEdit.Text != "")
            {
                unCollect = order.未收 - Convert.ToDouble(_amountEdit.EditValue);
            }
            // When both an order and a task are linked, the task's balance overwrites the order's
            // result.
            if (task != null && _amountEdit.Text != "")
            {
                unCollect = task.UncollectedAmount - Convert.ToDouble(_amountEdit.EditValue);
            }
            // An empty amount leaves the remainder at 0, and an amount above the balance makes it
            // negative. Both cases show 0 in both boxes.
            if (unCollect.isGreaterThanOrEqualTo(0))
            {
                if (_overOderCashEdit.Checked)
                {
                    // Rounding-off takes the whole remainder, so nothing is left outstanding.
                    _oddCashEdit.EditValue = unCollect;
                    _UnCollectEdit.EditValue = 0;
                }
                else
                {
                    _oddCashEdit.EditValue = 0;
                    _UnCollectEdit.EditValue = unCollect;
                }
            }
            else
            {
                _oddCashEdit.EditValue = 0;
                _UnCollectEdit.EditValue = 0;
            }
           
        }

        private void reset()
        {
            // Materialised into a list so that FindIndex below can match against the same order
            // the combo was filled in.
            var employees = _db.LoadSafeEmployees().ToList();
            _handleByEdit.fillCombo(employees);
            // FindIndex returns -1 when the handler's name is not among the employees, which
            // leaves no handler selected.
            _handleByEdit.SelectedIndex = employees.FindIndex(emp => emp.Name == (_isCreate ? LoginInfo.Instance.Name : _cashBill.HandledBy));
            // For a new bill the date comes from LoginInfo.SystemDateTime, not the local clock.
            _dateEdit.EditValue = _isCreate ? LoginInfo.Instance.SystemDateTime : _cashBill.Time;
            // Setting the amount fires EditValueChanged, which recomputes the rounding-off and
            // outstanding boxes from the bill's parent.
            _amountEdit.EditValue = _cashBill.ActualAmount;
            // The subject, pay method and account editors are not loaded here.
            _remarkMemo.EditValue = _cashBill.Remark;
            // The error texts use NAME_STRS and AMOUNT_STRS for the current direction, so those
            // lookups rely on _direction already being set.
            setupValidationRules();
        }

        /// <summary>
        /// Copies every editor into the bill just before the database writes. It runs inside the
        /// save transaction, so a failure is undone by the caller's catch block.
        /// </summary>
        private void prepareSave()
        {
            _cashBill.Name = _cashSubjectEdit.Text;
            _cashBill.HandledBy = _handleByEdit.Text;
            // Yields null when the editor holds no DateTime.
            _cashBill.Time = _dateEdit.EditValue as DateTime?;
            _cashBill.ActualAmount = Convert.ToDouble(_amountEdit.EditValue);
            _cashBill.Remark = _remarkMemo.Text;
            _cashBill.PayMethod = _payMethodEdit.Text;
            // Yields null when nothing is selected or the selected item is not a CoreObject.
            _cashBill.FinancialTarget = _financialTargetCombo.SelectedItem as CoreObject;
            if (_cashBill.Order != null)
            {
                // Only orders are adjusted here, not outsourced tasks. For example, 实收 of 200 with
                // a rounding-off of 5 becomes 195.
                _cashBill.Order.实收 -= Convert.ToDouble(_oddCashEdit.EditValue);  //由于不结金额将作为现金收进来，所以这里将等于外部收入；
            }
        }

        /// <summary>
        /// SetValidationRule replaces any earlier rule on each control, so calling this again only
        /// rewrites the error texts.
        /// </summary>
        private void setupValidationRules()
        {
                // The subject field must not be empty.
                var nameRule = new NotNullOrEmptyValidationRule {ErrorText = String.Format(@"“{0}”必须填写", NAME_STRS[_direction])};
                _validationProvider.SetValidationRule(_cashSubjectEdit, nameRule);
                // The amount must be a number greater than zero. The comparison with the expected
                // amount happens later, in validate.
                var amountRule = new GreaterThanZeroValidationRule
                {
                    ErrorText = String.Format(@"“{0}”必须为浮点数值且大于零", AMOUNT_STRS[_direction])
                };
                _validationProvider.SetValidationRule(_amountEdit, amountRule);
        }

        /// <summary>
        /// Throws to abort a save. The save handler catches and discards every exception, so the
        /// user only sees the provider's tooltips or the balloon.
        /// </summary>
        private void validate()
        {
            // Checks both rules, and the provider marks each failing editor.
            bool isValid = _validationProvider.Validate();
            if (!isValid)
            {
                throw new Exception(@"信息填写不完整，填写完整后重试。");
            }

            // The amount field has passed the greater-than-zero rule at this point, so the
            // conversion reads a number.
            double amount = Convert.ToDouble(_amountEdit.EditValue);
            //抹零金额
            double marginError = Convert.ToDouble(this._oddCashEdit.EditValue);
            // With rounding-off on, amount plus rounding-off must equal SupposedAmount exactly,
            // for example 95 + 5 = 100. With it off, the amount may be anything up to
            // SupposedAmount.
            if (_overOderCashEdit.Checked)
            {
                // Example: an expected 100 with an entered 95 needs a rounding-off of exactly 5.
                if (!(amount + marginError).isEqualTo(_cashBill.SupposedAmount))
                {
                    // The balloon stays for 2000 ms. It is the only feedback, because the
                    // exception below carries an empty message.
                    UiUtil.ShowBalloonText(this,@"错误", @"信息填写错误，请修正", ToolTipIcon.Error, 2000);
                    throw new Exception("");
                }
            }
            else
            {             
                // Example: an expected 100 accepts an entered 80 and leaves 20 outstanding, but
                // rejects 120.
                if (amount.isGreaterThan(_cashBill.SupposedAmount))
                {
                    UiUtil.ShowBalloonText(this,@"错误", @"信息填写错误，请修正", ToolTipIcon.Error, 2000);
                    throw new Exception("");
                }
            }
        }

        private void applySecurityStrategy()
        {
            // One print permission controls preview, print and design together.
            bool showPrints = SecurityStrategy.IsGranted(GlobalAccess.Print);
            _printPreviewCmd.show(showPrints);
            _printCmd.show(showPrints);
            _designReportCmd.show(showPrints);
            // The print group is hidden once none of its buttons is visible.
            _dyRibbonGroup.showIfAnyItemLinkVisible();

            var currentObjectPermission = SecurityStrategy.GetObjectPermission(typeof(CashBill));
            // This controls only visibility. switchEditMode separately controls whether the button
            // is enabled, so a usable delete needs both the permission and the lock.
            _deleteCmd.show(currentObjectPermission.CanDelete);
        }
    }
}
