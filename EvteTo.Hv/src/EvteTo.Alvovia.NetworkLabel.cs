/*
 * Exposes one query that lists network labels for a host or cluster. It converts the id to the
 * wire type, calls ViewApiServiceProxy and converts the returned array back with VIConvert.ToVim.
 * Service faults are rethrown as what FaultUtility.HandleFault returns.
 */
namespace EvteTo.Hv {
   using System.Diagnostics;
   using System.Xml.Serialization;
   
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   public class NetworkLabel : ViewBase {
      
      public NetworkLabel(AlvoviaClient client, ManagedObjectReference moRef) 
               : base(client, moRef) {
      }
      /// <para>List of NetworkLabelInfos specific to the host or cluster passed</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.NetworkLabel.Query privilege</para>
      /// <param name="cluster">Identifier for cluster</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]

      public NetworkLabelInfo[] NetworkLabel_ListByHostOrCluster(HostOrClusterId cluster) {
         try {
             ViewApi.NetworkLabel_ListByHostOrClusterRequestType requestspec = new ViewApi.NetworkLabel_ListByHostOrClusterRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef));
             // The field is named cluster but takes a HostOrClusterId, so either kind of id goes
             // into it.
             requestspec.cluster                                             = ((ViewApi.HostOrClusterId)VIConvert.ToWsdlType(cluster)); 

             ViewApi.NetworkLabel_ListByHostOrClusterResponse response = ViewApiServiceProxy.NetworkLabel_ListByHostOrCluster(new ViewApi.NetworkLabel_ListByHostOrClusterRequest(requestspec));
             // The result is read directly from the response's array property; there is no
             // returnval step.
             ViewApi.NetworkLabelInfo[] rs = response.NetworkLabel_ListByHostOrClusterResponse1;
             
             return (NetworkLabelInfo[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
   }
}
