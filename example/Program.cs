/*
 * Sends log4net output to example.log, logs a start message, then passes a wrapped parse failure
 * to Logger.LogWerboseException.
 */
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

using System;
using System.IO;

namespace Logging2.Example
{
    static class Program
    {
        static void Main()
        {
            var appender = new FileAppender { File = Path.GetFullPath("example.log"), Layout = new SimpleLayout() };
            // Opens the file with the properties above before log4net is configured.
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);
            Logger.LogMaker.Info("Example started.");
            try
            {
                // Parsing "x" always throws, so the logged exception carries an inner one.
                try { int.Parse("x"); }
                catch (FormatException ex) { throw new InvalidOperationException("Parse failed.", ex); }
            }
            catch (Exception ex)
            {
                Logger.LogWerboseException(ex);
            }
        }
    }
}
