/*
 * Redirects standard output, where host log calls are printed, while a Verbose logger writes
 * through the sink, then compares the captured lines. One test checks the level and exception
 * mapping, the other that a given format provider renders values.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    private static string[] HostLog(Action<ILogger> write, IFormatProvider formatProvider = null)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Verbose lets Debug events through, and disposal ends logging before the output is
            // read.
            using (var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                write(log);
        }
        finally
        {
            // Restored in finally so a throwing write leaves no later test capturing output.
            Console.SetOut(console);
        }
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EachLevelReachesTheHostLevelThatEmitMapsItTo()
    {
        var lines = HostLog(log =>
        {
            log.Information("started");
            log.Error(new Exception("boom"), "failed");
            log.Error("failed plainly");
            log.Warning("slow");
            log.Warning(new Exception("disk low"), "slow");
            log.Debug("detail");
            log.Fatal(new Exception("heap gone"), "Shutting down");
        });

        // A Warning with an exception gives two lines, Debug arrives as WARN and Fatal as ERROR.
        Assert.Equal(new[] { "INFO started", "ERROR failed boom", "ERROR failed plainly", "WARN slow", "WARN slow", "System.Exception: disk low", "WARN detail", "ERROR Shutting down heap gone" }, lines);
    }

    [Fact]
    public void TheGivenFormatProviderRendersTheMessage()
    {
        var lines = HostLog(log => log.Information("total {Total}", 1.5m), new CultureInfo("de-DE"));

        // German culture writes 1.5 with a decimal comma.
        Assert.Equal(new[] { "INFO total 1,5" }, lines);
    }
}
