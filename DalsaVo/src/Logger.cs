using System;
using DalsaVo.Log;

namespace DalsaVo
{
    /// <summary>
    /// 日志：按天写入日志文件，写入失败时不抛出异常
    /// </summary>
    public static class Logger
    {
        public static void Info(string msg)
        {
            FileLogger.Write("INFO", msg);
        }

        public static void Exception(Exception ex)
        {
            FileLogger.Write("ERROR", ex == null ? "" : ex.ToString());
        }

        public static void Exception(string msg, Exception ex)
        {
            FileLogger.Write("ERROR", msg + Environment.NewLine + (ex == null ? "" : ex.ToString()));
        }
    }
}
