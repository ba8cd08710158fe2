/*
 * Sends three Serilog events, one carrying an exception, through IikoSink to the plugin log; the
 * using disposes the logger at exit.
 */
#:project src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

using var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("Order {Id} closed", 42);
log.Warning("Printer {Name} is offline", "Kitchen");
log.Error(new InvalidOperationException("Drawer jammed"), "Payment failed");
