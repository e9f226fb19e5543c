/*
 * Shows one client's consumption as a modal dialog, with a grid on top and a line chart below in a
 * vertically split window. The caller passes a CollectClient, and the result of its
 * CollectByOneYear is used two ways. It becomes the grid's data source, and it supplies the points
 * of a single chart series of RealTotalPrice against TimeLimit.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TorneDex.Core;

namespace TorneDex.Gui.CoreForm {
	/// <summary>
	/// 客户消费分析窗口
	/// </summary>
	public class ClientColllectOrderForm : XtraForm {
		#region 构造方法
		public ClientColllectOrderForm() {
			// This must run first, because _colSortKey is created inside InitializeComponent.
			this.InitializeComponent();
			// Rows sort descending by SortKey, a column never made visible.
			_gridView.SortInfo.Add(this._colSortKey, DevExpress.Data.ColumnSortOrder.Descending);
		}
		#endregion

		#region 公共接口
		/// <summary>
		/// 客户消费分析
		/// </summary> 
		/// <param name="client"></param> 
		public void PerviewClientCollect(CollectClient client) {
			// A null client shows no dialog.
			if (client != null) {
				var collect = client.CollectByOneYear();
				// This replaces the designer's BindingSource, so the grid columns bind by
				// FieldName to the items in collect.
				this._grid.DataSource = collect;
				// Clearing first drops the two designer series and any series from an earlier
				// call.
				_chartControl.Series.Clear();

				// The series name matches the caption of the RealTotalPrice grid column.
				Series series = new Series("实收", ViewType.Line);
				// A qualitative scale plots TimeLimit values as categories in point order, not
				// sorted as dates or numbers.
				series.ArgumentScaleType = ScaleType.Qualitative;
				foreach (var item in collect) {
					// Inserting each point at index 0 reverses the collection's order, so the
					// chart ends on the collection's first item.
					series.Points.Insert(0, new SeriesPoint(item.TimeLimit, item.RealTotalPrice));
				}

				_chartControl.Series.Add(series);
				// The call blocks until the user closes the form, so the method returns only after
				// the dialog closes.
				this.ShowDialog();
			}
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl _grid;
		private GridView _gridView;
		private ChartControl _chartControl;
		private GridColumn colOrderCount;
		private GridColumn colBaseTotalPrice;
		private GridColumn colUserTotalPrice;
		private GridColumn colRealTotalPrice;
		private GridColumn colOddTotal;
		private GridColumn colMonth;
		private GridColumn colYear;
		private GridColumn colRaiseListChangedEvents;
		private GridColumn colAllowNew;
		private GridColumn colAllowEdit;
		private GridColumn colAllowRemove;
		private GridColumn colCount;
		private GridColumn _colTimeLimit;
		private GridColumn _colClientName;
		private GridColumn _colSortKey;
		private GridColumn _colRealOrderConut;
		private GridColumn _colAveragePrice;
		private System.Windows.Forms.BindingSource collectOrderItemByMonthsBindingSource;

		/// <summary>
		/// Disposing components also releases the BindingSource, which was created with that
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			XYDiagram xyDiagram = new XYDiagram();
			Series series1 = new Series();
			PointSeriesLabel series1Label = new PointSeriesLabel();
			LineSeriesView series1View = new LineSeriesView();
			Series series2 = new Series();
			PointSeriesLabel series2Label = new PointSeriesLabel();
			LineSeriesView series2View = new LineSeriesView();
			PointSeriesLabel templateLabel = new PointSeriesLabel();
			LineSeriesView templateView = new LineSeriesView();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientColllectOrderForm));
			this.splitContainerControl1 = new SplitContainerControl();
			this._grid = new DevExpress.XtraGrid.GridControl();
			this.collectOrderItemByMonthsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this._gridView = new GridView();
			this._colTimeLimit = new GridColumn();
			this.colOrderCount = new GridColumn();
			this.colBaseTotalPrice = new GridColumn();
			this.colUserTotalPrice = new GridColumn();
			this.colRealTotalPrice = new GridColumn();
			this.colOddTotal = new GridColumn();
			this.colMonth = new GridColumn();
			this.colYear = new GridColumn();
			this.colRaiseListChangedEvents = new GridColumn();
			this.colAllowNew = new GridColumn();
			this.colAllowEdit = new GridColumn();
			this.colAllowRemove = new GridColumn();
			this.colCount = new GridColumn();
			this._colClientName = new GridColumn();
			this._colSortKey = new GridColumn();
			this._colRealOrderConut = new GridColumn();
			this._colAveragePrice = new GridColumn();
			this._chartControl = new ChartControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.collectOrderItemByMonthsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chartControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(templateLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(templateView)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this._grid);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this._chartControl);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1018, 572);
			this.splitContainerControl1.SplitterPosition = 286;
			this.splitContainerControl1.TabIndex = 1;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// _grid
			// 
			this._grid.DataSource = this.collectOrderItemByMonthsBindingSource;
			this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._grid.Location = new System.Drawing.Point(0, 0);
			this._grid.MainView = this._gridView;
			this._grid.Name = "_grid";
			this._grid.Size = new System.Drawing.Size(1018, 286);
			this._grid.TabIndex = 0;
			this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this._gridView});
			// 
			// collectOrderItemByMonthsBindingSource
			// 
			this.collectOrderItemByMonthsBindingSource.DataSource = typeof(CollectOrderItemByMonths);
			// 
			// _gridView
			// 
			this._gridView.Columns.AddRange(new GridColumn[] {
			this._colTimeLimit,
			this.colOrderCount,
			this.colBaseTotalPrice,
			this.colUserTotalPrice,
			this.colRealTotalPrice,
			this.colOddTotal,
			this.colMonth,
			this.colYear,
			this.colRaiseListChangedEvents,
			this.colAllowNew,
			this.colAllowEdit,
			this.colAllowRemove,
			this.colCount,
			this._colClientName,
			this._colSortKey,
			this._colRealOrderConut,
			this._colAveragePrice});
			this._gridView.GridControl = this._grid;
			this._gridView.Name = "_gridView";
			this._gridView.OptionsView.AllowCellMerge = true;
			this._gridView.OptionsView.ShowGroupPanel = false;
			// 
			// _colTimeLimit
			// 
			this._colTimeLimit.Caption = "时间";
			this._colTimeLimit.FieldName = "TimeLimit";
			this._colTimeLimit.Name = "_colTimeLimit";
			this._colTimeLimit.OptionsColumn.AllowEdit = false;
			this._colTimeLimit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this._colTimeLimit.OptionsColumn.ReadOnly = true;
			this._colTimeLimit.Visible = true;
			this._colTimeLimit.VisibleIndex = 1;
			// 
			// colOrderCount
			// 
			this.colOrderCount.Caption = "订单数";
			this.colOrderCount.FieldName = "OrderCount";
			this.colOrderCount.Name = "colOrderCount";
			this.colOrderCount.OptionsColumn.AllowEdit = false;
			this.colOrderCount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colOrderCount.OptionsColumn.ReadOnly = true;
			this.colOrderCount.Visible = true;
			this.colOrderCount.VisibleIndex = 2;
			// 
			// colBaseTotalPrice
			// 
			this.colBaseTotalPrice.Caption = "基价";
			this.colBaseTotalPrice.DisplayFormat.FormatString = "c2";
			this.colBaseTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBaseTotalPrice.FieldName = "BaseTotalPrice";
			this.colBaseTotalPrice.Name = "colBaseTotalPrice";
			this.colBaseTotalPrice.OptionsColumn.AllowEdit = false;
			this.colBaseTotalPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colBaseTotalPrice.OptionsColumn.ReadOnly = true;
			this.colBaseTotalPrice.Visible = true;
			this.colBaseTotalPrice.VisibleIndex = 3;
			// 
			// colUserTotalPrice
			// 
			this.colUserTotalPrice.Caption = "实售";
			this.colUserTotalPrice.DisplayFormat.FormatString = "c2";
			this.colUserTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colUserTotalPrice.FieldName = "UserTotalPrice";
			this.colUserTotalPrice.Name = "colUserTotalPrice";
			this.colUserTotalPrice.OptionsColumn.AllowEdit = false;
			this.colUserTotalPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colUserTotalPrice.OptionsColumn.ReadOnly = true;
			this.colUserTotalPrice.Visible = true;
			this.colUserTotalPrice.VisibleIndex = 4;
			// 
			// colRealTotalPrice
			// 
			this.colRealTotalPrice.Caption = "实收";
			this.colRealTotalPrice.DisplayFormat.FormatString = "c2";
			this.colRealTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRealTotalPrice.FieldName = "RealTotalPrice";
			this.colRealTotalPrice.Name = "colRealTotalPrice";
			this.colRealTotalPrice.OptionsColumn.AllowEdit = false;
			this.colRealTotalPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colRealTotalPrice.OptionsColumn.ReadOnly = true;
			this.colRealTotalPrice.Visible = true;
			this.colRealTotalPrice.VisibleIndex = 5;
			// 
			// colOddTotal
			// 
			this.colOddTotal.Caption = "抹零";
			this.colOddTotal.DisplayFormat.FormatString = "c2";
			this.colOddTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOddTotal.FieldName = "OddTotal";
			this.colOddTotal.Name = "colOddTotal";
			this.colOddTotal.OptionsColumn.AllowEdit = false;
			this.colOddTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colOddTotal.OptionsColumn.ReadOnly = true;
			this.colOddTotal.Visible = true;
			this.colOddTotal.VisibleIndex = 6;
			// 
			// colMonth
			// 
			this.colMonth.FieldName = "Month";
			this.colMonth.Name = "colMonth";
			this.colMonth.OptionsColumn.AllowEdit = false;
			this.colMonth.OptionsColumn.ReadOnly = true;
			// 
			// colYear
			// 
			this.colYear.FieldName = "Year";
			this.colYear.Name = "colYear";
			this.colYear.OptionsColumn.AllowEdit = false;
			this.colYear.OptionsColumn.ReadOnly = true;
			// 
			// colRaiseListChangedEvents
			// 
			this.colRaiseListChangedEvents.FieldName = "RaiseListChangedEvents";
			this.colRaiseListChangedEvents.Name = "colRaiseListChangedEvents";
			this.colRaiseListChangedEvents.OptionsColumn.AllowEdit = false;
			this.colRaiseListChangedEvents.OptionsColumn.ReadOnly = true;
			// 
			// colAllowNew
			// 
			this.colAllowNew.FieldName = "AllowNew";
			this.colAllowNew.Name = "colAllowNew";
			this.colAllowNew.OptionsColumn.AllowEdit = false;
			this.colAllowNew.OptionsColumn.ReadOnly = true;
			// 
			// colAllowEdit
			// 
			this.colAllowEdit.FieldName = "AllowEdit";
			this.colAllowEdit.Name = "colAllowEdit";
			this.colAllowEdit.OptionsColumn.AllowEdit = false;
			this.colAllowEdit.OptionsColumn.ReadOnly = true;
			// 
			// colAllowRemove
			// 
			this.colAllowRemove.FieldName = "AllowRemove";
			this.colAllowRemove.Name = "colAllowRemove";
			this.colAllowRemove.OptionsColumn.AllowEdit = false;
			this.colAllowRemove.OptionsColumn.ReadOnly = true;
			// 
			// colCount
			// 
			this.colCount.FieldName = "Count";
			this.colCount.Name = "colCount";
			this.colCount.OptionsColumn.AllowEdit = false;
			this.colCount.OptionsColumn.ReadOnly = true;
			// 
			// _colClientName
			// 
			this._colClientName.Caption = "客户";
			this._colClientName.FieldName = "ClientName";
			this._colClientName.Name = "_colClientName";
			this._colClientName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
			this._colClientName.Visible = true;
			this._colClientName.VisibleIndex = 0;
			// 
			// _colSortKey
			// 
			this._colSortKey.Caption = "排序";
			this._colSortKey.FieldName = "SortKey";
			this._colSortKey.Name = "_colSortKey";
			// 
			// _colRealOrderConut
			// 
			this._colRealOrderConut.Caption = "有效单数";
			this._colRealOrderConut.FieldName = "RealOrderConut";
			this._colRealOrderConut.Name = "_colRealOrderConut";
			this._colRealOrderConut.OptionsColumn.AllowEdit = false;
			this._colRealOrderConut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this._colRealOrderConut.OptionsColumn.ReadOnly = true;
			this._colRealOrderConut.Visible = true;
			this._colRealOrderConut.VisibleIndex = 7;
			// 
			// _colAveragePrice
			// 
			this._colAveragePrice.Caption = "平均价格";
			this._colAveragePrice.DisplayFormat.FormatString = "c2";
			this._colAveragePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._colAveragePrice.FieldName = "AveragePrice";
			this._colAveragePrice.Name = "_colAveragePrice";
			this._colAveragePrice.OptionsColumn.AllowEdit = false;
			this._colAveragePrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this._colAveragePrice.OptionsColumn.ReadOnly = true;
			this._colAveragePrice.Visible = true;
			this._colAveragePrice.VisibleIndex = 8;
			// 
			// _chartControl
			// 
			xyDiagram.AxisX.Range.MaxValueSerializable = "4.26666666666667";
			xyDiagram.AxisX.Range.MinValueSerializable = "-0.266666666666667";
			xyDiagram.AxisX.Range.Auto = true;
			xyDiagram.AxisX.Range.ScrollingRange.MaxValueSerializable = "4.26666666666667";
			xyDiagram.AxisX.Range.ScrollingRange.MinValueSerializable = "-0.266666666666667";
			xyDiagram.AxisX.Range.ScrollingRange.Auto = true;
			xyDiagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
			xyDiagram.AxisX.Range.SideMarginsEnabled = true;
			xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
			xyDiagram.AxisY.Range.SideMarginsEnabled = true;
			xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
			this._chartControl.Diagram = xyDiagram;
			this._chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._chartControl.Location = new System.Drawing.Point(0, 0);
			this._chartControl.Name = "_chartControl";
			series1Label.LineVisible = true;
			series1.Label = series1Label;
			series1.Name = "Series 1";
			series1.View = series1View;
			series2Label.LineVisible = true;
			series2.Label = series2Label;
			series2.Name = "Series 2";
			series2.View = series2View;
			this._chartControl.SeriesSerializable = new Series[] {
			series1,
			series2};
			templateLabel.LineVisible = true;
			this._chartControl.SeriesTemplate.Label = templateLabel;
			this._chartControl.SeriesTemplate.View = templateView;
			this._chartControl.Size = new System.Drawing.Size(1018, 281);
			this._chartControl.TabIndex = 0;
			// 
			// ClientColllectOrderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 572);
			this.Controls.Add(this.splitContainerControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ClientColllectOrderForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户消费分析";
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.collectOrderItemByMonthsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(templateLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(templateView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chartControl)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
