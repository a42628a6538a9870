/*
 * Checks that Logger creates its file and appends lines in order, and that LogHead writes a
 * four-line banner with the start time to the minute.
 */
namespace Dorrinex.App.ReWe.ELRORIODirect.Tests
{
    using System;
    using System.IO;
    using Xunit;

    public class LoggerTests
    {
        private string FileName = Path.Combine(Directory.CreateTempSubdirectory().FullName, "export.log");

        [Fact]
        public void LogCreatesFileThenAppends()
        {
            Logger logger = new Logger(this.FileName);

            logger.Log("first");
            logger.Log("second");

            Assert.Equal(new string[] { "first", "second" }, File.ReadAllLines(this.FileName));
        }

        [Fact]
        public void LogHeadWritesBannerWithStartTime()
        {
            // The time is read before and after, so the test still passes if the minute changes
            // while the banner is written.
            DateTime before = DateTime.Now;
            new Logger(this.FileName).LogHead();
            DateTime after = DateTime.Now;

            string[] lines = File.ReadAllLines(this.FileName);
            string stars = "*********************************************************";
            // lines[1] is taken from the file itself here, because its text depends on the clock
            // and is checked separately below.
            Assert.Equal(new string[] { stars, lines[1], "", stars }, lines);
            Assert.Contains(lines[1], new string[] { "Beginn Export: " + before.ToString("dd.MM.yyyy HH:mm"), "Beginn Export: " + after.ToString("dd.MM.yyyy HH:mm") });
        }
    }
}
