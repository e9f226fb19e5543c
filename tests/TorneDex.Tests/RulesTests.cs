/*
 * Checks the rules under data access in memory, without a database: page offsets and the LIMIT
 * clause, criteria parsed and tested against plain objects, money amounts in Chinese capitals,
 * consume expressions, per-worker work scores, and copies of permission lists. Each test builds
 * its objects directly and checks a result computed from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using GalvaDor.Core;
using GalvaDor.Util;
using Xunit;

namespace TorneDex.Tests
{
    /// <summary>
    /// The rules the data-layer jobs rest on: paging SQL, criteria parsing and evaluation,
    /// amounts in capitals and consume expressions.
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void PagingWritesLimitOnlyWhenPaged()
        {
            // With 45 records and pages of 20 there are three pages (0–19, 20–39, 40–44), so the
            // last page starts at offset 40 and has no next page.
            var paging = new EvmeZa.Paging { PageSize = 20 };
            paging.ResultRecordCount = 45;
            Assert.True(paging.MoveToLastPage());
            Assert.Equal(40, paging.Offset);
            Assert.Contains("LIMIT 40, 20", paging.ToSqlString());
            Assert.False(paging.CanMoveToNextPage);

            // An unpaged Paging writes no LIMIT clause, at most whitespace.
            Assert.Equal(string.Empty, new EvmeZa.Paging().ToSqlString().Trim());
        }

        /// <summary>
        /// The property names match the fields the criteria name, including the Chinese ones, since
        /// Fit reads the values by name.
        /// </summary>
        private class Row
        {
            public string Name { get; set; }
            public double 实售 { get; set; }
            public double 已收 { get; set; }
            public DateTime? SignedDate { get; set; }
        }

        [Fact]
        public void CriteriaAreParsedAndEvaluatedAgainstObjects()
        {
            var row = new Row { Name = "名片印刷", 实售 = 12.5, 已收 = 0, SignedDate = new DateTime(2026, 3, 1) };

            // && and = are accepted alongside And; both parts hold, since 12.5 > 0 and 0 = 0.
            Assert.True(CriteriaOperator.Parse("实售 > 0 && 已收 = 0").Fit(row));
            Assert.False(CriteriaOperator.Parse("[实售] <> 12.5 Or [已收] != 0").Fit(row));
            // Each ? is filled by the next argument, in order.
            Assert.True(CriteriaOperator.Parse("Contains([Name], ?)", "印刷").Fit(row));
            Assert.True(CriteriaOperator.Parse("[SignedDate] > ? and [SignedDate] < ?",
                new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)).Fit(row));
            Assert.False(CriteriaOperator.And(CriteriaOperator.Parse("[实售] >= 12.5"), CriteriaOperator.Parse("[已收] > [实售]")).Fit(row));
            // An incomplete expression throws FormatException instead of yielding a criterion.
            Assert.Throws<FormatException>(() => CriteriaOperator.Parse("[Name] = "));
        }

        /// <summary>
        /// The last case is written to two decimals as 3.46, with its sign written as 负.
        /// </summary>
        [Theory]
        [InlineData(0, "零元整")]
        [InlineData(1234.5, "壹仟贰佰叁拾肆元伍角整")]
        [InlineData(100200.07, "壹拾万零贰佰元零柒分")]
        [InlineData(-3.456, "负叁元肆角陆分")]
        public void AmountsAreWrittenInCapitals(double amount, string expected)
        {
            Assert.Equal(expected, RmbUtil.getUpper(amount, 2));
        }

        [Fact]
        public void ConsumeExpressionIsEvaluatedAndBadOnesAreRefused()
        {
            // The full-width brackets and operators are read as (2+3)*4/2 = 10.
            var process = new Process { ConsumeExpression = "（2＋3）×4÷2" };
            Assert.Equal(10.0, process.Consume);

            process.ConsumeExpression = "2x";
            // An expression that can't be evaluated yields 0 instead of throwing.
            Assert.Equal(0.0, process.Consume);

            Exception error;
            Assert.False(Process.IsValidConsumeExpression("3*(2", out error));
            Assert.IsType<AggregateException>(error);
            // 1-5 is well formed but is still expected to be refused, while 2^3-1, which gives 7,
            // passes.
            Assert.False(Process.IsValidConsumeExpression("1-5", out error));
            Assert.True(Process.IsValidConsumeExpression("2^3-1", out error));
        }

        [Fact]
        public void WorkerScoreCountsHisShareOfEachProcess()
        {
            var task = new Task();
            var shared = new Process { WorkScore = "2", ConsumeExpression = "10" };
            shared.SetWorkloadOfWorker("a", "甲", 3);
            shared.SetWorkloadOfWorker("b", "乙", 7);
            var own = new Process { WorkScore = "5", ConsumeExpression = "4" };
            own.SetWorkloadOfWorker("a", "甲", 4);
            task.AddProcess(shared);
            task.AddProcess(own);

            // a scores 2 × 3 in the shared process plus 5 × 4 in his own, which is 26; b scores
            // only 2 × 7, which is 14; each process's work score is multiplied by the worker's
            // workload in it.
            Assert.Equal(2 * 3 + 5 * 4, task.TotalWorkScoreByWorker("a"), 6);
            Assert.Equal(2 * 7, task.TotalWorkScoreByWorker("b"), 6);
        }

        [Fact]
        public void PermissionsCopiedForAnotherUserLeaveTheSourceAndMiscValuesConvert()
        {
            var properties = new List<PropertyAccessPermission> { new PropertyAccessPermission { UserId = "u1", ClassName = "Order", PropertyName = "Price", Access = PropertyAccess.Read } };
            var misc = new List<MiscAccessPermission> { new MiscAccessPermission { UserId = "u1", Name = "折扣", Value = "0.85" } };

            // The copies carry the new user id while the source lists keep u1; getItemValue
            // converts the stored text to the requested type.
            Assert.Equal("u2", properties.getCopyFor("u2").Single().UserId);
            Assert.Equal("u2", misc.getCopyFor("u2").Single().UserId);
            Assert.Equal("u1", properties.Single().UserId);
            Assert.Equal("u1", misc.Single().UserId);
            Assert.Equal(0.85f, (float)misc.getItemValue("折扣", typeof(float)));
        }
    }
}
