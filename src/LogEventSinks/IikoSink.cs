/*
 * Forwards each Serilog event to the iiko plugin log, rendering its message with the stored format
 * provider and mapping Serilog levels onto Error, Info, Debug or Warn.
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
            // Error and Fatal events keep their exception; without one, only the message is
            // logged.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Verbose and Debug both fall below Information, so both go to Debug.
            if (logEvent.Level < LogEventLevel.Information)
            {
                PluginContext.Log.Debug(message);
                return;
            }

            // Only Warning reaches this point, since every other level returned above.
            PluginContext.Log.Warn(message);
        }
    }
}
