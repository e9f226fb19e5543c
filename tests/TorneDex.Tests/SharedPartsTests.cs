/*
 * Uses the program's shared parts the way its frames do and checks each one against the database
 * or a grid: a PagingToolbar reloading an employee list, TimeFilterPane ranges turned into
 * data-layer criteria, a grid filter string, CollectProfitByTime sums over cash bills, and the
 * standard-process buffer with the change notice a commit raises. Rows are saved under names from
 * Unique or on far-past days and then filtered by those, which keeps other data in the same
 * database out of the counts.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using GalvaDor.Components;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using TorneDex.Core;
using TorneDex.Database;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using Xunit;
using static TorneDex.Tests.TestData;

namespace TorneDex.Tests
{
    /// <summary>
    /// The program's shared parts as its frames join them: the paging toolbar, the time filter
    /// pane, the grid filter, a statistics collector and the process buffer.
    /// </summary>
    public class SharedPartsTests
    {

        /// <summary>
        /// Searches the toolbar's children, and their own children, for tool strips and returns the
        /// one item with that caption; Single throws if none or several match.
        /// </summary>
        private static ToolStripItem ToolbarButton(Control toolbar, string caption)
        {
            return toolbar.Controls.Cast<Control>()
                .SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
                .OfType<ToolStrip>()
                .SelectMany(strip => strip.Items.Cast<ToolStripItem>())
                .Single(item => item.Text == caption);
        }

        [Fact]
        public void PagingToolbarMovesThroughAnEmployeeList()
        {
            string position = Unique("岗");
            // Three employees on a new position, paged two at a time, give two pages, and the
            // second page holds one row.
            for (int i = 0; i < 3; i++)
                Db.SaveEmployee(new Employee { Nickname = Unique("p"), Name = "翻页" + i, Position = position });
            var filter = new BinaryOperator(new QueryColumnOperand("position"), new ConstantValue(position), BinaryOperatorType.Equal);

            using (var form = new Form())
            {
                var toolbar = new PagingToolbar { Dock = DockStyle.Top };
                form.Controls.Add(toolbar);
                form.Show();
                EmployeeCollection shown = null;
                toolbar.Paging = new EvmeZa.Paging { PageSize = 2 };
                // Each toolbar click raises RequestReload, which reloads through the toolbar's
                // Paging; the first page is loaded directly below.
                toolbar.RequestReload += () => shown = Db.LoadEmployees(filter, toolbar.Paging);
                shown = Db.LoadEmployees(filter, toolbar.Paging);

                ToolbarButton(toolbar, "下一页").PerformClick();
                // The second page is expected to hold only the third employee saved.
                Assert.Equal(new[] { "翻页2" }, shown.Select(e => e.Name));
                Assert.Equal(2, toolbar.Paging.StatePageNumber);

                ToolbarButton(toolbar, "第一页").PerformClick();
                // Back on page one, both rows of a full page are shown.
                Assert.Equal(2, shown.Count);
                Assert.Equal(1, toolbar.Paging.StatePageNumber);
            }
        }

        [Fact]
        public void TimeFilterPaneRangesBecomeTheCriteriaTheDataLayerApplies()
        {
            string name = Unique("领料");
            DateTime now = LoginInfo.Instance.SystemDateTime;
            // Three bills share one name: one now, one 40 days ago and one in 1999. 40 days back
            // always lands in an earlier month, so only the first bill lies in today and in this
            // month.
            var today = new MaterialUsageBill { Name = name, Time = now };
            var earlier = new MaterialUsageBill { Name = name, Time = now.AddDays(-40) };
            var old = new MaterialUsageBill { Name = name, Time = new DateTime(1999, 5, 5, 10, 0, 0) };
            foreach (var bill in new[] { today, earlier, old })
                Db.SaveMaterialUsage(bill, true);

            var pane = new TimeFilterPane { EntityType = typeof(MaterialUsageBill) };
            pane.Columns.Add(new TimeFilterPane.TimeColumn("Time", "领料时间"));
            pane.ActiveColumnIndex = 0;
            // The pane's criteria are joined with a name match, so only these three bills can be
            // listed.
            Func<string[]> listed = () => Db.LoadMaterialUsages(Criteria.And(pane.RemoteCriteria,
                    new BinaryOperator(new QueryColumnOperand("material_usage_name"), new ConstantValue(name), BinaryOperatorType.Equal)))
                .Select(b => b.Id).ToArray();

            pane.ActiveRange = TimeFilterPane.TimeRange.今天;
            Assert.Equal(new[] { today.Id }, listed());

            pane.ActiveRange = TimeFilterPane.TimeRange.本月;
            Assert.Equal(new[] { today.Id }, listed());

            pane.ActiveRange = TimeFilterPane.TimeRange.自定义;
            // A custom range of one day is expected to include the bill at 10:00 on that day, so
            // the end date covers the whole day.
            pane.Find<DevExpress.XtraEditors.DateEdit>("_startEdit").EditValue = new DateTime(1999, 5, 5);
            pane.Find<DevExpress.XtraEditors.DateEdit>("_endEdit").EditValue = new DateTime(1999, 5, 5);
            Assert.Equal(new[] { old.Id }, listed());

            pane.ActiveRange = TimeFilterPane.TimeRange.全部;
            // With 全部 the pane gives no criteria, and the name match alone lists all three bills.
            Assert.Null(pane.RemoteCriteria);
            Assert.Equal(3, listed().Length);
        }

        private class Row
        {
            public string Name { get; set; }
            public double 实售 { get; set; }
        }

        [Fact]
        public void GridFilterStringNarrowsTheRows()
        {
            using (var form = new Form())
            {
                var view = new MyGridView();
                var grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
                form.Controls.Add(grid);
                grid.DataSource = new[]
                {
                    new Row { Name = "名片", 实售 = 10 },
                    new Row { Name = "海报", 实售 = 0 },
                    new Row { Name = "画册", 实售 = 30 }
                }.ToList();
                form.Show();
                Assert.Equal(3, view.RowCount);

                // 名片 (10) passes both parts, 海报 fails 实售 > 0, and 画册 is excluded by name, which
                // leaves one row.
                view.ActiveFilterString = "[实售] > 0 And [Name] <> '画册'";
                Assert.Equal(1, view.RowCount);
                Assert.Equal("名片", ((Row)view.GetRow(0)).Name);

                // An empty filter string removes the filter, and all three rows return.
                view.ActiveFilterString = "";
                Assert.Equal(3, view.RowCount);
            }
        }

        [Fact]
        public void ProfitCollectorSumsTheCashBillsOfTheRange()
        {
            var box = new CashBox { Name = Unique("钱箱") };
            Db.SaveCashBox(box);
            // A random day in 1998 keeps other tests' bills out of the range.
            DateTime day = new DateTime(1998, 1, 1).AddDays(new Random().Next(0, 300));
            Func<CashflowDirection, string, double, CashBill> bill = (direction, type, amount) => new CashBill
            {
                CashflowDirection = direction,
                TransferAccountType = type,
                SupposedAmount = amount,
                ActualAmount = amount,
                CashOfActualAmount = amount,
                FinancialTarget = box,
                Time = day.AddHours(10)
            };
            Db.BeginTransaction();
            // Two inflows with different transfer types and one outflow, all at 10:00 on the day.
            Db.SaveCashBill(bill(CashflowDirection.In, "零星现收", 120));
            Db.SaveCashBill(bill(CashflowDirection.Out, "零星支付", 20));
            Db.SaveCashBill(bill(CashflowDirection.In, "订单现收", 50));
            Db.Commit();

            CollectProfitByTime collected = CollectProfitByTime.Collect(day, day.AddDays(1)).Single();
            Assert.Equal(120, collected.SmallIncome);
            Assert.Equal(50, collected.MastIncome);
            // Outflows are summed as negative, so the total is 120 + 50 − 20 = 150.
            Assert.Equal(-20, collected.SmallOutcome);
            Assert.Equal(150, collected.IncomeOutcomeTotal);
            // A range with no bills still yields one row, with a zero total.
            Assert.Equal(0, CollectProfitByTime.Collect(day.AddDays(2), day.AddDays(3)).Single().IncomeTotal);
        }

        [Fact]
        public void ProcessBufferLoadsSavedStandardProcesses()
        {
            var sort = new ProcessSort { Name = Unique("后道") };
            Db.SaveProcessSort(sort);
            var process = new StandardProcess { Name = Unique("烫金"), Unit = "张", BasePrice = 0.5, Sort = sort };
            // A new process is reported to the other parts as added, not removed.
            EvmeZa.TableChange.ActionCode[] reported = null;
            // Only changes to the standard_process table are kept; the listener is removed right
            // after Commit, so later commits can't replace what it caught.
            EvmeZa.ChangedHandler listener = changes => reported = changes.ChangesForTable("standard_process").Select(c => c.Action).ToArray();
            Db.Changed += listener;
            Db.BeginTransaction();
            Db.SaveStandardProcess(process);
            Db.Commit();
            Db.Changed -= listener;
            Assert.Equal(new[] { EvmeZa.TableChange.ActionCode.Add }, reported);

            DbBuffer.BeginLoadProcesses();
            // Waits at most 200 × 50 ms, ten seconds in all, for the background load to end.
            for (int i = 0; i < 200 && DbBuffer.ProcessLoading; i++)
                Thread.Sleep(50);

            Assert.False(DbBuffer.ProcessLoading);
            Assert.Equal(process.Name, DbBuffer.StandardProcessCollection.GetById(process.Id).Name);

            // 删除分类 takes the sub-sorts' processes along.
            var main = new ProcessSort { Id = Guid.NewGuid().ToString(), ParentId = Guid.Empty.ToString(), Name = Unique("印前") };
            var sub = new ProcessSort { Id = Guid.NewGuid().ToString(), ParentId = main.Id, Name = Unique("拼版") };
            var inSub = new StandardProcess { Name = Unique("拼版"), Unit = "次", Sort = sub };
            Db.BeginTransaction();
            Db.SaveProcessSort(main);
            Db.SaveProcessSort(sub);
            Db.SaveStandardProcess(inSub);
            // Deleting the main sort in the same transaction is expected to remove its sub-sort
            // and the sub-sort's process as well.
            Db.DeleteProcessSort(main.Id);
            Db.Commit();
            Assert.Null(Db.LoadProcessSort(sub.Id));
            Assert.Null(Db.LoadStandardProcess(inSub.Id));
        }
    }
}
