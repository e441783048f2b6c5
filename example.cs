/*
 * Builds a Debug-level Serilog logger that writes to IikoSink, then logs five events at different
 * levels, one with an exception.
 */
#:project src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
log.Information("{Name:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Order {Id} opened", 42);
log.Warning("Printer offline");
log.Error(new InvalidOperationException("Payment declined"), "Order {Id} not paid", 42);
log.Fatal("Shutting down");
