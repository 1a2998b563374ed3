/*
 * Holds one host firmware bundle: the local file, the host it belongs to and a URL string. All
 * three are set once by the internal constructor and exposed read-only.
 */
using System;
using System.IO;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class HostFirmwareBundleImpl : HostFirmwareBundleInterop
   {
      private readonly FileInfo _data;
      private readonly VMHost _host;
      private readonly String _url;

      public string Url
      {
         get { return _url; }
      }

      public FileInfo Data
      {
         get { return _data; }
      }

      public VMHost Host
      {
         get { return _host; }
      }

      internal HostFirmwareBundleImpl(FileInfo data, VMHost host, String url)
      {
         _data = data;
         _host = host;
         _url = url;
      }

      public override String ToString()
      {
         // Formats as host name, colon, file name, for example host1:bundle.tgz. The host is cast
         // to VIObject only to read its Name.
         return String.Format("{0}:{1}", ((EvteTo.VimAutomation.Sdk.Types.V1.VIObject)Host).Name, Data.Name);
      }
   }
}
