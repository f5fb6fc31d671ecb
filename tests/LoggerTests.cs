/*
 * Checks that Logger.LogWerboseException records an exception and then its inner exception as
 * separate Error events under the logger named LogMaker, using an in-memory appender to capture
 * them.
 */
using log4net.Appender;
using log4net.Config;
using log4net.Core;

using System;
using Xunit;

namespace Logging2.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void LogWerboseExceptionLogsExceptionThenInnerException()
        {
            var appender = new MemoryAppender();
            BasicConfigurator.Configure(appender);
            var inner = new Exception("inner");
            var outer = new Exception("outer", inner);
            Logger.LogWerboseException(outer);
            Logger.LogWerboseException(inner);
            var logged = appender.GetEvents();
            // The outer exception yields outer then inner, and logging inner alone adds one more
            // event, giving three.
            Assert.Equal(new[] { outer, inner, inner }, Array.ConvertAll(logged, e => e.ExceptionObject));
            Assert.All(logged, e => Assert.Equal(Level.Error, e.Level));
            Assert.All(logged, e => Assert.Equal("LogMaker", e.LoggerName));
        }
    }
}
