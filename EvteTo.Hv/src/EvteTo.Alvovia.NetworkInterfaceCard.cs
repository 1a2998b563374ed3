/*
 * Wraps two server-side network-card listing operations, one keyed by a VM template and one by a
 * base image snapshot, behind typed local methods. Each method converts the bound object reference
 * and its argument to wire types with VIConvert.ToWsdlType. It then sends one request through
 * ViewApiServiceProxy and converts the returned array back with VIConvert.ToVim. Service faults
 * are rethrown as whatever exception FaultUtility.HandleFault returns.
 */
namespace EvteTo.Hv {
   using System.Diagnostics;
   using System.Xml.Serialization;
   
   /// <summary>
   /// The attribute makes the debugger step over these methods rather than into them.
   /// </summary>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   public class NetworkInterfaceCard : ViewBase {
      
      public NetworkInterfaceCard(AlvoviaClient client, ManagedObjectReference moRef) 
               : base(client, moRef) {
      }
      /// <para>List of Nics specified in the VmTemplateInfo</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.Machine.Query privilege</para>
      /// <param name="template">Identifier for vm template</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]

      public NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListByTemplate(VmTemplateId template) {
         try {
             ViewApi.NetworkInterfaceCard_ListByTemplateRequestType requestspec  = new ViewApi.NetworkInterfaceCard_ListByTemplateRequestType();
             // _this addresses the request to the server object this wrapper was built for. The
             // explicit cast throws InvalidCastException if the conversion yields a non-null
             // object of another type.
             requestspec._this                                                   = ((ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef));
             requestspec.template                                                = ((ViewApi.VmTemplateId)VIConvert.ToWsdlType(template)); 

             ViewApi.NetworkInterfaceCard_ListByTemplateResponse response = ViewApiServiceProxy.NetworkInterfaceCard_ListByTemplate(new ViewApi.NetworkInterfaceCard_ListByTemplateRequest(requestspec));
             // The list comes straight from the response's array property, not through a returnval
             // wrapper as in single-value calls.
             ViewApi.NetworkInterfaceCardInfo[] rs = response.NetworkInterfaceCard_ListByTemplateResponse1;
             
             return (NetworkInterfaceCardInfo[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             // Only FaultException is caught here, so transport or cast errors propagate
             // unchanged.
             throw FaultUtility.HandleFault(e); 
         }
      }
      /// <para>List of Nics specified in the BaseImageSnapshot</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.Machine.Query privilege</para>
      /// <param name="baseImageSnapshot">Identifier for base image snapshot</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]

      public NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListBySnapshot(BaseImageSnapshotId baseImageSnapshot) {
         try {
             ViewApi.NetworkInterfaceCard_ListBySnapshotRequestType requestspec   = new ViewApi.NetworkInterfaceCard_ListBySnapshotRequestType();
             requestspec._this                                                    = ((ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef));
             requestspec.baseImageSnapshot                                        = ((ViewApi.BaseImageSnapshotId)VIConvert.ToWsdlType(baseImageSnapshot)); 

             ViewApi.NetworkInterfaceCard_ListBySnapshotResponse response = ViewApiServiceProxy.NetworkInterfaceCard_ListBySnapshot(new ViewApi.NetworkInterfaceCard_ListBySnapshotRequest(requestspec));
             // The request has the same shape as the template query; only the argument field and
             // the operation differ.
             ViewApi.NetworkInterfaceCardInfo[] rs = response.NetworkInterfaceCard_ListBySnapshotResponse1;
             
             return (NetworkInterfaceCardInfo[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
   }
}
