/*
 * Builds a Serilog logger writing through the plug-in's sink, logs a start, a warning and an
 * error, then disposes it.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using Plugin.Extension;
using Serilog;

using var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Release:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Printer is slow to answer");
log.Error(new InvalidOperationException("printer offline"), "Receipt not printed");
