/*
 * Forwards Serilog events to the host API's plugin log. Each message is rendered with the sink's
 * format provider, and Serilog levels are mapped onto the host's Error, Info and Warn calls.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Only Error and Information map directly. Fatal, Warning, Debug and Verbose all fall
            // through to Warn, and an exception on a non-Error event is dropped.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level == LogEventLevel.Error)
                PluginContext.Log.Error(message);
            else if (logEvent.Level == LogEventLevel.Information)
                PluginContext.Log.Info(message);
            else
                PluginContext.Log.Warn(message);
        }
    }
}
