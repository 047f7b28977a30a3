/*
 * Logging an exception that has an inner one joins both messages with a newline in Message and
 * writes them to exception.log in the application base directory.
 */
using System;
using System.IO;
using SOLRETOR.ERP.Business;
using Xunit;

public class ExceptionLoggerTests
{
    [Fact]
    public void Log_WritesEveryNestedMessage()
    {
        var logger = new ExceptionLogger();
        logger.Log(new InvalidOperationException("dış", new ArgumentException("iç")));

        Assert.Equal("dış" + Environment.NewLine + "iç", logger.Message);
        var log = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "exception.log");
        Assert.Contains("dış" + Environment.NewLine + "iç", log);
    }
}
