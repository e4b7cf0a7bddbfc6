/*
 * Checks that FileLogger creates the folder it is given, appends one line per Log call in order,
 * and that append: false replaces the file's contents.
 */
using System.IO;
using WaterDischargeDataManagement.Helper;
using Xunit;

namespace WaterDischargeDataManagement.Tests
{
    public class FileLoggerTests
    {
        [Fact]
        public void Log_WritesEachMessageAsLineInGivenFolder_AndAppendFalseStartsAfresh()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var logger = new FileLogger(folder, "Log");

            logger.Log("Fehler in der Zeile mit der ID 1!");
            logger.Log("  \"nameInd\" ist ungültig!");

            Assert.Equal(folder, Path.GetDirectoryName(logger.LoggerFilePath));
            Assert.Equal(new[] { "Fehler in der Zeile mit der ID 1!", "  \"nameInd\" ist ungültig!" }, File.ReadAllLines(logger.LoggerFilePath));

            logger.Log("neu", append: false);
            Assert.Equal(new[] { "neu" }, File.ReadAllLines(logger.LoggerFilePath));
            Directory.Delete(folder, true);
        }
    }
}
