/*
 * Prints one fixed-height table row per credit bill from the bound list, formatting the four
 * amount columns as currency; the constructor only builds that layout.
 */
using System.Windows.Forms;
using TorneDex.Reports;
using GalvaDor.Core;
using GalvaDor.Util;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace TorneDex.Reports
{
	public partial class CreditBillSubReportForSettlementBill : DevExpress.XtraReports.UI.XtraReport, IReportExtensions
	{
		public CreditBillSubReportForSettlementBill()
		{
			// Creates the bands, cells and binding source, so it has to run before the report is
			// given data or printed.
			InitializeComponent();
		}

		#region IReportExtensions 成员

		public void LoadSubReportFormUrl(string mastPath)
		{

		}

		public void ClearSourceUrl()
		{

		}

		public void LinkSubReport(DevExpress.XtraReports.UI.XtraReport report)
		{

		}

		#endregion
	}
}
