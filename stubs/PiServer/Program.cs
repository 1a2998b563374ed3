// Stands in for the PI server: starts the REST API stand-in at http://127.0.0.1:<port>/api with the inventory
// of inventory.json.
using System;
using System.IO;
using System.Threading;

namespace PiServer
{
   public static class Program
   {
      /// <summary>The port used when no --port is given.</summary>
      public const int DefaultPort = 8446;

      /// <summary>The data file (stubs/PiServer/inventory.json) as copied beside the program.</summary>
      public const string DataFileName = "PiServer.inventory.json";

      public static int Main(string[] args)
      {
         int port = DefaultPort;
         string dataFile = Path.Combine(AppContext.BaseDirectory, DataFileName);
         for (int i = 0; i < args.Length; i++)
         {
            if (args[i] == "--port" && i + 1 < args.Length)
            {
               port = int.Parse(args[++i]);
            }
            else if (args[i] == "--data" && i + 1 < args.Length)
            {
               dataFile = args[++i];
            }
            else
            {
               Console.Error.WriteLine("usage: PiServer [--port N] [--data inventory.json]");
               return 2;
            }
         }

         var server = new PiApiServer(Inventory.Load(dataFile)) { Log = Console.WriteLine };
         server.Start(port);
         Console.WriteLine("PI server stand-in at {0}api/ (Ctrl+C stops it)", server.Url);
         var stop = new ManualResetEventSlim();
         Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
         stop.Wait();
         server.Stop();
         return 0;
      }
   }
}
