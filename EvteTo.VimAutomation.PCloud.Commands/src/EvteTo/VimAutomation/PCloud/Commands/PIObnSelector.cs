/*
 * Narrows the connections that the base selector finds in dispatchable cmdlet parameters to PI
 * server connections. It keeps only those whose Uid has the RDN key "PIServer". A null list from
 * the base is passed on unchanged.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.PCloud.Commands.Cmdlets;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.PCloud.Commands {
   /// <summary>
   /// Specialized Ps PowerCLI-based class that handles finding PI 
   /// connections among variable sites
   /// </summary>
   internal class PIObnSelector : ObnSelector {
      private readonly PIBaseCmdlet _cmdlet;

      public PIObnSelector(PIBaseCmdlet cmdlet) : base(cmdlet) {
         _cmdlet = cmdlet;
      }

      protected override List<VIConnection> GetConnectionListFromDispatchableParameters() {
         List<VIConnection> vIConnections =
            base.GetConnectionListFromDispatchableParameters();
         List<VIConnection> connections = vIConnections;
         if (vIConnections != null) {
            // FindAll builds a new list, so the list returned by the base is left as it was.
            connections = vIConnections.FindAll(connection => DistinguishedName.GetRdnKey(connection.Uid) == "PIServer");
         }
          return connections;
      }
   }
}
