/*
 * Adds IikoSink to a Serilog sink configuration, so each logged event is rendered and sent to the
 * host's log.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
                  this LoggerSinkConfiguration loggerConfiguration,
                  IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed unchanged to the sink, which uses it to render
            // messages.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
