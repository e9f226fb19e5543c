/*
 * Represents a person's share of work on a part, plus a BindingList of such shares that can be
 * written to and read back from a line-based text form. Each line holds name, value and id
 * separated by commas. FromString parses that form, and clone copies a collection by writing it
 * out and parsing it again, so only entries that survive parsing are kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    /// <summary>
    /// 部件分配工作量信息
    /// </summary>
    public class Workload
    {
        [DecoratedName("责任人ID")]
        public string Id { get; set; }

        [DecoratedName("责任人姓名")]
        public string Name { get; set; }

        [DecoratedName("工作量")]
        public double Value { get; set; }

        #region Method Override

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }

            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            var other = (Workload)obj;

            // Only Id decides equality; two entries with the same Id but different names or values
            // are equal.
            return Equals(other.Id, Id);
        }

        public override int GetHashCode()
        {
            if (string.IsNullOrEmpty(Id))
            {
                return __random.Next();
            }

            return Id.GetHashCode();
        }

        private static readonly Random __random = new Random();

        #endregion
    }

    public class WorkloadCollection : BindingList<Workload>
    {
        /// <summary>
        /// 构建工作量信息描述
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var workload in this)
            {
                // Example: Name "W", Value 2.5 and Id "E1" become the line "W,2.5,E1".
                sb.Append(string.Format("{0},{1},{2}\n", workload.Name, workload.Value, workload.Id));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 用于显示
        /// </summary>
        /// <returns></returns>
        public string ShowString()
        {
            var sb = new StringBuilder();
            foreach (var workload in this)
            {
                // The display form has no Id, so FromString drops its lines.
                sb.Append(string.Format("{0}, {1} \n", workload.Name, workload.Value));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 通过描述获取工作量信息（相当于引入了一个持久化格式）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static WorkloadCollection FromString(string value)
        {
            var retValue = new WorkloadCollection();
            String[] rows = value.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var row in rows)
            {
                // Empty cells are removed, so a row with an empty Id or Name, or a name containing
                // a comma, does not have exactly three cells and is skipped.
                var cells = row.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (cells.Count() == 3)
                {
                    var Id = cells[2];
                    var Name = cells[0];
                    double Value;
                    try
                    {
                        Value = Convert.ToDouble(cells[1]);
                    }
                    catch
                    {
                        Value = 0.0;
                    }
                    // Keeps only rows with a name and a value greater than zero, so zero or
                    // negative workloads vanish in the round trip.
                    if (!string.IsNullOrEmpty(Name) && Value.isGreaterThan(0))
                    {
                        retValue.Add(new Workload { Id = Id, Name = Name, Value = Value });
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public WorkloadCollection clone()
        {
            // Copies by a text round trip, so entries with an empty Id, a non-positive Value or a
            // comma in Name are left out of the copy.
            return WorkloadCollection.FromString(this.ToString());
        }

        public bool containsId(String Id)
        {
            return this.Any(workload => workload.Id == Id);
        }

        public bool containsValue(double value)
        {
            return this.Any(workload => workload.Value.isEqualTo(value));
        }

        public IList<String> names()
        {
            return this.Select(workload => workload.Name).ToList<String>();
        }

        public IList<double> values()
        {
            return this.Select(workload => workload.Value).ToList<double>();
        }

        /// <summary>
        /// 根据id查找
        /// </summary>
        /// <param name="workerId"></param>
        /// <returns></returns>
        public Workload byId(String workerId)
        {
            // Compares Ids with ==, so passing null finds an entry whose Id is null.
            return this.FirstOrDefault(workload => workload.Id == workerId);
        }
    }
}
