using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;
        public IikoSink(IFormatProvider formatProvider) => _formatProvider = formatProvider;

        public void Emit(LogEvent logEvent)
        {
            // The message template is rendered here, so the host log receives plain text without
            // structured properties.
            var message = logEvent.RenderMessage(_formatProvider ?? System.Globalization.CultureInfo.CurrentCulture);
            // Only Error and Fatal events pass their exception to the host log. Every level other than
            // Error, Fatal and Information, including Verbose and Debug, is logged as Warn.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                Resto.Front.Api.PluginContext.Log.Error(message);
            else if (logEvent.Level == LogEventLevel.Information)
                Resto.Front.Api.PluginContext.Log.Info(message);
            else
                Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
