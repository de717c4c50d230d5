// Stand-in for a network 3D printer: the command-line start of PrinterStandIn.
// Usage: mono PrinterStandIn.exe [name] [type] [folder] [status]
// It announces itself every 2 seconds until stopped.
using System;
using System.IO;
using System.Threading;

namespace PrinterStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            PrinterStandIn printer = new PrinterStandIn(args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "printer-standin"));
            if (args.Length > 0) printer.Name = args[0];
            if (args.Length > 1) printer.Type = args[1];
            if (args.Length > 3) printer.Status = args[3];
            printer.Log = Console.Out;
            printer.Start();
            Console.WriteLine("Printer stand-in '" + printer.Name + "' (" + printer.Type + ") at ws://" + printer.Address + ":8001/ws_api, files in " + printer.Folder);
            while (true)
            {
                printer.Announce();
                Thread.Sleep(2000);
            }
        }
    }
}
