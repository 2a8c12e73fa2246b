/*
 * Sends Serilog events through the plugin's sink to the host log, writes one event per level
 * shown, then flushes and closes the logger.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;
using System;

Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
Log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Terminal answers slowly");
Log.Error(new InvalidOperationException("Order not found"), "Order failed");
Log.CloseAndFlush();
