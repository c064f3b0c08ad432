/*
 * Command-line entry point: prints the assembly version, requires exactly three arguments, then
 * passes the data directory, export directory and CSV script path, in that order, to a ManualBatch
 * and writes its error message to standard error when processing fails.
 */
using Valrovo.RipVent.Automation;
using System;
using System.Reflection;

namespace Valrovo.RipVent.BatchProcessor
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("RipVent.BatchProcessor (v" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + ')');
            // Any other argument count prints usage and exits without processing.
            if (args.Length != 3)
            {
                Console.WriteLine("usage: RipVent.BatchProcessor <data_dir> <export_dir> <csv_script>");
                Console.WriteLine("       <data_dir> is the root directory of the data files");
                Console.WriteLine("       <export_dir> is the directory where the exported files will be created");
                Console.WriteLine("       <csv_script> is the CSV script file that specifies which files to process");
                return;
            }

            var batch = new ManualBatch();
            // ErrorMessage is read only after Process returns false.
            if(!batch.Process(args[0], args[1], args[2]))
            {
                Console.Error.WriteLine(batch.ErrorMessage);
            }
        }
    }
}
