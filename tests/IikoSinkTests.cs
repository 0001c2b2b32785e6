/*
 * Checks what the host log receives through IikoSink. Each test captures console output while
 * logging through a Serilog logger set to verbose, covering how levels map and which culture
 * formats numbers.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
    // The lines that the host log (the stand-in writes to the console) receives while log runs.
    private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> log)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            log(logger);
        // Empty entries are dropped, so a trailing newline adds no element.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EachLevelReachesTheHostLogAsTheSinkSays()
    {
        var exception = new InvalidOperationException("boom");
        var lines = HostLog(null, log =>
        {
            log.Information("info");
            log.Error(exception, "failed");
            log.Error("failed");
            // Warning, Debug and Verbose all come out as WARN without the exception, while Fatal
            // maps to ERROR with the exception appended.
            foreach (var level in new[] { LogEventLevel.Warning, LogEventLevel.Debug, LogEventLevel.Verbose, LogEventLevel.Fatal })
                log.Write(level, exception, "{Level}", level);
        });
        Assert.Equal(new[] { "INFO info", "ERROR failed " + exception, "ERROR failed",
            "WARN Warning", "WARN Debug", "WARN Verbose", "ERROR Fatal " + exception }, lines);
    }

    [Fact]
    public void RendersWithTheGivenProviderElseTheCurrentCulture()
    {
        var current = CultureInfo.CurrentCulture;
        // Under fr-FR, 0.5 renders as 0,5, so the two results differ only when the given provider
        // is honoured.
        CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
        try
        {
            Assert.Equal(new[] { "INFO 0.5" }, HostLog(CultureInfo.InvariantCulture, log => log.Information("{V}", 0.5)));
            Assert.Equal(new[] { "INFO 0,5" }, HostLog(null, log => log.Information("{V}", 0.5)));
        }
        finally
        {
            CultureInfo.CurrentCulture = current;
        }
    }
}
