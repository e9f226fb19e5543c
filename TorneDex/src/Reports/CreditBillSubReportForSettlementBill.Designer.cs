namespace TorneDex.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public partial class CreditBillSubReportForSettlementBill
    {        
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable _creditBillTable;
        private XRTableRow _creditBillRow;
        private XRTableCell _creditBillIndexCell;
        private XRTableCell _orderIdCell;
        private XRTableCell _orderSignedDateCell;
        private XRTableCell _creditBillCreditAmountCell;
        private XRTableCell _creditBillCollectedAmountCell;
        private XRTableCell _creditBillUncollectedAmountCell;
        private XRTableCell _creditBillPayoffAmountCell;
        private BindingSource _bindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditBillSubReportForSettlementBill));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this._creditBillTable = new DevExpress.XtraReports.UI.XRTable();
            this._creditBillRow = new DevExpress.XtraReports.UI.XRTableRow();
            this._creditBillIndexCell = new DevExpress.XtraReports.UI.XRTableCell();
            this._orderIdCell = new DevExpress.XtraReports.UI.XRTableCell();
            this._orderSignedDateCell = new DevExpress.XtraReports.UI.XRTableCell();
            this._creditBillCreditAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this._creditBillCollectedAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this._creditBillUncollectedAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this._creditBillPayoffAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this._bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._creditBillTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this._creditBillTable});
            this.Detail.HeightF = 30F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // _creditBillTable
            // 
            this._creditBillTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this._creditBillTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this._creditBillTable.Name = "_creditBillTable";
            this._creditBillTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 100F);
            this._creditBillTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this._creditBillRow});
            this._creditBillTable.SizeF = new System.Drawing.SizeF(627F, 30F);
            this._creditBillTable.StylePriority.UseBorders = false;
            this._creditBillTable.StylePriority.UsePadding = false;
            this._creditBillTable.StylePriority.UseTextAlignment = false;
            this._creditBillTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // _creditBillRow
            // 
            this._creditBillRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this._creditBillIndexCell,
            this._orderIdCell,
            this._orderSignedDateCell,
            this._creditBillCreditAmountCell,
            this._creditBillCollectedAmountCell,
            this._creditBillUncollectedAmountCell,
            this._creditBillPayoffAmountCell});
            this._creditBillRow.Name = "_creditBillRow";
            this._creditBillRow.Weight = 1.1000747294275828;
            // 
            // _creditBillIndexCell
            // 
            this._creditBillIndexCell.Name = "_creditBillIndexCell";
            this._creditBillIndexCell.StylePriority.UseTextAlignment = false;
            this._creditBillIndexCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this._creditBillIndexCell.Weight = 0.22775930111644055;
            // 
            // _orderIdCell
            // 
            this._orderIdCell.Name = "_orderIdCell";
            this._orderIdCell.StylePriority.UseTextAlignment = false;
            this._orderIdCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this._orderIdCell.Weight = 0.675659115434365;
            this._orderIdCell.WordWrap = false;
            // 
            // _orderSignedDateCell
            // 
            this._orderSignedDateCell.Name = "_orderSignedDateCell";
            this._orderSignedDateCell.StylePriority.UseTextAlignment = false;
            this._orderSignedDateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this._orderSignedDateCell.Weight = 0.42277596428200004;
            this._orderSignedDateCell.WordWrap = false;
            // 
            // _creditBillCreditAmountCell
            // 
            this._creditBillCreditAmountCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CreditAmount", "{0:c2}")});
            this._creditBillCreditAmountCell.Name = "_creditBillCreditAmountCell";
            this._creditBillCreditAmountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this._creditBillCreditAmountCell.StylePriority.UsePadding = false;
            this._creditBillCreditAmountCell.StylePriority.UseTextAlignment = false;
            this._creditBillCreditAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this._creditBillCreditAmountCell.Weight = 0.45593075645500436;
            // 
            // _creditBillCollectedAmountCell
            // 
            this._creditBillCollectedAmountCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CollectedAmount", "{0:c2}")});
            this._creditBillCollectedAmountCell.Name = "_creditBillCollectedAmountCell";
            this._creditBillCollectedAmountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this._creditBillCollectedAmountCell.StylePriority.UsePadding = false;
            this._creditBillCollectedAmountCell.StylePriority.UseTextAlignment = false;
            this._creditBillCollectedAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this._creditBillCollectedAmountCell.Weight = 0.3706753703241442;
            // 
            // _creditBillUncollectedAmountCell
            // 
            this._creditBillUncollectedAmountCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UncollectedAmount", "{0:c2}")});
            this._creditBillUncollectedAmountCell.Name = "_creditBillUncollectedAmountCell";
            this._creditBillUncollectedAmountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this._creditBillUncollectedAmountCell.StylePriority.UsePadding = false;
            this._creditBillUncollectedAmountCell.StylePriority.UseTextAlignment = false;
            this._creditBillUncollectedAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this._creditBillUncollectedAmountCell.Weight = 0.4081549891049441;
            // 
            // _creditBillPayoffAmountCell
            // 
            this._creditBillPayoffAmountCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PayoffAmount", "{0:c2}")});
            this._creditBillPayoffAmountCell.Name = "_creditBillPayoffAmountCell";
            this._creditBillPayoffAmountCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this._creditBillPayoffAmountCell.StylePriority.UsePadding = false;
            this._creditBillPayoffAmountCell.StylePriority.UseTextAlignment = false;
            this._creditBillPayoffAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this._creditBillPayoffAmountCell.Weight = 0.43904450328310185;
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // _bindingSource
            // 
            this._bindingSource.DataSource = typeof(GalvaDor.Core.CreditBill);
            // 
            // CreditBillSubReportForSettlementBill
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this._bindingSource;
            this.DisplayName = "结收单_记账单";
            this.Font = new System.Drawing.Font("宋体", 9.75F);
            this.PageHeight = 583;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5Rotated;
            this.ScriptReferencesString = "GalvaDor.Core.dll\r\nGalvaDor.Util.dll";
            this.Scripts.OnDataSourceRowChanged = "CreditBillSubReportForSettlementBill_DataSourceRowChanged";
            this.ScriptsSource = resources.GetString("$this.ScriptsSource");
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this._creditBillTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
