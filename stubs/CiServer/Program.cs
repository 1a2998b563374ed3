// Stands in for the cloud (CI) server: starts the REST API stand-in at /api on 127.0.0.1 (HTTPS with a
// self-signed certificate; --http for plain HTTP) with the inventory of inventory.json.
using System;
using System.IO;
using System.Threading;

namespace CiServer
{
   public static class Program
   {
      /// <summary>The port used when no --port is given.</summary>
      public const int DefaultPort = 8443;

      /// <summary>The data file (stubs/CiServer/inventory.json) as copied beside the program.</summary>
      public const string DataFileName = "CiServer.inventory.json";

      public static int Main(string[] args)
      {
         int port = DefaultPort;
         bool https = true;
         string dataFile = Path.Combine(AppContext.BaseDirectory, DataFileName);
         for (int i = 0; i < args.Length; i++)
         {
            if (args[i] == "--port" && i + 1 < args.Length)
            {
               port = int.Parse(args[++i]);
            }
            else if (args[i] == "--http")
            {
               https = false;
            }
            else if (args[i] == "--data" && i + 1 < args.Length)
            {
               dataFile = args[++i];
            }
            else
            {
               Console.Error.WriteLine("usage: CiServer [--port N] [--http] [--data inventory.json]");
               return 2;
            }
         }

         var server = new CloudApiServer(Inventory.Load(dataFile), https) { Log = Console.WriteLine };
         server.Start(port);
         Console.WriteLine("Cloud API stand-in at {0}://127.0.0.1:{1}/api/ (Ctrl+C stops it)", https ? "https" : "http", port);
         var stop = new ManualResetEventSlim();
         Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
         stop.Wait();
         server.Stop();
         return 0;
      }
   }
}
