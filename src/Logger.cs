using log4net;

using System;

namespace Logging2
{
    /// <summary>
    /// Логер
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Логгер LogMaker
        /// </summary>
        public static ILog LogMaker { get { return _logMaker; } }
        /// <summary>
        /// Логгер ошибок
        /// </summary>
        private readonly static ILog _logMaker = LogManager.GetLogger("LogMaker");
        /// <summary>
        /// Записать в лог файл развернутое описание исключения
        /// </summary>
        public static void LogWerboseException(Exception ex)
        {
            // Checking IsErrorEnabled first skips both string.Format calls when error logging is
            // off, so nothing is built or written in that case.
            if (LogMaker.IsErrorEnabled)
            {
                // A null ex throws here.
                LogMaker.Error(string.Format("Exception occured at {0}.", ex.StackTrace), ex);
                // Only one level of InnerException is logged here; deeper causes appear only
                // through the exception object passed to Error.
                if (ex.InnerException != null)
                {
                    LogMaker.Error
                    (string.Format("Inner exception found. Occured at {0}", 
                        ex.InnerException.StackTrace), ex.InnerException);
                }
            }
        }



    }
}
