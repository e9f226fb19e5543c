using System;
using System.Threading;
using GalvaDor.Core;
using log4net;

namespace TorneDex.Database
{
    /// <summary>
    /// 工序缓冲：标准工序与工序分类在后台载入一次，之后在其表变更时重新载入。
    /// BeginLoadProcesses starts the background load (the program calls it after login); a
    /// collection read before any load loads it on the reading thread.
    /// </summary>
    public static class DbBuffer
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(DbBuffer));
        /// <summary>
        /// Tables whose change makes the buffered processes stale.
        /// </summary>
        private static readonly string[] ProcessTables =
        {
            "standard_process", "standard_process_sort", "standard_process_quantified_price"
        };

        private static readonly object _sync = new object();
        /// <summary>
        /// Volatile because the order form spins on ProcessLoading while a worker clears it.
        /// </summary>
        private static volatile bool _processLoading;
        private static bool _reloadRequested;
        private static bool _loaded;
        private static bool _watchingChanges;
        private static StandardProcessCollection _standardProcesses = new StandardProcessCollection();
        private static ProcessSortCollection _processSorts = new ProcessSortCollection();

        /// <summary>
        /// True while the processes are being loaded in the background.
        /// </summary>
        public static bool ProcessLoading
        {
            get { return _processLoading; }
        }

        /// <summary>
        /// 全部标准工序，按分类与工序顺序。Waits for a running load to finish.
        /// </summary>
        public static StandardProcessCollection StandardProcessCollection
        {
            get
            {
                ensureLoaded();
                return _standardProcesses;
            }
        }

        /// <summary>
        /// 全部工序分类，按顺序。Waits for a running load to finish.
        /// </summary>
        public static ProcessSortCollection ProcessSortCollection
        {
            get
            {
                ensureLoaded();
                return _processSorts;
            }
        }

        /// <summary>
        /// Starts loading the processes on a worker thread. A call made during a load makes that
        /// load run once more when it ends, so the buffer never misses a change.
        /// </summary>
        public static void BeginLoadProcesses()
        {
            lock (_sync)
            {
                watchChanges();
                if (_processLoading)
                {
                    _reloadRequested = true;
                    return;
                }
                _processLoading = true;
            }
            ThreadPool.QueueUserWorkItem(state => loadProcesses());
        }

        private static void ensureLoaded()
        {
            bool loadHere = false;
            lock (_sync)
            {
                watchChanges();
                while (_processLoading)
                {
                    Monitor.Wait(_sync);
                }
                if (!_loaded)
                {
                    _processLoading = true;
                    loadHere = true;
                }
            }
            if (loadHere)
            {
                loadProcesses();
            }
        }

        /// <summary>
        /// Runs with _processLoading set; clears it (and wakes waiting readers) when done.
        /// </summary>
        private static void loadProcesses()
        {
            while (true)
            {
                try
                {
                    EvmeZa db = DbManager.Database;
                    ProcessSortCollection sorts = db.LoadProcessSorts();
                    StandardProcessCollection processes = db.LoadStandardProcesses();
                    _processSorts = sorts;
                    _standardProcesses = processes;
                }
                catch (Exception ex)
                {
                    // The previous buffer stays in use; the next change or call tries again.
                    _log.Error("缓冲工序失败", ex);
                }

                lock (_sync)
                {
                    _loaded = true;
                    if (!_reloadRequested)
                    {
                        _processLoading = false;
                        Monitor.PulseAll(_sync);
                        return;
                    }
                    _reloadRequested = false;
                }
            }
        }

        /// <summary>
        /// Subscribes once to the database's change notices. Called under _sync.
        /// </summary>
        private static void watchChanges()
        {
            if (_watchingChanges)
                return;
            _watchingChanges = true;
            DbManager.Database.Changed += changes =>
            {
                if (changes != null && changes.ContainsAny(ProcessTables))
                {
                    BeginLoadProcesses();
                }
            };
        }
    }
}
