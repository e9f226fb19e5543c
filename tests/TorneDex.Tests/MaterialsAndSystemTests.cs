/*
 * Drives the material bill forms, the statistics, payroll and operation-log frames, the
 * notification window and the settings form through the calls the program makes, then checks the
 * database and the open grids. Form steps are registered with FormDriver.WhenShown before the call
 * that opens the form modally, so they run inside that form's message loop and the call returns
 * once the steps press OK. Frames are placed in a tab page by HostFrame and polled with WaitFor,
 * which pumps messages while their loads finish. AnswerMessageBox is armed just before a click
 * that should raise a message box, and it yields that box's text after the click returns.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EvmeZa.XpoBuffer;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using TorneDex.Core;
using TorneDex.Database;
using TorneDex.Gui.Components;
using TorneDex.Gui.CoreForm;
using TorneDex.Gui.CoreFrame;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;
using Xunit;
using Task = GalvaDor.Core.Task;
using static TorneDex.Tests.TestData;

namespace TorneDex.Tests
{
    /// <summary>
    /// The material bills, the statistics and monitoring frames and the notification window, each
    /// through the path its caller takes.
    /// </summary>
    public class MaterialsAndSystemTests
    {

        /// <summary>
        /// Saves a material with a pack unit, a count unit and 500 counts per pack, so it has an Id
        /// before a bill line refers to it.
        /// </summary>
        private static Material NewMaterial(string name, double marketPrice)
        {
            var material = new Material { Name = Unique(name), PackUnit = "令", CountUnit = "张", PackRatio = 500, MarketPrice = marketPrice };
            Db.SaveMaterial(material);
            return material;
        }

        /// <summary>
        /// Picks a material in the form's 添加材料 list, as the user does.
        /// </summary>
        private static void AddMaterial(Form form, Material material)
        {
            // The pick is set on the popup's SelectMaterialPopup while the popup is open, and then
            // the popup is closed, which is the order a user's choice passes through; the cast
            // throws if the edit carries another popup control.
            var edit = form.Find<PopupContainerEdit>("_addMaterialEdit");
            edit.ShowPopup();
            ((SelectMaterialPopup)edit.Properties.PopupControl).Result = material;
            edit.ClosePopup();
        }

        /// <summary>
        /// Answers the next message box (it runs modally inside the step) and hands back its text.
        /// </summary>
        private static Func<string> AnswerMessageBox()
        {
            // text stays null until a box is found, so the returned function yields null if the
            // click raised no box.
            string text = null;
            // A Windows Forms timer ticks from the message loop, which keeps running while a modal
            // box is open, so a tick can find the box the click is still waiting on.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Only a visible modal form whose type name contains MessageBox counts, so the
                // open form under test is passed over.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && f.GetType().Name.Contains("MessageBox"));
                if (box == null)
                    return;
                // The timer is stopped first so a later tick cannot close a second box.
                timer.Stop();
                // The box draws its message itself; it is read from the box's own fields.
                text = string.Join(" ", box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
                // Closing the box ends its modal loop and lets the click in the step return.
                box.Close();
            };
            timer.Start();
            // Read the text only after the click that raised the box has returned.
            return () => text;
        }

        /// <summary>
        /// Places a frame as MainForm's requireTabPage does: in a page of a tab control on a form.
        /// </summary>
        private static Form HostFrame(Type frameType, out Control frame)
        {
            // Showing the host before requireTabPage gives the frame a visible parent when it is
            // placed.
            var host = new Form { Width = 1100, Height = 700 };
            var tabs = new XtraTabControl { Dock = DockStyle.Fill };
            host.Controls.Add(tabs);
            host.Show();
            tabs.requireTabPage(null, frameType);
            // The frame is taken as the first control of the page that requireTabPage left
            // selected.
            frame = tabs.SelectedTabPage.Controls[0];
            return host;
        }

        /// <summary>
        /// Polls a condition for up to the given number of seconds (20 by default) and pumps
        /// messages between checks, so that timers, loads and grid updates on this thread can
        /// progress.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                if (condition())
                    return true;
                Thread.Sleep(20);
            }
            // One last check after the deadline, so a condition met during the final sleep still
            // counts.
            return condition();
        }

        private static IList GridRows(Control root, string gridName)
        {
            // A grid without a data source counts as empty, so waits on Count work while the frame
            // is still loading; a data source that isn't an IList throws InvalidCastException.
            return (IList)root.Find<GridControl>(gridName).DataSource ?? new object[0];
        }

        /// <summary>
        /// Takes a stock-in bill through MaterialFlowForm as its caller opens it: the bill is first
        /// refused without materials and then saved with two lines; the test then checks the open
        /// 材料流水 frame, the stored total and the lines.
        /// </summary>
        [Fact]
        public void StockInBillWithTwoMaterialsIsSavedAndListed()
        {
            Material paper = NewMaterial("铜版纸", 300);
            Material ink = NewMaterial("油墨", 80);
            string name = Unique("入库");
            string refused = null;
            // An earlier bill is saved first so the frame has at least one row, which the wait
            // below needs before the row count is taken.
            var earlier = new MaterialFlow { MaterialFlowName = Unique("入库") };
            Db.BeginTransaction(earlier);
            Db.SaveMaterialFlow(earlier, true);
            Db.Commit();
            Control frame;
            Form host = HostFrame(typeof(MaterialFlowFrame), out frame);
            // An enabled frame and a non-empty grid together mark the load as finished.
            Assert.True(WaitFor(() => frame.Enabled && GridRows(frame, "_grid").Count > 0));
            int shown = GridRows(frame, "_grid").Count;

            // The steps are registered before PerformCreate, which shows the form modally and
            // returns only after the steps press OK.
            FormDriver.WhenShown<MaterialFlowForm>(form =>
            {
                form.Find<TextEdit>("_nameEdit").EditValue = name;
                // Without materials the bill is refused and the form stays open.
                Func<string> message = AnswerMessageBox();
                // This click raises the refusal box; the AnswerMessageBox armed just above closes
                // it so that the click returns.
                Click(form, "_okButton");
                refused = message();
                Assert.True(form.Visible);

                // Paper is added first and ink second, so ink is grid row 1 when its quantity is
                // set to 3.
                AddMaterial(form, paper);
                AddMaterial(form, ink);
                ((GridView)form.Find<GridControl>("_grid").MainView).SetRowCellValue(1, "Consume", 3.0);
                Click(form, "_okButton");
            });
            MaterialFlow returned = MaterialFlowForm.PerformCreate(MaterialFlowDirection.In);

            // The open 材料流水 page has room, so it lists the new bill on top of every earlier one.
            Assert.Equal(shown + 1, GridRows(frame, "_grid").Count);
            // The new bill is expected as row 0, above the bill saved at the start.
            Assert.Equal(returned.Id, ((MaterialFlow)GridRows(frame, "_grid")[0]).Id);
            host.Dispose();
            Assert.Contains("请至少添加一种材料", refused);
            // The bill is looked up by its exact name, so only this run's bill matches.
            MaterialFlow listed = Db.LoadMaterialFlows(new BinaryOperator(new QueryColumnOperand("material_flow_name"), new ConstantValue(name), BinaryOperatorType.Equal)).Single();
            Assert.Equal(returned.Id, listed.Id);
            Assert.Equal(MaterialFlowDirection.In, listed.Direction);
            // 540 is paper's 300 plus ink's 80 at quantity 3, which means the paper line is
            // expected to keep quantity 1.
            Assert.Equal(300 + 3 * 80, listed.TotalPrice);
            MaterialFlow loaded = Db.LoadMaterialFlow(listed.Id, true);
            // Ordering by quantity puts paper (1) before ink (3); both lines are expected to be
            // stored as flow consumption.
            Assert.Equal(new[] { paper.Name, ink.Name }, loaded.Materials.OrderBy(m => m.Consume).Select(m => m.Name));
            Assert.All(loaded.Materials, m => Assert.Equal(ConsumeType.Flow, m.Type));
            // 删除 a material line: the total follows.
            loaded.DeleteMaterialConsume(loaded.Materials.Single(m => m.Name == ink.Name));
            // Removing the ink line leaves only the paper's 300 × 1.
            Assert.Equal(300, loaded.TotalPrice);
        }

        /// <summary>
        /// Saves an inventory bill with one counted line and checks that line and the total, 7 ×
        /// 120 = 840.
        /// </summary>
        [Fact]
        public void InventoryBillRecordsTheCountedStock()
        {
            Material board = NewMaterial("卡纸", 120);

            FormDriver.WhenShown<MaterialInventoryForm>(form =>
            {
                AddMaterial(form, board);
                ((GridView)form.Find<GridControl>("_grid").MainView).SetRowCellValue(0, "Consume", 7.0);
                Click(form, "_okButton");
            });
            MaterialInventoryBill bill = MaterialInventoryForm.PerformCreate();

            // Loaded with its lines (second argument true) to check the single line; the total is
            // read from a load without that argument.
            MaterialInventoryBill loaded = Db.LoadMaterialInventoryBill(bill.Id, true);
            MaterialConsume line = loaded.Materials.Single();
            Assert.Equal(board.Id, line.MaterialId);
            Assert.Equal(ConsumeType.Inventory, line.Type);
            Assert.Equal(7.0, line.Consume);
            Assert.Equal(7 * 120, Db.LoadMaterialInventoryBill(bill.Id).TotalPrice);
        }

        /// <summary>
        /// Saves a usage bill for an order through MaterialUsageForm, which is first refused for a
        /// zero quantity, then checks the open 领料记录 frame and the stored use type.
        /// </summary>
        [Fact]
        public void UsageBillForAnOrderIsSavedWithItsUseType()
        {
            Material film = NewMaterial("覆膜", 500);
            string orderId = Unique("DD");
            string refused = null;
            Control frame;
            Form host = HostFrame(typeof(MaterialUsageFrame), out frame);
            // This frame may list no rows, so the wait is only for a data source to be set.
            Assert.True(WaitFor(() => frame.Find<GridControl>("_grid").DataSource != null));

            FormDriver.WhenShown<MaterialUsageForm>(form =>
            {
                form.Find<TextEdit>("_nameEdit").EditValue = "名片废料";
                form.Find<TextEdit>("_orderIdEdit").EditValue = orderId;
                form.Find<TextEdit>("_orderNameEdit").EditValue = "名片";
                AddMaterial(form, film);
                GridView view = ((GridView)form.Find<GridControl>("_grid").MainView);
                // The use type chosen here is expected to be stored as ConsumeType.User_Free.
                view.SetRowCellValue(0, "UseType", "废料");
                // A quantity of zero is refused.
                view.SetRowCellValue(0, "Consume", 0.0);
                Func<string> message = AnswerMessageBox();
                Click(form, "_okButton");
                refused = message();

                // The same row with 20 passes, and OK closes the form.
                view.SetRowCellValue(0, "Consume", 20.0);
                Click(form, "_okButton");
            });
            MaterialUsageBill bill = MaterialUsageForm.PerformCreate();

            // The open 领料记录 page lists the new bill.
            Assert.Equal(bill.Id, ((MaterialUsageBill)GridRows(frame, "_grid")[0]).Id);
            host.Dispose();
            Assert.Contains("材料数量必须大于零", refused);
            MaterialUsageBill loaded = Db.LoadMaterialUsage(bill.Id, true);
            // The order id and the order name are stored together as id:name.
            Assert.Equal(orderId + ":名片", loaded.OrderInfo);
            MaterialConsume line = loaded.Materials.Single();
            Assert.Equal(ConsumeType.User_Free, line.Type);
            Assert.Equal(20.0, line.Consume);
        }

        /// <summary>
        /// Lists sales for a single month in CollectOrderByTimeFrame and checks that the month's
        /// row sums both orders and the cash received.
        /// </summary>
        [Fact]
        public void SalesByMonthSumTheOrdersAndCashOfTheMonth()
        {
            // A month of its own, far in the past, so only this test's rows fall in it.
            var month = new DateTime(1990 + new Random().Next(0, 9), new Random().Next(1, 13), 1);
            // Two finished orders fall in the month, on its 3rd and 21st days.
            Order first = NewFinishedOrder(month.AddDays(2), "名片", 10, "5");
            Order second = NewFinishedOrder(month.AddDays(20), "海报", 4, "10");
            var box = new CashBox { Name = Unique("钱箱") };
            Db.SaveCashBox(box);
            // 30 is received against the first order on its day, and this is the only cash in the
            // month.
            var cash = new CashBill { FinancialTarget = box, ParentId = first.Id, CashflowDirection = CashflowDirection.In, SupposedAmount = 30, ActualAmount = 30, CashOfActualAmount = 30, Time = month.AddDays(2) };
            Db.BeginTransaction();
            Db.SaveCashBill(cash);
            Db.Commit();

            Control frame;
            using (HostFrame(typeof(CollectOrderByTimeFrame), out frame))
            {
                var pane = frame.Find<TimeFilterPane>("_timeFilterPane");
                // Waits for the frame's first load, which the test expects with the 本年 range
                // active, before it switches to a custom range.
                Assert.True(WaitFor(() => frame.Enabled && pane.ActiveRange == TimeFilterPane.TimeRange.本年));
                pane.ActiveRange = TimeFilterPane.TimeRange.自定义;
                pane.Find<DateEdit>("_startEdit").EditValue = month;
                // The end is one month after the first day, minus one day, so a 31-day month ends
                // on its 31st.
                pane.Find<DateEdit>("_endEdit").EditValue = month.AddMonths(1).AddDays(-1);

                // One row per month is expected, and only this test's orders fall in the month.
                Assert.True(WaitFor(() => frame.Enabled && GridRows(frame, "_grid").Count == 1));
                var row = (MonthCollect)GridRows(frame, "_grid")[0];
                // The row's label is the month formatted as yyyy年MM月.
                Assert.Equal(month.ToString("yyyy年MM月"), row.TimeLimit);
                // Sums of doubles are compared to 6 decimal places.
                Assert.Equal(first.实收 + second.实收, row.ReadTotalPrice, 6);
                Assert.Equal(first.标售 + second.标售, row.BaseTotalPrice, 6);
                Assert.Equal(30, row.CollectedAmount, 6);
            }
        }

        /// <summary>
        /// Saves one finished order signed at 9:00 and delivered at 17:00 on the given day, with a
        /// single task 印刷 holding one process; more, if given, adjusts the process before it is
        /// added.
        /// </summary>
        private static Order NewFinishedOrder(DateTime day, string processName, double basePrice, string consume, Action<Process> more = null)
        {
            var order = new Order { Name = Unique("订单"), SignedDate = day.AddHours(9), DeliveryDate = day.AddHours(17), IsFinished = true };
            var task = new Task { Name = "印刷" };
            var process = new Process { Name = processName, BasePrice = basePrice, ConsumeExpression = consume };
            if (more != null)
                more(process);
            task.AddProcess(process);
            order.AddTask(task);
            Db.BeginTransaction(order);
            Db.SaveOrder(order);
            Db.Commit();
            return order;
        }

        /// <summary>
        /// Checks employee scores in EmployeeSalaryFrame for one process in a new category, with 3
        /// units of work by a new employee.
        /// </summary>
        [Fact]
        public void EmployeeScoresAreCountedPerProcessCategory()
        {
            var employee = new Employee { Nickname = Unique("e"), Name = Unique("工") };
            Db.SaveEmployee(employee);
            var sort = new ProcessSort { Id = Guid.NewGuid().ToString(), ParentId = Guid.Empty.ToString(), Name = Unique("印前"), Sequence = 90 };
            var standard = new StandardProcess { Name = Unique("拼版"), Unit = "次", BasePrice = 10, WorkScore = "2", Sort = sort };
            Db.BeginTransaction();
            Db.SaveProcessSort(sort);
            Db.SaveStandardProcess(standard);
            Db.Commit();
            // The process buffer is reloaded and awaited until it holds the new standard process.
            DbBuffer.BeginLoadProcesses();
            Assert.True(WaitFor(() => !DbBuffer.ProcessLoading && DbBuffer.StandardProcessCollection.GetById(standard.Id) != null));

            DateTime day = LoginInfo.Instance.SystemDateTime.Date;
            NewFinishedOrder(day, standard.Name, 10, "3", p =>
            {
                p.StandardProcessId = standard.Id;
                p.MastSortId = sort.Id;
                p.WorkScore = "2";
                // A workload of 3 at work score 2 gives the expected score 6, and the base price
                // 10 at 3 gives the expected 30.
                p.Workloads.Add(new Workload { Id = employee.Id, Name = employee.Name, Value = 3 });
            });

            // These three statics are cleared before the frame opens, so it starts from none of
            // their earlier contents.
            TotalEmployeeScoreCollection._processSort = null;
            TotalEmployeeScoreCollection._processCollection = null;
            TotalEmployeeScoreCollection._employees = null;
            Control frame;
            using (HostFrame(typeof(EmployeeSalaryFrame), out frame))
            {
                Func<MastSortProcessPerformance[]> rows = () => GridRows(frame, "_grid").Cast<MastSortProcessPerformance>().Where(r => r.EmployeeName == employee.Name).ToArray();
                // Two rows are expected for the employee: the category row and one carrying a
                // CollectList, and both score 6.
                Assert.True(WaitFor(() => frame.Enabled && rows().Length == 2));
                MastSortProcessPerformance category = rows().Single(r => r.MastSortName == sort.Name);
                Assert.Equal(6.0, category.AllStandardScore, 6);
                Assert.Equal(30.0, category.AllStandardPrice, 6);
                Assert.Equal(6.0, rows().Single(r => r.CollectList != null).AllStandardScore, 6);
            }
        }

        /// <summary>
        /// Commits a material under a named operation group and checks that OperationLogFrame lists
        /// the group and, once the group is focused, its single log.
        /// </summary>
        [Fact]
        public void OperationLogShowsTheGroupACommitWrote()
        {
            var material = new Material { Name = Unique("监控材料") };
            string operation = Unique("测试操作");
            // The group takes the operation name given here, and the id passed to Commit is what
            // the test expects as the group's MastId.
            Db.BeginTransaction(operation, material);
            Db.SaveMaterial(material);
            Db.AddOperationLog(XpoOperationLog.AddOperation(material));
            Db.Commit(material.Id);

            Control frame;
            using (HostFrame(typeof(OperationLogFrame), out frame))
            {
                Func<XpoOperationGroup> group = () => GridRows(frame, "_groupGrid").Cast<XpoOperationGroup>().FirstOrDefault(g => g.OperationGroupName == operation);
                Assert.True(WaitFor(() => group() != null));
                Assert.Equal(material.Id, group().MastId);

                GridView groups = ((GridView)frame.Find<GridControl>("_groupGrid").MainView);
                // Focusing the group's row is expected to fill _logGrid with that group's logs
                // alone.
                groups.FocusedRowHandle = GridRows(frame, "_groupGrid").IndexOf(group());
                XpoOperationLog log = GridRows(frame, "_logGrid").Cast<XpoOperationLog>().Single();
                Assert.Equal(material.Id, log.ObjectId);
                Assert.Equal("新建", log.OperationName);
            }
        }

        /// <summary>
        /// Switches the login to a new employee, saves a notification for them, and checks that
        /// NotificationForm shows it unread and then marks all notifications read.
        /// </summary>
        [Fact]
        public void NotificationForTheUserIsShownUnreadThenMarkedRead()
        {
            var user = new Employee { Nickname = Unique("u"), Name = Unique("收") };
            Db.SaveEmployee(user);
            // A copy of the current login is kept so the outer finally can restore it even when an
            // assertion fails.
            var previous = new Employee
            {
                Id = LoginInfo.Instance.EmployeeId, Nickname = LoginInfo.Instance.LoginName, Password = LoginInfo.Instance.Password,
                Name = LoginInfo.Instance.Name, Position = LoginInfo.Instance.Position
            };
            LoginInfo.Instance.AssignFromEmployee(user);
            try
            {
                var nf = new Notification { Text = Unique("请取样稿"), SenderId = "0", ReceiverId = user.Id, SendTime = DateTime.Now };
                Db.SaveNotification(nf);

                // MainForm's path: a new form fetches what arrived while the user was away.
                new NotificationForm().ReceiveOfflineNotification();
                NotificationForm form = NotificationForm.Instance();
                try
                {
                    Assert.True(WaitFor(() => form.Visible));
                    Notification shown = GridRows(form, "_grid").Cast<Notification>().Single(n => n.Id == nf.Id);
                    // The new notification is expected with Loaded false, and the title counts it
                    // as the one unread.
                    Assert.False(shown.Loaded);
                    Assert.Contains("1条未读", form.Text);

                    Click(form, "_markAllReadButton");

                    // Marking everything read reaches the database: the read list for this user
                    // holds the notification and the unread list is empty.
                    Assert.True(Db.LoadNotificationsForReceiver(true).Single(n => n.Id == nf.Id).Loaded);
                    Assert.Empty(Db.LoadNotificationsForReceiver(false));
                    Assert.Equal("消息提醒", form.Text);
                }
                finally
                {
                    // Disposed in finally so that a failing assertion still closes the window.
                    form.Dispose();
                }
            }
            finally
            {
                LoginInfo.Instance.AssignFromEmployee(previous);
            }
        }

        /// <summary>
        /// The settings form first refuses two order progresses with the same name, then saves once
        /// one of them is renamed and a feature is added.
        /// </summary>
        [Fact]
        public void SettingsFormSavesOrderProgressesAndFeatures()
        {
            string progressName = Unique("晒版"), featureName = Unique("加急");
            string refused = null;
            FormDriver.WhenShown<SetupParametersForm>(form =>
            {
                var progresses = (GridView)form.Find<GridControl>("_progressGrid").MainView;
                // Each add focuses the new row, so both rows get the same name.
                Click(form, "_addProgressButton");
                progresses.SetRowCellValue(progresses.FocusedRowHandle, "Name", progressName);
                Click(form, "_addProgressButton");
                progresses.SetRowCellValue(progresses.FocusedRowHandle, "Name", progressName);
                Func<string> message = AnswerMessageBox();
                Click(form, "_okButton");
                refused = message();

                // The focused row, which is the second one added, is renamed so the names differ.
                progresses.SetRowCellValue(progresses.FocusedRowHandle, "Name", progressName + "2");
                Click(form, "_addFeatureButton");
                var features = (GridView)form.Find<GridControl>("_featureGrid").MainView;
                features.SetRowCellValue(features.FocusedRowHandle, "Name", featureName);
                Click(form, "_okButton");
            });

            // Execute opens the form and returns true after OK; the steps above ran inside it.
            Assert.True(new SetupParametersForm().Execute());
            Assert.Contains("名称不能重复", refused);
            Assert.Contains(Db.LoadOrderProgresses().Cast<OrderProgress>(), p => p.Name == progressName + "2");
            Assert.Contains(Db.LoadOrderFeatures().Cast<OrderFeature>(), f => f.Name == featureName);
        }
}
}
