/*
 * Declares the order window's designer-built controls together with the state that drives them:
 * the current order, creation mode, the exclusive lock and the unsaved-changes flag.
 * invalidateStates reads those state fields and permission grants, then sets these ribbon
 * commands, editors, grid columns and groups to enabled, shown, read-only or masked. The editor
 * watcher flags edits in the listed editors and process grid, and that flag decides the title mark
 * and the save prompt on closing. Dispose frees the designer component container before the base
 * form releases its controls.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using log4net;
using TorneDex.Gui.Components;
using TorneDex.Properties;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;
using EditorWatcher = TorneDex.Util.EditorWatcher;


namespace TorneDex.Gui.CoreForm
{
    public partial class OrderForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Container that the designer fills with non-control components. Dispose releases
        /// everything in it at once.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        /// <summary>
        /// invalidateStates calls showIfAnyItemLinkVisible on this group after setting the
        /// visibility of the create, save, discard, finish and undo commands.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        /// <summary>
        /// Always enabled; whether it is shown depends only on create permission for Order.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _createOrderCmd;
        /// <summary>
        /// Enabled only while creating or holding the lock, for an order that is not discarded or
        /// finished and has no credit bill; the close prompt appears only while this is enabled.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _saveOrderCmd;
        /// <summary>
        /// Enabled only when 未收 is greater than 0 and no credit bill exists; shown only with create
        /// permission on CashBill.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _xianShouCmd;
        /// <summary>
        /// Needs everything 现收 needs plus a client whose Id is not "0" and that has
        /// CanBorrowAccount; shown only with create permission on CreditBill.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _jiZhangCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _cwRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _dyRibbonGroup;
        /// <summary>
        /// Enabled for any stored order, lock or not; shown with read permission on either CashBill
        /// or CreditBill.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _jsgcCmd;
        /// <summary>
        /// Enabled only with the lock on an order that is neither finished nor discarded; shown
        /// only with full access to IsDiscarded.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _discardOrderCmd;
        private DevExpress.XtraBars.BarButtonItem _printPreviewCmd;
        private DevExpress.XtraBars.BarButtonItem _printCmd;
        private DevExpress.XtraEditors.PanelControl _centralPanel;
        private DevExpress.XtraEditors.DateEdit _orderDeliveryDateEdit;
        private DevExpress.XtraEditors.DateEdit _orderSignedDateEdit;
        /// <summary>
        /// Like the other amount editors, it shows its text masked as a password when the user
        /// lacks read access to 价格.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _订单未收Edit;
        private DevExpress.XtraEditors.TextEdit _订单已现收Edit;
        /// <summary>
        /// Editable only with write access to 价格; its changes start an EditValueChanged handler
        /// attached in OrderForm_Shown and are tracked by the editor watcher.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _订单实收Edit;
        /// <summary>
        /// Editable only when the client may still be changed and the user has full access to both
        /// Client and Contact.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit _contactEdit;
        private DevExpress.XtraGrid.GridControl _processGrid;
        /// <summary>
        /// Editable with Process write permission or in creation mode, for an order without a
        /// credit bill that is neither finished nor discarded; edits here mark the form modified.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView _processGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessName;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessFeature;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessConsumeExpression;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessWorker;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessWorkScore;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessQualityCheckScore;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessRemark;
        private DevExpress.XtraEditors.MemoEdit _orderPrintRequirementEdit;
        private DevExpress.XtraEditors.TextEdit _orderNameEdit;
        /// <summary>
        /// invalidateStates always sets this editor read-only, even though the editor watcher
        /// listens to it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit _orderSignedByEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit _repoProcessNameEdit;
        /// <summary>
        /// Combo and DropDown buttons follow the client grant; Plus also needs create and Ellipsis
        /// write permission on Client, and all of them lock once any bill exists.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit _clientEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit _repoWorkloadsEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _orderQualityCheckWorkerEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _orderFeatureEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _orderProgressEdit;
        /// <summary>
        /// Enabled only for a stored order whose lock this form holds.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _openAttachFolderCmd;
        /// <summary>
        /// Print preview, print and design share one rule: shown with the ConfigReports grant,
        /// enabled for a stored order that is not discarded.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _designReportCmd;
        private DevExpress.XtraBars.BarButtonItem _finishOrderCmd;
        /// <summary>
        /// Shown only with the lock and create permission on OutSourcedTask; enabled only for an
        /// order that is neither finished nor discarded.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _xinJianWaiXieCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _scRibbonGroup;
        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem _clientLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _contactLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderNameLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderPrintRequirementLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderSignedByLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderQualityCheckWorkerLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderProgressLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderFeatureLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderSignedDateLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _orderDeliveryDateLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _订单实收Item;
        private DevExpress.XtraLayout.LayoutControlItem _订单已现收Item;
        private DevExpress.XtraLayout.LayoutControlItem _订单未收Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup _clientLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlGroup _orderLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlGroup _processLayoutGroup;
        private DevExpress.XtraBars.PopupMenu _processPopupMenu;
        /// <summary>
        /// Enabled only when the process grid is editable and Process delete permission is granted.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _deleteProcessCmd;
        /// <summary>
        /// Editable under the same 价格 write rule as 实收; an EditValueChanged handler is attached in
        /// OrderForm_Shown.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _订单抹零Edit;
        private DevExpress.XtraLayout.LayoutControlItem _订单抹零Item;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessIsPrintable;
        private AutoTooltipValidationProvider _validationProvider;
        private System.Windows.Forms.BindingSource _orderBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessNegotiatedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessQuantifiedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessClient;
        private DevExpress.XtraGrid.Columns.GridColumn Print;
        private DevExpress.XtraEditors.TextEdit _订单已记账Edit;
        private DevExpress.XtraLayout.LayoutControlItem _订单已记账Item;
        private DevExpress.XtraEditors.TextEdit _订单标售Edit;
        private DevExpress.XtraLayout.LayoutControlItem _订单标售Item;
        /// <summary>
        /// Enabled for finished or discarded orders whose credit bill is absent or not audited,
        /// without the lock; shown with full access to State.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _undoOrderCmd;
        private DevExpress.XtraEditors.TextEdit _订单实售Edit;
        private DevExpress.XtraLayout.LayoutControlItem _订单实售Item;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit _repoRemarkEdit;
        private DevExpress.XtraEditors.CheckEdit _orderIsDeliveredEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit _workLoadEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit _orderTagEdit;
        private DevExpress.XtraLayout.LayoutControlItem _orderTagLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit _orderRemarkEdit;
        /// <summary>
        /// Its Validating handler is attached in OrderForm_Shown, not by the designer.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _colProcessConsumeExpressionEdit;
        /// <summary>
        /// Enabled only with the lock; shown only with the CanAssignTask global permission.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _messageSendCmd;
        private DevExpress.XtraEditors.TextEdit _orderHandledByEdit;
        private DevExpress.XtraLayout.LayoutControlItem _orderHandledByLayoutItem;
        private DevExpress.XtraBars.BarButtonItem _moveProcessUpCmd;
        private DevExpress.XtraBars.BarButtonItem _moveProcessDownCmd;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessSequence;
        private DevExpress.XtraBars.BarButtonItem _cloneOrderCmd;
        private DevExpress.XtraGrid.Columns.GridColumn _colCustomRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn _colCustomRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn _colCustomRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn _colCustomRemark4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit customRemarkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit customRemarkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit customRemarkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit customRemarkEdit4;

        /// <summary>
        /// Readonly fields can be assigned only in a constructor, so the database and logger
        /// references stay fixed for the whole lifetime of this form instance.
        /// </summary>
        private readonly EvmeZa _db;
        private readonly ILog _log;
        /// <summary>
        /// This is static, so one value is shared by every open OrderForm. Changing it from one
        /// window changes it for all of them.
        /// </summary>
        private static double CREDITLIMIT;
        /// <summary>
        /// When _isCreating is false, invalidateStates reads the Id and state of this order without
        /// a null check, so it must be set first.
        /// </summary>
        private Order _order;
        /// <summary>
        /// In creation mode, commands that act on a stored order stay disabled, but saving and
        /// field edits are allowed even without write permission on Order.
        /// </summary>
        private bool _isCreating;


        /// <summary>
        /// 订单是否被其它用户占用(正在编辑)
        /// </summary>
        private bool _isExclusive;

        
        /// <summary>
        /// Set through setModified whenever the editor watcher reports a change; it adds "* " to
        /// the title and, with the lock, triggers the save prompt on user close.
        /// </summary>
        private bool _isModified;
        /// <summary>
        /// Being readonly, this watcher can only be assigned in a constructor and is never replaced
        /// for this form afterwards.
        /// </summary>
        private readonly EditorWatcher _editorWatcher;

        // popup
        private readonly ClientPopup _clientPopup;
        /// <summary>
        /// The popups are readonly, so each one is created with the form and the same instance is
        /// reused every time its editor opens.
        /// </summary>
        private readonly StandardProcessesPopup _standardProcessesPopup;
        private readonly WorkloadsPopup _workloadsPopup;
        private readonly MemoPopup _memoPopup;

        // popup
        private readonly CustomRemarkPopup _customRemarkPopup1;
        private readonly CustomRemarkPopup _customRemarkPopup2;
        private readonly CustomRemarkPopup _customRemarkPopup3;
        private readonly CustomRemarkPopup _customRemarkPopup4;

        //popup
        private readonly MemoPopup _memoPopup1;
        private readonly MemoPopup _memoPopup2;
        private readonly MemoPopup _memoPopup3;
        private readonly MemoPopup _memoPopup4;

        /// <summary>
        /// Standard Windows Forms dispose pattern. disposing is true when called through Dispose()
        /// and false from the finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer registered no non-control component, so the
            // check prevents a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, even when components is null, so the ribbon form and its
            // child controls still release their handles.
            base.Dispose(disposing);
        }
    }
}
