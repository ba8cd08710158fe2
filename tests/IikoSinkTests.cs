/*
 * Checks that IikoSink forwards each Serilog level to PluginContext.Log and formats values with
 * the supplied format provider. PluginContext.Log prints to the console here, so the test
 * redirects console output, logs one event per level, and compares the captured lines in order.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    [Fact]
    public void WritesEachLevelToPluginLogWithFormatProvider()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        using (var log = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(new CultureInfo("ru-RU")).CreateLogger())
        {
            log.Fatal(new Exception("halt"), "Fatal");
            log.Error(new Exception("boom"), "Failed {Value}", 1.5);
            log.Error("Error");
            log.Information("Info");
            log.Warning("Warn");
            log.Debug("Debug");
        }
        // Fatal is expected to appear as ERROR, and the ru-RU culture renders 1.5 as 1,5.
        Assert.Equal(
            new[] { "ERROR Fatal System.Exception: halt", "ERROR Failed 1,5 System.Exception: boom", "ERROR Error", "INFO Info", "WARN Warn", "DEBUG Debug" },
            output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
