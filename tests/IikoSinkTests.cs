/*
 * Tests how Serilog events reach the host log. Each test sets this class as PluginContext.Log, so
 * every call the sink makes is recorded as a string. Each write builds a fresh Verbose-level
 * logger with the de-DE culture. The tests then compare the recorded calls in order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests : ILog
    {
        /// <summary>
        /// Recorded in call order, so assertions also check how many calls were made.
        /// </summary>
        private readonly List<string> _calls = new List<string>();

        public IikoSinkTests()
        {
            // xUnit creates a new instance for each test, so the static log is reassigned and the
            // list starts empty.
            PluginContext.Log = this;
        }

        void ILog.Info(string message) => _calls.Add("Info " + message);
        void ILog.Warn(string message) => _calls.Add("Warn " + message);
        void ILog.Error(string message) => _calls.Add("Error " + message);
        /// <summary>
        /// Only the exception's message is kept, so exception "x" with message "m" records "Error m
        /// x".
        /// </summary>
        void ILog.Error(string message, Exception exception) => _calls.Add("Error " + message + " " + exception.Message);

        private static void Write(LogEventLevel level, Exception exception, string template, params object[] values)
        {
            // The Verbose minimum lets every level reach the sink. With de-DE the decimal
            // separator is a comma.
            new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")).CreateLogger()
                .Write(level, exception, template, values);
        }

        [Theory]
        [InlineData(LogEventLevel.Verbose, "Warn m", "Warn m")]
        [InlineData(LogEventLevel.Debug, "Warn m", "Warn m")]
        [InlineData(LogEventLevel.Information, "Info m", "Info m")]
        [InlineData(LogEventLevel.Warning, "Warn m", "Warn m")]
        [InlineData(LogEventLevel.Error, "Error m x", "Error m")]
        [InlineData(LogEventLevel.Fatal, "Warn m", "Warn m")]
        public void EachEventMakesOneCallAtItsLevel(LogEventLevel level, string withException, string without)
        {
            // The exception text appears only for Error. Verbose, Debug and Fatal are expected as
            // Warn calls.
            Write(level, new Exception("x"), "m");
            Write(level, null, "m");
            Assert.Equal(new[] { withException, without }, _calls);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            // 1.5m must render as "1,5", which shows the sink formats with the culture it was
            // given.
            Write(LogEventLevel.Information, null, "{Total}", 1.5m);
            Assert.Equal(new[] { "Info 1,5" }, _calls);
        }
    }
}
