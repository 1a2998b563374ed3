// Stands in for the Srm server's start: runs SrmApiServer on 127.0.0.1 until stopped.
using System;
using System.IO;
using System.Threading;

namespace SrmServer
{
    public static class Program
    {
        /// <summary>
        /// Arguments: --port N (default 9086), --data FILE (default SrmServer.inventory.json beside the program).
        /// </summary>
        public static int Main(string[] args)
        {
            int port = SrmApiServer.DefaultPort;
            string data = Path.Combine(AppContext.BaseDirectory, "SrmServer.inventory.json");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else { Console.Error.WriteLine("usage: SrmServer [--port N] [--data SrmServer.inventory.json]"); return 2; }
            }
            var server = new SrmApiServer(data);
            server.Start(port);
            Console.WriteLine("srm server stand-in listening on " + server.Url);
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
