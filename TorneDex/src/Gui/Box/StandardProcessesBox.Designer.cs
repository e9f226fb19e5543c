using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace TorneDex.Gui.Box
{
    partial class StandardProcessesBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SplitContainerControl _splitContainer;
        private TreeList _sortTree;
        private TreeListColumn _colSortName;
        private GridControl _stdProcessGrid;
        private GridView _stdProcessGridView;
        private GridColumn _colName;
        private GridColumn _colUnit;
        private GridColumn _colPrice;
        private GridColumn _colSpecification;
        private TreeListColumn _colParentSortId;
        private TreeListColumn _colSortId;
        private GridColumn _colProcessSortId;
        private GridColumn _colProcessId;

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
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._sortTree = new DevExpress.XtraTreeList.TreeList();
            this._colSortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._colParentSortId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._colSortId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._stdProcessGrid = new DevExpress.XtraGrid.GridControl();
            this._stdProcessGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessSortId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._sortTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._stdProcessGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._stdProcessGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._sortTree);
            this._splitContainer.Panel1.Text = "Panel1";
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._stdProcessGrid);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(705, 416);
            this._splitContainer.SplitterPosition = 181;
            this._splitContainer.TabIndex = 0;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _sortTree
            // 
            this._sortTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this._colSortName,
            this._colParentSortId,
            this._colSortId});
            this._sortTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this._sortTree.KeyFieldName = "Id";
            this._sortTree.Location = new System.Drawing.Point(0, 0);
            this._sortTree.Name = "_sortTree";
            this._sortTree.OptionsBehavior.Editable = false;
            this._sortTree.OptionsPrint.UsePrintStyles = true;
            this._sortTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._sortTree.OptionsView.ShowIndicator = false;
            this._sortTree.ParentFieldName = "ParentId";
            this._sortTree.Size = new System.Drawing.Size(181, 416);
            this._sortTree.TabIndex = 0;
            // 
            // _colSortName
            // 
            this._colSortName.Caption = "分类";
            this._colSortName.FieldName = "Name";
            this._colSortName.Name = "_colSortName";
            this._colSortName.OptionsColumn.AllowSize = false;
            this._colSortName.OptionsColumn.AllowSort = false;
            this._colSortName.Visible = true;
            this._colSortName.VisibleIndex = 0;
            // 
            // _colParentSortId
            // 
            this._colParentSortId.FieldName = "ParentId";
            this._colParentSortId.Name = "_colParentSortId";
            // 
            // _colSortId
            // 
            this._colSortId.FieldName = "Id";
            this._colSortId.Name = "_colSortId";
            // 
            // _stdProcessGrid
            // 
            this._stdProcessGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._stdProcessGrid.Location = new System.Drawing.Point(0, 0);
            this._stdProcessGrid.MainView = this._stdProcessGridView;
            this._stdProcessGrid.Name = "_stdProcessGrid";
            this._stdProcessGrid.ShowOnlyPredefinedDetails = true;
            this._stdProcessGrid.Size = new System.Drawing.Size(519, 416);
            this._stdProcessGrid.TabIndex = 0;
            this._stdProcessGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._stdProcessGridView});
            // 
            // _stdProcessGridView
            // 
            this._stdProcessGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colUnit,
            this._colPrice,
            this._colSpecification,
            this._colProcessSortId,
            this._colProcessId});
            this._stdProcessGridView.GridControl = this._stdProcessGrid;
            this._stdProcessGridView.Name = "_stdProcessGridView";
            this._stdProcessGridView.OptionsBehavior.Editable = false;
            this._stdProcessGridView.OptionsCustomization.AllowFilter = false;
            this._stdProcessGridView.OptionsCustomization.AllowSort = false;
            this._stdProcessGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._stdProcessGridView.OptionsFilter.AllowMRUFilterList = false;
            this._stdProcessGridView.OptionsMenu.EnableColumnMenu = false;
            this._stdProcessGridView.OptionsMenu.EnableFooterMenu = false;
            this._stdProcessGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._stdProcessGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._stdProcessGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._stdProcessGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this._stdProcessGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            // 
            // _colUnit
            // 
            this._colUnit.AppearanceCell.Options.UseTextOptions = true;
            this._colUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colUnit.Caption = "单位";
            this._colUnit.FieldName = "Unit";
            this._colUnit.Name = "_colUnit";
            this._colUnit.Visible = true;
            this._colUnit.VisibleIndex = 2;
            // 
            // _colPrice
            // 
            this._colPrice.Caption = "价格";
            this._colPrice.DisplayFormat.FormatString = "c2";
            this._colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrice.FieldName = "BasePrice";
            this._colPrice.Name = "_colPrice";
            this._colPrice.Visible = true;
            this._colPrice.VisibleIndex = 3;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 1;
            // 
            // _colProcessSortId
            // 
            this._colProcessSortId.Caption = "分类编号";
            this._colProcessSortId.FieldName = "SortId";
            this._colProcessSortId.Name = "_colProcessSortId";
            // 
            // _colProcessId
            // 
            this._colProcessId.Caption = "编号";
            this._colProcessId.FieldName = "Id";
            this._colProcessId.Name = "_colProcessId";
            // 
            // StandardProcessesBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "StandardProcessesBox";
            this.Size = new System.Drawing.Size(705, 416);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._sortTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._stdProcessGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._stdProcessGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
