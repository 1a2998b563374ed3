// Stands in for the image factory server's start: runs ImageFactoryServer on 127.0.0.1 until stopped.
using System;
using System.IO;
using System.Threading;

namespace ImageFactory
{
    public static class Program
    {
        /// <summary>
        /// Arguments: --port N (default 8099), --data FILE (default depot.json beside the program).
        /// </summary>
        public static int Main(string[] args)
        {
            int port = ImageFactoryServer.DefaultPort;
            string data = Path.Combine(AppContext.BaseDirectory, "depot.json");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else { Console.Error.WriteLine("usage: ImageFactory [--port N] [--data depot.json]"); return 2; }
            }
            var server = new ImageFactoryServer(data);
            server.Start(port);
            Console.WriteLine("image factory stand-in listening on " + server.Url);
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
