/*
 * Exposes IikoSink as a fluent Serilog sink method, so logger setup can chain it like built-in
 * sinks.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Returns the parent configuration so further setup calls can chain.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
