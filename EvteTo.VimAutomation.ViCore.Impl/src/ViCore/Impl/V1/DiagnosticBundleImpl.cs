/*
 * Holds a diagnostic bundle file together with the host it belongs to and its URL.
 */
using System.IO;

using EvteTo.VimAutomation.Types;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   internal class DiagnosticBundleImpl : Interop.V1.DiagnosticBundleInterop, Types.V1.DiagnosticBundle, DiagnosticBundle
   {
      private readonly FileInfo _data;
      private readonly Types.V1.Inventory.VMHost _host;
      private readonly string _url;

      public string Url { get { return _url; } }

      public Types.V1.Inventory.VMHost Host { get { return _host; } }

      public FileInfo Data { get { return _data; } }

      internal DiagnosticBundleImpl(FileInfo data, Types.V1.Inventory.VMHost host, string url)
      {
         _data = data;
         _host = host;
         _url = url;
      }

      public override string ToString()
      {
         // Prints the full path of the bundle file, so it relies on Data being set.
         return string.Format("{0}", Data.FullName);
      }
   }
}
