/*
 * Adds a sink-configuration extension so a Serilog setup can register the plugin-log sink with an
 * optional format provider.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null provider is passed on unchanged for message rendering.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
