/*
 * Sends three sample events through a Serilog logger that writes only to IikoSink.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
// The :l format renders the strings without quotes.
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Error(new InvalidOperationException("no connection"), "Sync of {Count} orders failed", 3);
log.Debug("Retry in {Seconds} s", 1.5);
