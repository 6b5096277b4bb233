/*
 * Wraps one NLog logger, created once for the class from NLog's configuration, behind static
 * methods that log at Info or Fatal level.
 */
using System;

using NLog;              // ログを使用する時は追加する
using NLog.Common;     // ログの内部処理を取る時は追加する

namespace netRadio
{
    public class LoggerClass
    {
        //ルールが記述された設定ファイルをもとにLoggerをインスタンス化する
        private static Logger Logger = LogManager.GetCurrentClassLogger();

        public static void NLogInfo(String message)
        {
            Logger.Info(message);
        }

        /// <summary>
        /// The value is appended after one space, so a null value leaves only the trailing space.
        /// </summary>
        public static void NLogInfo(String message,  object value)
        {
            Logger.Info(message + " " + value);
        }



        public static void NLogFatal(String message)
        {
            Logger.Fatal(message);
        }

    }
}
