/*
 * Checks the data layer's saving, loading, id numbering, rollback, stale-copy refusal,
 * permissions, paging and operation logging directly against the test database, without opening
 * forms. Test parallelization is disabled for the whole assembly because the tests share one
 * database and the login and security singletons. Names pass through Unique so that rows left by
 * other tests or earlier runs never match.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using EvmeZa.XpoBuffer;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using TorneDex.Database;
using Xunit;
using static TorneDex.Tests.TestData;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorneDex.Tests
{
    /// <summary>
    /// The data layer's jobs against the MariaDB that .ci/run loads with schema.sql, through
    /// the EvmeZa instance that DbManager creates.
    /// </summary>
    public class DataLayerTests
    {

        /// <summary>
        /// Builds one task with two processes whose consume expressions give 6 (2x3) and 10, plus
        /// one embedded contact, so a test can check that children and contacts are saved with the
        /// order.
        /// </summary>
        private static Order NewOrder(string name)
        {
            var order = new Order { Name = name, SignedDate = DateTime.Now };
            var task = new Task { Name = "印刷" };
            task.AddProcess(new Process { Name = "名片", ConsumeExpression = "2x3" });
            task.AddProcess(new Process { Name = "覆膜", ConsumeExpression = "10" });
            order.AddTask(task);
            order.AddEmbeddedContact(new OrderContact(order) { Name = "张三", Phone = "123" });
            return order;
        }

        /// <summary>
        /// Saves inside a transaction bound to the order and commits it.
        /// </summary>
        private static void SaveInTransaction(Order order)
        {
            Db.BeginTransaction(order);
            Db.SaveOrder(order);
            Db.Commit();
        }

        [Fact]
        public void OrderIsSavedAndLoadedWithProcessesAndContact()
        {
            var order = NewOrder(Unique("订单"));
            SaveInTransaction(order);

            Order loaded = Db.LoadOrder(order.Id);
            Assert.Equal(order.Name, loaded.Name);
            // Sorting by consume fixes the order: 名片 at 6 comes before 覆膜 at 10.
            var processes = loaded.AllTasks.SelectMany(t => t.AllProcesses).OrderBy(p => p.Consume).ToList();
            Assert.Equal(new[] { "名片", "覆膜" }, processes.Select(p => p.Name));
            Assert.Equal(6.0, processes[0].Consume);
            Assert.Equal("张三", loaded.EmbeddedContacts.Single().Name);
        }

        [Fact]
        public void GenerateIdGivesPrefixDateAndGrowingSerial()
        {
            string first = Db.GenerateId(typeof(Order));
            string second = Db.GenerateId(typeof(Order));
            // An id is DD plus the system date as yyMMdd, eight characters, then the serial. For a
            // 14-character id the serial is the six characters from position 8, and the next
            // call's serial is one higher.
            string date = LoginInfo.Instance.SystemDateTime.ToString("yyMMdd");

            Assert.StartsWith("DD" + date, first);
            Assert.Equal(14, first.Length);
            Assert.Equal(long.Parse(first.Substring(8)) + 1, long.Parse(second.Substring(8)));

            // Two workstations numbering at the same time never get the same id.
            var ids = new System.Collections.Concurrent.ConcurrentBag<string>();
            // Forty parallel requests must still give forty distinct ids.
            System.Threading.Tasks.Parallel.For(0, 40, i => ids.Add(Db.GenerateId(typeof(Order))));
            Assert.Equal(40, ids.Distinct().Count());
        }

        [Fact]
        public void RollbackLeavesNothingAndClearsTheNewId()
        {
            var order = NewOrder(Unique("回滚"));
            Db.BeginTransaction("新建订单", order);
            Db.SaveOrder(order);
            string id = order.Id;
            // Rolling back must remove the order and its contacts and reset the order's Id to
            // empty.
            Db.Rollback();

            Assert.Equal(string.Empty, order.Id);
            Assert.Null(Db.LoadOrder(id));
            Assert.Empty(Db.LoadOrderContacts(id));
        }

        [Fact]
        public void StaleCopyIsRefusedByCanSaveObject()
        {
            var order = NewOrder(Unique("并发"));
            SaveInTransaction(order);
            Order stale = Db.LoadOrder(order.Id);
            // Moving SaveTime back five minutes makes this copy older than the stored row, so
            // CanSaveObject refuses it and SaveOrder throws.
            stale.Persistence.SaveTime = DateTime.Now.AddMinutes(-5);

            Assert.True(Db.CanSaveObject(order));
            Assert.False(Db.CanSaveObject(stale));
            Assert.Throws<Exception>(() => Db.SaveOrder(stale));
        }

        [Fact]
        public void SecurityStrategyIsLoadedWithGrantedAndDeniedRights()
        {
            var employee = new Employee { Nickname = Unique("u"), Name = "权限测试", Password = "p" };
            Db.SaveEmployee(employee);
            // Print and Cash are granted but AuditCredit is not; Order gets Read but not Delete.
            Db.SaveGap(new GlobalAccessPermission { UserId = employee.Id, Access = GlobalAccess.Print | GlobalAccess.Cash });
            Db.SaveOap(new ObjectAccessPermission { UserId = employee.Id, ClassName = typeof(Order).FullName, Access = ObjectAccess.Read });

            Db.LoadSecurityStrategy();

            Assert.True(SecurityStrategy.IsGranted(employee.Id, GlobalAccess.Print));
            Assert.False(SecurityStrategy.IsGranted(employee.Id, GlobalAccess.AuditCredit));
            Assert.True(SecurityStrategy.IsGranted(employee.Id, typeof(Order), ObjectAccess.Read));
            Assert.False(SecurityStrategy.IsGranted(employee.Id, typeof(Order), ObjectAccess.Delete));
        }

        [Fact]
        public void FilteredListIsPagedWithTheFullCount()
        {
            string position = Unique("岗");
            for (int i = 0; i < 3; i++)
                Db.SaveEmployee(new Employee { Nickname = Unique("p"), Name = "分页" + i, Position = position });
            // The position is unique, so only the three employees saved here match. A page size of
            // 2 returns 2 rows, ResultRecordCount still counts 3, and the next page holds the last
            // one.
            var filter = new BinaryOperator(new QueryColumnOperand("position"), new ConstantValue(position), BinaryOperatorType.Equal);
            var paging = new EvmeZa.Paging { PageSize = 2 };

            var firstPage = Db.LoadEmployees(filter, paging);
            Assert.Equal(3, paging.ResultRecordCount);
            Assert.Equal(2, firstPage.Count);

            Assert.True(paging.MoveToNextPage());
            Assert.Single(Db.LoadEmployees(filter, paging));
        }

        [Fact]
        public void XpoOrderListShowsSavedOrders()
        {
            var order = NewOrder(Unique("列表"));
            SaveInTransaction(order);
            var paging = new EvmeZa.Paging();

            // A newly saved order must appear in the work list and not in the history list.
            var work = XpoBufferOperation.DefaultBuffer.GetWorkOrderCollection(paging, CriteriaOperator.Parse("[Id] = ?", order.Id));
            Assert.Equal(order.Name, work.Single().Name);

            var history = XpoBufferOperation.DefaultBuffer.GetHistoryOrderCollection(paging, CriteriaOperator.Parse("[Id] = ?", order.Id));
            Assert.Empty(history);
        }

        [Fact]
        public void CommitWritesTheOperationGroupAndItsLogs()
        {
            var order = NewOrder(Unique("日志"));
            Db.BeginTransaction("新建订单", order);
            Db.SaveOrder(order);
            // One operation log is added before the commit. The commit stores, under the order's
            // Id, a group named by the transaction's operation that holds that log.
            Db.AddOperationLog(XpoOperationLog.AddOperation(order));
            Db.Commit(order.Id);

            var groups = XpoBufferOperation.DefaultBuffer.GetOperationGroups(new EvmeZa.Paging(), CriteriaOperator.Parse("[MastId] = ?", order.Id));
            XpoOperationGroup group = groups.Single();
            Assert.Equal("新建订单", group.OperationGroupName);
            Assert.Single(group.OperationLogs());
        }
    }
}
