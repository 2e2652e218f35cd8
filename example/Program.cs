/*
 * Sends an information, a warning and an error with its exception through a Serilog logger that
 * writes only to IikoSink.
 */
using Plugin.Extension;
using Serilog;
using System;

var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("No open orders");
log.Error(new InvalidOperationException("printer offline"), "Receipt not printed");
