/*
 * Builds per-employee performance totals for finished, non-discarded orders whose delivery date
 * falls in a range. Collect clears the list and runs one joined order/process query. For each row
 * it credits the quality-check worker and every employee with a nonzero workload share, creating
 * each TotalEmployeeScore on first use. Each TotalEmployeeScore groups processes under
 * MastSortProcessPerformance entries kept in ascending Sequence order, and accumulates standard
 * and ratio scores and prices in them. Employee-level totals sum those groups and turn them into
 * money through unit prices or percentage ratios; each setter back-solves its rate from the
 * current total.
 */
using System;
using System.Linq;
using System.ComponentModel;
using TorneDex.Database;
using GalvaDor.Core;
using GalvaDor.Util;
using System.Data;

namespace TorneDex.Core
{
    public class TotalEmployeeScoreCollection : BindingList<TotalEmployeeScore>
    {
        /// <summary>
        /// These three caches are static, so all instances share them; the constructor fills each
        /// one only while it is null, so the first instance loads them and later instances reuse
        /// whatever is already there.
        /// </summary>
        public static ProcessSortCollection _processSort = null;
        public static StandardProcessCollection _processCollection = null;
        public static EmployeeCollection _employees = null;
        /// <summary>
        /// Collect does nothing when this is null.
        /// </summary>
        private readonly EvmeZa _db = TorneDex.Database.DbManager.Database;

        public TotalEmployeeScoreCollection()
        {
            if (_processSort == null)
            {
                _processSort = DbBuffer.ProcessSortCollection;
            }

            if (_processCollection == null)
            {
                _processCollection = DbBuffer.StandardProcessCollection;
            }

            if (_employees == null)
            {
                _employees = _db.LoadSafeEmployees();
            }
        }

        /// <summary>
        /// Flattens all employees into one list: each employee's groups come first, then one
        /// summary entry carrying the Employee. The summary is added only if AddCollectMastSort
        /// left its CollectList non-empty.
        /// </summary>
        public BindingList<MastSortProcessPerformance> MastSortProcessList()
        {
            var result = new BindingList<MastSortProcessPerformance>();

            MastSortProcessPerformance collectMastSort;
            foreach (var employee in Items)
            {
                collectMastSort = new MastSortProcessPerformance() { Employee = employee };
                foreach (var mastProcess in employee)
                {
                    result.Add(mastProcess);
                    collectMastSort.AddCollectMastSort(mastProcess);
                }
                if (collectMastSort.CollectList != null && collectMastSort.CollectList.Count > 0)
                {
                    result.Add(collectMastSort);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null for an id missing from the cached employees or for a dismissed employee;
        /// otherwise it returns the existing entry, or appends a new one with Id and Name copied.
        /// With duplicate ids, the first match wins.
        /// </summary>
        public TotalEmployeeScore ContainsEmployee(string employeeId)
        {
            var employee = _employees.FirstOrDefault(s => s.Id == employeeId);
            if (employee != null && !employee.IsDimissed)
            {
                var total = this.FirstOrDefault(s => s.Id == employeeId);
                if (total == null && employee != null)
                {
                    total = new TotalEmployeeScore();
                    total.Name = employee.Name;
                    total.Id = employee.Id;
                    this.Add(total);
                }
                return total;
            }

            return null;
        }

        /// <summary>
        /// Clearing first means repeated calls rebuild the totals instead of adding to them; both
        /// date bounds are inclusive.
        /// </summary>
        public void Collect(DateTime startTime, DateTime endTime)
        {
            if (_db != null)
            {
                this.Clear();
                var dt = _db.QueryFormat("SELECT `o`.*,`p`.*,`p`.`name` as `process_name` FROM `order` AS `o`, `process` AS `p` WHERE `o`.`order_id` = `p`.`order_id` AND `o`.`delivery_date` >= '{0}' AND `o`.`delivery_date` <= '{1}' AND `o`.`is_finished` = 1 AND `o`.`is_discarded` = 0", startTime, endTime);

                foreach (DataRow row in dt.Rows)
                {
                    //检查 质检
                    var qualityCheckWorkId = row["quality_check_worker"].ToString();
                    // Rows with no quality-check worker credit nobody for quality checks.
                    if (!string.IsNullOrEmpty(qualityCheckWorkId))
                    {
                        var total = ContainsEmployee(qualityCheckWorkId);
                        if (total != null)
                        {
                            total.AddQualityCheckProcess(row);
                        }
                    }

                    var workLoadString = row["workloads"].ToString();
                    if (!string.IsNullOrEmpty(workLoadString))
                    {
                        // Each workload item pairs an employee Id with that employee's share of
                        // the row; zero shares are skipped, so no empty entry is created for them.
                        var workload = WorkloadCollection.FromString(workLoadString);
                        foreach (var item in workload)
                        {
                            if (!item.Value.isZero())
                            {
                                var total = ContainsEmployee(item.Id);
                                if (total != null)
                                {
                                    total.CollectWorkScoreAndWorkPrice(row, item.Value);
                                }
                            }


                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Employee 员工的总绩效。
    /// </summary>
    public class TotalEmployeeScore : BindingList<MastSortProcessPerformance>
    {
        public TotalEmployeeScore()
        {

        }

        [DecoratedName("员工Id")]
        public string Id { get; set; }

        [DecoratedName("员工名称")]
        public string Name { get; set; }

        /// <summary>
        /// Adds the two score-based amounts, the two price-based amounts and the quality-check
        /// amount, each computed from the employee's current rates.
        /// </summary>
        public double EmployeeSalary
        {
            get
            {
                return TotalStandardScorePrice + TotalRatioScorePrice + StandardPrice + RatioPrice + QualityCheckScorePrice;
            }
        }

        /// <summary>
        /// Builds a new list on every read: each group's sub-processes, followed by the group
        /// itself, group after group.
        /// </summary>
        public BindingList<ProcessPerformance> subAllList
        {
            get
            {
                var list = new BindingList<ProcessPerformance>();

                foreach (var mast in Items)
                {
                    foreach (var process in mast.subList)
                    {
                        list.Add(process);
                    }

                    list.Add(mast);
                }
                return list;
            }
        }

        /// <summary>
        /// A new list holding the same group objects, so adding or removing entries in it leaves
        /// this collection unchanged.
        /// </summary>
        public BindingList<MastSortProcessPerformance> subMastAllList
        {
            get
            {
                var list = new BindingList<MastSortProcessPerformance>();

                foreach (var mast in Items)
                {
                    list.Add(mast);
                }
                return list;
            }
        }

        /// <summary>
        /// One calculator per employee; every call replaces its expression before calculating, so
        /// earlier rows leave nothing behind.
        /// </summary>
        readonly ExpressionCalculator _calculte = new ExpressionCalculator();
        private double CalculateWorkScore(string express)
        {
            _calculte.SetExperssion(express);
            return _calculte.Calculate();
        }

        /// <summary>
        /// A user_price of -1 means unset and gives 1. Otherwise the ratio user/base is used only
        /// when below 1, so a discount lowers the score but a markup never raises it. Example: base
        /// 100, user 80 gives 0.8; user 120 gives 1.
        /// </summary>
        private double NegotiatedRatio(DataRow row)
        {
            double basePrice = Convert.ToDouble(row["base_price"]);
            double userPrice = Convert.ToDouble(row["user_price"]);

            if (!userPrice.isEqualTo(-1))
            {
                double ratio = userPrice / basePrice;
                if (ratio.isLessThan(1))
                {
                    return ratio;
                }
            }

            return 1;
        }

        /// <summary>
        /// Ratio of real to agreed total price, used only within 0..1; a zero agreed total or an
        /// out-of-range ratio gives 1. Example: user total 200, real 180 gives 0.9.
        /// </summary>
        private double OddRatio(DataRow row)
        {
            double userTotalPrice = Convert.ToDouble(row["user_total_price"]);
            double realTotalPrice = Convert.ToDouble(row["real_total_price"]);

            double ratio = 1.0;
            if (!userTotalPrice.isEqualTo(0))
            {
                ratio = realTotalPrice / userTotalPrice;
                if (ratio.isLessThanOrEqualTo(1) && ratio.isGreaterThanOrEqualTo(0))
                {
                    return ratio;
                }
            }

            return 1;
        }

        private double UserPrice(DataRow row)
        {
            double userPrice = Convert.ToDouble(row["user_price"]);
            return userPrice;
        }

        /// <summary>
        /// Returns null when the sort cache is unset or when mast_sort_name matches no sort;
        /// otherwise the row is passed to that sort's group.
        /// </summary>
        private ProcessPerformance ContainsProcess(DataRow row)
        {
            if (TotalEmployeeScoreCollection._processSort == null)
            {
                return null;
            }

            var sort = TotalEmployeeScoreCollection._processSort.GetById(row["mast_sort_name"].ToString());
            if (sort == null)
            {
                return null;
            }

            var mast = this.FirstOrDefault(s => s.MastSortId == sort.Id);

            // A new group goes in at the count of existing groups with a smaller Sequence, which
            // keeps the list ascending and puts it ahead of groups with an equal Sequence.
            // Example: sequences 1, 3, 5 and a new 4 give index 2.
            if (mast == null)
            {
                mast = new MastSortProcessPerformance(this) { MastSortName = sort.Name, MastSortId = sort.Id, Sequence = sort.Sequence };
                //排序
                int index = 0;
                foreach (var item in this)
                {
                    if (item.Sequence < mast.Sequence)
                    {
                        index++;
                    }
                }

                this.Insert(index, mast);
            }

            return mast.ContainsProcess(row);
        }

        /// <summary>
        /// consume is this employee's share from the workload. The ratio score applies both ratios,
        /// while the ratio price uses the user price (base price when unset) and only the odd ratio. Example: score 10,
        /// share 0.5, ratios 0.8 and 0.9 give 5 standard and 3.6 ratio.
        /// </summary>
        public void CollectWorkScoreAndWorkPrice(DataRow row, double consume)
        {
            var process = ContainsProcess(row);
            if (process != null)
            {
                var userPrice = UserPrice(row);
                var basePrice = Convert.ToDouble(row["base_price"]);
                // work_score holds an expression string that is evaluated for every row.
                var workScore = CalculateWorkScore(row["work_score"].ToString());
                var ratio1 = NegotiatedRatio(row);
                var ratio2 = OddRatio(row);

                process.TotalStandardScore += workScore * consume;
                process.TotalRatioScore += workScore * consume * ratio1 * ratio2;
                process.TotalStandardPrice += basePrice * consume;
                // When user_price is unset (-1), the base price stands in, then gets the share and
                // the odd ratio.
                process.TotalRatioPrice += (userPrice.isEqualTo(-1) ? basePrice : userPrice) * consume * ratio2;
                // Overwritten on each row, so the group keeps the coefficient of the last row
                // credited to it.
                process.DefualtCoefficient = Convert.ToDouble(row["default_coefficient"]);
            }
        }

        #region 标准工分
        /// <summary>
        /// Score price is total score times unit price; the setter divides by the current total.
        /// Example: total 50, price set to 1000 gives unit price 20; a zero total yields infinity
        /// or NaN under double division.
        /// </summary>
        public double StandardScoreUnitPrice { get; set; }
        public double TotalStandardScore { get { return this.Sum(process => process.TotalStandardScore); } }
        public double TotalStandardScorePrice
        {
            get
            {
                return TotalStandardScore * StandardScoreUnitPrice;
            }
            set
            {
                StandardScoreUnitPrice = value / TotalStandardScore;
            }
        }
        #endregion

        #region 浮动工分
        /// <summary>
        /// Same scheme as the standard score, applied to the ratio-adjusted score.
        /// </summary>
        public double RatioScoreUnitPrice { get; set; }
        public double TotalRatioScore { get { return this.Sum(process => process.TotalRatioScore); } }
        public double TotalRatioScorePrice
        {
            get
            {
                return TotalRatioScore * RatioScoreUnitPrice;
            }
            set
            {
                RatioScoreUnitPrice = value / TotalRatioScore;
            }
        }
        #endregion

        #region 标准单价
        /// <summary>
        /// This ratio is a percentage: price = total × ratio / 100. Example: total 2000 and ratio 5
        /// give 100, and setting the price to 100 sets the ratio back to 5.
        /// </summary>
        public double StandardPriceRatio { get; set; }
        public double TotalStandardPrice { get { return this.Sum(process => process.TotalStandardPrice); } }
        public double StandardPrice
        {
            get
            {
                return TotalStandardPrice * StandardPriceRatio / 100;
            }
            set
            {
                StandardPriceRatio = value / TotalStandardPrice * 100;
            }
        }
        #endregion

        #region 浮动单价
        /// <summary>
        /// Same percentage scheme, applied to the ratio-adjusted price total.
        /// </summary>
        public double RatioPriceRatio { get; set; }
        public double TotalRatioPrice { get { return this.Sum(process => process.TotalRatioPrice); } }
        public double RatioPrice
        {
            get
            {
                return TotalRatioPrice * RatioPriceRatio / 100;
            }
            set
            {
                RatioPriceRatio = value / TotalRatioPrice * 100;
            }
        }
        #endregion

        #region 质检
        /// <summary>
        /// Unit price per quality-check score point, back-solved by the setter like the other
        /// rates.
        /// </summary>
        public double QualityCheckScoreUnitPrice { get; set; }
        public double TotalQualityCheck { get { return this.Sum(process => process.TotalQualityCheckScore); } }
        public double QualityCheckScorePrice
        {
            get
            {
                return TotalQualityCheck * QualityCheckScoreUnitPrice;
            }
            set
            {
                QualityCheckScoreUnitPrice = value / TotalQualityCheck;
            }
        }
        public void AddQualityCheckProcess(DataRow row)
        {
            double qualityCheck = Convert.ToDouble(row["quality_check_score"]);
            // Returning before ContainsProcess means a zero score never creates an empty group.
            if (qualityCheck.isZero())
            {
                return;
            }

            var consume = Convert.ToDouble(row["consume"]);
            // The row's consume value scales the quality-check score before it is added to the
            // group.
            var res = qualityCheck * consume;

            var process = ContainsProcess(row);
            if (process != null)
            {
                process.TotalQualityCheckScore += res;
            }
        }
        #endregion

        /// <summary>
        /// Unlike the employee-level amounts, this sum uses each group's own rates, multiplied
        /// directly with that group's totals.
        /// </summary>
        public double StandardPerformance
        {
            get
            {
                double res = 0.0;

                foreach (var process in this.Items)
                {
                    res += process.AllStandardScore * process.StandardUnitPrice
                            + process.AllRatioScore * process.RatioUnitPrice
                            + process.AllStandardPrice * process.StandardPriceRatio
                            + process.AllRatioPrice * process.RatioPriceRatio
                            + process.TotalQualityCheckScore * process.QualitCheckUnitPrice;
                }

                return res;
            }
        }
    }
}
