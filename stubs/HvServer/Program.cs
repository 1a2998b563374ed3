// Stands in for the Hv connection server: starts the SOAP stand-in at /view-vlsi/sdk on 127.0.0.1 (HTTPS with
// a self-signed certificate) with the inventory of inventory.json. --trust adds the certificate to the current
// user's trusted root store while it runs, so that a client on this machine accepts it.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace HvServer
{
   public static class Program
   {
      /// <summary>The port used when no --port is given.</summary>
      public const int DefaultPort = 8447;

      /// <summary>The data file (stubs/HvServer/inventory.json) as copied beside the program.</summary>
      public const string DataFileName = "HvServer.inventory.json";

      public static int Main(string[] args)
      {
         int port = DefaultPort;
         bool trust = false;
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
            else if (args[i] == "--trust")
            {
               trust = true;
            }
            else
            {
               Console.Error.WriteLine("usage: HvServer [--port N] [--data inventory.json] [--trust]");
               return 2;
            }
         }

         var server = new HvApiServer(Inventory.Load(dataFile)) { Log = Console.WriteLine };
         server.Start(port);
         using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
         if (trust)
         {
            store.Open(OpenFlags.ReadWrite);
            store.Add(server.Certificate);
         }
         Console.WriteLine("Hv connection server stand-in at https://127.0.0.1:{0}{1} (certificate {2}; Ctrl+C or SIGTERM stops it)",
            server.Port, ViewApiEndpoint.Path, server.Certificate.Thumbprint);
         var stop = new ManualResetEventSlim();
         Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
         using var terminate = PosixSignalRegistration.Create(PosixSignal.SIGTERM, e => { e.Cancel = true; stop.Set(); });
         stop.Wait();
         server.Stop();
         if (trust)
         {
            store.Remove(server.Certificate);
         }
         return 0;
      }
   }
}
