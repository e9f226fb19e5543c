// Replaces the log of the program's application server (not in the tree): one line per event on the console.
using System;
using System.Globalization;

namespace YgServer
{
    public static class Log
    {
        private static readonly object Gate = new object();

        public static void Write(string format, params object[] args)
        {
            string text = args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
            lock (Gate)
            {
                Console.Out.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + text);
                Console.Out.Flush();
            }
        }
    }
}
