/*
 * A ribbon form edits one OutSourcedTask, whose properties are bound to the editors through
 * _ostBindingSource. The static PerformCreate and PerformEdit build the form, fill its state
 * fields, bind the task, start change tracking and show it. The flags _isCreating, _isModified and
 * _isExclusive, together with the task's finished state and bills, feed invalidateStates, which
 * rebuilds the title, the enabled actions and the editable fields after each change. Save, finish,
 * undo and delete each run inside a database transaction and roll back on error. The network lock
 * is requested through NetClient once the task has an Id and is released when the form closes.
 */
namespace TorneDex.Gui.CoreForm {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using Reports;
    using System;
    using System.Collections.Generic;
    using Gui.Components;
    using System.ComponentModel;
    using Database;
    using log4net;
    using System.Drawing;
    using GalvaDor.Core;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using GalvaDor.Util;
    using DevExpress.XtraGrid.Columns;
    using Net;
    using GalvaDor.Net;
    using System.Windows.Forms.VisualStyles;
    using Util;

    /// <summary>
    /// Form for creating and editing outsourced or purchase tasks. Editing requires the exclusive
    /// network lock; without the lock, the actions that change data show an error and stop.
    /// </summary>
    public class OutSourcedTaskForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.BarButtonItem _createAction;
        private DevExpress.XtraBars.BarButtonItem _saveAction;
        private DevExpress.XtraBars.BarButtonItem _xjzfAction;
        private DevExpress.XtraBars.BarButtonItem _yfjzAction;
        private DevExpress.XtraBars.BarButtonItem _printPreviewAction;
        private DevExpress.XtraBars.BarButtonItem _printAction;
        private DevExpress.XtraBars.BarButtonItem _openAttachFolderCmd;
        private DevExpress.XtraBars.BarButtonItem _designReportAction;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _dyRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _cwRibbonGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit _uncollectedAmountEdit;
        private DevExpress.XtraEditors.TextEdit _collectedAmountEdit;
        private DevExpress.XtraEditors.TextEdit _taskNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit _supplierPhoneEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.DateEdit _deliveryDateEdit;
        private DevExpress.XtraEditors.DateEdit _signedDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CalcEdit _totalPriceEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit _contactEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private BarButtonItem _jsjlAction;
        private BarButtonItem _deleteAction;
        private BarButtonItem _finishAction;
        private BarButtonItem _undoAction;
        /// <summary>
        /// Carries the task being edited. The task, contact, price, date, remark, signer and paid
        /// or unpaid editors bind to its properties, so EndEdit on it writes pending editor values
        /// into _ost.
        /// </summary>
        private BindingSource _ostBindingSource;
        /// <summary>
        /// Holds the rules that setupUi registers for name, supplier, total price and remark.
        /// validate runs all of them at once.
        /// </summary>
        private AutoTooltipValidationProvider _validationProvider;
        /// <summary>
        /// Feeds the phone editor. It is pointed at the task's supplier in PerformEdit and at each
        /// newly chosen supplier in _supplierEdit_EditValueChanged.
        /// </summary>
        private BindingSource _supplierBindingSource;
        private PopupContainerEdit _supplierEdit;
        private TextEdit _signedByEdit;
        /// <summary>
        /// The shared database from DbManager. It is used for transactions, supplier loading and
        /// the security-strategy event.
        /// </summary>
        private readonly EvmeZa _db;
        private readonly ILog _log = LogManager.GetLogger(typeof(OutSourcedTaskForm));
        /// <summary>
        /// The task shown by this form. It is set by PerformCreate or PerformEdit after the
        /// constructor has run. Most handlers and invalidateStates read it without a null check, so
        /// it must be set before the form is shown.
        /// </summary>
        private OutSourcedTask _ost;
        /// <summary>
        /// True until the task has been saved once. It blocks payment, printing, settlement and
        /// finish, and it selects which title format is used.
        /// </summary>
        private bool _isCreating;
        /// <summary>
        /// True while this form may change data. Every data-changing handler checks it first, and
        /// the Closed handler uses it to decide whether to release the lock.
        /// </summary>
        private bool _isExclusive;
        /// <summary>
        /// Set by any watched editor change and cleared after a successful save, undo or bill
        /// action. It drives the save button, the title marker and the close prompt.
        /// </summary>
        private bool _isModified;
        /// <summary>
        /// Reports value changes in the editors passed to watchModifications. It is created once
        /// per form.
        /// </summary>
        private readonly EditorWatcher _editorWatcher;
        /// <summary>
        /// The supplier list shown inside _supplierEdit's dropdown. Its Result is the supplier that
        /// is accepted on a normal close-up.
        /// </summary>
        private readonly SupplierPopup _supplierPopup;

        /// <summary>
        /// Disposes the components container, which owns the two binding sources, before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, the ribbon groups and the layout, and sets the data bindings. It
        /// attaches no event handlers, so setupUi must run after it for the ribbon actions and
        /// editor buttons to do anything.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutSourcedTaskForm));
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
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._createAction = new DevExpress.XtraBars.BarButtonItem();
            this._saveAction = new DevExpress.XtraBars.BarButtonItem();
            this._xjzfAction = new DevExpress.XtraBars.BarButtonItem();
            this._yfjzAction = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewAction = new DevExpress.XtraBars.BarButtonItem();
            this._printAction = new DevExpress.XtraBars.BarButtonItem();
            this._openAttachFolderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportAction = new DevExpress.XtraBars.BarButtonItem();
            this._jsjlAction = new DevExpress.XtraBars.BarButtonItem();
            this._deleteAction = new DevExpress.XtraBars.BarButtonItem();
            this._finishAction = new DevExpress.XtraBars.BarButtonItem();
            this._undoAction = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._cwRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._dyRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._contactEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._ostBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._totalPriceEdit = new DevExpress.XtraEditors.CalcEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._deliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._signedDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._supplierPhoneEdit = new DevExpress.XtraEditors.TextEdit();
            this._supplierBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._uncollectedAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._taskNameEdit = new DevExpress.XtraEditors.TextEdit();
            this._collectedAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._supplierEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._signedByEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._contactEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._totalPriceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._deliveryDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._deliveryDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._signedDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._signedDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierPhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._uncollectedAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._taskNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectedAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._signedByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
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
            this._createAction,
            this._saveAction,
            this._xjzfAction,
            this._yfjzAction,
            this._printPreviewAction,
            this._printAction,
            this._openAttachFolderCmd,
            this._designReportAction,
            this._jsjlAction,
            this._deleteAction,
            this._finishAction,
            this._undoAction});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 19;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(785, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _createAction
            // 
            this._createAction.Caption = " 新建 ";
            this._createAction.Description = "创建空白外协单";
            this._createAction.Id = 1;
            this._createAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this._createAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_createAction.LargeGlyph")));
            this._createAction.Name = "_createAction";
            toolTipTitleItem1.Text = "新建 (Ctrl+N)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "创建空白外协单";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._createAction.SuperTip = superToolTip1;
            // 
            // _saveAction
            // 
            this._saveAction.Caption = " 保存 ";
            this._saveAction.Description = "保存当前外协单";
            this._saveAction.Id = 2;
            this._saveAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this._saveAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveAction.LargeGlyph")));
            this._saveAction.Name = "_saveAction";
            toolTipTitleItem2.Text = "保存 (Ctrl+S)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "保存当前现付单";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._saveAction.SuperTip = superToolTip2;
            // 
            // _xjzfAction
            // 
            this._xjzfAction.Caption = "现金支付";
            this._xjzfAction.Id = 3;
            this._xjzfAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjzfAction.LargeGlyph")));
            this._xjzfAction.Name = "_xjzfAction";
            // 
            // _yfjzAction
            // 
            this._yfjzAction.Caption = "应付记账";
            this._yfjzAction.Id = 4;
            this._yfjzAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_yfjzAction.LargeGlyph")));
            this._yfjzAction.Name = "_yfjzAction";
            // 
            // _printPreviewAction
            // 
            this._printPreviewAction.Caption = "打印预览";
            this._printPreviewAction.Description = "预览报表";
            this._printPreviewAction.Id = 7;
            this._printPreviewAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewAction.LargeGlyph")));
            this._printPreviewAction.Name = "_printPreviewAction";
            toolTipTitleItem3.Text = "预览";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "预览报表";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._printPreviewAction.SuperTip = superToolTip3;
            // 
            // _printAction
            // 
            this._printAction.Caption = "打印";
            this._printAction.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
            this._printAction.Id = 8;
            this._printAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this._printAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printAction.LargeGlyph")));
            this._printAction.Name = "_printAction";
            toolTipTitleItem4.Text = "打印 (Ctrl+P)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._printAction.SuperTip = superToolTip4;
            // 
            // _openAttachFolderCmd
            // 
            this._openAttachFolderCmd.Caption = "附属文件夹";
            this._openAttachFolderCmd.Id = 10;
            this._openAttachFolderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            this._openAttachFolderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_openAttachFolderCmd.LargeGlyph")));
            this._openAttachFolderCmd.Name = "_openAttachFolderCmd";
            toolTipTitleItem5.Text = "附属文件夹 (Ctrl+E)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "通过资源浏览器浏打开关联目录，通过文件操作增加附件";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._openAttachFolderCmd.SuperTip = superToolTip5;
            // 
            // _designReportAction
            // 
            this._designReportAction.Caption = "设计报表";
            this._designReportAction.Description = "在打印前修改报表样式";
            this._designReportAction.Id = 11;
            this._designReportAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this._designReportAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportAction.LargeGlyph")));
            this._designReportAction.Name = "_designReportAction";
            toolTipTitleItem6.Text = "设计报表 (Ctrl+D)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "在打印前修改报表样式";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this._designReportAction.SuperTip = superToolTip6;
            // 
            // _jsjlAction
            // 
            this._jsjlAction.Caption = "结算过程";
            this._jsjlAction.Id = 15;
            this._jsjlAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jsjlAction.LargeGlyph")));
            this._jsjlAction.Name = "_jsjlAction";
            // 
            // _deleteAction
            // 
            this._deleteAction.Caption = " 删除";
            this._deleteAction.Id = 16;
            this._deleteAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteAction.LargeGlyph")));
            this._deleteAction.Name = "_deleteAction";
            // 
            // _finishAction
            // 
            this._finishAction.Caption = " 完成";
            this._finishAction.Id = 17;
            this._finishAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_finishAction.LargeGlyph")));
            this._finishAction.Name = "_finishAction";
            // 
            // _undoAction
            // 
            this._undoAction.Caption = "撤销";
            this._undoAction.Id = 18;
            this._undoAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_undoAction.LargeGlyph")));
            this._undoAction.Name = "_undoAction";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup,
            this._cwRibbonGroup,
            this._dyRibbonGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "外协单";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._createAction);
            this._czRibbonGroup.ItemLinks.Add(this._saveAction);
            this._czRibbonGroup.ItemLinks.Add(this._deleteAction);
            this._czRibbonGroup.ItemLinks.Add(this._finishAction);
            this._czRibbonGroup.ItemLinks.Add(this._undoAction);
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.ShowCaptionButton = false;
            this._czRibbonGroup.Text = "操作";
            // 
            // _cwRibbonGroup
            // 
            this._cwRibbonGroup.ItemLinks.Add(this._xjzfAction);
            this._cwRibbonGroup.ItemLinks.Add(this._yfjzAction);
            this._cwRibbonGroup.ItemLinks.Add(this._jsjlAction);
            this._cwRibbonGroup.Name = "_cwRibbonGroup";
            this._cwRibbonGroup.ShowCaptionButton = false;
            this._cwRibbonGroup.Text = "财务";
            // 
            // _dyRibbonGroup
            // 
            this._dyRibbonGroup.ItemLinks.Add(this._printPreviewAction);
            this._dyRibbonGroup.ItemLinks.Add(this._printAction);
            this._dyRibbonGroup.ItemLinks.Add(this._designReportAction);
            this._dyRibbonGroup.Name = "_dyRibbonGroup";
            this._dyRibbonGroup.ShowCaptionButton = false;
            this._dyRibbonGroup.Text = "打印";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._contactEdit);
            this.layoutControl1.Controls.Add(this._totalPriceEdit);
            this.layoutControl1.Controls.Add(this._remarkEdit);
            this.layoutControl1.Controls.Add(this._deliveryDateEdit);
            this.layoutControl1.Controls.Add(this._signedDateEdit);
            this.layoutControl1.Controls.Add(this._supplierPhoneEdit);
            this.layoutControl1.Controls.Add(this._uncollectedAmountEdit);
            this.layoutControl1.Controls.Add(this._taskNameEdit);
            this.layoutControl1.Controls.Add(this._collectedAmountEdit);
            this.layoutControl1.Controls.Add(this._supplierEdit);
            this.layoutControl1.Controls.Add(this._signedByEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 147);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this.layoutControl1.OptionsView.HighlightFocusedItem = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(785, 365);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _contactEdit
            // 
            this._contactEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "Contact", true));
            this._contactEdit.Location = new System.Drawing.Point(436, 48);
            this._contactEdit.MenuManager = this._ribbon;
            this._contactEdit.Name = "_contactEdit";
            this._contactEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "选择联系人", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "删除联系人", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "新建联系人", null, null, true)});
            this._contactEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._contactEdit.Size = new System.Drawing.Size(132, 20);
            this._contactEdit.StyleController = this.layoutControl1;
            this._contactEdit.TabIndex = 19;
            // 
            // _ostBindingSource
            // 
            this._ostBindingSource.DataSource = typeof(GalvaDor.Core.OutSourcedTask);
            // 
            // _totalPriceEdit
            // 
            this._totalPriceEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "TotalPrice", true));
            this._totalPriceEdit.Location = new System.Drawing.Point(68, 80);
            this._totalPriceEdit.MenuManager = this._ribbon;
            this._totalPriceEdit.Name = "_totalPriceEdit";
            this._totalPriceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._totalPriceEdit.Properties.DisplayFormat.FormatString = "c2";
            this._totalPriceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._totalPriceEdit.Properties.EditFormat.FormatString = "n2";
            this._totalPriceEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._totalPriceEdit.Properties.Mask.BeepOnError = true;
            this._totalPriceEdit.Properties.Mask.EditMask = "n2";
            this._totalPriceEdit.Size = new System.Drawing.Size(304, 20);
            this._totalPriceEdit.StyleController = this.layoutControl1;
            this._totalPriceEdit.TabIndex = 15;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "Remark", true));
            this._remarkEdit.Location = new System.Drawing.Point(68, 144);
            this._remarkEdit.MenuManager = this._ribbon;
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(701, 205);
            this._remarkEdit.StyleController = this.layoutControl1;
            this._remarkEdit.TabIndex = 14;
            // 
            // _deliveryDateEdit
            // 
            this._deliveryDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "DeliveryDate", true));
            this._deliveryDateEdit.EditValue = null;
            this._deliveryDateEdit.Location = new System.Drawing.Point(436, 16);
            this._deliveryDateEdit.MenuManager = this._ribbon;
            this._deliveryDateEdit.Name = "_deliveryDateEdit";
            this._deliveryDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._deliveryDateEdit.Properties.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._deliveryDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._deliveryDateEdit.Properties.EditFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._deliveryDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._deliveryDateEdit.Properties.Mask.BeepOnError = true;
            this._deliveryDateEdit.Properties.Mask.EditMask = "yyyy/MM/dd HH:mm";
            this._deliveryDateEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this._deliveryDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._deliveryDateEdit.Size = new System.Drawing.Size(333, 20);
            this._deliveryDateEdit.StyleController = this.layoutControl1;
            this._deliveryDateEdit.TabIndex = 13;
            // 
            // _signedDateEdit
            // 
            this._signedDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "SignedDate", true));
            this._signedDateEdit.EditValue = null;
            this._signedDateEdit.Location = new System.Drawing.Point(436, 112);
            this._signedDateEdit.MenuManager = this._ribbon;
            this._signedDateEdit.Name = "_signedDateEdit";
            this._signedDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this._signedDateEdit.Properties.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._signedDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._signedDateEdit.Properties.EditFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._signedDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._signedDateEdit.Properties.Mask.BeepOnError = true;
            this._signedDateEdit.Properties.Mask.EditMask = "yyyy/MM/dd HH:mm";
            this._signedDateEdit.Properties.ReadOnly = true;
            this._signedDateEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this._signedDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._signedDateEdit.Size = new System.Drawing.Size(333, 20);
            this._signedDateEdit.StyleController = this.layoutControl1;
            this._signedDateEdit.TabIndex = 12;
            // 
            // _supplierPhoneEdit
            // 
            this._supplierPhoneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._supplierBindingSource, "Phone", true));
            this._supplierPhoneEdit.Location = new System.Drawing.Point(632, 48);
            this._supplierPhoneEdit.MenuManager = this._ribbon;
            this._supplierPhoneEdit.Name = "_supplierPhoneEdit";
            this._supplierPhoneEdit.Size = new System.Drawing.Size(137, 20);
            this._supplierPhoneEdit.StyleController = this.layoutControl1;
            this._supplierPhoneEdit.TabIndex = 10;
            // 
            // _supplierBindingSource
            // 
            this._supplierBindingSource.DataSource = typeof(GalvaDor.Core.Supplier);
            // 
            // _uncollectedAmountEdit
            // 
            this._uncollectedAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "UncollectedAmount", true));
            this._uncollectedAmountEdit.Location = new System.Drawing.Point(632, 80);
            this._uncollectedAmountEdit.MenuManager = this._ribbon;
            this._uncollectedAmountEdit.Name = "_uncollectedAmountEdit";
            this._uncollectedAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._uncollectedAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._uncollectedAmountEdit.Properties.ReadOnly = true;
            this._uncollectedAmountEdit.Size = new System.Drawing.Size(137, 20);
            this._uncollectedAmountEdit.StyleController = this.layoutControl1;
            this._uncollectedAmountEdit.TabIndex = 8;
            // 
            // _taskNameEdit
            // 
            this._taskNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "Name", true));
            this._taskNameEdit.Location = new System.Drawing.Point(68, 16);
            this._taskNameEdit.MenuManager = this._ribbon;
            this._taskNameEdit.Name = "_taskNameEdit";
            this._taskNameEdit.Size = new System.Drawing.Size(304, 20);
            this._taskNameEdit.StyleController = this.layoutControl1;
            this._taskNameEdit.TabIndex = 5;
            // 
            // _collectedAmountEdit
            // 
            this._collectedAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "CollectedAmount", true));
            this._collectedAmountEdit.Location = new System.Drawing.Point(436, 80);
            this._collectedAmountEdit.MenuManager = this._ribbon;
            this._collectedAmountEdit.Name = "_collectedAmountEdit";
            this._collectedAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._collectedAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._collectedAmountEdit.Properties.ReadOnly = true;
            this._collectedAmountEdit.Size = new System.Drawing.Size(132, 20);
            this._collectedAmountEdit.StyleController = this.layoutControl1;
            this._collectedAmountEdit.TabIndex = 7;
            // 
            // _supplierEdit
            // 
            this._supplierEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "Supplier", true));
            this._supplierEdit.Location = new System.Drawing.Point(68, 48);
            this._supplierEdit.MenuManager = this._ribbon;
            this._supplierEdit.Name = "_supplierEdit";
            this._supplierEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "选择供应商", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "默认供应商", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "修改供应商", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "新建供应商", null, null, true)});
            this._supplierEdit.Size = new System.Drawing.Size(304, 20);
            this._supplierEdit.StyleController = this.layoutControl1;
            this._supplierEdit.TabIndex = 18;
            // 
            // _signedByEdit
            // 
            this._signedByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._ostBindingSource, "SignedBy", true));
            this._signedByEdit.Location = new System.Drawing.Point(68, 112);
            this._signedByEdit.MenuManager = this._ribbon;
            this._signedByEdit.Name = "_signedByEdit";
            this._signedByEdit.Properties.ReadOnly = true;
            this._signedByEdit.Size = new System.Drawing.Size(304, 20);
            this._signedByEdit.StyleController = this.layoutControl1;
            this._signedByEdit.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem15,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(785, 365);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._taskNameEdit;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(368, 32);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = "任务名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this._remarkEdit;
            this.layoutControlItem11.CustomizationFormText = "任务描述";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(765, 217);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem11.Text = "任务描述";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this._totalPriceEdit;
            this.layoutControlItem12.CustomizationFormText = "总价";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(368, 32);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem12.Text = "总价";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._supplierEdit;
            this.layoutControlItem1.CustomizationFormText = "外协单位";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(368, 32);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = "外协单位";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._contactEdit;
            this.layoutControlItem3.CustomizationFormText = "联系人";
            this.layoutControlItem3.Location = new System.Drawing.Point(368, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(196, 32);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Text = "联系人";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._supplierPhoneEdit;
            this.layoutControlItem7.CustomizationFormText = "电话";
            this.layoutControlItem7.Location = new System.Drawing.Point(564, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(201, 32);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Text = " 电话";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._collectedAmountEdit;
            this.layoutControlItem4.CustomizationFormText = "已付";
            this.layoutControlItem4.Location = new System.Drawing.Point(368, 64);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(196, 32);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Text = "已付";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this._uncollectedAmountEdit;
            this.layoutControlItem15.CustomizationFormText = "未付";
            this.layoutControlItem15.Location = new System.Drawing.Point(564, 64);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(201, 32);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem15.Text = "未付";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._deliveryDateEdit;
            this.layoutControlItem10.CustomizationFormText = "交付时间";
            this.layoutControlItem10.Location = new System.Drawing.Point(368, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(397, 32);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem10.Text = "交付时间";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this._signedByEdit;
            this.layoutControlItem13.CustomizationFormText = "开单人员";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(368, 32);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem13.Text = "开单人员";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._signedDateEdit;
            this.layoutControlItem9.CustomizationFormText = "开单时间";
            this.layoutControlItem9.Location = new System.Drawing.Point(368, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(397, 32);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Text = "开单时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // OutSourcedTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 512);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OutSourcedTaskForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建外协单";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._contactEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._totalPriceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._deliveryDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._deliveryDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._signedDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._signedDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierPhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._uncollectedAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._taskNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectedAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._signedByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Checks the supplier editor. A critical error blocks validate, so neither save nor finish
        /// proceeds without a real Supplier object.
        /// </summary>
        private class SupplierValidationRule : ValidationRule {
            /// <summary>
            /// The Critical error type makes this rule count as a failure in
            /// _validationProvider.Validate.
            /// </summary>
            public SupplierValidationRule()
                : base() {
                this.ErrorText = "【外协单位】必须选择";
                this.ErrorType = ErrorType.Critical;
            }
            /// <summary>
            /// Only a Supplier instance passes; null or free text fails.
            /// </summary>
            public override bool Validate(System.Windows.Forms.Control control, object value) {
                return value is Supplier;
            }
        }

        /// <summary>
        /// The constructor is protected; forms are built through PerformCreate or PerformEdit,
        /// which set _ost and the lock state.
        /// </summary>
        protected OutSourcedTaskForm()  : base() {
            // The constructor runs before the object initializers in PerformCreate and
            // PerformEdit, so _ost is still null during InitializeComponent and setupUi. Nothing
            // here may read it.
            _db = DbManager.Database;
            _isCreating = true;
            _editorWatcher = new EditorWatcher();
            _supplierPopup = new SupplierPopup {
                Size = new Size(572, 320),
            };

            // InitializeComponent must come first, because setupUi attaches handlers to the
            // controls it creates.
            InitializeComponent();
            setupUi();

            // Permissions are applied on Load, so the ribbon groups are hidden or shown before the
            // first paint.
            this.Load += (sender, e) => {
                applySecurityStrategy();
            };
            // This subscription is removed in the Closed handler. Otherwise the shared database
            // would keep the closed form referenced and keep calling applySecurityStrategy on it.
            _db.SecurityStrategyChanged += applySecurityStrategy;

            // Clicking the price selects all of it, so typing replaces the whole amount.
            _totalPriceEdit.Click += (sender, e) => {
                _totalPriceEdit.SelectAll();
            };

            // Both change handlers are attached only after the form is shown, so that filling the
            // bound editors on load does not rewrite _ost.Supplier or refill the contact list.
            this.Shown += (sender, e) => {
                _supplierEdit.EditValueChanged += new EventHandler(_supplierEdit_EditValueChanged);
                _contactEdit.EditValueChanged += new EventHandler(_contactEdit_EditValueChanged);
            };

            // Only a user-initiated close asks about unsaved changes. Yes saves through the save
            // button's full path, including the lock and validation checks; Cancel keeps the form
            // open; No closes and discards the changes.
            this.FormClosing += (sender, e) => {
                if(e.CloseReason != CloseReason.UserClosing) {
                    return;
                }
                if(_isModified) {
                    // The prompt returns Yes, No or Cancel.
                    DialogResult r = UiUtil.mbYesNoCancel(this, "是否保存修改?", "确认");
                    if(DialogResult.Yes == r) {
                        _saveAction.PerformClick();
                    }
                    // For example, if Yes is chosen but validation fails, _isModified stays true
                    // and the close is cancelled. If the save succeeds, _isModified is false and
                    // the form closes.
                    e.Cancel = (DialogResult.Cancel == r) || (DialogResult.Yes == r && _isModified);
                }
            };

            // Releases the network lock taken by OpenData, but only when this form held it.
            this.Closed += (sender, e) => {
                _db.SecurityStrategyChanged -= applySecurityStrategy;
                if(_isExclusive) {
                    // The Id is passed because the lock was requested by that same Id, either in
                    // PerformEdit or after the first save.
                    NetClient.Instance.CloseData(_ost.Id, null);
                }
            };
        }

        /// <summary>
        /// The new task is not persisted yet, so no lock is requested; the form treats itself as
        /// exclusive from the start. The form is modeless, so the returned task is still being
        /// edited when the caller receives it.
        /// </summary>
        public static OutSourcedTask PerformCreate(bool linkOrder = false) {
            // _isExclusive is set in the initializer, so the unsaved task can be edited before any
            // lock request is made.
            var form = new OutSourcedTaskForm {
                _isExclusive = true,
                _ost = new OutSourcedTask {
                    Supplier = DbManager.Database.LoadSupplier("0")
                },
            };
            // When the task is created for a linked order, the "new" button is hidden so this form
            // cannot spawn further tasks.
            if(linkOrder) {
                // Only the ribbon button is hidden. Its Ctrl+N shortcut belongs to the same item.
                form._createAction.Visibility = BarItemVisibility.Never;
            }
            // The task is bound only after construction, because the constructor has no task to
            // bind.
            form._ostBindingSource.DataSource = form._ost;
            // setCreating(true) calls invalidateStates, so the title and buttons match the new
            // task before the form is shown.
            form.setCreating(true);
            form.watchModifications();
            form.Show();
            // The caller receives the same instance that the form edits, so later edits in the
            // form change the object the caller holds.
            return form._ost;
        }

        public static void PerformEdit(string ostId) {
            // When no task exists for the Id, the method returns without showing anything.
            var ost = DbManager.Database.LoadOutSourcedTask(ostId);
            if(ost == null) {
                return;
            }

            // If a form for this task Id is already open, it is activated instead of opening a
            // second editor.
            if(UiUtil.ReuseExistingFormInstance<OutSourcedTaskForm>(it => it._ost != null && it._ost.Id != null && it._ost.Id.Equals(ostId))) {
                // activated
            } else {
                // _isExclusive starts as true and may be lowered when the OpenData callback
                // arrives.
                var form = new OutSourcedTaskForm {
                    _ost = ost,
                    _isCreating = false,
                    _isExclusive = true,
                };
                form._ostBindingSource.DataSource = form._ost;
                // The phone editor is bound to the loaded supplier here.
                // _supplierEdit_EditValueChanged is attached only after Shown, so that handler
                // does not do this for the first value.
                form._supplierBindingSource.DataSource = form._ost.Supplier;
                // The tooltip is set here for the same reason: the change handler that normally
                // sets it is not yet attached.
                form._supplierEdit.ToolTip = (form._ost.Supplier != null ? form._ost.Supplier.ToDigest() : "");
                form.setCreating(false);
                form.watchModifications();
                form.Show();
                // The form opens as exclusive before the lock answer arrives. The callback then
                // sets the real lock state and clears the modified flag. Invoke runs the UI
                // refresh on the form's thread.
                NetClient.Instance.OpenData(ostId, (response) => {
                    form._isExclusive = response.Success;
                    form._isModified = false;
                    // invalidateStates reads _isExclusive for the title suffix and the "* "
                    // marker.
                    form.Invoke(new Action(form.invalidateStates));
                });
            }
        }

        private void _createAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            PerformCreate();
        }

        private void _saveAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // mbNonExclusiveError returns false when the form lacks the lock, and the save stops
            // there.
            if(!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            // Validation runs before the transaction opens, so an invalid task never starts one.
            if(!validate()) {
                return;
            }

            // The save button is disabled while saving so that a second click cannot start a
            // nested transaction.
            _saveAction.Enabled = false;
            UiUtil.showWaitForm(this);
            // The transaction is begun with the task itself, unlike the finish, undo and delete
            // handlers, which begin it with no argument.
            _db.BeginTransaction(_ost);
            try {
                _db.SaveOutSourcedTask(_ost);
                _db.Commit();
                // Clearing the flag also re-enables payment, printing and settlement through
                // invalidateStates, as long as the task is not creating.
                setModified(false);
            } catch(Exception ex) {
                // The wait form is hidden before the error box so it does not cover the dialog.
                // The finally block hides it again.
                UiUtil.hideWaitForm(this);
                _db.Rollback();
                _log.Error(("保存失败"), ex);
                UiUtil.mbError(this, ex.Message, "保存失败");
                // Returning here also skips the lock request, so a task whose first save failed
                // stays in the creating state.
                return;
            } finally {
                _saveAction.Enabled = true;
                UiUtil.hideWaitForm(this);
            }

            // Only after the first save does the task have an Id, so the network lock is requested
            // then. setCreating is marshalled to the UI thread via Invoke.
            if(_isCreating) {
                NetClient.Instance.OpenData(_ost.Id, (response) => {
                    // The lock result is stored before the UI refresh, so the refreshed title
                    // shows either the exclusive or the read-only suffix.
                    _isExclusive = response.Success;
                    Invoke(new Action(() => {
                        setCreating(false);
                    }));
                });
            }
        }

        private void _finishAction_ItemClick(object sender, ItemClickEventArgs e) {
            if(!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            // The prompt shows the unpaid amount with two decimals. For example, 300 becomes
            // "300.00".
            if(_ost.UncollectedAmount.isGreaterThan(0)) {
                if(!UiUtil.mbYesNo(this, string.Format("尚有 {0:n2} 元未付款，是否完成当前外协单？", _ost.UncollectedAmount), "确认")) {
                    return;
                }
            } else {
                if(!UiUtil.mbYesNo(this, ("是否将当前外协单设置完成状态"), "确认")) {
                    return;
                }
            }
            // Validation comes after the confirmation, so the user confirms before any rule errors
            // appear.
            if(!validate()) {
                return;
            }

            UiUtil.showWaitForm(this);
            _db.BeginTransaction();
            try {
                // The flag is set before saving because SaveOutSourcedTask persists the in-memory
                // task. On failure the flag is reset so memory matches the rolled-back data. The
                // finally block refreshes the button states either way.
                _ost.IsFinished = true;
                _db.SaveOutSourcedTask(_ost);
                _db.Commit();
            } catch(Exception ex) {
                UiUtil.hideWaitForm(this);
                _db.Rollback();
                _ost.IsFinished = false;
                _log.Error(("完成操作失败"), ex);
                UiUtil.mbError(this, ex.Message, "完成操作失败");
            } finally {
                UiUtil.hideWaitForm(this);
                // Refreshing the states disables finish and save, and makes the editors read-only
                // once IsFinished is true.
                invalidateStates();
            }
        }

        private void _deleteAction_ItemClick(object sender, ItemClickEventArgs e) {
            if(!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            if(!UiUtil.mbOkCancel(this, "确实要删除当前外协单?", "确认")) {
                return;
            }
            // A task whose credit bill already records paid amounts cannot be deleted.
            if(_ost.CreditBill != null && _ost.CreditBill.CollectedAmount.isGreaterThan(0)) {
                UiUtil.mbError(this, "当前外协单存在已付记账单不能删除", "错误");
                return;
            }

            _db.BeginTransaction();
            try {
                _db.DeleteOutSourcedTask(_ost);
                _db.Commit();
                // The form is closed only after the commit succeeds. On failure it stays open with
                // the task unchanged.
                this.Close();
            } catch(Exception ex) {
                _db.Rollback();
                _log.Error(("删除失败"), ex);
                UiUtil.mbError(this, ex.Message, "删除失败");
            }
        }

        private void _undoAction_ItemClick(object sender, ItemClickEventArgs e) {
            if(!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            if(!UiUtil.mbOkCancel(this, ("确实要取消外协单完成状态?"), "确认")) {
                return;
            }

            _db.BeginTransaction();
            try {
                // As with finishing, the flag is reverted if the save fails.
                _ost.IsFinished = false;
                _db.SaveOutSourcedTask(_ost);
                _db.Commit();
                // Clearing the modified flag refreshes the states. Finish is enabled again, undo
                // is disabled, and the editors become editable.
                setModified(false);
            } catch(Exception ex) {
                _db.Rollback();
                _ost.IsFinished = true;
                _log.Error(("撤销失败"), ex);
                UiUtil.mbError(this, ex.Message, "撤销失败");
            }
        }

        private void _yfjzAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            if(_ost.IsFinished) {
                UiUtil.mbInfo(this, "当前外协单已完结, 无法执行应付记账", "提示");
            }
            // Creating or viewing a credit bill requires the Charging permission.
            if(!SecurityStrategy.IsGranted(GlobalAccess.Cash)) {
                UiUtil.mbError(this, "当前账号没有记账权限", "错误");
                return;
            }
            var bill = _ost.CreditBill;
            if(bill == null) {
                // A new bill is offered only while money is unpaid. With an unpaid amount of zero,
                // the error is shown and nothing is created.
                if(!_ost.UncollectedAmount.isGreaterThan(0)) {
                    UiUtil.mbError(this, "当前外协未付金额为零，不能新建记账单", "错误");
                    return;
                }
                // The new credit bill is for the whole unpaid amount. For example, a total of 500
                // with 200 already paid gives a bill for 300.
                bill = new CreditBill {
                    Parent = _ost,
                    TransferAccountType = "外协应付",
                    CashflowDirection = CashflowDirection.Out,
                    CreditAmount = _ost.UncollectedAmount
                };
                // The bill is attached before its editor opens. It is detached again when
                // ExecuteEditFromOutSourcedTask returns false.
                _ost.CreditBill = bill;
                // When an editor for this bill is already open, it is activated and no second
                // editor is created.
                if(!CreditBillOutForm.ActivateInstance(_ost.CreditBill.Id)) {
                    var form = new CreditBillOutForm();
                    if(!form.ExecuteEditFromOutSourcedTask(_ost.CreditBill)) {
                        _ost.CreditBill = null;
                    }
                }
            } else {
                if(!CreditBillOutForm.ActivateInstance(_ost.CreditBill.Id)) {
                    // An existing bill is only viewed here, not edited.
                    new CreditBillOutForm().ExecuteViewFromOutSourcedTask(_ost.CreditBill);
                }
            }
            // Calling setModified(false) refreshes the button states. Once a credit bill exists,
            // the credit-bill action is disabled and supplier, contact, phone and price become
            // read-only.
            setModified(false);
        }

        private void _jsjlAction_ItemClick(object sender, ItemClickEventArgs e) {
            if(!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            if(_ost != null) {
                // Opens the settlement view for this task. It requires a saved task with no
                // pending changes, as set in invalidateStates.
                new AccountOutSourcedTaskForm().OutSourceTaskAccount(_ost);
            }
        }

        private void _xjzfAction_ItemClick(object sender, ItemClickEventArgs e) {
            if(!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            if(_ost != null) {
                if(_ost.IsFinished) {
                    UiUtil.ShowBalloonText(this, "错误", "无法执行当前外协已完结", ToolTipIcon.Error, 2000);
                    return;
                }
                if(!_ost.UncollectedAmount.isGreaterThan(0)) {
                    UiUtil.mbError(this, "当前外协未付金额为零，不能新建现付单", "错误");
                    return;
                }
                // The finished and unpaid checks come before the permission check, so a user
                // without the permission still sees those errors first.
                if(SecurityStrategy.IsGranted(GlobalAccess.Cash)) {
                    // The cash bill is built from the task. After it exists, AllCashBills is
                    // non-empty and invalidateStates locks the supplier, contact, phone and price.
                    CashOutBillForm.PerformCreate(_ost);
                } else {
                    UiUtil.ShowBalloonText(this, "权限问题", " 当前账号没有收款权限 ", ToolTipIcon.Error, 2000);
                }
                // This refreshes the action states after the cash-bill form has been opened.
                setModified(false);
            }
        }

        private void _printPreviewAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // When the prompt yields null, no preview is shown.
            var reportDescriptor = ReportManager.SelectReportPrompt<OutSourcedTaskReport>();
            if(reportDescriptor != null) {
                ReportManager.ShowPreview(reportDescriptor, _ost);
            }
        }

        private void _printAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var reportDescriptor = ReportManager.SelectReportPrompt<OutSourcedTaskReport>();
            if(reportDescriptor != null) {
                ReportManager.ShowPrintDialog(reportDescriptor, _ost);
            }
        }

        private void _designReportAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // This prompt lists custom reports, unlike preview and print, which use
            // SelectReportPrompt.
            var reportDescriptor = ReportManager.SelectCustomReportPrompt<OutSourcedTaskReport>();
            if(reportDescriptor != null) {
                ReportManager.ShowDesignForm(reportDescriptor, _ost);
            }
        }

        /// <summary>
        /// Each opening reloads the supplier list, clears the filter and preselects the current
        /// supplier.
        /// </summary>
        private void _supplierEdit_Popup(object sender, EventArgs e) {
            _supplierPopup.RefreshData();
            _supplierPopup.FilterText = ("");
            // Result is preselected from the editor value, not from _ost.Supplier. Before Shown
            // the two can differ.
            _supplierPopup.Result = _supplierEdit.EditValue as Supplier;
        }

        private void _supplierEdit_CloseUp(object sender, CloseUpEventArgs e) {
            // A value is taken from the popup only when it closes normally. Cancel or Escape keeps
            // the previous supplier.
            e.AcceptValue = (e.CloseMode == PopupCloseMode.Normal);
            if(e.AcceptValue) {
                // The popup's Result becomes the editor value, which then fires
                // _supplierEdit_EditValueChanged once the form has been shown.
                e.Value = _supplierPopup.Result;
            }
        }

        private void _supplierEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // After a supplier is created or edited, the popup list is reloaded so that it
            // contains the new value.
            if(e.Button.Kind == ButtonPredefines.Plus) { // New
                // A null result means no supplier was created, and the editor keeps its value.
                Supplier supplier = SupplierForm.PerformCreate();
                if(supplier != null) {
                    _supplierPopup.RefreshData();
                    _supplierEdit.EditValue = supplier;
                }
            } else if(e.Button.Kind == ButtonPredefines.Redo) { // Edit
                var supplier = _supplierEdit.EditValue as Supplier;
                if(supplier != null) {
                    // PerformEdit returns the edited supplier or null. Only a non-null result
                    // replaces the editor value.
                    var r = SupplierForm.PerformEdit(supplier.Id);
                    if(r != null) {
                        _supplierPopup.RefreshData();
                        _supplierEdit.EditValue = r;
                    }
                }
            } else if(e.Button.Kind  == ButtonPredefines.OK) {
                // The OK button loads supplier "0", the same supplier a new task starts with.
                var supplier = _db.LoadSupplier("0");
                // The loaded supplier is assigned without a null check. A null result clears the
                // editor and fails SupplierValidationRule.
                _supplierEdit.EditValue = supplier;
            }
        }

        private void _supplierEdit_EditValueChanged(object sender, EventArgs e) {
            var supplier = _supplierEdit.EditValue as Supplier;
            // The task is updated directly, not only through the binding, so _ost.Supplier matches
            // the editor before validate or the bill checks read it.
            _ost.Supplier = supplier;
            _supplierEdit.ToolTip = supplier != null ? supplier.ToDigest() : "";
            
            // With no supplier there are no contacts to offer, so the list is emptied and the
            // phone binding keeps its old source.
            if(supplier == null) {
                ComboBoxEditExtensions.clearItems(_contactEdit);
                return;
            }
            
            _supplierEdit.pushPropertiesToBindings();
            // Rebinding makes the phone editor show the newly chosen supplier's Phone.
            _supplierBindingSource.DataSource = supplier;
            // The delete button is shown only for supplier "0"'s contacts. Only embedded
            // OrderContact items can be removed (see the delete branch of
            // _contactEdit_ButtonClick).
            var deleteButton = _contactEdit.Properties.Buttons.Cast<EditorButton>().FirstOrDefault(button => button.Kind == ButtonPredefines.Delete);
            if(deleteButton != null) {
                // The delete button is hidden for any other supplier and is visible only when
                // IsDefaultSupplier is true.
                deleteButton.Visible = supplier.IsDefaultSupplier;
            }

            // Contacts for this supplier live on the task itself. The Contact binding is detached
            // while the list is refilled, so that filling items and setting SelectedIndex cannot
            // write back into _ost.Contact. The finally block restores the binding even if filling
            // throws.
            if(supplier.IsDefaultSupplier) {
                // 套取联系人数据时，清除绑定关系
                var bindings = _contactEdit.DataBindings.Cast<Binding>().ToList();
                _contactEdit.DataBindings.Clear();

                try {
                    _contactEdit.fillItems(_ost.EmbeddedContacts); // 0号供应商类型 - OrderContact
                    // The selection is matched by ContactId against the embedded list. It is -1
                    // when the task has no contact or the Id is not found.
                    _contactEdit.SelectedIndex = (_ost.Contact != null ? _ost.EmbeddedContacts.ToList().FindIndex(contact => object.Equals(contact.Id, _ost.ContactId)) : -1);
                } finally {
                    foreach(Binding binding in bindings) {
                        _contactEdit.DataBindings.Add(binding);
                    }
                }
            } else {
                _contactEdit.fillItems(supplier.AllContacts); // Contact
                // A supplier's default contact is matched by Name, not by identity. FindIndex
                // gives -1 when no name matches, which leaves nothing selected.
                _contactEdit.SelectedIndex = (supplier.DefaultContact != null ? supplier.AllContacts.ToList().FindIndex(contact => contact.Name == supplier.DefaultContact.Name) : -1);
            }
        }

        private void _contactEdit_EditValueChanged(object sender, EventArgs e) {
            // The delete button is enabled only while a contact is selected.
            var deleteButton = _contactEdit.Properties.Buttons.Cast<EditorButton>().FirstOrDefault(button => button.Kind == ButtonPredefines.Delete);
            if(deleteButton != null) {
                var contact = _contactEdit.EditValue as IContact;
                // IContact covers both the embedded OrderContact items and the supplier's Contact
                // items, so any selected contact enables the button.
                deleteButton.Enabled = (contact != null);
            }
        }

        private void _contactEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if(e.Button.Kind == ButtonPredefines.Plus) {
                var supplier = _supplierEdit.EditValue as Supplier;
                // With no supplier chosen, the add button does nothing.
                if(supplier == null) {
                    return;
                }

                // For supplier "0", the contact is created on the task as an OrderContact.
                // Otherwise it is added to the supplier as a Contact.
                if(supplier.IsDefaultSupplier) {
                    var orderContact = OrderContactForm.PerformCreate(_ost);
                    if(orderContact != null) {
                        _contactEdit.addItem(orderContact);
                        _contactEdit.SelectedIndex = _contactEdit.indexOfItem(orderContact);
                        // The new contact is also assigned to the task directly, so _ost.Contact
                        // is set even when the list is filled while the binding is detached.
                        _ost.Contact = orderContact;
                    }
                } else {
                    var contact = ContactForm.PerformCreate(supplier);
                    if(contact != null) {
                        _contactEdit.addItem(contact);
                        _contactEdit.SelectedIndex = _contactEdit.indexOfItem(contact);
                        _ost.Contact = contact;
                    }
                }
            } else if(e.Button.Kind == ButtonPredefines.Delete) {
                // Only an OrderContact can be removed. After removal the list is refilled and the
                // editor shows whatever _ost.Contact now holds.
                var contact = _contactEdit.EditValue as OrderContact;
                // For a supplier's own Contact the cast yields null, so nothing is removed.
                if(contact != null) {
                    var message = string.Format("确实要删除联系人“{0}”？", contact);
                    if(UiUtil.mbOkCancel(this, message, "确认")) {
                        _ost.RemoveEmbeddedContact(contact);
                        _contactEdit.fillItems(_ost.EmbeddedContacts); // OrderContact
                        _contactEdit.EditValue = _ost.Contact;
                    }
                }
            }
        }

        /// <summary>
        /// This runs once from the constructor. Every handler attached here stays in place for the
        /// form's life. The supplier and contact change handlers are the exception: they are
        /// attached later, on Shown.
        /// </summary>
        private void setupUi() {
            // Actions
            _createAction.ItemClick += new ItemClickEventHandler(_createAction_ItemClick);
            _saveAction.ItemClick += new ItemClickEventHandler(_saveAction_ItemClick);
            _deleteAction.ItemClick += new ItemClickEventHandler(_deleteAction_ItemClick);
            _finishAction.ItemClick += new ItemClickEventHandler(_finishAction_ItemClick);
            _undoAction.ItemClick += new ItemClickEventHandler(_undoAction_ItemClick);

            _xjzfAction.ItemClick += new ItemClickEventHandler(_xjzfAction_ItemClick);
            _yfjzAction.ItemClick += new ItemClickEventHandler(_yfjzAction_ItemClick);
            _jsjlAction.ItemClick += new ItemClickEventHandler(_jsjlAction_ItemClick);

            _printPreviewAction.ItemClick += new ItemClickEventHandler(_printPreviewAction_ItemClick);
            _printAction.ItemClick += new ItemClickEventHandler(_printAction_ItemClick);
            _designReportAction.ItemClick += new ItemClickEventHandler(_designReportAction_ItemClick);

            // Layout
            _validationProvider.SetValidationRule(_taskNameEdit, new NotNullOrEmptyValidationRule { ErrorText = "【外协名称】必须填写", ErrorType = ErrorType.Critical });
            _supplierEdit.Properties.PopupControl = _supplierPopup;
            _supplierEdit.Popup += new EventHandler(_supplierEdit_Popup);
            _supplierEdit.CloseUp += new CloseUpEventHandler(_supplierEdit_CloseUp);
            _supplierEdit.ButtonClick += new ButtonPressedEventHandler(_supplierEdit_ButtonClick);
            // Because the value must be a Supplier object, typed text or an empty editor fails.
            _validationProvider.SetValidationRule(_supplierEdit, new SupplierValidationRule()); // 单位

            _contactEdit.ButtonClick += new ButtonPressedEventHandler(_contactEdit_ButtonClick);

            _validationProvider.SetValidationRule(_totalPriceEdit, new TotalPriceValidationRule());

            _validationProvider.SetValidationRule(_remarkEdit, new NotNullOrEmptyValidationRule { ErrorText = "【任务说明】必须填写", ErrorType = ErrorType.Critical });
        }

        /// <summary>
        /// Limits the price to the range (0, paid + unpaid]. The amounts are read from the form's
        /// task, not from the editor.
        /// </summary>
        private class TotalPriceValidationRule : ValidationRule {
            public TotalPriceValidationRule()
                : base() {
                this.ErrorText = "【总价】应大于零，且小于等于【已付金额】+【未付金额】";
                this.ErrorType = ErrorType.Critical;
            }
            public override bool Validate(System.Windows.Forms.Control control, object value) {
                // The rule finds its form through the control, because the rule object has no
                // reference to it.
                OutSourcedTaskForm form = (OutSourcedTaskForm)(control.FindForm());
                if(form == null) {
                    return false;
                }
                double totalPrice;
                try {
                    // A value that cannot be converted fails the rule. A null value converts to 0,
                    // which then fails the greater-than-zero check.
                    totalPrice = Convert.ToDouble(value);
                } catch {
                    return false;
                }
                double collectedAmount = form._ost.CollectedAmount;
                double uncollectedAmount = form._ost.UncollectedAmount;

                // For example, with 200 paid and 300 unpaid, 500 passes, while 0 and 600 fail.
                return totalPrice.isGreaterThan(0) && totalPrice.isLessThanOrEqualTo(collectedAmount + uncollectedAmount);
            }
        }

        /// <summary>
        /// Any value change in these editors, including read-only ones, marks the task modified.
        /// </summary>
        private void watchModifications() {
            // This is called once, from PerformCreate or PerformEdit, after the task has been
            // bound to the editors.
            _editorWatcher.addEditors(new List<BaseEdit>{
                _taskNameEdit,
                _supplierEdit,
                _signedByEdit,
                _contactEdit,
                _supplierPhoneEdit,
                _totalPriceEdit,
                _deliveryDateEdit,
                _collectedAmountEdit,
                _uncollectedAmountEdit,
                _signedDateEdit,
                _remarkEdit
            });
            _editorWatcher.onValueChanged += (sender, e) => {
                // Setting the flag also refreshes the states, so save is enabled and payment,
                // printing and settlement are disabled until the next save.
                setModified(true);
            };
        }

        private bool validate() {
            // Pending editor values are pushed into _ost and the supplier first, because the rules
            // (for example TotalPriceValidationRule) read _ost rather than the editor.
            _ostBindingSource.EndEdit();
            _supplierBindingSource.EndEdit();
            // This returns false when any registered rule fails. Every caller stops before opening
            // a transaction in that case.
            return _validationProvider.Validate();
        }

        private void setCreating(bool value) {
            // The flag is set before invalidateStates runs, because that method reads it.
            _isCreating = value;
            invalidateStates();
        }

        private void setModified(bool value) {
            // As in setCreating, the flag must be set before the refresh reads it.
            _isModified = value;
            invalidateStates();
        }

        /// <summary>
        /// This method reads _ost without a null check, so it may run only after the task has been
        /// assigned. Every caller in this form runs after PerformCreate or PerformEdit has set it.
        /// </summary>
        private void invalidateStates() {
            if(_isCreating) {
                // The "* " marker in the title appears only when this form holds the lock, because
                // read-only changes cannot be saved.
                this.Text = string.Format("{0}新建-外协/采购单", (_isModified ? "* " : ""));
            } else {
                // For example, task 42, unmodified, unfinished and exclusive, gives "编辑-外协/采购单-42
                // [独占]". The same task without the lock ends in " [只读]" and shows no "* ", even
                // when it has been modified.
                this.Text = string.Format("{0}{1}-外协/采购单-{2}{3}",
                    (_isModified && _isExclusive ? "* " : ""),
                    _ost.IsFinished ? "查看" : "编辑",
                    _ost.Id,
                    (_isExclusive ? " [独占]" : " [只读]")
                );
            }

            // Once any cash bill or a credit bill exists, supplier, contact, phone and price are
            // locked so they stay consistent with the bills.
            bool existsBill = !_ost.AllCashBills.IsNullOrEmpty() || _ost.CreditBill != null;
            // The payment and credit-bill actions both depend on this value. They are disabled
            // when nothing is unpaid.
            bool isUncollectedAmountZero = _ost.UncollectedAmount.isEqualTo(0);

            _createAction.Enabled = true; // 无条件允许
           
            // Delete needs a persisted, unfinished task. Save needs unsaved changes on an
            // unfinished task.
            _deleteAction.Enabled = (!_ost.Persistence.IsTransient) && (!_ost.IsFinished);
            // A finished task cannot be saved even when it has changes. Undo is the only way back
            // to editing.
            _saveAction.Enabled = _isModified && (!_ost.IsFinished);
            
            // Cash payment needs money unpaid, a saved task, no pending changes and an unfinished
            // task.
            _xjzfAction.Enabled = !isUncollectedAmountZero && (!_isCreating) && !_isModified && !_ost.IsFinished;
            // A credit bill can be created only for a saved, unmodified, unfinished task with
            // money still unpaid, no existing credit bill, and a supplier other than "0".
            _yfjzAction.Enabled = !isUncollectedAmountZero && (!_isCreating) && (!_isModified) && !_ost.IsFinished && (_ost.CreditBill == null) && (_ost.Supplier != null && _ost.Supplier.Id != "0");
            
            // Settlement needs a saved task with no pending changes.
            _jsjlAction.Enabled = !_isCreating && !_isModified;
            // Undo is enabled for any finished task. Its visibility is governed separately by
            // applySecurityStrategy.
            _undoAction.Enabled = _ost.IsFinished;

            // Printing and report design run only on a saved task with no pending changes.
            _printPreviewAction.Enabled = !_isCreating && !_isModified;
            _printAction.Enabled = !_isCreating && !_isModified;
            _designReportAction.Enabled = !_isCreating && !_isModified;

            // Finish does not require the changes to be saved first. The finish handler saves the
            // task itself after validating it.
            _finishAction.Enabled = !_isCreating && !_ost.IsFinished;

            // The signer, signed date and paid or unpaid editors are not listed here. They stay
            // read-only as set in InitializeComponent.
            this._taskNameEdit.setEditable(!_ost.IsFinished);
            // Supplier, contact, phone and price are editable only while the task is unfinished
            // and has no bill.
            this._supplierEdit.setEditable(!_ost.IsFinished && !existsBill);
            this._contactEdit.setEditable(!_ost.IsFinished && !existsBill);
            this._supplierPhoneEdit.setEditable(!_ost.IsFinished && !existsBill);
            this._totalPriceEdit.setEditable(!_ost.IsFinished && !existsBill);
            this._deliveryDateEdit.setEditable(!_ost.IsFinished);
            this._remarkEdit.setEditable(!_ost.IsFinished);
        }

        /// <summary>
        /// Runs on Load and whenever the security strategy changes. Actions are hidden rather than
        /// disabled, and a ribbon group disappears once all of its items are hidden. Undo follows
        /// the delete permission.
        /// </summary>
        private void applySecurityStrategy() {
            // The delete permission on OutSourcedTask governs both delete and undo.
            var objectPermission = SecurityStrategy.GetObjectPermission(typeof(OutSourcedTask));
            _deleteAction.show(objectPermission.CanDelete);
            _undoAction.show(objectPermission.CanDelete);
            // The operations group is hidden when delete and undo are hidden and no other item in
            // the group is visible.
            _czRibbonGroup.showIfAnyItemLinkVisible();

            // 打印操作
            var printable = SecurityStrategy.IsGranted(GlobalAccess.Print);
            _printPreviewAction.show(printable);
            _printAction.show(printable);
            _designReportAction.show(printable);
            // The print group is hidden when all three of its items are hidden.
            _dyRibbonGroup.showIfAnyItemLinkVisible();
        }
    }
}
