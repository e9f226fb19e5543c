/*
 * Drives the people-editing dialogs end to end. Each test registers a FormDriver.WhenShown handler
 * that fills the form's editors by control name. The handler first presses OK on an entry that is
 * incomplete or wrong and records through RefusedOk that the dialog stayed open, then completes
 * the entry and presses OK again. The form's static entry is then called through Open, which
 * answers message boxes while it runs and checks that only the named ones appeared. Afterwards the
 * record is reloaded through Db and compared field by field, so the assertions cover what the
 * dialog saved and not only what it holds in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDor.Core;
using TorneDex.Database;
using TorneDex.Gui.CoreForm;
using Xunit;
using static TorneDex.Tests.TestData;

namespace TorneDex.Tests
{
    /// <summary>
    /// The editing forms for clients, suppliers, contacts and employees, opened as their callers
    /// open them; fields are set and OK is pressed by code, and the result is read back from the
    /// database. Each form is first given a mistake it refuses.
    /// </summary>
    public class PeopleFormsTests
    {

        /// <summary>
        /// A whole Guid, so that no stored name comes near it (ClientForm warns of near names).
        /// </summary>

        private static void Set(Control form, string editName, object value)
        {
            // EditValue is written through the BaseEdit base, so one helper serves text, combo,
            // check and numeric editors alike. The value must be of a type the editor takes, which
            // is why the reminder form gets a decimal and an int below.
            form.Find<BaseEdit>(editName).EditValue = value;
        }

        private static GridView View(Control form, string gridName)
        {
            // The grids here are expected to use a GridView as their main view; any other view
            // type makes the cast throw.
            return (GridView)form.Find<GridControl>(gridName).MainView;
        }

        /// <summary>
        /// Presses OK where the form must refuse it; true when the form stayed open.
        /// </summary>
        private static bool RefusedOk(Form form)
        {
            Click(form, "_okButton");
            // Both checks are needed: a form that was hidden, or whose DialogResult was set, has
            // accepted or cancelled the press, and either counts as not refused.
            return form.Visible && form.DialogResult == DialogResult.None;
        }

        /// <summary>
        /// Answers every message box with its first button (Yes/OK) and keeps its text.
        /// </summary>
        private sealed class MessageBoxAnswerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through the UI thread's message loop. That loop keeps
            /// running inside a modal dialog or message box, so the tick can reach a box that
            /// blocks the test's own call stack.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 50 };

            public readonly List<string> Texts = new List<string>();

            public MessageBoxAnswerer()
            {
                _timer.Tick += (sender, e) =>
                {
                    // Message boxes are recognised by their runtime type name. Only the first
                    // visible one is handled per tick, so stacked boxes are answered one tick
                    // apart.
                    var box = Application.OpenForms.Cast<Form>()
                        .FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    Texts.Add(box.Text);
                    // Clicking the first button is what gives Yes or OK as the answer.
                    box.Controls.OfType<Button>().First().PerformClick();
                };
                _timer.Start();
            }

            public void Dispose()
            {
                // Disposing stops the timer, so boxes that show after Open has returned are no
                // longer answered.
                _timer.Dispose();
            }
        }

        /// <summary>
        /// Opens the form through its caller's entry; only the message boxes named may show up
        /// meanwhile (an unexpected one is answered too, so the run goes on, and then fails).
        /// </summary>
        private static T Open<T>(Func<T> open, params string[] expectedMessageBoxes)
        {
            // The answerer starts before open() runs, so boxes raised while the form loads are
            // caught too.
            using (var answerer = new MessageBoxAnswerer())
            {
                T result = open();
                // The texts are compared in order and in number. With no names given, the form
                // must show no box at all.
                Assert.Equal(expectedMessageBoxes, answerer.Texts);
                return result;
            }
        }

        /// <summary>
        /// Saves and commits the client before any form opens, so forms that read from the database
        /// find it.
        /// </summary>
        private static Client SaveClient(string name)
        {
            var client = new Client { Name = name };
            Db.BeginTransaction(client);
            Db.SaveClient(client);
            Db.Commit();
            return client;
        }

        private static Employee SaveEmployee(string password)
        {
            // Unique keeps the nickname distinct between runs. The password is checked later only
            // through CheckUserPassword.
            var employee = new Employee { Nickname = Unique("u"), Name = "改密", Password = password };
            Db.BeginTransaction(employee);
            Db.SaveEmployee(employee);
            Db.Commit();
            return employee;
        }

        [Fact]
        public void ClientIsCreatedWithTwoContactsAndEdited()
        {
            string name = Unique("客户");
            bool refused = false;
            FormDriver.WhenShown<ClientForm>(form =>
            {
                // The phone, credit limit and borrow flag are filled but the name is still empty,
                // so this first OK must be refused.
                Set(form, "_phoneEdit", "5550001");
                // The credit limit goes through Type rather than Set, so it arrives as entered
                // text and not as a ready EditValue.
                Type(form, "_creditLimitEdit", "3000");
                form.Find<CheckEdit>("_canBorrowAccountEdit").Checked = true;
                refused = RefusedOk(form);

                Set(form, "_nameEdit", name);
                var contacts = View(form, "_contactGrid");
                // Each add focuses the row it creates, so FocusedRowHandle addresses the contact
                // just added.
                Click(form, "_addContactButton");
                contacts.SetRowCellValue(contacts.FocusedRowHandle, "Name", "张三");
                Click(form, "_addContactButton");
                contacts.SetRowCellValue(contacts.FocusedRowHandle, "Name", "李四");
                contacts.SetRowCellValue(contacts.FocusedRowHandle, "Phone", "13900000000");
                // The default contact is picked by the name typed in the grid. Its stored phone is
                // asserted after the edit below.
                Set(form, "_defaultContactEdit", "李四");
                Click(form, "_okButton");
            });
            // PerformCreate returns the created client; its Id is the key for every reload below.
            Client created = Open(ClientForm.PerformCreate);

            Assert.True(refused);
            Client stored = Db.LoadClient(created.Id);
            Assert.Equal("5550001", stored.Phone);
            Assert.Equal(3000.0, stored.CreditLimit);
            Assert.True(stored.CanBorrowAccount);
            // Names are sorted before comparing, so the order in which AllContacts is returned
            // does not matter.
            Assert.Equal(new[] { "张三", "李四" }, stored.AllContacts.Select(c => c.Name).OrderBy(n => n));
            Assert.Equal("李四", stored.DefaultContact.Name);

            FormDriver.WhenShown<ClientForm>(form =>
            {
                Set(form, "_addressEdit", "新地址");
                var contacts = View(form, "_contactGrid");
                // The row is located from the contact object in the grid's DataSource, so the
                // removal targets that contact whatever its row position.
                contacts.FocusedRowHandle = contacts.FindRow(((IEnumerable<Contact>)contacts.DataSource).Single(c => c.Name == "张三"));
                Click(form, "_removeContactButton");
                Click(form, "_okButton");
            });
            // Only the address and the contact list change in this edit, so the name must come
            // back unchanged.
            Assert.NotNull(Open(() => ClientForm.PerformEdit(created.Id)));

            stored = Db.LoadClient(created.Id);
            Assert.Equal(name, stored.Name);
            Assert.Equal("新地址", stored.Address);
            // One contact remains after the removal, and it is still the default with the phone
            // given at creation.
            Assert.Equal("李四", stored.AllContacts.Single().Name);
            Assert.Equal("13900000000", stored.DefaultContact.Phone);
        }

        [Fact]
        public void SupplierIsCreatedWithItsContact()
        {
            string name = Unique("供应商");
            bool refused = false;
            FormDriver.WhenShown<SupplierForm>(form =>
            {
                // The category is set but the name is left empty for the refused press.
                Set(form, "_categoryEdit", "纸张");
                refused = RefusedOk(form);

                Set(form, "_nameEdit", name);
                Set(form, "_phoneEdit", "5550002");
                Click(form, "_addContactButton");
                // Row handle 0 is used directly: a new supplier has no contacts, so the single
                // added row is row 0.
                View(form, "_contactGrid").SetRowCellValue(0, "Name", "王五");
                Click(form, "_okButton");
            });
            Supplier created = Open(SupplierForm.PerformCreate);

            Assert.True(refused);
            Supplier stored = Db.LoadSupplier(created.Id);
            Assert.Equal(name, stored.Name);
            Assert.Equal("5550002", stored.Phone);
            // The category was entered as plain text and is read back through Category.Name.
            Assert.Equal("纸张", stored.Category.Name);
            // The single contact ends up as the default even though no default was chosen in the
            // form.
            Assert.Equal("王五", stored.DefaultContact.Name);
        }

        [Fact]
        public void ContactIsAddedToAClient()
        {
            var client = SaveClient(Unique("联系客户"));
            bool refused = false;
            FormDriver.WhenShown<ContactForm>(form =>
            {
                Set(form, "_phoneEdit", "5550003");
                refused = RefusedOk(form);
                Set(form, "_nameEdit", "赵六");
                Click(form, "_okButton");
            });
            // PerformCreate is given the client object itself. The new contact must be the very
            // instance added to that object's AllContacts, and it is also stored under the
            // client's Id.
            Contact contact = Open(() => ContactForm.PerformCreate(client));

            Assert.True(refused);
            Assert.Same(contact, client.AllContacts.Single());
            Assert.Equal("5550003", Db.LoadContact(client.Id, contact.Id).Phone);
        }

        [Fact]
        public void OrderContactIsAddedToTheOrder()
        {
            // The order is not saved before the form opens. The contact is added to the in-memory
            // order, and only the SaveOrder below writes it to the database.
            var order = new Order { Name = Unique("订单"), SignedDate = DateTime.Now };
            bool refused = false;
            FormDriver.WhenShown<OrderContactForm>(form =>
            {
                Set(form, "_phoneEdit", "5550004");
                refused = RefusedOk(form);
                Set(form, "_nameEdit", "周八");
                Click(form, "_okButton");
            });
            OrderContact contact = Open(() => OrderContactForm.PerformCreate(order));

            Assert.True(refused);
            Assert.Same(contact, order.EmbeddedContacts.Single());
            Db.BeginTransaction(order);
            Db.SaveOrder(order);
            Db.Commit();
            OrderContact stored = Db.LoadOrder(order.Id).EmbeddedContacts.Single();
            Assert.Equal("周八", stored.Name);
            Assert.Equal("5550004", stored.Phone);
        }

        [Fact]
        public void EmployeeIsCreated()
        {
            string nickname = Unique("e");
            bool refused = false;
            FormDriver.WhenShown<EmployeeForm>(form =>
            {
                // The nickname and password are filled but the name is not, so the first press is
                // refused.
                Set(form, "_nicknameEdit", nickname);
                Set(form, "_passwordEdit", "pw1");
                refused = RefusedOk(form);
                Set(form, "_nameEdit", "吴九");
                Set(form, "_genderEdit", "女");
                Set(form, "_positionEdit", "排版");
                form.Find<CheckEdit>("_isLockedEdit").Checked = true;
                Click(form, "_okButton");
            });
            Employee created = Open(EmployeeForm.PerformCreate);

            Assert.True(refused);
            Employee stored = Db.LoadEmployee(created.Id);
            Assert.Equal(nickname, stored.Nickname);
            Assert.Equal("吴九", stored.Name);
            Assert.Equal("女", stored.Gender);
            Assert.Equal("排版", stored.Position);
            Assert.True(stored.IsLocked);
            // The password is checked through CheckUserPassword rather than by reading a field, so
            // the assertion does not depend on how the password is stored.
            Assert.True(Db.CheckUserPassword(nickname, "pw1"));
        }

        [Fact]
        public void PasswordIsChangedAfterTheOldOneIsChecked()
        {
            var employee = SaveEmployee("old");
            bool refused = false;
            FormDriver.WhenShown<ModifyUserPasswordDialog>(form =>
            {
                // The new password and its confirmation match and only the old password is wrong,
                // so only the old-password check can refuse this press.
                Set(form, "_oldPasswordEdit", "wrong");
                Set(form, "_newPasswordEdit", "new");
                Set(form, "_confirmPasswordEdit", "new");
                refused = RefusedOk(form);
                Set(form, "_oldPasswordEdit", "old");
                Click(form, "_okButton");
            });
            Employee changed = Open(() => ModifyUserPasswordDialog.Execute(employee.Id));

            Assert.True(refused);
            // The database checks that follow confirm that the new password is accepted and the
            // old one no longer is.
            Assert.Equal("new", changed.Password);
            Assert.True(Db.CheckUserPassword(employee.Nickname, "new"));
            Assert.False(Db.CheckUserPassword(employee.Nickname, "old"));
        }

        [Fact]
        public void MergedClientsBillsBelongToTheKeptClient()
        {
            var kept = SaveClient(Unique("保留"));
            var merged = SaveClient(Unique("并入"));
            // The order belongs to the client that will be merged away, so the merge must move it
            // to the kept client.
            var order = new Order { Name = Unique("订单"), SignedDate = DateTime.Now, Client = merged };
            Db.BeginTransaction(order);
            Db.SaveOrder(order);
            Db.Commit();

            bool refused = false;
            FormDriver.WhenShown<MergeClientsForm>(form =>
            {
                var keptEdit = form.Find<ComboBoxEdit>("_mainClientEdit");
                var mergedEdit = form.Find<ComboBoxEdit>("_attachClientEdit");
                // The combo items are Client objects, so a choice is made by picking the item with
                // the wanted Id rather than by text.
                keptEdit.EditValue = keptEdit.Properties.Items.Cast<Client>().Single(c => c.Id == kept.Id);
                // Choosing the same client on both sides is the mistake the form must refuse.
                mergedEdit.EditValue = mergedEdit.Properties.Items.Cast<Client>().Single(c => c.Id == kept.Id);
                refused = RefusedOk(form);
                mergedEdit.EditValue = mergedEdit.Properties.Items.Cast<Client>().Single(c => c.Id == merged.Id);
                Click(form, "_okButton");
            });
            // The merge must show exactly one message box, captioned 合并客户, which the answerer
            // accepts with its first button.
            Assert.True(Open(MergeClientsForm.Execute, "合并客户"));

            Assert.True(refused);
            Assert.Equal(kept.Id, Db.LoadOrder(order.Id).ClientId);
            // LoadClient returns null for the absorbed client's Id once the merge is done.
            Assert.Null(Db.LoadClient(merged.Id));
        }

        [Fact]
        public void ClientCreditReminderIsSaved()
        {
            var client = SaveClient(Unique("提醒"));
            bool refused = false;
            FormDriver.WhenShown<ClientCreditRemindForm>(form =>
            {
                // The credit limit editor takes a decimal, and the remind type takes the enum
                // value cast to int.
                Set(form, "_creditLimitEdit", 5000m);
                Set(form, "_remindTypeEdit", (int)CreditRemindType.day);
                // No reminder rows exist yet at this press, so it is refused.
                refused = RefusedOk(form);

                var reminds = View(form, "_remindGrid");
                Click(form, "_addRemindButton");
                reminds.SetRowCellValue(reminds.FocusedRowHandle, "Month", 6);
                reminds.SetRowCellValue(reminds.FocusedRowHandle, "Day", 30);
                Click(form, "_addRemindButton");
                reminds.SetRowCellValue(reminds.FocusedRowHandle, "Month", 12);
                reminds.SetRowCellValue(reminds.FocusedRowHandle, "Day", 25);
                Click(form, "_okButton");
            });
            // EditClientRemind works on the given client object; the saved values are then
            // reloaded by Id.
            Assert.True(Open(() => new ClientCreditRemindForm().EditClientRemind(client)));

            Assert.True(refused);
            Client stored = Db.LoadClient(client.Id);
            Assert.Equal(5000.0, stored.CreditLimit);
            Assert.Equal(CreditRemindType.day, stored.CreditRemindType);
            // The reminders come back in the order they were added, as month-day pairs.
            Assert.Equal(new[] { "6-30", "12-25" }, stored.RemindCollection.Select(r => r.Month + "-" + r.Day));
            // After the year's last reminder, the next one is next year's first (应收结算's days left).
            Assert.Equal(186, stored.RemindCollection.SettlementLimit(new DateTime(2026, 12, 26)));
            Assert.Equal(new DateTime(2027, 6, 30), stored.RemindCollection.SettlementDate);
        }
    }
}
