/*
 * Each test installs this class as PluginContext.Log, so every message the sink forwards is
 * recorded in _calls as level-prefixed text, and the test then compares that list.
 */
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

// Plays the host: records each call that reaches PluginContext.Log.
public class IikoSinkTests : ILog
{
    private readonly List<string> _calls = new();
    void ILog.Info(string message) => _calls.Add("Info " + message);
    void ILog.Warn(string message) => _calls.Add("Warn " + message);
    void ILog.Error(string message) => _calls.Add("Error " + message);
    void ILog.Error(string message, Exception exception) => _calls.Add("Error " + message + " " + exception.Message);

    private ILogger Logger(IFormatProvider formatProvider = null)
    {
        PluginContext.Log = this;
        // The Verbose minimum lets Verbose and Debug events reach the sink, which Serilog's
        // default Information minimum would drop.
        return new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger();
    }

    [Fact]
    public void EachLevelReachesItsHostMethod()
    {
        var log = Logger();
        log.Verbose("v");
        log.Debug("d");
        log.Information("i");
        log.Warning("w");
        log.Error(new InvalidOperationException("boom"), "e1");
        log.Error("e2");
        log.Fatal(new InvalidOperationException("crash"), "f");
        // Verbose and Debug arrive as Warn and Fatal as Error, and an event with an exception
        // takes the two-argument Error.
        Assert.Equal(new[] { "Warn v", "Warn d", "Info i", "Warn w", "Error e1 boom", "Error e2", "Error f crash" }, _calls);
    }

    [Fact]
    public void FormatProviderRendersInItsCulture()
    {
        Logger(new CultureInfo("de-DE")).Information("{Value}", 1.5);
        // German culture writes 1.5 as "1,5", so this output shows the provider was used for
        // rendering.
        Assert.Equal(new[] { "Info 1,5" }, _calls);
    }
}
