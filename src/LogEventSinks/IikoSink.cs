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
            // The host's info and warning calls take no exception, so it is written after the message.
            var details = logEvent.Exception == null ? message : message + Environment.NewLine + logEvent.Exception;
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
                Resto.Front.Api.PluginContext.Log.Info(details);
            }
            else
            {
                Resto.Front.Api.PluginContext.Log.Warn(details);
            }
        }
    }
}
