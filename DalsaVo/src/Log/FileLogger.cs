using System;
using System.IO;

namespace DalsaVo.Log
{
    public static class FileLogger
    {
        /// <summary>
        /// 指定的日志目录，为空时使用ApplicationFilePath.logFilePath
        /// </summary>
        public static string specialFolder;

        static readonly object locker = new object();

        internal static void Write(string level, string msg)
        {
            try
            {
                string folder = string.IsNullOrWhiteSpace(specialFolder) ? ApplicationFilePath.logFilePath : specialFolder;
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                string line = string.Format("{0} [{1}] {2}{3}", DateTime.Now.ToString(CommonHandler.standerTime), level, msg, Environment.NewLine);
                lock (locker)
                {
                    File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log"), line);
                }
            }
            catch
            {
            }
        }
    }
}
