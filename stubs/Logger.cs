// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.Logger (Enterprise Library), which the
// package registry here does not serve. Only the member the program calls: Write(message, category),
// appending a line to DuneRemoteController.log beside the program.
using System;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        static readonly object sync = new object();

        static readonly string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DuneRemoteController.log");

        public static void Write(object message, string category)
        {
            lock (sync)
            {
                File.AppendAllText(fileName, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}: {2}{3}", DateTime.Now, category, message, Environment.NewLine));
            }
        }
    }
}
