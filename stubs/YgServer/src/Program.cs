// Replaces the start of the program's application server (not in the tree): a console program that
// runs until Ctrl+C, SIGTERM or the end of a redirected standard input.
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace YgServer
{
    /// <summary>
    /// Main loads the settings and exits with 2 if that fails, builds the database object and the
    /// server, and exits with 1 if the server cannot start listening. It then blocks on
    /// StopRequested, which signal and standard-input watcher threads set through RequestStop; the
    /// compare-exchange keeps only the first reason, so later requests change nothing. Main passes
    /// that reason to server.Stop and returns 0.
    /// </summary>
    public static class Program
    {
        private static readonly ManualResetEvent StopRequested = new ManualResetEvent(false);
        private static string _stopReason;

        public static int Main(string[] args)
        {
            ServerConfig config;
            try
            {
                config = ServerConfig.Load(AppDomain.CurrentDomain.BaseDirectory);
            }
            catch (Exception ex)
            {
                Log.Write("settings: {0}", ex.Message);
                return 2;
            }
            Log.Write("settings {0}: bind {1}, port {2}, database {3}/{4}, attachment folder {5}",
                config.Path, config.Bind, config.Port, config.DbHost, ServerConfig.DbName, config.AttachFolder);

            var db = new TorneDex.EvmeZa(config.DbHost, ServerConfig.DbUser, ServerConfig.DbPassword, ServerConfig.DbName);
            var server = new AppServer(config, db);
            try
            {
                server.Start();
            }
            catch (Exception ex)
            {
                Log.Write("cannot listen on {0}:{1}: {2}", config.Bind, config.Port, ex.Message);
                return 1;
            }

            WatchSignals();
            WatchStandardInput();
            StopRequested.WaitOne();
            server.Stop(_stopReason);
            Log.Write("stopped");
            return 0;
        }

        private static void RequestStop(string reason)
        {
            if (Interlocked.CompareExchange(ref _stopReason, reason, null) == null)
                StopRequested.Set();
        }

        /// <summary>
        /// SIGINT and SIGTERM through Mono.Posix's UnixSignal under Mono (looked up at run time, so
        /// the build needs no Mono assembly); Ctrl+C through Console.CancelKeyPress elsewhere.
        /// </summary>
        private static void WatchSignals()
        {
            try
            {
                Assembly posix = Assembly.Load("Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
                Type signalType = posix.GetType("Mono.Unix.UnixSignal", true);
                Type signum = posix.GetType("Mono.Unix.Native.Signum", true);
                string[] names = { "SIGINT", "SIGTERM" };
                Array signals = Array.CreateInstance(signalType, names.Length);
                for (int i = 0; i < names.Length; i++)
                    signals.SetValue(Activator.CreateInstance(signalType, Enum.Parse(signum, names[i])), i);
                MethodInfo waitAny = signalType.GetMethod("WaitAny", new[] { signals.GetType() });
                new Thread(() =>
                {
                    int index = (int)waitAny.Invoke(null, new object[] { signals });
                    RequestStop(index >= 0 && index < names.Length ? names[index] : "signal");
                }) { IsBackground = true, Name = "signals" }.Start();
                return;
            }
            catch (Exception)
            {
                // not Mono: Ctrl+C below
            }
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                RequestStop("Ctrl+C");
            };
        }

        /// <summary>
        /// A redirected standard input that closes (or says "stop", "quit" or "exit") stops the server.
        /// A terminal is not read (Ctrl+C is there), nor an input that is empty from the start
        /// (for example /dev/null when run in the background).
        /// </summary>
        private static void WatchStandardInput()
        {
            bool redirected;
            try
            {
                redirected = Console.IsInputRedirected;
            }
            catch (Exception)
            {
                return;
            }
            if (!redirected)
                return;
            new Thread(() =>
            {
                try
                {
                    using (var reader = new StreamReader(Console.OpenStandardInput()))
                    {
                        bool anyInput = false;
                        DateTime started = DateTime.Now;
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            anyInput = true;
                            string command = line.Trim().ToLowerInvariant();
                            if (command == "stop" || command == "quit" || command == "exit")
                            {
                                RequestStop("'" + command + "' on standard input");
                                return;
                            }
                        }
                        if (!anyInput && (DateTime.Now - started).TotalMilliseconds < 500)
                        {
                            Log.Write("standard input is empty; stop with Ctrl+C or SIGTERM");
                            return;
                        }
                        RequestStop("standard input closed");
                    }
                }
                catch (Exception ex)
                {
                    Log.Write("standard input not watched: {0}", ex.Message);
                }
            }) { IsBackground = true, Name = "stdin" }.Start();
        }
    }
}
