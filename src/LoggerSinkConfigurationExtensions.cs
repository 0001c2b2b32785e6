/*
 * Adds a Serilog configuration extension that sends log events to the host plugin log through
 * IikoSink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// When formatProvider is left null, the sink renders each message with the current
        /// culture.
        /// </summary>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
            => loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
}
