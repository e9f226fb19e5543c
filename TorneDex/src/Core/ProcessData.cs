/*
 * Holds per-process and per-category performance statistics for a daily process-volume view, and
 * turns them into one weighted performance value. ProcessPerformance carries one process's totals
 * and four selection flags, which its setters keep mutually exclusive. MastSortProcessPerformance
 * works at two levels. Built with an employee, it is a category node whose subList ContainsProcess
 * fills from data rows. Built without arguments, it is a root named 汇总 whose CollectList gathers
 * the category nodes passed to AddCollectMastSort; the All* sums and TotalQualityCheckScore
 * recurse from the root through categories to processes, and StandardUnitPerformance weights them
 * by the unit prices set on the node being read.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using System.ComponentModel;

namespace TorneDex.Core
{
    /// <summary>
    /// 用于每日工序量 中的统计显示实体类
    /// </summary>
    public class ProcessPerformance
    {
        /// <summary>
        /// 大类分类名称
        /// </summary>
        public string MastSortName { get; set; }
        /// <summary>
        /// 大类分类Id
        /// </summary>
        public string MastSortId { get; set; }
        /// <summary>
        /// 大类分类排序
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// 工序排序
        /// </summary>
        public int ProcessSequence { get; set; }
        /// <summary>
        /// 工序Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 工序名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 工序单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 质检得分总和
        /// </summary>
        public virtual double TotalQualityCheckScore { get; set; }
        /// <summary>
        /// 是否选中标准分统计
        /// </summary>
        protected bool _selectStandardScore = false;
        /// <summary>
        /// 是否选中标准分统计
        /// </summary>
        public virtual bool SelectStandardScore
        {
            get { return _selectStandardScore; }
            set
            {
                // Clearing all four flags first makes the selections mutually exclusive. Setting
                // true leaves only the standard-score flag set, and setting false leaves none set.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                if (value) _selectStandardScore = value;
            }
        }
        /// <summary>
        /// 总共标准分得分
        /// </summary>
        public virtual double TotalStandardScore { get; set; }
        /// <summary>
        /// 是否选中比率分统计
        /// </summary>
        protected bool _selectRatioScore = false;
        /// <summary>
        /// 是否选中比率分统计
        /// </summary>
        public virtual bool SelectRatioScore
        {
            get { return _selectRatioScore; }
            set
            {
                // Same exclusive reset as SelectStandardScore: true leaves only the ratio-score
                // flag set, and false clears all four.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                if (value) _selectRatioScore = value;
            }
        }
        /// <summary>
        /// 总共比率分得分
        /// </summary>
        public virtual double TotalRatioScore { get; set; }
        /// <summary>
        /// 是否选中标准价统计
        /// </summary>
        protected bool _selectStandardPrice = false;
        /// <summary>
        /// 是否选中标准价统计
        /// </summary>
        public virtual bool SelectStandardPrice
        {
            get { return _selectStandardPrice; }
            set
            {
                // Same exclusive reset: true leaves only the standard-price flag set, and false
                // clears all four.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                 if (value) _selectStandardPrice = value;
            }
        }
        /// <summary>
        /// 总共标准价合计
        /// </summary>
        public virtual double TotalStandardPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 是否选中比率价统计
        /// </summary>
        protected bool _selectRatioPrice = false;
        /// <summary>
        /// 是否选中比率价统计
        /// </summary>
        public virtual bool SelectRatioPrice
        {
            get { return _selectRatioPrice; }
            set
            {
                // Same exclusive reset: true leaves only the ratio-price flag set, and false
                // clears all four.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                 if (value) _selectRatioPrice = value;
            }
        }

        /// <summary>
        /// 总共比率价合计
        /// </summary>
        public virtual double TotalRatioPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 系数修正
        /// </summary>
        public virtual double DefualtCoefficient
        {
            get;
            set;
        }

        /// <summary>
        /// 将界面的下拉选择模式转换成真正的统计字段，以避免重复相同的代码
        /// </summary>
        public virtual SelectMode SelectMode
        {
            set
            {
                // Each flag is an equality test against the chosen mode, so at most one ends up
                // true, and a mode matching none of the four clears them all. There is no getter,
                // so the mode is read back through the four Select* properties.
                _selectStandardScore = value == SelectMode.标准得分;
                _selectRatioScore = value == SelectMode.系数得分;
                _selectStandardPrice = value == SelectMode.标准价格;
                _selectRatioPrice = value == SelectMode.系数价格;
            }
        }
    }
    /// <summary>
    /// Acts as a category node when built with an employee, or as the root summary when built
    /// without one. Which role it plays is decided by whether _collectList is null.
    /// </summary>
    public class MastSortProcessPerformance : ProcessPerformance
    {

        /// <summary>
        /// Owning employee. It is null on the root, in which case EmployeeName returns an empty
        /// string and StandardPerformance returns 0.
        /// </summary>
        private TotalEmployeeScore _employee = null;
        /// <summary>
        /// Process-level entries of this category, kept ordered by ProcessSequence through
        /// ContainsProcess. The root leaves it empty and is filled through _collectList instead.
        /// </summary>
        private readonly BindingList<ProcessPerformance> _processList = new BindingList<ProcessPerformance>();

        /// <summary>
        /// 创建默认的大类绩效统计
        /// </summary>
        public MastSortProcessPerformance(TotalEmployeeScore employee)
           
        {
            // _collectList stays null here, so every total on this instance sums its own processes
            // rather than child categories.
            this._employee = employee;
        }
        /// <summary>
        /// 创建根级的大类绩效统计
        /// </summary>
        public MastSortProcessPerformance()
        {
            // A non-null _collectList marks the root. The All* sums and TotalQualityCheckScore
            // then sum the added categories and ignore _processList.
            this._collectList = new BindingList<MastSortProcessPerformance>();
            MastSortName = "汇总";
        }

        #region 公共属性

        /// <summary>
        /// 所属的员工
        /// </summary>
        public TotalEmployeeScore Employee
        {
            get { return _employee; }
            set { _employee = value; }
        }
        /// <summary>
        /// Readonly and assigned only in the parameterless constructor, so an instance keeps its
        /// root or category role for its whole life.
        /// </summary>
        private readonly BindingList<MastSortProcessPerformance> _collectList;
        /// <summary>
        /// 大类的汇总绩效统计（如果存在此属性，那么应该只对所有大类的汇总进行统计）
        /// </summary>
        public BindingList<MastSortProcessPerformance> CollectList
        {
            get
            {
                return _collectList;
            }
        }

        /// <summary>
        /// 添加统计的大类统计实例
        /// </summary>
        /// <param name="Process"></param>
        public void AddCollectMastSort(MastSortProcessPerformance Process)
        {
            // No duplicate check is made, so adding the same category twice counts its totals
            // twice in every root sum.
            _collectList.Add(Process);
        }
        /// <summary>
        /// 员工名字
        /// </summary>
        public string EmployeeName
        {
            get
            {
                if (_employee == null) return "";
                return _employee.Name;
            }
        }


        /// <summary>
        /// 标准法绩效单位价
        /// </summary>
        public double StandardUnitPerformance
        {
            get
            {
                // Multiplies each of the four score/price totals and the quality-check total by
                // its unit price on this instance and adds the products. Example: AllStandardScore
                // 10 at StandardUnitPrice 2, AllRatioScore 4 at RatioUnitPrice 0.5, both price
                // totals 0, and TotalQualityCheckScore 6 at QualitCheckUnitPrice 1 give 20 + 2 + 0
                // + 0 + 6 = 28. On the root the totals span all categories, but the prices are the
                // root's own.
                var t = (AllStandardScore * this.StandardUnitPrice
                    + AllRatioScore * this.RatioUnitPrice
                    + AllStandardPrice * this.StandardPriceRatio
                    + AllRatioPrice * this.RatioPriceRatio
                    + TotalQualityCheckScore * this.QualitCheckUnitPrice);
                return t;
            }
        }


        /// <summary>
        /// 员工的单位绩效，即管理费/员工的总绩效=单位绩效
        /// </summary>
        public double StandardPerformance
        {
            get
            {
                // With no employee attached, as on the root, the result is 0 instead of a lookup.
                if (_employee == null) return 0;
                return _employee.StandardPerformance;
            }
        }

        /// <summary>
        /// 子工序统计集合
        /// </summary>
        public BindingList<ProcessPerformance> subList
        {
            get { return _processList; }
        }
        #endregion


        #region 公共方法
        /// <summary>
        /// 检查是否包含工序统计实例
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public ProcessPerformance ContainsProcess(DataRow row)
        {
            // Process and category definitions come from static lookups on
            // TotalEmployeeScoreCollection. Without a loaded process collection no row can be
            // matched, and null is returned.
            if (TotalEmployeeScoreCollection._processCollection == null)
                return null;
            // The row must hold standard_process_id and mast_sort_name columns. Each value is
            // converted with ToString and passed to GetById on its collection.
            StandardProcess process = TotalEmployeeScoreCollection._processCollection.GetById(row["standard_process_id"].ToString());
            ProcessSort mastSort = TotalEmployeeScoreCollection._processSort.GetById(row["mast_sort_name"].ToString());
            // If either the process or the category lookup finds nothing, null is returned and no
            // entry is added, so callers get null for such rows.
            if (process == null || mastSort == null) return null;
            // Matching by process Id means repeated rows for the same process return the existing
            // entry. Each process therefore appears once per category node.
            ProcessPerformance perfor = _processList.FirstOrDefault(s => s.Id == process.Id);
            if (perfor == null)
            {
                perfor = new ProcessPerformance()
                {
                    Name = process.Name,
                    Unit = process.Unit,
                    Id = process.Id,
                    ProcessSequence = process.Sequence,
                    MastSortId = mastSort.Id,
                    MastSortName = mastSort.Name,
                    Sequence = mastSort.Sequence,
                };
                // The insertion index is the count of entries with a smaller ProcessSequence,
                // which keeps the list sorted. With sequences 1, 3, 5, a new process of sequence 4
                // gets index 2, and the list becomes 1, 3, 4, 5. A new entry whose sequence equals
                // existing ones goes before them.
                var index = 0;
                foreach (var o in _processList)
                {
                    if (o.ProcessSequence < perfor.ProcessSequence)
                        index++;
                }
                // BindingList.Insert raises ListChanged, so anything bound to subList sees the new
                // entry at its sorted position.
                _processList.Insert(index, perfor);
            }
            return perfor;
        }
        #endregion

        /// <summary>
        /// 将界面的下拉选择模式转换成真正的统计字段
        /// </summary>
        public override SelectMode SelectMode
        {
            set
            {
                // Same mapping as the base class. It writes the fields directly, so unlike the
                // Select* setters below it does not pass the mode on to the processes in subList.
                _selectStandardScore = value == SelectMode.标准得分;
                _selectRatioScore = value == SelectMode.系数得分;
                _selectStandardPrice = value == SelectMode.标准价格;
                _selectRatioPrice = value == SelectMode.系数价格;
            }
        }

        /// <summary>
        /// 获取按照质检总和
        /// </summary>
        public override double TotalQualityCheckScore
        {
            get
            {
                // A category sums its processes' quality scores. The root sums each category's
                // TotalQualityCheckScore, which in turn sums that category's processes.
                if (_collectList == null)
                {
                    return _processList.Sum(process => process.TotalQualityCheckScore);
                }
                else return _collectList.Sum(process => process.TotalQualityCheckScore);
            }
        }

        /// <summary>
        /// 质检单位价
        /// </summary>
        public double QualitCheckUnitPrice { get; set; }

        /// <summary>
        /// 是否选中标准分统计
        /// </summary>
        public override bool SelectStandardScore
        {
            get
            {
                return _selectStandardScore;
            }
            set
            {
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                // The value is stored directly rather than through the reset-then-set pattern,
                // then copied to every process in subList. Each process setter clears that
                // process's other three flags, so after true every process counts only standard
                // score.
                _selectStandardScore = value;
                foreach (var process in _processList)
                {
                    process.SelectStandardScore = value;
                }
            }
        }

        /// <summary>
        /// 是否选中标准分统计，用于大类统计
        /// </summary>
        public bool SelectAllStandardScore
        {
            get
            {
                return _selectStandardScore;
            }
            set
            {
                // Changes only this node's own flags and leaves the processes in subList
                // untouched, unlike SelectStandardScore.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                if (value) _selectStandardScore = value;
            }
        }
        /// <summary>
        /// 获取指定模式下的总共标准分得分
        /// </summary>
        public override double TotalStandardScore
        {
            get
            {
                // Only processes whose SelectStandardScore flag is set contribute, so with none
                // selected the sum is 0.
                var all = from P in _processList
                          where P.SelectStandardScore
                          select P;

                return all.Sum(process => process.TotalStandardScore);
            }
        }

        /// <summary>
        /// 统计所有工序和大类的标准分的合计
        /// </summary>
        public double AllStandardScore
        {
            get
            {
                // This ignores the selection flags, unlike TotalStandardScore. For processes with
                // standard scores 5 (selected) and 3 (not selected), TotalStandardScore is 5 but
                // AllStandardScore is 8. The root sums each category's AllStandardScore.
                if (_collectList == null)
                {
                    return _processList.Sum(process => process.TotalStandardScore);
                }
                else return _collectList.Sum(process => process.AllStandardScore);
            }
        }

        /// <summary>
        /// 标准分单位价
        /// </summary>
        public double StandardUnitPrice { get; set; }

        /// <summary>
        /// 是否选中比率分统计
        /// </summary>
        public override bool SelectRatioScore
        {
            get
            {
                return _selectRatioScore;
            }
            set
            {
                _selectRatioPrice = false;
                // Stores the value and pushes it to every process, whose own setters clear their
                // other flags, mirroring SelectStandardScore.
                _selectRatioScore = value;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                foreach (var process in _processList)
                {
                    process.SelectRatioScore = value;
                }
            }
        }

        /// <summary>
        /// 是否选中比率分统计，用于大类统计
        /// </summary>
        public bool SelectAllRatioScore
        {
            get
            {
                return _selectRatioScore;
            }
            set
            {
                // Touches only this node's flags, and nothing is pushed down to subList.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                if (value) _selectRatioScore = value;
            }
        }
        /// <summary>
        /// 获取指定模式下的总共比率分得分
        /// </summary>
        public override double TotalRatioScore
        {
            get
            {
                // Sums TotalRatioScore over just the processes whose SelectRatioScore flag is set,
                // giving 0 when none is selected.
                var all = from P in _processList
                          where P.SelectRatioScore
                          select P;

                return all.Sum(process => process.TotalRatioScore);
            }
        }

        /// <summary>
        /// 统计所有工序和大类的比率分的合计
        /// </summary>
        public double AllRatioScore
        {
            get
            {
                // Sums every process's TotalRatioScore whatever its flags. On the root it sums
                // each category's AllRatioScore instead.
                if (_collectList == null)
                {
                    return _processList.Sum(process => process.TotalRatioScore);
                }
                else return _collectList.Sum(process => process.AllRatioScore);
            }
        }
        /// <summary>
        /// 比率分单位价
        /// </summary>
        public double RatioUnitPrice { get; set; }

        /// <summary>
        /// 是否选中标准价统计
        /// </summary>
        public override bool SelectStandardPrice
        {
            get
            {
                return _selectStandardPrice;
            }
            set
            {
                _selectRatioPrice = false;
                _selectRatioScore = false;
                // Stores the value and copies it to each process in subList, leaving only the
                // standard-price flag set on them when true.
                _selectStandardPrice = value;
                _selectStandardScore = false;
                foreach (var process in _processList)
                {
                    process.SelectStandardPrice = value;
                }
            }
        }

        /// <summary>
        /// 是否选中标准价统计，用于大类统计
        /// </summary>
        public bool SelectAllStandardPrice
        {
            get
            {
                return _selectStandardPrice;
            }
            set
            {
                // Exclusive reset on this node only, and the processes' flags are left unchanged.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                if (value) _selectStandardPrice = value;
            }
        }

        /// <summary>
        /// 获取指定模式下的总共标准价合计
        /// </summary>
        public override double TotalStandardPrice
        {
            get
            {
                // Only processes flagged SelectStandardPrice contribute their TotalStandardPrice.
                var all = from P in _processList
                          where P.SelectStandardPrice
                          select P;

                return all.Sum(process => process.TotalStandardPrice);
            }
        }

        /// <summary>
        /// 统计所有工序和大类的标准价的合计
        /// </summary>
        public double AllStandardPrice
        {
            get
            {
                // Flag-independent total: a category sums every process's TotalStandardPrice, and
                // the root sums each category's AllStandardPrice.
                if (_collectList == null)
                {
                    return _processList.Sum(process => process.TotalStandardPrice);
                }
                else return _collectList.Sum(process => process.AllStandardPrice);
            }
        }

        /// <summary>
        /// 标准法单位价
        /// </summary>
        public double StandardPriceRatio { get; set; }

        /// <summary>
        /// 是否选中比率价统计
        /// </summary>
        public override bool SelectRatioPrice
        {
            get
            {
                return _selectRatioPrice;
            }
            set
            {
                // Stores the value and copies it to each process in subList, whose setters clear
                // their other three flags.
                _selectRatioPrice = value;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                foreach (var process in _processList)
                {
                    process.SelectRatioPrice = value;
                }
            }
        }

        /// <summary>
        /// 是否选中比率价统计，用于大类统计
        /// </summary>
        public bool SelectAllRatioPrice
        {
            get
            {
                return _selectRatioPrice;
            }
            set
            {
                // Exclusive reset on this node only, with no propagation to subList.
                _selectRatioPrice = false;
                _selectRatioScore = false;
                _selectStandardPrice = false;
                _selectStandardScore = false;
                if (value) _selectRatioPrice = value;
            }
        }
        /// <summary>
        /// 获取指定模式下的总共比率价合计
        /// </summary>
        public override double TotalRatioPrice
        {
            get
            {
                // Only processes flagged SelectRatioPrice contribute their TotalRatioPrice, giving
                // 0 when none is selected.
                var all = from P in _processList
                          where P.SelectRatioPrice
                          select P;

                return all.Sum(process => process.TotalRatioPrice);
            }
        }

        /// <summary>
        /// 统计所有工序和大类的比率价的合计
        /// </summary>
        public double AllRatioPrice
        {
            get
            {
                // Flag-independent total: a category sums every process's TotalRatioPrice, and the
                // root sums each category's AllRatioPrice.
                if (_collectList == null)
                {
                    return _processList.Sum(process => process.TotalRatioPrice);
                }
                else return _collectList.Sum(process => process.AllRatioPrice);
            }
        }
        /// <summary>
        /// 比率法单位价
        /// </summary>
        public double RatioPriceRatio { get; set; }
    }
}
