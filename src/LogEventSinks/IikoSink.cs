using Serilog.Core;
using Serilog.Events;
using System;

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
            // Error and Fatal reach the host's error level; Verbose, Debug and Warning fall to the
            // final branch and are logged as warnings.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                // Passes the exception separately so the host log keeps it alongside the rendered
                // message.
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
            }
            else
            {
                Resto.Front.Api.PluginContext.Log.Warn(message);
            }
        }
    }
}
