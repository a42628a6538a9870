/*
 * Checks that FillAlternativeYears builds both date strings from the second line's fields and
 * clears them when no usable line exists.
 */
namespace Dorrinex.App.ReWe.ELRORIODirect.Tests
{
    using System;
    using System.IO;
    using Xunit;

    public class ExportDetailsTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, giving each test its own temp folder.
        /// </summary>
        private string Folder = Directory.CreateTempSubdirectory().FullName;

        private string WriteClientData(string content)
        {
            string fileName = Path.Combine(this.Folder, Guid.NewGuid() + ".txt");
            // Null content writes nothing, so the returned path names a file that does not exist.
            if (content != null)
            {
                File.WriteAllText(fileName, content);
            }

            return fileName;
        }

        [Fact]
        public void FillAlternativeYearsReadsDayMonthYearFromSecondLine()
        {
            ExportDetails exportDetails = new ExportDetails();
            // Fields 12, 13 and 14 hold 1, 4 and 2023, expected back as 01042023 and 20230401 with
            // zero-padded day and month.
            exportDetails.FillAlternativeYears(this.WriteClientData("head\n0;1;2;3;4;5;6;7;8;9;10;11;1;4;2023;x\n"));

            Assert.Equal("01042023", exportDetails.AlternativeYearDMY);
            Assert.Equal("20230401", exportDetails.AlternativeYearYMD);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("head\n")]
        [InlineData("head\n0;1;2;3;4;5;6;7;8;9;10;11;1;4\n")]
        public void FillAlternativeYearsLeavesBothEmptyWithoutUsableLine(string content)
        {
            ExportDetails exportDetails = new ExportDetails();
            // Filling first from valid data proves that a later failing call clears the old values
            // rather than keeping them.
            exportDetails.FillAlternativeYears(this.WriteClientData("head\n0;1;2;3;4;5;6;7;8;9;10;11;1;4;2023\n"));
            string fileName = this.WriteClientData(content);

            exportDetails.FillAlternativeYears(fileName);

            Assert.Equal("", exportDetails.AlternativeYearDMY);
            Assert.Equal("", exportDetails.AlternativeYearYMD);
        }
    }
}
