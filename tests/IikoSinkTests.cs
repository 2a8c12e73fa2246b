/*
 * Checks the sink's exact output by sending standard output to a string, logging through a verbose
 * logger and comparing the text, line breaks included.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void WritesEachLevelToTheHostLog()
        {
            var output = Capture(null, logger =>
            {
                logger.Information("Order {Number}", 7);
                logger.Error("Failed");
                logger.Error(new InvalidOperationException("broken"), "Crashed");
                logger.Fatal(new Exception("x"), "Stopped");
                logger.Warning("Slow");
                logger.Debug("Detail");
            });

            // Fatal is expected as ERROR and Debug as WARN. Each exception follows its line as its
            // ToString, with no stack trace because it was never thrown.
            Assert.Equal(string.Join(Environment.NewLine, "INFO Order 7", "ERROR Failed", "ERROR Crashed",
                "System.InvalidOperationException: broken", "ERROR Stopped", "System.Exception: x",
                "WARN Slow", "WARN Detail", ""), output);
        }

        [Fact]
        public void RendersWithTheFormatProvider()
        {
            var output = Capture(new CultureInfo("ru-RU"), logger =>
            {
                logger.Information("Total {Total}", 1.5m);
            });

            // ru-RU uses a comma as its decimal separator, so 1.5m renders as 1,5 only if the
            // provider reaches the sink.
            Assert.Equal("INFO Total 1,5" + Environment.NewLine, output);
        }

        private static string Capture(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Verbose lets Debug through. Disposing the logger before reading keeps every event in
            // the output.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            return output.ToString();
        }
    }
}
