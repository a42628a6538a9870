/*
 * Writes the log banner, fills both alternative year strings from the client data file, then
 * prints each labelled value to the console and appends it to the log, in that order, so the
 * banner heads the log.
 */
namespace Dorrinex.App.ReWe.ELRORIODirect.Example
{
    using System;

    public class Program
    {
        // Arguments: the client data file, then the log file.
        public static void Main(string[] args)
        {
            Logger logger = new Logger(args[1]);
            logger.LogHead();

            ExportDetails exportDetails = new ExportDetails();
            exportDetails.FillAlternativeYears(args[0]);

            foreach (string line in new string[] { "AlternativeYearDMY: " + exportDetails.AlternativeYearDMY, "AlternativeYearYMD: " + exportDetails.AlternativeYearYMD })
            {
                Console.WriteLine(line);
                logger.Log(line);
            }
        }
    }
}
