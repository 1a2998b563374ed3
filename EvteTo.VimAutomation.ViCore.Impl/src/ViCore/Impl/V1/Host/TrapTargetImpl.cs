/*
 * Holds a trap destination as fixed community, host name and port values, with no link to any
 * client connection; its identity comes from the host name and port alone.
 */
using System.Text;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   ///<summary>
   ///Implementation of TrapTarget.
   ///</summary>
   public class TrapTargetImpl : VersionedObjectImpl,
                                 TrapTargetInterop,
                                 EvteTo.VimAutomation.ViCore.Types.V1.Host.TrapTarget
   {
      private readonly string _community;
      private readonly string _hostName;
      private readonly int _port;

      public string Community { get { return _community; } }
      public string HostName { get { return _hostName; } }
      public int Port { get { return _port; } }

      internal TrapTargetImpl(string community, string hostName, int port)
      {
         _community = community;
         _hostName = hostName;
         _port = port;
      }

      public string Uid
      {
         get
         {
            StringBuilder sb = new StringBuilder();
            sb.Append(_hostName).Append(":").Append(_port);
            // Rebuilt on each read. For host name monitor and port 162, the RDN value is
            // monitor:162 under the local root, so the community has no effect on the Uid.
            return DistinguishedName.AppendRdn(DistinguishedName.LocalRootDn, "TrapTarget", sb.ToString());
         }
      }

      public VIAutomation GetClient()
      {
         // No connection is stored, so asking for a client always throws.
         throw new System.NotSupportedException();
      }

      public override string ToString()
      {
         // Adds the community after a dash, so the example above with community c1 prints
         // monitor:162-c1.
         return string.Format("{0}:{1}-{2}", this.HostName, this.Port, this.Community);
      }
   }
}
