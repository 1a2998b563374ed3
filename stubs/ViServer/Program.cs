// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): starts the stand-in on 127.0.0.1 at the
// port of `--port N` (default 8443), with the inventory of inventory.json (or `--data PATH`), the datastores' files in `--datastore-files PATH`; `--log-bodies true` logs the SOAP bodies too; `--tls-port N` starts the hosts' https side (ViServerHost.Tls.cs).
using System;
using System.IO;
using System.Threading;

namespace ViServer
{
   public static class Program
   {
      public static int Main(string[] args)
      {
         var port = 8443;
         var logBodies = false;
         var data = Path.Combine(AppContext.BaseDirectory, "inventory.json");
         string files = null;
         var tlsPort = -1;
         for (var i = 0; i + 1 < args.Length; i++)
         {
            if (args[i] == "--port")
            {
               port = int.Parse(args[++i]);
            }
            else if (args[i] == "--log-bodies")
            {
               logBodies = args[++i] == "true";
            }
            else if (args[i] == "--data")
            {
               data = args[++i];
            }
            else if (args[i] == "--tls-port")
            {
               tlsPort = int.Parse(args[++i]);
            }
            else if (args[i] == "--datastore-files")
            {
               files = args[++i];
            }
         }
         var inventory = Inventory.Load(data);
         inventory.Data.DatastoreFiles = files ?? inventory.Data.DatastoreFiles;
         using (var host = new ViServerHost(inventory) { Log = Console.Out, LogBodies = logBodies })
         {
            host.Start(port);
            if (tlsPort >= 0)
            {
               host.StartTls(tlsPort);
               Console.WriteLine("Hosts' https side at https://127.0.0.1:" + host.TlsPort + "/");
            }
            Console.WriteLine("VI server stand-in at http://127.0.0.1:" + port + "/sdk (Ctrl+C stops it)");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
         }
         return 0;
      }
   }
}
