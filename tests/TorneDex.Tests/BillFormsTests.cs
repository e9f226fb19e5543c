/*
 * Drives the program's bill, account, production and payment dialogs against the shared test
 * database. Most tests save the records a dialog needs, queue through FormDriver.WhenShown the
 * typing and clicks to perform once that dialog appears, open it the way its caller does, and then
 * reload the saved rows to check amounts, audit marks and balances. The tests share the LoginInfo,
 * CashCollect and NetClient singletons, so a test that switches the login restores the
 * administrator, and one that connects to the server ends its session before returning. The
 * server-bound tests log in first and pump window messages until the replies arrive.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDor.Core;
using TorneDex.Database;
using TorneDex.Gui.CoreForm;
using TorneDex.Net;
using Wuhensoft.Pay;
using Xunit;
using static TorneDex.Tests.TestData;

namespace TorneDex.Tests
{
    /// <summary>
    /// The bill, account, production and payment dialogs, each opened the way its caller opens it
    /// (OrderForm 记账, ListAllCreditBillPage 编辑, OutSourcedTaskForm 应付记账, CashAccessEditForm
    /// 新建钱箱, CashAccountForm 店内转账, TaskAssignFrame, SetNegotiatedPriceDialog 批量应用折扣率,
    /// CashInBillForm 微信/支付宝), driven by code and read back from the database.
    /// </summary>
    public class BillFormsTests
    {

        /// <summary>
        /// xUnit creates a new instance for every test, so this login and loading run before each
        /// one.
        /// </summary>
        public BillFormsTests()
        {
            // As the program's login does: the administrator, with every global permission.
            LoginInfo.Instance.AssignFromEmployee(Db.Login("admin", "admin"));
            // Rights and settings are loaded after the login so that the dialogs' permission
            // checks see the administrator. The remark list is seeded only when the database has
            // none yet.
            Db.LoadSecurityStrategy();
            Db.LoadSoftConfig();
            if (CustomRemark.List().Count == 0)
                Db.InitCustomRemark();
        }

        /// <summary>
        /// Single fails the test when no ribbon item, or more than one, has this Name. The Enabled
        /// check makes a command that is disabled for the current user fail with its name rather
        /// than being clicked.
        /// </summary>
        private static void ClickCommand(RibbonForm form, string itemName)
        {
            BarItem item = form.Ribbon.Items.Cast<BarItem>().Single(i => i.Name == itemName);
            Assert.True(item.Enabled, itemName + " is disabled");
            item.PerformClick();
        }

        /// <summary>
        /// A saved order of one process, 20 × 5 = 100 yuan, loaded back as OrderForm.PerformEdit does.
        /// </summary>
        private static Order SavedOrder()
        {
            // The order is saved in a transaction and reloaded by Id, so the caller's check that
            // 未收 is 20 × 5 = 100 runs on the stored order rather than on this in-memory object.
            var order = new Order { Name = Unique("记账订单"), SignedDate = DateTime.Now };
            var task = new Task { Name = "印刷" };
            task.AddProcess(new Process { Name = "名片", BasePrice = 20, ConsumeExpression = "5" });
            order.AddTask(task);
            Db.BeginTransaction(order);
            Db.SaveOrder(order);
            Db.Commit();
            return Db.LoadOrder(order.Id);
        }

        /// <summary>
        /// An order of one process, 20 × 5 = 100 yuan, entered in OrderForm (新建订单) as a user does:
        /// the line, its name too, typed into the grid's new item row, a wrong quantity expression refused first,
        /// the line's price in the amount still to be received;
        /// saved, and loaded back as the work list (TaskAssignFrame) loads it.
        /// </summary>
        private static Order EnteredOrder()
        {
            // The ids already listed are kept so that the order this form saves can be picked out
            // afterwards as the only new id.
            var before = Db.LoadWorkOrders(null, null).Select(o => o.Id).ToList();
            OrderForm.PerformCreate();
            OrderForm form = Application.OpenForms.OfType<OrderForm>().Last();
            // The freshly opened form handles its pending messages before its grid is looked up.
            Application.DoEvents();
            DataGridView cells = form.Find<GridControl>("_processGrid").Controls.OfType<DataGridView>().Single();
            // Types text into the captioned column of the grid's last row, the new item row, as a
            // user would. It returns EndEdit's result, which is false when the cell's validation
            // refuses the value.
            Func<string, string, bool> type = (caption, text) =>
            {
                DataGridViewColumn column = cells.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption);
                cells.CurrentCell = cells.Rows[cells.RowCount - 1].Cells[column.Index];
                cells.BeginEdit(true);
                cells.EditingControl.Text = text;
                return cells.EndEdit();
            };
            Assert.True(type("名称", "Hand1"));
            Assert.True(type("单价", "20"));
            // An expression with a free variable is refused, and the view's column error quotes
            // the rejected text. Only then is 5 typed, so the line becomes 20 × 5 = 100 in both
            // the sold total and the unreceived total.
            Assert.False(type("数量表达式", "3*x"));
            var view = (GridView)form.Find<GridControl>("_processGrid").MainView;
            Assert.Contains("3*x", view.GetColumnError(view.Columns.ColumnByFieldName("ConsumeExpression")));
            Assert.True(type("数量表达式", "5"));
            Assert.Equal(100, Convert.ToDouble(form.Find<TextEdit>("_订单实售Edit").EditValue), 2);
            Assert.Equal(100, Convert.ToDouble(form.Find<TextEdit>("_订单未收Edit").EditValue), 2);
            // The save runs through the ribbon like a click, and the form is closed before the
            // reload reads what the save wrote.
            ClickCommand(form, "_saveOrderCmd");
            form.Close();

            // Single fails if the save created no order or more than one. The one line must keep
            // the typed name, price 20, consume 5 and total 100.
            Order order = Db.LoadWorkOrders(null, null).Single(o => !before.Contains(o.Id));
            Process line = Db.LoadOrder(order.Id).AllTasks.SelectMany(t => t.AllProcesses.Cast<Process>()).Single();
            Assert.Equal("Hand1", line.Name);
            Assert.Equal(20, line.Price, 2);
            Assert.Equal(5, line.Consume, 2);
            Assert.Equal(100, line.TotalPrice, 2);
            return order;
        }

        [Fact]
        public void CreditBillFromAnOrderIsEditedAuditedAndReadBack()
        {
            Order order = SavedOrder();
            Assert.Equal(100, order.未收, 2);

            // OrderForm 记账: a new bill for what the order lacks, attached before the form opens.
            var creditBill = new CreditBill
            {
                CashflowDirection = CashflowDirection.In,
                CreditAmount = order.未收,
                TransferAccountType = "订单记账"
            };
            // The bill is attached to the order before the form opens, as OrderForm does, so the
            // dialog edits this very object, and a successful save gives it an Id.
            order.CreditBill = creditBill;
            bool zeroRefused = false;
            // The callback is queued first because the edit call below opens the dialog. Inside,
            // an amount of 0 is saved, and the bill still having no Id proves that save was
            // refused; then 60 is saved with a remark.
            FormDriver.WhenShown<CreditBillInForm>(form =>
            {
                form.Find<TextEdit>("_amountEdit").EditValue = "0";
                ClickCommand(form, "_saveCmd");
                zeroRefused = string.IsNullOrEmpty(creditBill.Id);

                Type(form, "_amountEdit", "60");
                Type(form, "_remarkEdit", "月底结");
                ClickCommand(form, "_saveCmd");
                form.Close();
            });
            // No dialog is open yet for the bill, so ActivateInstance reports false. The edit call
            // then runs the queued steps and must report success.
            Assert.False(CreditBillInForm.ActivateInstance(creditBill.Id));
            Assert.True(new CreditBillInForm().ExecuteEditFromOrder(creditBill));
            Assert.True(zeroRefused);

            // Reloaded from the database, the bill of 60 leaves 100 − 60 = 40 unreceived on the
            // order, and the new bill is not yet audited.
            Order stored = Db.LoadOrder(order.Id);
            Assert.Equal(60, stored.CreditBill.CreditAmount, 2);
            Assert.Equal("月底结", stored.CreditBill.Remark);
            Assert.Equal(40, stored.未收, 2);
            Assert.False(stored.CreditBill.IsAudited);

            // ListAllCreditBillPage 编辑: the bill as reached through its order, audited there.
            CreditBill listed = Db.LoadCreditBillImperfect(creditBill.Id);
            // The bill is reached the way the list page reaches it: the partial bill gives the
            // OrderId, and the order's own bill is edited. The audit dialog opened from it is then
            // found again by its Id.
            CreditBill bill = Db.LoadOrder(listed.OrderId).CreditBill;
            new CreditBillInForm().ExecuteAuditFromOrder(bill);
            try
            {
                Assert.True(CreditBillInForm.ActivateInstance(bill.Id));
                var auditForm = Application.OpenForms.OfType<CreditBillInForm>().Single();
                ClickCommand(auditForm, "_auditCmd");
            }
            finally
            {
                // Closing every CreditBillInForm in finally keeps a dialog from staying open into
                // later tests when an assertion fails.
                Application.OpenForms.OfType<CreditBillInForm>().ToList().ForEach(f => f.Close());
            }

            // The audit records the current user and leaves the amount of 60 unchanged.
            CreditBill audited = Db.LoadCreditBill(creditBill.Id);
            Assert.True(audited.IsAudited);
            Assert.Equal("admin", audited.AuditBy);
            Assert.Equal(60, audited.CreditAmount, 2);
        }

        [Fact]
        public void PayableCreditBillIsSavedFromAnOutsourcedTask()
        {
            var task = new OutSourcedTask { Name = Unique("外协"), TotalPrice = 300, SignedDate = DateTime.Now };
            Db.BeginTransaction(task);
            Db.SaveOutSourcedTask(task);
            Db.Commit();
            // The task is reloaded so that the bill's starting amount comes from the stored task's
            // UncollectedAmount.
            task = Db.LoadOutSourcedTask(task.Id);

            // OutSourcedTaskForm 应付记账
            var bill = new CreditBill
            {
                Parent = task,
                TransferAccountType = "外协应付",
                CashflowDirection = CashflowDirection.Out,
                CreditAmount = task.UncollectedAmount
            };
            task.CreditBill = bill;
            // The payable is lowered to 250 in the dialog. After the save the task's uncollected
            // amount is 300 − 250 = 50, and the bill keeps the Out direction.
            FormDriver.WhenShown<CreditBillOutForm>(form =>
            {
                form.Find<TextEdit>("_amountEdit").EditValue = "250";
                ClickCommand(form, "_saveCmd");
                form.Close();
            });
            Assert.True(new CreditBillOutForm().ExecuteEditFromOutSourcedTask(task.CreditBill));

            CreditBill stored = Db.LoadOutSourcedTask(task.Id).CreditBill;
            Assert.Equal(250, stored.CreditAmount, 2);
            Assert.Equal(CashflowDirection.Out, stored.CashflowDirection);
            Assert.Equal(50, Db.LoadOutSourcedTask(task.Id).UncollectedAmount, 2);
        }

        [Fact]
        public void CashBoxIsCreatedAndANamelessOneRefused()
        {
            string name = Unique("钱箱");
            bool namelessRefused = false;
            FormDriver.WhenShown<CashBoxForm>(form =>
            {
                form.Find<TextEdit>("_amountEdit").EditValue = "88";
                Click(form, "_okButton");
                // A refused OK leaves the dialog visible with DialogResult None. The box is then
                // named and OK is clicked again, this time closing the dialog.
                namelessRefused = form.Visible && form.DialogResult == DialogResult.None;

                form.Find<TextEdit>("_nameEdit").EditValue = name;
                Click(form, "_okButton");
            });
            // PerformCreate returns the box built from the dialog; it is stored separately below.
            CashBox cashBox = CashBoxForm.PerformCreate();
            Assert.True(namelessRefused);

            // CashAccessEditForm 新建钱箱账户
            Db.BeginTransaction(global::EvmeZa.KeyOperationType.CreateCashBox, cashBox);
            // As the account form does it, the box is added to the shared CashCollect and saved
            // under the CreateCashBox operation, then the commit is made with the box's Id.
            CashCollect.Instance.AddCashBox(cashBox);
            Db.SaveCashBox(cashBox);
            Db.Commit(cashBox.Id);

            CashBox stored = Db.LoadCashBox(cashBox.Id);
            Assert.Equal(name, stored.Name);
            Assert.Equal(88, stored.CashAmount, 2);

            // Renamed elsewhere, the box is updated, not listed twice, when the next login reloads the boxes.
            stored.Name = Unique("钱箱");
            Db.BeginTransaction();
            Db.SaveCashBox(stored);
            Db.Commit();
            // Reloading the collection after a rename must update the existing entry. Single fails
            // if the box now appears twice, and the name must be the new one.
            CashCollect.Instance.Assign(Db.LoadCashCollect());
            Assert.Equal(stored.Name, CashCollect.Instance.AllCashBoxes.Single(b => b.Id == cashBox.Id).Name);
        }

        /// <summary>
        /// 零星收入 (SmallCashBillForm.PerformCreate, as the main ribbon opens it): a fresh form lists every cash
        /// box under 现金, and a bill saved to a box other than the default adds its amount to that box.
        /// </summary>
        [Fact]
        public void SmallIncomeListsTheCashBoxesAndIsSavedToTheChosenOne()
        {
            Db.BeginTransaction();
            // Two more boxes ensure that a box other than the form's default selection exists.
            Db.SaveCashBox(new CashBox { Name = Unique("箱"), CashAmount = 10 });
            Db.SaveCashBox(new CashBox { Name = Unique("箱"), CashAmount = 20 });
            Db.Commit();
            CashCollect.Instance.Assign(Db.LoadCashCollect());

            SmallCashBillForm.PerformCreate(CashflowDirection.In);
            SmallCashBillForm form = Application.OpenForms.OfType<SmallCashBillForm>().Last();
            Application.DoEvents();
            var accounts = form.Find<ComboBoxEdit>("_financialTargetCombo");
            // The combo's items must be the same boxes, in the same order, as the shared
            // collection.
            Assert.Equal(CashCollect.Instance.AllCashBoxes, accounts.Properties.Items.Cast<CashBox>());
            // ReferenceEquals picks a box that is not the combo's current value, so the save must
            // follow the user's choice. That box's balance is read first and must rise by 15.
            CashBox chosen = CashCollect.Instance.AllCashBoxes.First(b => !ReferenceEquals(b, accounts.EditValue));
            double before = Db.LoadCashBox(chosen.Id).CashAmount;
            accounts.EditValue = chosen;
            form.Find<TextEdit>("_amountEdit").EditValue = 15;
            form.Find<MemoEdit>("_remarkMemo").EditValue = "零星";
            ClickCommand(form, "_saveCashBillCmd");
            form.Close();

            Assert.Equal(before + 15, Db.LoadCashBox(chosen.Id).CashAmount, 2);
        }

        [Fact]
        public void MoneyMovesFromACashBoxToABankAndNotToItself()
        {
            // 店内转账 opens for a user who holds the cash right alone.
            var cashier = new Employee { Nickname = Unique("u"), Name = "收款员", Password = "p" };
            Db.SaveEmployee(cashier);
            Db.SaveGap(new GlobalAccessPermission { UserId = cashier.Id, Access = GlobalAccess.Cash });
            LoginInfo.Instance.AssignFromEmployee(cashier);
            Db.LoadSecurityStrategy();
            // The closer records the text of each window that appears. The only text expected is
            // the form's own, so no other window was shown to this user.
            var closer = new ProgramStartTests.WindowCloser();
            try
            {
                new CashAccountForm().ShowForm();
            }
            finally
            {
                // The admin login and its rights are restored in finally, so a failure here does
                // not leave later tests running as the cashier.
                closer.Dispose();
                LoginInfo.Instance.AssignFromEmployee(Db.Login("admin", "admin"));
                Db.LoadSecurityStrategy();
            }
            Assert.Equal(new[] { "CashAccountForm" }, closer.Texts);

            var box = new CashBox { Name = Unique("箱"), CashAmount = 100 };
            var bank = new Bank { Name = Unique("行"), Number = "6222", Amount = 5 };
            Db.BeginTransaction();
            Db.SaveCashBox(box);
            Db.SaveBank(bank);
            Db.Commit();
            // As the program's start fills the accounts the dialog offers.
            CashCollect.Instance.Assign(Db.LoadCashCollect());
            // The dialog's combos hold the objects in CashCollect, so the test sets exactly these
            // instances as the two accounts.
            CashBox shownBox = CashCollect.Instance.AllCashBoxes.Single(b => b.Id == box.Id);
            Bank shownBank = CashCollect.Instance.AllBanks.Single(b => b.Id == bank.Id);

            bool sameRefused = false;
            // Choosing the box at both ends is refused and leaves the dialog open with
            // DialogResult None. Switching the target to the bank and clicking OK again closes it.
            FormDriver.WhenShown<SelectCashOutAccountBox>(form =>
            {
                form.Find<ComboBoxEdit>("_fromAccountEdit").EditValue = shownBox;
                form.Find<ComboBoxEdit>("_toAccountEdit").EditValue = shownBox;
                form.Find<TextEdit>("_amountEdit").EditValue = "30";
                Click(form, "_okButton");
                sameRefused = form.Visible && form.DialogResult == DialogResult.None;

                form.Find<ComboBoxEdit>("_toAccountEdit").EditValue = shownBank;
                form.Find<MemoEdit>("_remarkEdit").EditValue = "存入银行";
                Click(form, "_okButton");
            });
            Assert.True(SelectCashOutAccountBox.Execute());
            Assert.True(sameRefused);

            // The 30 moves once: the box falls from 100 to 70 and the bank rises from 5 to 35 in
            // the database, and the in-memory box the dialog used also reads 70.
            Assert.Equal(70, Db.LoadCashBox(box.Id).CashAmount, 2);
            Assert.Equal(35, Db.LoadBank(bank.Id).Amount, 2);
            Assert.Equal(70, shownBox.CashAmount, 2);
        }

        [Fact]
        public void OrderProcessesAreAssignedToAnEmployee()
        {
            // TaskAssignFrame lists the open orders and opens the double-clicked one.
            Order order = EnteredOrder();

            FormDriver.WhenShown<SelectTaskAssignForm>(form =>
            {
                // Row 0 is the single line that EnteredOrder typed in. Setting HandledBy there and
                // confirming must store admin on that line.
                var view = (GridView)form.Find<GridControl>("_processGrid").MainView;
                view.SetRowCellValue(0, "HandledBy", "admin");
                Click(form, "_okButton");
            });
            new SelectTaskAssignForm().TaskAssign(order);

            Process stored = Db.LoadOrder(order.Id).AllTasks.SelectMany(t => t.AllProcesses.Cast<Process>()).Single();
            Assert.Equal("admin", stored.HandledBy);
        }

        [Fact]
        public void DeductionRatioIsAppliedToTheChosenCategory()
        {
            string clientId = Unique("KH");
            string sort = Unique("胶印");
            // Only the first process is in the category chosen in the dialog. The second has its
            // own unique category and must be left out.
            var processes = new BindingList<StandardProcess>
            {
                new StandardProcess { Id = Unique("A"), Name = "彩印", BasePrice = 10, SortMastName = sort, ClientId = clientId },
                new StandardProcess { Id = Unique("B"), Name = "覆膜", BasePrice = 4, SortMastName = Unique("后道"), ClientId = clientId }
            };

            // The dialog is built here and shown by ShowDialog below, which must return OK only
            // after a valid ratio is confirmed.
            var dialog = new ApplyDeductionRatioToStandardProcessesDialog(null, processes, "测试客户");
            bool zeroRefused = false;
            FormDriver.WhenShown<ApplyDeductionRatioToStandardProcessesDialog>(form =>
            {
                form.Find<ComboBoxEdit>("_sortEdit").EditValue = sort;
                form.Find<TextEdit>("_ratioEdit").EditValue = "0";
                Click(form, "_okButton");
                // A ratio of 0 is refused and leaves the dialog open; 0.8 is then accepted.
                zeroRefused = form.Visible && form.DialogResult == DialogResult.None;

                form.Find<TextEdit>("_ratioEdit").EditValue = "0.8";
                Click(form, "_okButton");
            });
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            Assert.True(zeroRefused);

            // SetNegotiatedPriceDialog: the ratio on the chosen processes, then 确定 saves the prices.
            Db.BeginTransaction();
            // Chosen processes get base × ratio, here 10 × 0.8 = 8, and only prices that differ
            // from the base are saved, so the single stored row must be the first process at 8.
            foreach (StandardProcess stdProcess in processes)
            {
                if (dialog.ResultStdProcessIds.Contains(stdProcess.Id))
                    stdProcess.NegotiatedPrice = stdProcess.BasePrice * dialog.ResultRatio;
                if (!stdProcess.NegotiatedPrice.Equals(stdProcess.BasePrice))
                    Db.SaveNegotiatedPrice(clientId, stdProcess.Id, stdProcess.NegotiatedPrice);
            }
            Db.Commit();

            NegotiatedPrice price = Db.LoadNegotiatedPrices(clientId).Single();
            Assert.Equal(processes[0].Id, price.StandardProcessId);
            Assert.Equal(8, price.Value, 2);
        }

        /// <summary>
        /// Pumps the window messages (the network replies come back through Invoke) until done.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            // Waits at most 400 rounds of 25 ms, about ten seconds, handling messages each round,
            // then fails the test if the condition never became true.
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
            Assert.True(done());
        }

        [Fact]
        public void CashOutBillIsDeletedAndItsCashBoxRestored()
        {
            // The delete goes through the network client, so the test server is started and admin
            // is logged in before any bill is made.
            ProgramStartTests.EnsureServer();
            Assert.True(ProgramStartTests.Wait(cb => NetClient.Instance.ForceLoginSrv("admin", "admin", cb)).Success);
            var box = new CashBox { Name = Unique("箱"), CashAmount = 100 };
            var task = new OutSourcedTask { Name = Unique("外协"), TotalPrice = 300, SignedDate = DateTime.Now };
            Db.BeginTransaction();
            Db.SaveCashBox(box);
            Db.SaveOutSourcedTask(task);
            Db.Commit();
            CashCollect.Instance.Assign(Db.LoadCashCollect());

            // CashOutBillForm 保存: 40 paid from the box.
            var bill = new CashBill { Name = "外协现付", CashflowDirection = CashflowDirection.Out, TransferAccountType = "外协支付", PayMethod = "现金" };
            // The bill's target is the box instance held in CashCollect. Saving under
            // CreateCashBillOut takes 40 from the box: 100 − 40 = 60.
            bill.FinancialTarget = CashCollect.Instance.AllCashBoxes.Single(b => b.Id == box.Id);
            bill.SupposedAmount = 40;
            bill.ActualAmount = bill.CashOfActualAmount = 40;
            bill.IsReceived = true;
            task.AddCashBill(bill);
            Db.BeginTransaction(global::EvmeZa.KeyOperationType.CreateCashBillOut, bill);
            Db.SaveCashBill(bill);
            Db.Commit(bill.Id);
            Assert.Equal(60, Db.LoadCashBox(box.Id).CashAmount, 2);

            // 现付记录 opens the bill; 删除 asks, and OK deletes it.
            CashOutBillForm.PerformView(bill.Id);
            var form = Application.OpenForms.OfType<CashOutBillForm>().Single();
            // The delete click runs while a WindowCloser for this form type is active, because the
            // delete asks for confirmation first. PumpUntil then waits for the form to close or
            // hide.
            using (new ProgramStartTests.WindowCloser(typeof(CashOutBillForm)))
            {
                ClickCommand(form, "_deleteAction");
                PumpUntil(() => form.IsDisposed || !form.Visible);
            }

            // The network session is ended before the checks. The bill must be gone and the box
            // back at 60 + 40 = 100.
            NetClient.Instance.SystemExit();
            Assert.Null(Db.LoadCashBill(bill.Id));
            Assert.Equal(100, Db.LoadCashBox(box.Id).CashAmount, 2);
        }

        [Fact]
        public void PrepayAndRefundMoveTheBalancesOnce()
        {
            var box = new CashBox { Name = Unique("箱"), CashAmount = 50 };
            var client = new Client { Name = Unique("预存客户") };
            Db.BeginTransaction();
            Db.SaveCashBox(box);
            Db.SaveClient(client);
            Db.Commit();
            CashCollect.Instance.Assign(Db.LoadCashCollect());
            CashBox shownBox = CashCollect.Instance.AllCashBoxes.Single(b => b.Id == box.Id);
            Client shownClient = Db.LoadClient(client.Id);
            // Each save runs in a transaction named by the operation and is committed with the
            // bill's Id. Any error rolls the transaction back and is rethrown, so a refused save
            // writes nothing and the next save starts a fresh transaction.
            Action<CoreObject, string, Action> save = (bill, operation, saveBill) =>
            {
                Db.BeginTransaction(operation, bill);
                try
                {
                    saveBill();
                    Db.Commit(bill.Id);
                }
                catch
                {
                    Db.Rollback();
                    throw;
                }
            };

            // 预存款 保存 takes 100 into the box; 审核 saves the same bill again.
            var prepay = new PrepayBill { Client = shownClient, PrepayAmount = 100, PayMethod = "现金", FinancialTarget = shownBox, PrepayTime = DateTime.Now, HandledBy = "admin" };
            // The bill is saved twice, the second time with an audit time, as 审核 does. The
            // client's prepay stays 100 and the box holds 50 + 100 = 150, so the amount is counted
            // only once.
            save(prepay, global::EvmeZa.KeyOperationType.CreatePrepayBill, () => Db.SavePrepayBill(prepay));
            prepay.AuditTime = DateTime.Now;
            save(prepay, global::EvmeZa.KeyOperationType.CreatePrepayBill, () => Db.SavePrepayBill(prepay));
            Assert.Equal(100, Db.LoadClient(client.Id).PrepayAmount, 2);
            Assert.Equal(150, Db.LoadCashBox(box.Id).CashAmount, 2);

            // A refund beyond the box is refused; the next one is counted alone, and once.
            var refund = new RefundBill { Client = shownClient, RefundAmount = 200, PayMethod = "现金", FinancialTarget = shownBox, RefundTime = DateTime.Now, HandledBy = "admin" };
            // A refund of 200 exceeds the box's 150 and must throw exactly Exception. After
            // lowering it to 30 and saving twice, refunds total 30 and the box holds 150 − 30 =
            // 120.
            Assert.Throws<Exception>(() => save(refund, global::EvmeZa.KeyOperationType.CreateRefundBill, () => Db.SaveRefundBill(refund)));
            refund.RefundAmount = 30;
            save(refund, global::EvmeZa.KeyOperationType.CreateRefundBill, () => Db.SaveRefundBill(refund));
            refund.AuditTime = DateTime.Now;
            save(refund, global::EvmeZa.KeyOperationType.CreateRefundBill, () => Db.SaveRefundBill(refund));
            Assert.Equal(30, Db.LoadClient(client.Id).PrepayRefundAmount, 2);
            Assert.Equal(120, Db.LoadCashBox(box.Id).CashAmount, 2);
        }

        [Fact]
        public void TransferIsAudited()
        {
            // Auditing and deleting also go through the server, so the server is started and admin
            // is logged in first.
            ProgramStartTests.EnsureServer();
            Assert.True(ProgramStartTests.Wait(cb => NetClient.Instance.ForceLoginSrv("admin", "admin", cb)).Success);
            var transfer = new TransferAccountBill { TransferAccountType = "银行存款", AccountName = Unique("箱"), TransferName = Unique("行"), PayMent = "转账", Amount = 30, Time = DateTime.Now, HandBy = "admin" };
            // A second bill is made only so that it can be deleted through its own form.
            var doomed = new TransferAccountBill { TransferAccountType = "银行存款", AccountId = Unique("箱"), AccountName = Unique("箱"), TransferId = Unique("行"), TransferName = Unique("行"), PayMent = "转账", Amount = 5, Time = DateTime.Now, HandBy = "admin" };
            Db.BeginTransaction();
            Db.SaveTransferAccountBill(transfer);
            Db.SaveTransferAccountBill(doomed);
            Db.Commit();

            // 转账审核 → 审核 opens the listed bill; 审核 asks, and Yes audits it. 删除 asks too.
            var form = new TransferTrustedForm();
            form.TrustedTransfer(Db.LoadTransferAccountBill(transfer.Id));
            var other = new TransferTrustedForm();
            other.TrustedTransfer(Db.LoadTransferAccountBill(doomed.Id));
            try
            {
                // Both forms must show the title 转账审核:独占 before their commands are used.
                PumpUntil(() => form.Text == "转账审核:独占" && other.Text == "转账审核:独占");
                using (new ProgramStartTests.WindowCloser(typeof(TransferTrustedForm)))
                {
                    // The audit command runs with a closer active because it asks for
                    // confirmation. For the delete, the closer's texts must show a Yes/No
                    // confirmation, and the row must be gone afterwards.
                    form.Find<RibbonControl>("_ribbon").Items.Cast<BarItem>().Single(i => i.Name == "_transferTrustedCmd").PerformClick();
                }
                using (var closer = new ProgramStartTests.WindowCloser(typeof(TransferTrustedForm)))
                {
                    other.Find<RibbonControl>("_ribbon").Items.Cast<BarItem>().Single(i => i.Name == "_deleteCmd").PerformClick();
                    Assert.Contains("确认:Yes No", closer.Texts);
                }
                Assert.Null(Db.LoadTransferAccountBill(doomed.Id));
            }
            finally
            {
                // The audit form is closed and the session ended in finally, even when an
                // assertion fails.
                form.Close();
                NetClient.Instance.SystemExit();
            }

            // The audited bill must be marked trusted by the current user.
            TransferAccountBill stored = Db.LoadTransferAccountBill(transfer.Id);
            Assert.True(stored.Trusted);
            Assert.Equal("admin", stored.TrustedBy);
        }

        [Fact]
        public void PaymentStandInAnswersUnpaid()
        {
            // CashInBillForm 微信/支付宝: only OK counts as paid, and the stand-in never gives it.
            var pay = new FrmPay { PayMethod = "微信", PayRealAmount = 12.5, PayItemName = "订单", Operator = "admin", StoreId = "YOUR_STORE_ID" };
            // The close button is clicked as soon as the dialog appears, and ShowDialog must
            // return Cancel.
            FormDriver.WhenShown<FrmPay>(form => form.Find<Button>("_closeButton").PerformClick());
            Assert.Equal(DialogResult.Cancel, pay.ShowDialog());
        }
    }
}
