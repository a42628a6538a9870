/*
 * Defines data holders for commands to run and for export settings, plus a logger that appends
 * lines to a file. ExportDetails derives two compact date strings from one semicolon-separated
 * line of a file. Logger opens and closes its file on each message.
 */
namespace Dorrinex.App.ReWe.ELRORIODirect
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public class ExecuteCommands
    {
        public string Arguments { get; set; }
        public string FileName { get; set; }
        public IEnumerable<ExecuteCommand> Commands { get; set; }
    }

    public class ExecuteCommand
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Arguments { get; set; }
        public string FileName { get; set; }
    }

    public class ExportDetails
    {
        public int Consultant { get; set; }
        public int Client { get; set; }
        public int Year { get; set; }

        public string AlternativeYearDMY { get; set; }
        public string AlternativeYearYMD { get; set; }

        public void FillAlternativeYears(string mandantenDatenFileName)
        {
            // Cleared first so that every early return leaves empty strings instead of values from
            // an earlier call.
            AlternativeYearDMY = "";
            AlternativeYearYMD = "";

            if (!Static.FileExist(mandantenDatenFileName))
            {
                return;
            }

            using (Stream stream = File.OpenRead(mandantenDatenFileName))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    while (!reader.EndOfStream)
                    {
                        // Discards the first line, so only the second line is parsed; every path
                        // returns, so the loop body runs at most once.
                        reader.ReadLine();
                        string line = reader.ReadLine();

                        // A file with just one line ends here, because the second read yields
                        // null.
                        if (string.IsNullOrEmpty(line))
                        {
                            return;
                        }

                        string[] split = line.Split(';');
                        // Index 14 is used below, so at least 15 fields are required.
                        if (split.Length <= 14)
                        {
                            return;
                        }

                        int day = Static.ToInt(split[12]);
                        int month = Static.ToInt(split[13]);
                        int year = Static.ToInt(split[14]);

                        // The "00" format pads to at least two digits but never truncates, so day
                        // 5, month 3, year 2024 give "05032024" here and "20240305" below.
                        this.AlternativeYearDMY = $"{day:00}{month:00}{year:00}";
                        this.AlternativeYearYMD = $"{year:00}{month:00}{day:00}";
                        return;
                    }
                }
            }
        }
    }

    public class Logger
    {
        private string FileName { get; set; }

        public Logger(string fileName)
        {
            this.FileName = fileName;
        }

        public void LogHead()
        {
            // Writes a timestamped banner between two star rows, with a blank line after the
            // timestamp.
            this.Log("*********************************************************");
            // The "\n" adds an empty line after the date.
            this.Log(string.Format("Beginn Export: {0}\n", DateTime.Now.ToString("dd.MM.yyyy HH:mm")));
            this.Log("*********************************************************");
        }

        public void Log(string value)
        {
            // Each call adds one line ending in a newline, whether the file already exists or is
            // created here.
            if(Static.FileExist(this.FileName))
            {
                using(System.IO.TextWriter file = System.IO.File.AppendText(this.FileName))
                {
                    file.WriteLine(value);
                }
            }
            else
            {
                System.IO.File.AppendAllText(this.FileName, value + Environment.NewLine);
            }
        }
    }
}
