/*
 * Checks that once ExceptionLogger is configured, LogError writes "class -> method() : message"
 * into PDFWatermarkRemover.log in the application base folder.
 */
using System;
using System.IO;
using SelriVel.PDF.Tools.Common;
using Xunit;

namespace SelriVel.PDF.Tools.Tests
{
    public class ExceptionLoggerTests
    {
        [Fact]
        public void LogErrorWritesClassMethodAndMessageToTheConfiguredFile()
        {
            // The GUID makes the message unique, so a line left in the log by an earlier run
            // cannot satisfy the assertion.
            string strMessage = "failure " + Guid.NewGuid();
            ExceptionLogger.ConfigureLogFile();

            ExceptionLogger.LogError("SomeClass", "SomeMethod", new Exception(strMessage));

            string strLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDFWatermarkRemover.log");
            // FileShare.ReadWrite allows the read even while another handle still has the log open
            // for writing.
            using (StreamReader objReader = new StreamReader(new FileStream(strLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Assert.Contains("SomeClass -> SomeMethod() : " + strMessage, objReader.ReadToEnd());
            }
        }
    }
}
