namespace TorneDex.Gui.CoreForm
{
    public partial class OrderForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderForm));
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
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this._clientLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._clientLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._createOrderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._saveOrderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._xianShouCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jiZhangCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jsgcCmd = new DevExpress.XtraBars.BarButtonItem();
            this._discardOrderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printCmd = new DevExpress.XtraBars.BarButtonItem();
            this._openAttachFolderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportCmd = new DevExpress.XtraBars.BarButtonItem();
            this._finishOrderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._xinJianWaiXieCmd = new DevExpress.XtraBars.BarButtonItem();
            this._deleteProcessCmd = new DevExpress.XtraBars.BarButtonItem();
            this._undoOrderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._messageSendCmd = new DevExpress.XtraBars.BarButtonItem();
            this._moveProcessUpCmd = new DevExpress.XtraBars.BarButtonItem();
            this._moveProcessDownCmd = new DevExpress.XtraBars.BarButtonItem();
            this._cloneOrderCmd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._scRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._cwRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._dyRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._orderHandledByEdit = new DevExpress.XtraEditors.TextEdit();
            this._orderTagEdit = new DevExpress.XtraEditors.TextEdit();
            this._workLoadEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._orderIsDeliveredEdit = new DevExpress.XtraEditors.CheckEdit();
            this._订单实售Edit = new DevExpress.XtraEditors.TextEdit();
            this._订单标售Edit = new DevExpress.XtraEditors.TextEdit();
            this._订单已记账Edit = new DevExpress.XtraEditors.TextEdit();
            this._订单抹零Edit = new DevExpress.XtraEditors.TextEdit();
            this._processGrid = new DevExpress.XtraGrid.GridControl();
            this._processGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._repoProcessNameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this._colProcessFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessNegotiatedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessQuantifiedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessConsumeExpression = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessConsumeExpressionEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this._colProcessTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this._repoWorkloadsEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this._colProcessWorkScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessQualityCheckScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._repoRemarkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this._colProcessIsPrintable = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessSequence = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCustomRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customRemarkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this._colCustomRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customRemarkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this._colCustomRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customRemarkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this._colCustomRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customRemarkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this._contactEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._orderNameEdit = new DevExpress.XtraEditors.TextEdit();
            this._orderPrintRequirementEdit = new DevExpress.XtraEditors.MemoEdit();
            this._orderSignedByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._订单未收Edit = new DevExpress.XtraEditors.TextEdit();
            this._orderFeatureEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._订单已现收Edit = new DevExpress.XtraEditors.TextEdit();
            this._orderProgressEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._orderDeliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._orderQualityCheckWorkerEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._orderSignedDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._订单实收Edit = new DevExpress.XtraEditors.TextEdit();
            this._orderRemarkEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._orderLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._orderNameLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderSignedByLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderQualityCheckWorkerLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderProgressLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderFeatureLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderSignedDateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderDeliveryDateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderPrintRequirementLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._订单标售Item = new DevExpress.XtraLayout.LayoutControlItem();
            this._订单实收Item = new DevExpress.XtraLayout.LayoutControlItem();
            this._订单抹零Item = new DevExpress.XtraLayout.LayoutControlItem();
            this._订单已现收Item = new DevExpress.XtraLayout.LayoutControlItem();
            this._订单已记账Item = new DevExpress.XtraLayout.LayoutControlItem();
            this._订单未收Item = new DevExpress.XtraLayout.LayoutControlItem();
            this._订单实售Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderTagLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this._orderHandledByLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._processLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this._contactLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._centralPanel = new DevExpress.XtraEditors.PanelControl();
            this._processPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._validationProvider = new AutoTooltipValidationProvider();
            this.Print = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._clientLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._orderHandledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderTagEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._workLoadEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderIsDeliveredEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实售Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单标售Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已记账Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单抹零Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoProcessNameEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colProcessConsumeExpressionEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoWorkloadsEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoRemarkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderPrintRequirementEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单未收Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderFeatureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已现收Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderProgressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderDeliveryDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderDeliveryDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderQualityCheckWorkerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实收Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderRemarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderNameLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedByLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderQualityCheckWorkerLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderProgressLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderFeatureLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedDateLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderDeliveryDateLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderPrintRequirementLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单标售Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实收Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单抹零Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已现收Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已记账Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单未收Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实售Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderTagLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderHandledByLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).BeginInit();
            this._centralPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._processPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _clientLayoutGroup
            // 
            this._clientLayoutGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._clientLayoutGroup.AppearanceGroup.Options.UseFont = true;
            this._clientLayoutGroup.CustomizationFormText = "客户";
            this._clientLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._clientLayoutItem,
            this._contactLayoutItem});
            this._clientLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this._clientLayoutGroup.Name = "_clientLayoutGroup";
            this._clientLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._clientLayoutGroup.Size = new System.Drawing.Size(889, 90);
            this._clientLayoutGroup.Text = "客户";
            // 
            // _clientLayoutItem
            // 
            this._clientLayoutItem.Control = this._clientEdit;
            this._clientLayoutItem.CustomizationFormText = "客户";
            this._clientLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._clientLayoutItem.Name = "_clientLayoutItem";
            this._clientLayoutItem.Size = new System.Drawing.Size(883, 32);
            this._clientLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientLayoutItem.Text = "客　户";
            this._clientLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientEdit
            // 
            this._clientEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._clientEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "Client", true));
            this._clientEdit.Location = new System.Drawing.Point(60, 29);
            this._clientEdit.MenuManager = this._ribbon;
            this._clientEdit.Name = "_clientEdit";
            this._clientEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "选择客户", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "修改客户", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "默认散户", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "新建客户", null, null, true)});
            this._clientEdit.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this._clientEdit.Size = new System.Drawing.Size(820, 20);
            this._clientEdit.StyleController = this._centralLayout;
            this._clientEdit.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "“客户”必须选择";
            this._validationProvider.SetValidationRule(this._clientEdit, conditionValidationRule1);
            // 
            // _orderBindingSource
            // 
            this._orderBindingSource.DataSource = typeof(GalvaDor.Core.Order);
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
            this._createOrderCmd,
            this._saveOrderCmd,
            this._xianShouCmd,
            this._jiZhangCmd,
            this._jsgcCmd,
            this._discardOrderCmd,
            this._printPreviewCmd,
            this._printCmd,
            this._openAttachFolderCmd,
            this._designReportCmd,
            this._finishOrderCmd,
            this._xinJianWaiXieCmd,
            this._deleteProcessCmd,
            this._undoOrderCmd,
            this._messageSendCmd,
            this._moveProcessUpCmd,
            this._moveProcessDownCmd,
            this._cloneOrderCmd});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 20;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(901, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _createOrderCmd
            // 
            this._createOrderCmd.Caption = "新建";
            this._createOrderCmd.Id = 1;
            this._createOrderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N))));
            this._createOrderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_createOrderCmd.LargeGlyph")));
            this._createOrderCmd.Name = "_createOrderCmd";
            toolTipTitleItem1.Text = "新建 (Ctrl+N)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "新建订单";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._createOrderCmd.SuperTip = superToolTip1;
            // 
            // _saveOrderCmd
            // 
            this._saveOrderCmd.Caption = "保存";
            this._saveOrderCmd.Description = "保存当前订单";
            this._saveOrderCmd.Id = 2;
            this._saveOrderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))));
            this._saveOrderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveOrderCmd.LargeGlyph")));
            this._saveOrderCmd.Name = "_saveOrderCmd";
            toolTipTitleItem2.Text = "保存 (Ctrl+S)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "保存订单";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._saveOrderCmd.SuperTip = superToolTip2;
            // 
            // _xianShouCmd
            // 
            this._xianShouCmd.Caption = "现收";
            this._xianShouCmd.Id = 3;
            this._xianShouCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xianShouCmd.LargeGlyph")));
            this._xianShouCmd.Name = "_xianShouCmd";
            // 
            // _jiZhangCmd
            // 
            this._jiZhangCmd.Caption = "记账";
            this._jiZhangCmd.Description = "记账并完成当前订单";
            this._jiZhangCmd.Id = 4;
            this._jiZhangCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jiZhangCmd.LargeGlyph")));
            this._jiZhangCmd.Name = "_jiZhangCmd";
            // 
            // _jsgcCmd
            // 
            this._jsgcCmd.Caption = "结算过程";
            this._jsgcCmd.Id = 5;
            this._jsgcCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jsgcCmd.LargeGlyph")));
            this._jsgcCmd.Name = "_jsgcCmd";
            toolTipTitleItem3.Text = "结算过程";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "查看订单现收、记账的操作过程";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._jsgcCmd.SuperTip = superToolTip3;
            // 
            // _discardOrderCmd
            // 
            this._discardOrderCmd.Caption = "置废";
            this._discardOrderCmd.Id = 6;
            this._discardOrderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete))));
            this._discardOrderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_discardOrderCmd.LargeGlyph")));
            this._discardOrderCmd.Name = "_discardOrderCmd";
            toolTipTitleItem4.Text = "置废 (Ctrl+Delete)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "置废订单";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._discardOrderCmd.SuperTip = superToolTip4;
            // 
            // _printPreviewCmd
            // 
            this._printPreviewCmd.Caption = "打印预览";
            this._printPreviewCmd.Description = "预览订单报表";
            this._printPreviewCmd.Id = 7;
            this._printPreviewCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewCmd.LargeGlyph")));
            this._printPreviewCmd.Name = "_printPreviewCmd";
            toolTipTitleItem5.Text = "打印预览";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "预览订单报表。";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._printPreviewCmd.SuperTip = superToolTip5;
            // 
            // _printCmd
            // 
            this._printCmd.Caption = "打印";
            this._printCmd.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
            this._printCmd.Id = 8;
            this._printCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P))));
            this._printCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printCmd.LargeGlyph")));
            this._printCmd.Name = "_printCmd";
            toolTipTitleItem6.Text = "打印 (Ctrl+P)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "打印订单报表。\r\n可在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this._printCmd.SuperTip = superToolTip6;
            // 
            // _openAttachFolderCmd
            // 
            this._openAttachFolderCmd.Caption = "附属文件夹";
            this._openAttachFolderCmd.Id = 10;
            this._openAttachFolderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E))));
            this._openAttachFolderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_openAttachFolderCmd.LargeGlyph")));
            this._openAttachFolderCmd.Name = "_openAttachFolderCmd";
            toolTipTitleItem7.Text = "附属文件夹 (Ctrl+E)";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "用系统资源浏览器打开关联目录，并通过文件操作增加附件。";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this._openAttachFolderCmd.SuperTip = superToolTip7;
            // 
            // _designReportCmd
            // 
            this._designReportCmd.Caption = "设计报表";
            this._designReportCmd.Description = "在打印前修改报表样式";
            this._designReportCmd.Id = 11;
            this._designReportCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D))));
            this._designReportCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportCmd.LargeGlyph")));
            this._designReportCmd.Name = "_designReportCmd";
            toolTipTitleItem8.Text = "设计报表 (Ctrl+D)";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "设计订单报表。\r\n可在打印前修改报表样式。";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this._designReportCmd.SuperTip = superToolTip8;
            // 
            // _finishOrderCmd
            // 
            this._finishOrderCmd.Caption = "完成";
            this._finishOrderCmd.Description = "完成当前订单";
            this._finishOrderCmd.Id = 12;
            this._finishOrderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F))));
            this._finishOrderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_finishOrderCmd.LargeGlyph")));
            this._finishOrderCmd.Name = "_finishOrderCmd";
            toolTipTitleItem9.Text = "完成 (Ctrl+F)";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "完成订单";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this._finishOrderCmd.SuperTip = superToolTip9;
            // 
            // _xinJianWaiXieCmd
            // 
            this._xinJianWaiXieCmd.Caption = "新建外协单";
            this._xinJianWaiXieCmd.Id = 13;
            this._xinJianWaiXieCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xinJianWaiXieCmd.LargeGlyph")));
            this._xinJianWaiXieCmd.Name = "_xinJianWaiXieCmd";
            // 
            // _deleteProcessCmd
            // 
            this._deleteProcessCmd.Caption = "删除工序";
            this._deleteProcessCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_deleteProcessCmd.Glyph")));
            this._deleteProcessCmd.Id = 14;
            this._deleteProcessCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteProcessCmd.LargeGlyph")));
            this._deleteProcessCmd.Name = "_deleteProcessCmd";
            // 
            // _undoOrderCmd
            // 
            this._undoOrderCmd.Caption = "撤销";
            this._undoOrderCmd.Id = 15;
            this._undoOrderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U))));
            this._undoOrderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_undoOrderCmd.LargeGlyph")));
            this._undoOrderCmd.Name = "_undoOrderCmd";
            toolTipTitleItem10.Text = "撤销 (Ctrl+U)";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "撤销订单的置废/完成状态";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this._undoOrderCmd.SuperTip = superToolTip10;
            // 
            // _messageSendCmd
            // 
            this._messageSendCmd.Caption = "任务指派";
            this._messageSendCmd.Id = 16;
            this._messageSendCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_messageSendCmd.LargeGlyph")));
            this._messageSendCmd.Name = "_messageSendCmd";
            // 
            // _moveProcessUpCmd
            // 
            this._moveProcessUpCmd.Caption = "向上移动";
            this._moveProcessUpCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_moveProcessUpCmd.Glyph")));
            this._moveProcessUpCmd.Id = 17;
            this._moveProcessUpCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_moveProcessUpCmd.LargeGlyph")));
            this._moveProcessUpCmd.Name = "_moveProcessUpCmd";
            // 
            // _moveProcessDownCmd
            // 
            this._moveProcessDownCmd.Caption = "向下移动";
            this._moveProcessDownCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_moveProcessDownCmd.Glyph")));
            this._moveProcessDownCmd.Id = 18;
            this._moveProcessDownCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_moveProcessDownCmd.LargeGlyph")));
            this._moveProcessDownCmd.Name = "_moveProcessDownCmd";
            // 
            // _cloneOrderCmd
            // 
            this._cloneOrderCmd.Caption = "整单复制";
            this._cloneOrderCmd.Id = 19;
            this._cloneOrderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_cloneOrderCmd.LargeGlyph")));
            this._cloneOrderCmd.Name = "_cloneOrderCmd";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup,
            this._scRibbonGroup,
            this._cwRibbonGroup,
            this._dyRibbonGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "订单";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._createOrderCmd);
            this._czRibbonGroup.ItemLinks.Add(this._cloneOrderCmd);
            this._czRibbonGroup.ItemLinks.Add(this._saveOrderCmd);
            this._czRibbonGroup.ItemLinks.Add(this._discardOrderCmd);
            this._czRibbonGroup.ItemLinks.Add(this._finishOrderCmd);
            this._czRibbonGroup.ItemLinks.Add(this._undoOrderCmd);
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.ShowCaptionButton = false;
            this._czRibbonGroup.Text = "操作";
            // 
            // _scRibbonGroup
            // 
            this._scRibbonGroup.ItemLinks.Add(this._xinJianWaiXieCmd);
            this._scRibbonGroup.ItemLinks.Add(this._openAttachFolderCmd);
            this._scRibbonGroup.ItemLinks.Add(this._messageSendCmd);
            this._scRibbonGroup.Name = "_scRibbonGroup";
            this._scRibbonGroup.ShowCaptionButton = false;
            this._scRibbonGroup.Text = "生产";
            // 
            // _cwRibbonGroup
            // 
            this._cwRibbonGroup.ItemLinks.Add(this._xianShouCmd);
            this._cwRibbonGroup.ItemLinks.Add(this._jiZhangCmd);
            this._cwRibbonGroup.ItemLinks.Add(this._jsgcCmd);
            this._cwRibbonGroup.Name = "_cwRibbonGroup";
            this._cwRibbonGroup.ShowCaptionButton = false;
            this._cwRibbonGroup.Text = "财务";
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
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._orderHandledByEdit);
            this._centralLayout.Controls.Add(this._orderTagEdit);
            this._centralLayout.Controls.Add(this._workLoadEdit);
            this._centralLayout.Controls.Add(this._orderIsDeliveredEdit);
            this._centralLayout.Controls.Add(this._订单实售Edit);
            this._centralLayout.Controls.Add(this._订单标售Edit);
            this._centralLayout.Controls.Add(this._订单已记账Edit);
            this._centralLayout.Controls.Add(this._订单抹零Edit);
            this._centralLayout.Controls.Add(this._processGrid);
            this._centralLayout.Controls.Add(this._clientEdit);
            this._centralLayout.Controls.Add(this._contactEdit);
            this._centralLayout.Controls.Add(this._orderNameEdit);
            this._centralLayout.Controls.Add(this._orderPrintRequirementEdit);
            this._centralLayout.Controls.Add(this._orderSignedByEdit);
            this._centralLayout.Controls.Add(this._订单未收Edit);
            this._centralLayout.Controls.Add(this._orderFeatureEdit);
            this._centralLayout.Controls.Add(this._订单已现收Edit);
            this._centralLayout.Controls.Add(this._orderProgressEdit);
            this._centralLayout.Controls.Add(this._orderDeliveryDateEdit);
            this._centralLayout.Controls.Add(this._orderQualityCheckWorkerEdit);
            this._centralLayout.Controls.Add(this._orderSignedDateEdit);
            this._centralLayout.Controls.Add(this._订单实收Edit);
            this._centralLayout.Controls.Add(this._orderRemarkEdit);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(6, 6);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._centralLayout.OptionsView.HighlightFocusedItem = true;
            this._centralLayout.Root = this.layoutControlGroup3;
            this._centralLayout.Size = new System.Drawing.Size(889, 546);
            this._centralLayout.TabIndex = 4;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _orderHandledByEdit
            // 
            this._orderHandledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "HandledBy", true));
            this._orderHandledByEdit.Location = new System.Drawing.Point(215, 151);
            this._orderHandledByEdit.MenuManager = this._ribbon;
            this._orderHandledByEdit.Name = "_orderHandledByEdit";
            this._orderHandledByEdit.Properties.ReadOnly = true;
            this._orderHandledByEdit.Size = new System.Drawing.Size(95, 20);
            this._orderHandledByEdit.StyleController = this._centralLayout;
            this._orderHandledByEdit.TabIndex = 29;
            // 
            // _orderTagEdit
            // 
            this._orderTagEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "Tag", true));
            this._orderTagEdit.Location = new System.Drawing.Point(373, 119);
            this._orderTagEdit.MenuManager = this._ribbon;
            this._orderTagEdit.Name = "_orderTagEdit";
            this._orderTagEdit.Size = new System.Drawing.Size(165, 20);
            this._orderTagEdit.StyleController = this._centralLayout;
            this._orderTagEdit.TabIndex = 27;
            // 
            // _workLoadEdit
            // 
            this._workLoadEdit.Location = new System.Drawing.Point(487, 151);
            this._workLoadEdit.MenuManager = this._ribbon;
            this._workLoadEdit.Name = "_workLoadEdit";
            this._workLoadEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "选择负责人", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("_workLoadEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "设置所有无生产负责人工序的生产负责人为选中负责人", "mark_all", null, true)});
            this._workLoadEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._workLoadEdit.Size = new System.Drawing.Size(51, 22);
            this._workLoadEdit.StyleController = this._centralLayout;
            this._workLoadEdit.TabIndex = 26;
            // 
            // _orderIsDeliveredEdit
            // 
            this._orderIsDeliveredEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "IsDelivered", true));
            this._orderIsDeliveredEdit.Location = new System.Drawing.Point(483, 217);
            this._orderIsDeliveredEdit.MenuManager = this._ribbon;
            this._orderIsDeliveredEdit.Name = "_orderIsDeliveredEdit";
            this._orderIsDeliveredEdit.Properties.Caption = "已交付";
            this._orderIsDeliveredEdit.Size = new System.Drawing.Size(59, 19);
            this._orderIsDeliveredEdit.StyleController = this._centralLayout;
            this._orderIsDeliveredEdit.TabIndex = 25;
            // 
            // _订单实售Edit
            // 
            this._订单实售Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "实售", true));
            this._订单实售Edit.Location = new System.Drawing.Point(218, 249);
            this._订单实售Edit.MenuManager = this._ribbon;
            this._订单实售Edit.Name = "_订单实售Edit";
            this._订单实售Edit.Properties.DisplayFormat.FormatString = "c2";
            this._订单实售Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单实售Edit.Properties.EditFormat.FormatString = "n2";
            this._订单实售Edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单实售Edit.Properties.ReadOnly = true;
            this._订单实售Edit.Size = new System.Drawing.Size(92, 20);
            this._订单实售Edit.StyleController = this._centralLayout;
            this._订单实售Edit.TabIndex = 24;
            // 
            // _订单标售Edit
            // 
            this._订单标售Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "标售", true));
            this._订单标售Edit.Location = new System.Drawing.Point(60, 249);
            this._订单标售Edit.MenuManager = this._ribbon;
            this._订单标售Edit.Name = "_订单标售Edit";
            this._订单标售Edit.Properties.DisplayFormat.FormatString = "c2";
            this._订单标售Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单标售Edit.Properties.EditFormat.FormatString = "n2";
            this._订单标售Edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单标售Edit.Properties.ReadOnly = true;
            this._订单标售Edit.Size = new System.Drawing.Size(95, 20);
            this._订单标售Edit.StyleController = this._centralLayout;
            this._订单标售Edit.TabIndex = 23;
            // 
            // _订单已记账Edit
            // 
            this._订单已记账Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "已记账", true));
            this._订单已记账Edit.Location = new System.Drawing.Point(715, 249);
            this._订单已记账Edit.MenuManager = this._ribbon;
            this._订单已记账Edit.Name = "_订单已记账Edit";
            this._订单已记账Edit.Properties.DisplayFormat.FormatString = "c2";
            this._订单已记账Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单已记账Edit.Properties.EditFormat.FormatString = "n2";
            this._订单已记账Edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单已记账Edit.Properties.ReadOnly = true;
            this._订单已记账Edit.Size = new System.Drawing.Size(51, 20);
            this._订单已记账Edit.StyleController = this._centralLayout;
            this._订单已记账Edit.TabIndex = 22;
            // 
            // _订单抹零Edit
            // 
            this._订单抹零Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "抹零", true));
            this._订单抹零Edit.Location = new System.Drawing.Point(373, 249);
            this._订单抹零Edit.MenuManager = this._ribbon;
            this._订单抹零Edit.Name = "_订单抹零Edit";
            this._订单抹零Edit.Properties.DisplayFormat.FormatString = "c2";
            this._订单抹零Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单抹零Edit.Properties.EditFormat.FormatString = "n2";
            this._订单抹零Edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单抹零Edit.Size = new System.Drawing.Size(51, 20);
            this._订单抹零Edit.StyleController = this._centralLayout;
            this._订单抹零Edit.TabIndex = 21;
            // 
            // _processGrid
            // 
            this._processGrid.Location = new System.Drawing.Point(5, 303);
            this._processGrid.MainView = this._processGridView;
            this._processGrid.MenuManager = this._ribbon;
            this._processGrid.Name = "_processGrid";
            this._processGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._repoProcessNameEdit,
            this._repoWorkloadsEdit,
            this._repoRemarkEdit,
            this._colProcessConsumeExpressionEdit,
            this.customRemarkEdit1,
            this.customRemarkEdit2,
            this.customRemarkEdit3,
            this.customRemarkEdit4});
            this._processGrid.Size = new System.Drawing.Size(879, 238);
            this._processGrid.TabIndex = 0;
            this._processGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._processGridView});
            // 
            // _processGridView
            // 
            this._processGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colProcessName,
            this._colProcessFeature,
            this._colProcessSpecification,
            this._colProcessUnit,
            this._colProcessPrice,
            this._colProcessNegotiatedPrice,
            this._colProcessQuantifiedPrice,
            this._colProcessClient,
            this._colProcessConsume,
            this._colProcessConsumeExpression,
            this._colProcessTotalPrice,
            this._colProcessWorker,
            this._colProcessWorkScore,
            this._colProcessQualityCheckScore,
            this._colProcessRemark,
            this._colProcessIsPrintable,
            this._colProcessSequence,
            this._colCustomRemark1,
            this._colCustomRemark2,
            this._colCustomRemark3,
            this._colCustomRemark4});
            this._processGridView.GridControl = this._processGrid;
            this._processGridView.Name = "_processGridView";
            this._processGridView.OptionsCustomization.AllowFilter = false;
            this._processGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._processGridView.OptionsCustomization.AllowSort = false;
            this._processGridView.OptionsDetail.EnableMasterViewMode = false;
            this._processGridView.OptionsFilter.AllowMRUFilterList = false;
            this._processGridView.OptionsMenu.EnableColumnMenu = false;
            this._processGridView.OptionsMenu.EnableFooterMenu = false;
            this._processGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._processGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this._processGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._processGridView.OptionsView.ColumnAutoWidth = false;
            this._processGridView.OptionsView.EnableAppearanceOddRow = true;
            this._processGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this._processGridView.OptionsView.ShowGroupPanel = false;
            this._processGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._colProcessSequence, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _colProcessName
            // 
            this._colProcessName.Caption = "名称";
            this._colProcessName.ColumnEdit = this._repoProcessNameEdit;
            this._colProcessName.FieldName = "Name";
            this._colProcessName.Name = "_colProcessName";
            this._colProcessName.OptionsFilter.AllowFilter = false;
            this._colProcessName.Visible = true;
            this._colProcessName.VisibleIndex = 0;
            this._colProcessName.Width = 200;
            // 
            // _repoProcessNameEdit
            // 
            this._repoProcessNameEdit.AutoHeight = false;
            this._repoProcessNameEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._repoProcessNameEdit.Name = "_repoProcessNameEdit";
            this._repoProcessNameEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // _colProcessFeature
            // 
            this._colProcessFeature.Caption = "成品规格";
            this._colProcessFeature.FieldName = "Feature";
            this._colProcessFeature.Name = "_colProcessFeature";
            this._colProcessFeature.Visible = true;
            this._colProcessFeature.VisibleIndex = 2;
            // 
            // _colProcessSpecification
            // 
            this._colProcessSpecification.AppearanceHeader.ForeColor = System.Drawing.SystemColors.GrayText;
            this._colProcessSpecification.AppearanceHeader.Options.UseForeColor = true;
            this._colProcessSpecification.Caption = "规格";
            this._colProcessSpecification.FieldName = "Specification";
            this._colProcessSpecification.Name = "_colProcessSpecification";
            this._colProcessSpecification.OptionsColumn.AllowEdit = false;
            this._colProcessSpecification.OptionsColumn.AllowFocus = false;
            this._colProcessSpecification.OptionsColumn.ReadOnly = true;
            this._colProcessSpecification.Visible = true;
            this._colProcessSpecification.VisibleIndex = 1;
            // 
            // _colProcessUnit
            // 
            this._colProcessUnit.AppearanceCell.Options.UseTextOptions = true;
            this._colProcessUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colProcessUnit.Caption = "单位";
            this._colProcessUnit.FieldName = "Unit";
            this._colProcessUnit.Name = "_colProcessUnit";
            this._colProcessUnit.Visible = true;
            this._colProcessUnit.VisibleIndex = 3;
            this._colProcessUnit.Width = 50;
            // 
            // _colProcessPrice
            // 
            this._colProcessPrice.Caption = "单价";
            this._colProcessPrice.DisplayFormat.FormatString = "c2";
            this._colProcessPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colProcessPrice.FieldName = "Price";
            this._colProcessPrice.Name = "_colProcessPrice";
            this._colProcessPrice.Visible = true;
            this._colProcessPrice.VisibleIndex = 4;
            this._colProcessPrice.Width = 80;
            // 
            // _colProcessNegotiatedPrice
            // 
            this._colProcessNegotiatedPrice.Caption = "协议价";
            this._colProcessNegotiatedPrice.DisplayFormat.FormatString = "c2";
            this._colProcessNegotiatedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colProcessNegotiatedPrice.FieldName = "NegotiatedPrice";
            this._colProcessNegotiatedPrice.Name = "_colProcessNegotiatedPrice";
            // 
            // _colProcessQuantifiedPrice
            // 
            this._colProcessQuantifiedPrice.Caption = "量级定价";
            this._colProcessQuantifiedPrice.DisplayFormat.FormatString = "c2";
            this._colProcessQuantifiedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colProcessQuantifiedPrice.FieldName = "QuantifiedPrice";
            this._colProcessQuantifiedPrice.Name = "_colProcessQuantifiedPrice";
            // 
            // _colProcessClient
            // 
            this._colProcessClient.Caption = "客户";
            this._colProcessClient.FieldName = "Client";
            this._colProcessClient.Name = "_colProcessClient";
            // 
            // _colProcessConsume
            // 
            this._colProcessConsume.AppearanceHeader.ForeColor = System.Drawing.SystemColors.GrayText;
            this._colProcessConsume.AppearanceHeader.Options.UseForeColor = true;
            this._colProcessConsume.Caption = "数量";
            this._colProcessConsume.FieldName = "Consume";
            this._colProcessConsume.Name = "_colProcessConsume";
            this._colProcessConsume.OptionsColumn.AllowEdit = false;
            this._colProcessConsume.OptionsColumn.AllowFocus = false;
            this._colProcessConsume.OptionsColumn.ReadOnly = true;
            this._colProcessConsume.Visible = true;
            this._colProcessConsume.VisibleIndex = 6;
            this._colProcessConsume.Width = 80;
            // 
            // _colProcessConsumeExpression
            // 
            this._colProcessConsumeExpression.Caption = "数量表达式";
            this._colProcessConsumeExpression.ColumnEdit = this._colProcessConsumeExpressionEdit;
            this._colProcessConsumeExpression.FieldName = "ConsumeExpression";
            this._colProcessConsumeExpression.Name = "_colProcessConsumeExpression";
            this._colProcessConsumeExpression.Visible = true;
            this._colProcessConsumeExpression.VisibleIndex = 5;
            this._colProcessConsumeExpression.Width = 120;
            // 
            // _colProcessConsumeExpressionEdit
            // 
            this._colProcessConsumeExpressionEdit.AutoHeight = false;
            this._colProcessConsumeExpressionEdit.Name = "_colProcessConsumeExpressionEdit";
            // 
            // _colProcessTotalPrice
            // 
            this._colProcessTotalPrice.AppearanceHeader.ForeColor = System.Drawing.SystemColors.GrayText;
            this._colProcessTotalPrice.AppearanceHeader.Options.UseForeColor = true;
            this._colProcessTotalPrice.Caption = "合价";
            this._colProcessTotalPrice.DisplayFormat.FormatString = "c2";
            this._colProcessTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colProcessTotalPrice.FieldName = "TotalPrice";
            this._colProcessTotalPrice.Name = "_colProcessTotalPrice";
            this._colProcessTotalPrice.OptionsColumn.AllowEdit = false;
            this._colProcessTotalPrice.OptionsColumn.AllowFocus = false;
            this._colProcessTotalPrice.OptionsColumn.ReadOnly = true;
            this._colProcessTotalPrice.Visible = true;
            this._colProcessTotalPrice.VisibleIndex = 7;
            this._colProcessTotalPrice.Width = 80;
            // 
            // _colProcessWorker
            // 
            this._colProcessWorker.Caption = "生产负责人";
            this._colProcessWorker.ColumnEdit = this._repoWorkloadsEdit;
            this._colProcessWorker.FieldName = "WorkloadsText";
            this._colProcessWorker.Name = "_colProcessWorker";
            this._colProcessWorker.Visible = true;
            this._colProcessWorker.VisibleIndex = 8;
            this._colProcessWorker.Width = 90;
            // 
            // _repoWorkloadsEdit
            // 
            this._repoWorkloadsEdit.AutoHeight = false;
            this._repoWorkloadsEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._repoWorkloadsEdit.Name = "_repoWorkloadsEdit";
            this._repoWorkloadsEdit.ShowPopupCloseButton = false;
            // 
            // _colProcessWorkScore
            // 
            this._colProcessWorkScore.Caption = "生产积分";
            this._colProcessWorkScore.DisplayFormat.FormatString = "n2";
            this._colProcessWorkScore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colProcessWorkScore.FieldName = "WorkScore";
            this._colProcessWorkScore.Name = "_colProcessWorkScore";
            this._colProcessWorkScore.OptionsColumn.AllowEdit = false;
            this._colProcessWorkScore.OptionsColumn.ReadOnly = true;
            this._colProcessWorkScore.Width = 60;
            // 
            // _colProcessQualityCheckScore
            // 
            this._colProcessQualityCheckScore.Caption = "质检积分";
            this._colProcessQualityCheckScore.DisplayFormat.FormatString = "n2";
            this._colProcessQualityCheckScore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colProcessQualityCheckScore.FieldName = "QualityCheckScore";
            this._colProcessQualityCheckScore.Name = "_colProcessQualityCheckScore";
            this._colProcessQualityCheckScore.OptionsColumn.AllowEdit = false;
            this._colProcessQualityCheckScore.OptionsColumn.ReadOnly = true;
            this._colProcessQualityCheckScore.Width = 60;
            // 
            // _colProcessRemark
            // 
            this._colProcessRemark.Caption = "备注";
            this._colProcessRemark.ColumnEdit = this._repoRemarkEdit;
            this._colProcessRemark.FieldName = "Remark";
            this._colProcessRemark.Name = "_colProcessRemark";
            this._colProcessRemark.Visible = true;
            this._colProcessRemark.VisibleIndex = 9;
            this._colProcessRemark.Width = 100;
            // 
            // _repoRemarkEdit
            // 
            this._repoRemarkEdit.AutoHeight = false;
            this._repoRemarkEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._repoRemarkEdit.Name = "_repoRemarkEdit";
            this._repoRemarkEdit.ShowPopupCloseButton = false;
            // 
            // _colProcessIsPrintable
            // 
            this._colProcessIsPrintable.Caption = "可打印";
            this._colProcessIsPrintable.FieldName = "IsPrintable";
            this._colProcessIsPrintable.Name = "_colProcessIsPrintable";
            this._colProcessIsPrintable.OptionsColumn.ReadOnly = true;
            // 
            // _colProcessSequence
            // 
            this._colProcessSequence.Caption = "排序";
            this._colProcessSequence.FieldName = "Sequence";
            this._colProcessSequence.Name = "_colProcessSequence";
            this._colProcessSequence.OptionsColumn.AllowEdit = false;
            this._colProcessSequence.OptionsColumn.ReadOnly = true;
            // 
            // _colCustomRemark1
            // 
            this._colCustomRemark1.Caption = "gridColumn1";
            this._colCustomRemark1.ColumnEdit = this.customRemarkEdit1;
            this._colCustomRemark1.FieldName = "CustomRemark1";
            this._colCustomRemark1.Name = "_colCustomRemark1";
            this._colCustomRemark1.Visible = true;
            this._colCustomRemark1.VisibleIndex = 10;
            // 
            // customRemarkEdit1
            // 
            this.customRemarkEdit1.AutoHeight = false;
            this.customRemarkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customRemarkEdit1.Name = "customRemarkEdit1";
            // 
            // _colCustomRemark2
            // 
            this._colCustomRemark2.Caption = "gridColumn2";
            this._colCustomRemark2.ColumnEdit = this.customRemarkEdit2;
            this._colCustomRemark2.FieldName = "CustomRemark2";
            this._colCustomRemark2.Name = "_colCustomRemark2";
            this._colCustomRemark2.Visible = true;
            this._colCustomRemark2.VisibleIndex = 11;
            // 
            // customRemarkEdit2
            // 
            this.customRemarkEdit2.AutoHeight = false;
            this.customRemarkEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customRemarkEdit2.Name = "customRemarkEdit2";
            // 
            // _colCustomRemark3
            // 
            this._colCustomRemark3.Caption = "gridColumn3";
            this._colCustomRemark3.ColumnEdit = this.customRemarkEdit3;
            this._colCustomRemark3.FieldName = "CustomRemark3";
            this._colCustomRemark3.Name = "_colCustomRemark3";
            this._colCustomRemark3.Visible = true;
            this._colCustomRemark3.VisibleIndex = 12;
            // 
            // customRemarkEdit3
            // 
            this.customRemarkEdit3.AutoHeight = false;
            this.customRemarkEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customRemarkEdit3.Name = "customRemarkEdit3";
            // 
            // _colCustomRemark4
            // 
            this._colCustomRemark4.Caption = "gridColumn4";
            this._colCustomRemark4.ColumnEdit = this.customRemarkEdit4;
            this._colCustomRemark4.FieldName = "CustomRemark4";
            this._colCustomRemark4.Name = "_colCustomRemark4";
            this._colCustomRemark4.Visible = true;
            this._colCustomRemark4.VisibleIndex = 13;
            // 
            // customRemarkEdit4
            // 
            this.customRemarkEdit4.AutoHeight = false;
            this.customRemarkEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customRemarkEdit4.Name = "customRemarkEdit4";
            // 
            // _contactEdit
            // 
            this._contactEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._contactEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "Contact", true));
            this._contactEdit.Location = new System.Drawing.Point(60, 61);
            this._contactEdit.MenuManager = this._ribbon;
            this._contactEdit.Name = "_contactEdit";
            this._contactEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "选择联系人", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "删除联系人", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "新建联系人", null, null, true)});
            this._contactEdit.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this._contactEdit.Properties.NullValuePrompt = "联系人";
            this._contactEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._contactEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._contactEdit.Size = new System.Drawing.Size(820, 20);
            this._contactEdit.StyleController = this._centralLayout;
            this._contactEdit.TabIndex = 1;
            // 
            // _orderNameEdit
            // 
            this._orderNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "Name", true));
            this._orderNameEdit.Location = new System.Drawing.Point(60, 119);
            this._orderNameEdit.MenuManager = this._ribbon;
            this._orderNameEdit.Name = "_orderNameEdit";
            this._orderNameEdit.Size = new System.Drawing.Size(250, 20);
            this._orderNameEdit.StyleController = this._centralLayout;
            this._orderNameEdit.TabIndex = 0;
            // 
            // _orderPrintRequirementEdit
            // 
            this._orderPrintRequirementEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._orderPrintRequirementEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "PrintRequirement", true));
            this._orderPrintRequirementEdit.Location = new System.Drawing.Point(550, 136);
            this._orderPrintRequirementEdit.MenuManager = this._ribbon;
            this._orderPrintRequirementEdit.Name = "_orderPrintRequirementEdit";
            this._orderPrintRequirementEdit.Size = new System.Drawing.Size(330, 69);
            this._orderPrintRequirementEdit.StyleController = this._centralLayout;
            this._orderPrintRequirementEdit.TabIndex = 4;
            // 
            // _orderSignedByEdit
            // 
            this._orderSignedByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "SignedBy", true));
            this._orderSignedByEdit.Location = new System.Drawing.Point(60, 151);
            this._orderSignedByEdit.MenuManager = this._ribbon;
            this._orderSignedByEdit.Name = "_orderSignedByEdit";
            this._orderSignedByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._orderSignedByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._orderSignedByEdit.Size = new System.Drawing.Size(92, 20);
            this._orderSignedByEdit.StyleController = this._centralLayout;
            this._orderSignedByEdit.TabIndex = 3;
            // 
            // _订单未收Edit
            // 
            this._订单未收Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "未收", true));
            this._订单未收Edit.Location = new System.Drawing.Point(829, 249);
            this._订单未收Edit.MenuManager = this._ribbon;
            this._订单未收Edit.Name = "_订单未收Edit";
            this._订单未收Edit.Properties.DisplayFormat.FormatString = "c2";
            this._订单未收Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单未收Edit.Properties.EditFormat.FormatString = "n2";
            this._订单未收Edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单未收Edit.Properties.ReadOnly = true;
            this._订单未收Edit.Size = new System.Drawing.Size(51, 20);
            this._订单未收Edit.StyleController = this._centralLayout;
            this._订单未收Edit.TabIndex = 7;
            // 
            // _orderFeatureEdit
            // 
            this._orderFeatureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "Feature", true));
            this._orderFeatureEdit.Location = new System.Drawing.Point(373, 185);
            this._orderFeatureEdit.MenuManager = this._ribbon;
            this._orderFeatureEdit.Name = "_orderFeatureEdit";
            this._orderFeatureEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._orderFeatureEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._orderFeatureEdit.Size = new System.Drawing.Size(165, 20);
            this._orderFeatureEdit.StyleController = this._centralLayout;
            this._orderFeatureEdit.TabIndex = 20;
            // 
            // _订单已现收Edit
            // 
            this._订单已现收Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "已现收", true));
            this._订单已现收Edit.Location = new System.Drawing.Point(601, 249);
            this._订单已现收Edit.MenuManager = this._ribbon;
            this._订单已现收Edit.Name = "_订单已现收Edit";
            this._订单已现收Edit.Properties.DisplayFormat.FormatString = "c2";
            this._订单已现收Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单已现收Edit.Properties.EditFormat.FormatString = "n2";
            this._订单已现收Edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单已现收Edit.Properties.ReadOnly = true;
            this._订单已现收Edit.Size = new System.Drawing.Size(51, 20);
            this._订单已现收Edit.StyleController = this._centralLayout;
            this._订单已现收Edit.TabIndex = 6;
            // 
            // _orderProgressEdit
            // 
            this._orderProgressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "Progress", true));
            this._orderProgressEdit.Location = new System.Drawing.Point(60, 183);
            this._orderProgressEdit.MenuManager = this._ribbon;
            this._orderProgressEdit.Name = "_orderProgressEdit";
            this._orderProgressEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._orderProgressEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._orderProgressEdit.Size = new System.Drawing.Size(250, 20);
            this._orderProgressEdit.StyleController = this._centralLayout;
            this._orderProgressEdit.TabIndex = 19;
            // 
            // _orderDeliveryDateEdit
            // 
            this._orderDeliveryDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "DeliveryDate", true));
            this._orderDeliveryDateEdit.EditValue = null;
            this._orderDeliveryDateEdit.Location = new System.Drawing.Point(373, 217);
            this._orderDeliveryDateEdit.MenuManager = this._ribbon;
            this._orderDeliveryDateEdit.Name = "_orderDeliveryDateEdit";
            this._orderDeliveryDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._orderDeliveryDateEdit.Properties.DisplayFormat.FormatString = "f";
            this._orderDeliveryDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._orderDeliveryDateEdit.Properties.EditFormat.FormatString = "f";
            this._orderDeliveryDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._orderDeliveryDateEdit.Properties.Mask.EditMask = "f";
            this._orderDeliveryDateEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this._orderDeliveryDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._orderDeliveryDateEdit.Size = new System.Drawing.Size(98, 20);
            this._orderDeliveryDateEdit.StyleController = this._centralLayout;
            this._orderDeliveryDateEdit.TabIndex = 2;
            // 
            // _orderQualityCheckWorkerEdit
            // 
            this._orderQualityCheckWorkerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "QualityCheckWorker", true));
            this._orderQualityCheckWorkerEdit.Location = new System.Drawing.Point(373, 151);
            this._orderQualityCheckWorkerEdit.MenuManager = this._ribbon;
            this._orderQualityCheckWorkerEdit.Name = "_orderQualityCheckWorkerEdit";
            this._orderQualityCheckWorkerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._orderQualityCheckWorkerEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._orderQualityCheckWorkerEdit.Size = new System.Drawing.Size(51, 20);
            this._orderQualityCheckWorkerEdit.StyleController = this._centralLayout;
            this._orderQualityCheckWorkerEdit.TabIndex = 15;
            // 
            // _orderSignedDateEdit
            // 
            this._orderSignedDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "SignedDate", true));
            this._orderSignedDateEdit.EditValue = null;
            this._orderSignedDateEdit.Location = new System.Drawing.Point(60, 215);
            this._orderSignedDateEdit.MenuManager = this._ribbon;
            this._orderSignedDateEdit.Name = "_orderSignedDateEdit";
            this._orderSignedDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._orderSignedDateEdit.Properties.DisplayFormat.FormatString = "f";
            this._orderSignedDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._orderSignedDateEdit.Properties.EditFormat.FormatString = "f";
            this._orderSignedDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._orderSignedDateEdit.Properties.Mask.EditMask = "f";
            this._orderSignedDateEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this._orderSignedDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._orderSignedDateEdit.Size = new System.Drawing.Size(250, 20);
            this._orderSignedDateEdit.StyleController = this._centralLayout;
            this._orderSignedDateEdit.TabIndex = 1;
            // 
            // _订单实收Edit
            // 
            this._订单实收Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "实收", true));
            this._订单实收Edit.Location = new System.Drawing.Point(487, 249);
            this._订单实收Edit.MenuManager = this._ribbon;
            this._订单实收Edit.Name = "_订单实收Edit";
            this._订单实收Edit.Properties.DisplayFormat.FormatString = "c2";
            this._订单实收Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单实收Edit.Properties.EditFormat.FormatString = "n2";
            this._订单实收Edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._订单实收Edit.Properties.Mask.BeepOnError = true;
            this._订单实收Edit.Properties.Mask.EditMask = "n";
            this._订单实收Edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._订单实收Edit.Size = new System.Drawing.Size(51, 20);
            this._订单实收Edit.StyleController = this._centralLayout;
            this._订单实收Edit.TabIndex = 5;
            // 
            // _orderRemarkEdit
            // 
            this._orderRemarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "Remark", true));
            this._orderRemarkEdit.Location = new System.Drawing.Point(605, 217);
            this._orderRemarkEdit.MenuManager = this._ribbon;
            this._orderRemarkEdit.Name = "_orderRemarkEdit";
            this._orderRemarkEdit.Size = new System.Drawing.Size(275, 20);
            this._orderRemarkEdit.StyleController = this._centralLayout;
            this._orderRemarkEdit.TabIndex = 28;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._clientLayoutGroup,
            this._orderLayoutGroup,
            this._processLayoutGroup});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(889, 546);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // _orderLayoutGroup
            // 
            this._orderLayoutGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._orderLayoutGroup.AppearanceGroup.Options.UseFont = true;
            this._orderLayoutGroup.CustomizationFormText = "订单";
            this._orderLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._orderNameLayoutItem,
            this._orderSignedByLayoutItem,
            this._orderQualityCheckWorkerLayoutItem,
            this._orderProgressLayoutItem,
            this._orderFeatureLayoutItem,
            this._orderSignedDateLayoutItem,
            this._orderDeliveryDateLayoutItem,
            this._orderPrintRequirementLayoutItem,
            this._订单标售Item,
            this._订单实收Item,
            this._订单抹零Item,
            this._订单已现收Item,
            this._订单已记账Item,
            this._订单未收Item,
            this._订单实售Item,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this._orderTagLayoutItem,
            this.layoutControlItem7,
            this._orderHandledByLayoutItem});
            this._orderLayoutGroup.Location = new System.Drawing.Point(0, 90);
            this._orderLayoutGroup.Name = "_orderLayoutGroup";
            this._orderLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._orderLayoutGroup.Size = new System.Drawing.Size(889, 188);
            this._orderLayoutGroup.Text = "订单";
            // 
            // _orderNameLayoutItem
            // 
            this._orderNameLayoutItem.Control = this._orderNameEdit;
            this._orderNameLayoutItem.CustomizationFormText = "制作任务";
            this._orderNameLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._orderNameLayoutItem.Name = "_orderNameLayoutItem";
            this._orderNameLayoutItem.Size = new System.Drawing.Size(313, 32);
            this._orderNameLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderNameLayoutItem.Text = "项目名称";
            this._orderNameLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderSignedByLayoutItem
            // 
            this._orderSignedByLayoutItem.Control = this._orderSignedByEdit;
            this._orderSignedByLayoutItem.CustomizationFormText = "开单人员";
            this._orderSignedByLayoutItem.Location = new System.Drawing.Point(0, 32);
            this._orderSignedByLayoutItem.Name = "_orderSignedByLayoutItem";
            this._orderSignedByLayoutItem.Size = new System.Drawing.Size(155, 32);
            this._orderSignedByLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderSignedByLayoutItem.Text = "开单人员";
            this._orderSignedByLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderQualityCheckWorkerLayoutItem
            // 
            this._orderQualityCheckWorkerLayoutItem.Control = this._orderQualityCheckWorkerEdit;
            this._orderQualityCheckWorkerLayoutItem.CustomizationFormText = "质检负责";
            this._orderQualityCheckWorkerLayoutItem.Location = new System.Drawing.Point(313, 32);
            this._orderQualityCheckWorkerLayoutItem.Name = "_orderQualityCheckWorkerLayoutItem";
            this._orderQualityCheckWorkerLayoutItem.Size = new System.Drawing.Size(114, 34);
            this._orderQualityCheckWorkerLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderQualityCheckWorkerLayoutItem.Text = "质检负责";
            this._orderQualityCheckWorkerLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderProgressLayoutItem
            // 
            this._orderProgressLayoutItem.Control = this._orderProgressEdit;
            this._orderProgressLayoutItem.CustomizationFormText = "进度";
            this._orderProgressLayoutItem.Location = new System.Drawing.Point(0, 64);
            this._orderProgressLayoutItem.Name = "_orderProgressLayoutItem";
            this._orderProgressLayoutItem.Size = new System.Drawing.Size(313, 32);
            this._orderProgressLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderProgressLayoutItem.Text = "进　　度";
            this._orderProgressLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderFeatureLayoutItem
            // 
            this._orderFeatureLayoutItem.Control = this._orderFeatureEdit;
            this._orderFeatureLayoutItem.CustomizationFormText = "特征";
            this._orderFeatureLayoutItem.Location = new System.Drawing.Point(313, 66);
            this._orderFeatureLayoutItem.Name = "_orderFeatureLayoutItem";
            this._orderFeatureLayoutItem.Size = new System.Drawing.Size(228, 32);
            this._orderFeatureLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderFeatureLayoutItem.Text = "特　　征";
            this._orderFeatureLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderSignedDateLayoutItem
            // 
            this._orderSignedDateLayoutItem.Control = this._orderSignedDateEdit;
            this._orderSignedDateLayoutItem.CustomizationFormText = "委托时间";
            this._orderSignedDateLayoutItem.Location = new System.Drawing.Point(0, 96);
            this._orderSignedDateLayoutItem.Name = "_orderSignedDateLayoutItem";
            this._orderSignedDateLayoutItem.Size = new System.Drawing.Size(313, 34);
            this._orderSignedDateLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderSignedDateLayoutItem.Text = "委托时间";
            this._orderSignedDateLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderDeliveryDateLayoutItem
            // 
            this._orderDeliveryDateLayoutItem.Control = this._orderDeliveryDateEdit;
            this._orderDeliveryDateLayoutItem.CustomizationFormText = "交付时间";
            this._orderDeliveryDateLayoutItem.Location = new System.Drawing.Point(313, 98);
            this._orderDeliveryDateLayoutItem.Name = "_orderDeliveryDateLayoutItem";
            this._orderDeliveryDateLayoutItem.Size = new System.Drawing.Size(161, 32);
            this._orderDeliveryDateLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderDeliveryDateLayoutItem.Text = "交付时间";
            this._orderDeliveryDateLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderPrintRequirementLayoutItem
            // 
            this._orderPrintRequirementLayoutItem.Control = this._orderPrintRequirementEdit;
            this._orderPrintRequirementLayoutItem.CustomizationFormText = "制作要求";
            this._orderPrintRequirementLayoutItem.Location = new System.Drawing.Point(541, 0);
            this._orderPrintRequirementLayoutItem.Name = "_orderPrintRequirementLayoutItem";
            this._orderPrintRequirementLayoutItem.Size = new System.Drawing.Size(342, 98);
            this._orderPrintRequirementLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderPrintRequirementLayoutItem.Text = "制作要求";
            this._orderPrintRequirementLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this._orderPrintRequirementLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _订单标售Item
            // 
            this._订单标售Item.Control = this._订单标售Edit;
            this._订单标售Item.CustomizationFormText = "标      售";
            this._订单标售Item.Location = new System.Drawing.Point(0, 130);
            this._订单标售Item.Name = "_订单标售Item";
            this._订单标售Item.Size = new System.Drawing.Size(158, 32);
            this._订单标售Item.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._订单标售Item.Text = "标      售";
            this._订单标售Item.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _订单实收Item
            // 
            this._订单实收Item.Control = this._订单实收Edit;
            this._订单实收Item.CustomizationFormText = "总价";
            this._订单实收Item.Location = new System.Drawing.Point(427, 130);
            this._订单实收Item.Name = "_订单实收Item";
            this._订单实收Item.Size = new System.Drawing.Size(114, 32);
            this._订单实收Item.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._订单实收Item.Text = "实　　收";
            this._订单实收Item.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _订单抹零Item
            // 
            this._订单抹零Item.Control = this._订单抹零Edit;
            this._订单抹零Item.CustomizationFormText = "抹零";
            this._订单抹零Item.Location = new System.Drawing.Point(313, 130);
            this._订单抹零Item.Name = "_订单抹零Item";
            this._订单抹零Item.Size = new System.Drawing.Size(114, 32);
            this._订单抹零Item.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._订单抹零Item.Text = "抹 　 零";
            this._订单抹零Item.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _订单已现收Item
            // 
            this._订单已现收Item.Control = this._订单已现收Edit;
            this._订单已现收Item.CustomizationFormText = "已付";
            this._订单已现收Item.Location = new System.Drawing.Point(541, 130);
            this._订单已现收Item.Name = "_订单已现收Item";
            this._订单已现收Item.Size = new System.Drawing.Size(114, 32);
            this._订单已现收Item.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._订单已现收Item.Text = "已 现 收";
            this._订单已现收Item.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _订单已记账Item
            // 
            this._订单已记账Item.Control = this._订单已记账Edit;
            this._订单已记账Item.CustomizationFormText = "已记账";
            this._订单已记账Item.Location = new System.Drawing.Point(655, 130);
            this._订单已记账Item.Name = "_订单已记账Item";
            this._订单已记账Item.Size = new System.Drawing.Size(114, 32);
            this._订单已记账Item.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._订单已记账Item.Text = "已 记 账";
            this._订单已记账Item.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _订单未收Item
            // 
            this._订单未收Item.Control = this._订单未收Edit;
            this._订单未收Item.CustomizationFormText = "未付";
            this._订单未收Item.Location = new System.Drawing.Point(769, 130);
            this._订单未收Item.Name = "_订单未收Item";
            this._订单未收Item.Size = new System.Drawing.Size(114, 32);
            this._订单未收Item.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._订单未收Item.Text = "未 　 收";
            this._订单未收Item.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _订单实售Item
            // 
            this._订单实售Item.Control = this._订单实售Edit;
            this._订单实售Item.CustomizationFormText = "实　　售";
            this._订单实售Item.Location = new System.Drawing.Point(158, 130);
            this._订单实售Item.Name = "_订单实售Item";
            this._订单实售Item.Size = new System.Drawing.Size(155, 32);
            this._订单实售Item.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._订单实售Item.Text = "实　　售";
            this._订单实售Item.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._orderIsDeliveredEdit;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(474, 98);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(71, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(71, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(71, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._workLoadEdit;
            this.layoutControlItem6.CustomizationFormText = "负责人";
            this.layoutControlItem6.Location = new System.Drawing.Point(427, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(114, 34);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Text = "负责人";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderTagLayoutItem
            // 
            this._orderTagLayoutItem.Control = this._orderTagEdit;
            this._orderTagLayoutItem.CustomizationFormText = "标　　签";
            this._orderTagLayoutItem.Location = new System.Drawing.Point(313, 0);
            this._orderTagLayoutItem.Name = "_orderTagLayoutItem";
            this._orderTagLayoutItem.Size = new System.Drawing.Size(228, 32);
            this._orderTagLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderTagLayoutItem.Text = "标　　签";
            this._orderTagLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._orderRemarkEdit;
            this.layoutControlItem7.CustomizationFormText = "备注";
            this.layoutControlItem7.Location = new System.Drawing.Point(545, 98);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(338, 32);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Text = "　　备注";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _orderHandledByLayoutItem
            // 
            this._orderHandledByLayoutItem.Control = this._orderHandledByEdit;
            this._orderHandledByLayoutItem.CustomizationFormText = "当前处理";
            this._orderHandledByLayoutItem.Location = new System.Drawing.Point(155, 32);
            this._orderHandledByLayoutItem.Name = "_orderHandledByLayoutItem";
            this._orderHandledByLayoutItem.Size = new System.Drawing.Size(158, 32);
            this._orderHandledByLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._orderHandledByLayoutItem.Text = "当前处理";
            this._orderHandledByLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _processLayoutGroup
            // 
            this._processLayoutGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._processLayoutGroup.AppearanceGroup.Options.UseFont = true;
            this._processLayoutGroup.CustomizationFormText = "工序";
            this._processLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this._processLayoutGroup.Location = new System.Drawing.Point(0, 278);
            this._processLayoutGroup.Name = "_processLayoutGroup";
            this._processLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._processLayoutGroup.Size = new System.Drawing.Size(889, 268);
            this._processLayoutGroup.Text = "工序";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this._processGrid;
            this.layoutControlItem15.CustomizationFormText = "工序";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(883, 242);
            this.layoutControlItem15.Text = "工序";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // _contactLayoutItem
            // 
            this._contactLayoutItem.Control = this._contactEdit;
            this._contactLayoutItem.CustomizationFormText = "联系人";
            this._contactLayoutItem.Location = new System.Drawing.Point(0, 32);
            this._contactLayoutItem.Name = "_contactLayoutItem";
            this._contactLayoutItem.Size = new System.Drawing.Size(883, 32);
            this._contactLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._contactLayoutItem.Text = "联系人";
            this._contactLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _centralPanel
            // 
            this._centralPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._centralPanel.Controls.Add(this._centralLayout);
            this._centralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralPanel.Location = new System.Drawing.Point(0, 147);
            this._centralPanel.Name = "_centralPanel";
            this._centralPanel.Padding = new System.Windows.Forms.Padding(6);
            this._centralPanel.Size = new System.Drawing.Size(901, 558);
            this._centralPanel.TabIndex = 3;
            // 
            // _processPopupMenu
            // 
            this._processPopupMenu.ItemLinks.Add(this._moveProcessUpCmd);
            this._processPopupMenu.ItemLinks.Add(this._moveProcessDownCmd);
            this._processPopupMenu.ItemLinks.Add(this._deleteProcessCmd, true);
            this._processPopupMenu.Name = "_processPopupMenu";
            this._processPopupMenu.Ribbon = this._ribbon;
            // 
            // Print
            // 
            this.Print.Caption = "打印";
            this.Print.FieldName = "IsPrint";
            this.Print.Name = "Print";
            this.Print.OptionsColumn.ReadOnly = true;
            this.Print.Visible = true;
            this.Print.VisibleIndex = 12;
            // 
            // OrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 705);
            this.Controls.Add(this._centralPanel);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OrderForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "创建订单";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this._clientLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._orderHandledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderTagEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._workLoadEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderIsDeliveredEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实售Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单标售Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已记账Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单抹零Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoProcessNameEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colProcessConsumeExpressionEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoWorkloadsEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoRemarkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customRemarkEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderPrintRequirementEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单未收Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderFeatureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已现收Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderProgressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderDeliveryDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderDeliveryDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderQualityCheckWorkerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实收Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderRemarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderNameLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedByLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderQualityCheckWorkerLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderProgressLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderFeatureLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderSignedDateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderDeliveryDateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderPrintRequirementLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单标售Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实收Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单抹零Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已现收Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单已记账Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单未收Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._订单实售Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderTagLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._orderHandledByLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._contactLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).EndInit();
            this._centralPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._processPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
