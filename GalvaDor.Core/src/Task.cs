/*
 * Models a task that belongs to an order (its Parent) and holds an ordered collection of
 * processes. Price, BasePrice and the score totals are not stored: each read sums them over the
 * current processes. AddProcess and RemoveProcess keep sequence numbers normalized and wire or
 * unwire each process's TotalPriceChanged event. Any process price change, add or remove is passed
 * on to this task's OnPriceChanged subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalvaDor.Util;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Diagnostics;

namespace GalvaDor.Core
{
    [IdGeneration("task", "RW")]
    [DecoratedName("订单任务")]
    public class Task : CoreObject
    {
        public delegate void OnPriceChangedHandler();
       
        protected string _name = string.Empty;
        private string _handledBy = string.Empty;
        private string _currentProcess = string.Empty;
        private string _feature = string.Empty;
        /// <summary>
        /// State and Progress start with these fixed default strings, and the copy constructor
        /// copies them unchanged.
        /// </summary>
        private string _state = "进行";
        private string _progress = "等待";
        private string _machine = string.Empty;

        private readonly ProcessCollection _processes = new ProcessCollection();

        public Task()
        {

        }

        /// <summary>
        /// Each process is cloned and added through AddProcess, so the copy gets its own processes
        /// with this task as parent and the price event wired to it. Their sequences come from
        /// GetNewSequence, not the original's values.
        /// </summary>
        protected Task(Task other)
            : base(other)
        {
            this.Name = other.Name;
            this._machine = other._machine;
            this._feature = other._feature;
            this._state = other._state;
            this._progress = other._progress;
            this._handledBy = other._handledBy;

            foreach (var process in other._processes)
            {
                this.AddProcess(process.Clone() as Process);
            }
            this._currentProcess = other._currentProcess;
        }

        public override CoreObject Clone()
        {
            var newTask = new Task(this);
            return newTask;
        }
        [DecoratedName("名称")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DecoratedName("关联订单")]
        public Order Order
        {
            // Null when there is no parent or the parent is not an Order, so OrderId falls back to
            // an empty string.
            get { return this.Parent as Order; }
        }
        [DecoratedName("关联订单编号")]
        public string OrderId
        {
            get
            {
                if (this.Order == null)
                    return string.Empty;

                return this.Order.Id;
            }
        }
        [DecoratedName("负责人")]
        public string HandledBy
        {
            get { return _handledBy; }
            set { _handledBy = value; }
        }


        public string CurrentProcess
        {
            get { return this._currentProcess; }
            set { this._currentProcess = value; }
        }
        [DecoratedName("特征")]
        public string Feature
        {
            get { return _feature; }
            set { _feature = value; }
        }
        [DecoratedName("状态")]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        [DecoratedName("进度")]
        public string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        [DecoratedName("价格")]
        public Double Price
        {
            // Recomputed on every read and has no setter. Subscribers learn about changes only
            // through OnPriceChanged.
            get { return this._processes.Sum(it => it.TotalPrice); }

        }


        public event OnPriceChangedHandler OnPriceChanged;
        [DecoratedName("标准价格")]
        public Double BasePrice
        {
            get { return this._processes.Sum(it => it.BaseTotalPrice); }
        }
        [DecoratedName("机型")]
        public string Machine
        {
            get { return _machine; }
            set { _machine = value; }
        }
        [DecoratedName("生产积分")]
        public Double TotalWorkScore
        {
            get { return this._processes.Sum(it => it.TotalWorkScore); }

        }

        /// <summary>
        /// Example: a process with TotalWorkScore 30, Consume 10 and a workload of 4 for this
        /// worker adds 30 / 10 * 4 = 12. Processes with zero Consume are skipped, so there is no
        /// division by zero.
        /// </summary>
        public Double TotalWorkScoreByWorker(string workerId)
        {
            // Each process gives the worker the per-unit score times the worker's own workload.
            return this._processes.Where(it => it.Workloads.containsId(workerId) && !it.Consume.isZero())
                .Sum(it => it.TotalWorkScore / it.Consume * it.GetWorkloadOfWorker(workerId));
        }



        [DecoratedName("质检积分")]
        public Double TotalQualityCheckScore
        {
            get { return this._processes.Sum(it => it.TotalQualityCheckScore); }

        }

        /// <summary>
        /// the entire processes
        /// </summary>
        public ProcessCollection AllProcesses
        {
            // This is the live collection. Adding to it directly skips the sequence, parent and
            // event wiring that AddProcess does.
            get { return this._processes; }
        }


        public void AddProcess(Process process)
        {
            if (process == null)
                return;
            // The collection is normalized before asking GetNewSequence, and the new process takes
            // that value before it is added.
            this._processes.NormalizeSequences();
            process.Sequence = this._processes.GetNewSequence();

            this.RegisterProcessAdded(process);

            this._processes.Add(process);

            // The event is raised after the add so handlers that read Price see the new process.
            this.process_OnTotalPriceChanged();
        }

        /// <summary>
        /// Removing the handler before adding it leaves exactly one subscription even if this is
        /// called twice for the same process. Delegates with the same target and method compare
        /// equal, so a new delegate instance still removes the old one.
        /// </summary>
        public void RegisterProcessAdded(Process process)
        {
            if (process == null)
                return;

            process.Parent = this;
            process.OnTotalPriceChanged -= new Process.TotalPriceChangedHandler(process_OnTotalPriceChanged);
            process.OnTotalPriceChanged +=new Process.TotalPriceChangedHandler(process_OnTotalPriceChanged);
        }


        public void RemoveProcess(Process process)
        {
            // A process that does not belong to this task is ignored, and no event is raised.
            if (process == null||!this._processes.Contains(process))
                return;

            process.OnTotalPriceChanged -= new Process.TotalPriceChangedHandler(process_OnTotalPriceChanged);

            this._processes.Remove(process);

            this.process_OnTotalPriceChanged();

            // Renumbering after the removal closes the gap left in the sequences.
            this.AllProcesses.NormalizeSequences();//正序

        }

        public void RemoveAllProcesses()
        {
            // The loop walks a snapshot because RemoveProcess changes the collection. It raises
            // OnPriceChanged once per removed process.
            foreach (var process in this._processes.ToList())
            {
                this.RemoveProcess(process);
            }
            this._processes.Clear();
        }

        /// <summary>
        /// Passes process price changes on to task subscribers and does nothing when there are
        /// none.
        /// </summary>
        private void process_OnTotalPriceChanged()
        {
            if (this.OnPriceChanged != null)
                this.OnPriceChanged();

        }

        public override string ToString()
        {
            // Returns Name, which is empty for a new task.
            return this.Name;
        }
    }
}
