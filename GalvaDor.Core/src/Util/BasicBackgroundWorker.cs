/*
 * Runs work on the thread pool, then a completion action, and logs failures instead of letting
 * them escape.
 */
using System;
using System.Threading.Tasks;
using log4net;

namespace GalvaDor.Util
{
    public static class BasicBackgroundWorker
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(BasicBackgroundWorker));

        /// <summary>
        /// 在线程池中执行 work，结束后（work 出错也一样）在同一后台线程调用 done。
        /// done 若要操作界面须自行 Invoke 到界面线程。work 的异常记入日志。
        /// </summary>
        public static void perform(Action work, Action done)
        {
            // The task is neither returned nor awaited, so callers learn of completion only
            // through done. Either action may be null.
            Task.Run(() =>
            {
                try
                {
                    if (work != null)
                        work();
                }
                catch (Exception ex)
                {
                    // A failing work is only logged and done still runs, so done cannot tell
                    // whether work succeeded.
                    _log.Error("后台任务失败", ex);
                }
                try
                {
                    if (done != null)
                        done();
                }
                catch (Exception ex)
                {
                    _log.Error("后台任务的完成处理失败", ex);
                }
            });
        }
    }
}
