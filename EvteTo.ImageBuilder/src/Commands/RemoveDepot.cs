/*
 * Disconnects the depots passed to the cmdlet from the shared depot manager, identifying them by
 * index URL only. It then refreshes the session variable DefaultSoftwareDepots from the manager's
 * remaining configured depots. This runs once per pipeline record, so each record rewrites the
 * variable.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;

using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Commands {
   [Cmdlet(VerbsCommon.Remove, "EsxSoftwareDepot")]
   public class RemoveDepot : PSCmdlet {
      [ValidateNotNullOrEmpty]
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
      public SoftwareDepot[] SoftwareDepot {
         get {
            return depotsToRemove;
         }
         set {
            depotsToRemove = value;
         }
      }

      protected override void ProcessRecord () {
         DepotManager dm = IfServer.Instance.DepotManager;

         List<DepotManagerDepotSpec> ds = new List<DepotManagerDepotSpec> ();
         if (depotsToRemove != null) {
            foreach (SoftwareDepot d in depotsToRemove) {
               DepotManagerDepotSpec dd = new DepotManagerDepotSpec ();
               dd.depotIndexUrl = d.DepotUrl;
               ds.Add (dd);
            }
         }

         // Disconnect receives an empty array when no depots were bound.
         dm.Disconnect (ds.ToArray ());

         List<SoftwareDepot> retDepots = new List<SoftwareDepot> ();
         // Read after Disconnect so the variable lists what is still connected. A null list leaves
         // the variable set to an empty array.
         DepotManagerDepotSpec[] specs = dm.configuredDepot;
         if (specs != null) {
            foreach (DepotManagerDepotSpec s in specs) {
               retDepots.Add (new SoftwareDepot (s));
            }
         }
         SessionState.PSVariable.Set ("DefaultSoftwareDepots", retDepots.ToArray ());
      }

      private SoftwareDepot[] depotsToRemove;
   }
}
