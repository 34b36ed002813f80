/*
 * Verifies that the generic logger writes each call as one standard-error line: level, type name
 * and message, with an error's exception type and message after its text.
 */
using System;
using System.IO;
using ScpServerTray;
using Xunit;

public class LoggerTests
{
    [Fact]
    public void LoggerWrapWritesTheTypeTheMessageAndTheException()
    {
        TextWriter previous = Console.Error;
        StringWriter output = new StringWriter();
        Console.SetError(output);
        try
        {
            LoggerWrap<LoggerTests> logger = new LoggerWrap<LoggerTests>();
            logger.Info("started");
            logger.Error("failed", new InvalidOperationException("boom"));
        }
        finally
        {
            Console.SetError(previous);
        }

        // TrimEnd drops the final newline so the split gives exactly one entry per logged call.
        string[] lines = output.ToString().TrimEnd().Split('\n');
        Assert.Equal(2, lines.Length);
        Assert.Matches("INFO LoggerTests: started", lines[0]);
        Assert.Matches("ERROR LoggerTests: failed .*InvalidOperationException: boom", lines[1]);
    }
}
