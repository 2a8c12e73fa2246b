/*
 * Adds an IikoSink extension to Serilog sink configuration, which registers an IikoSink so logger
 * setup can send events to the front API log.
 */
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using System;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // With Verbose as the minimum level and no level switch, the sink accepts every event,
            // so any filtering is left to the logger's own minimum level.
            return loggerConfiguration.Sink(new IikoSink(formatProvider), LogEventLevel.Verbose, null);
        }
    }
}
