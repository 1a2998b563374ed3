/*
 * Reads and updates the network proxy configuration held by the server object this wrapper is
 * bound to. Get takes no argument besides the object reference and unwraps returnval from the
 * response. Update sends a list of MapEntry changes and returns nothing, so a caller needs another
 * Get to see the new state. Both methods rethrow service faults through FaultUtility.HandleFault.
 */
namespace EvteTo.Hv {
   using System.Diagnostics;
   using System.Xml.Serialization;
   
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   public class NetworkProxyConfiguration : ViewBase {
      
      public NetworkProxyConfiguration(AlvoviaClient client, ManagedObjectReference moRef) 
               : base(client, moRef) {
      }
      /// <para>Get</para>
      public NetworkProxyConfigurationDetail NetworkProxyConfiguration_Get() {
         try {
             ViewApi.NetworkProxyConfiguration_GetRequestType requestspec = new ViewApi.NetworkProxyConfiguration_GetRequestType();
             requestspec._this                                                         = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
 
             ViewApi.NetworkProxyConfiguration_GetResponse1 response = ViewApiServiceProxy.NetworkProxyConfiguration_Get(new ViewApi.NetworkProxyConfiguration_GetRequest(requestspec));
             // Single-value responses nest the result under returnval, unlike the list operations.
             ViewApi.NetworkProxyConfigurationDetail rs = response.NetworkProxyConfiguration_GetResponse.returnval;
             
             return (NetworkProxyConfigurationDetail)VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }

      /// <para>Update</para>
      /// <param name="updates">Specification for modifications</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void NetworkProxyConfiguration_Update(MapEntry[] updates) {
         try {
             ViewApi.NetworkProxyConfiguration_UpdateRequestType requestspec = new ViewApi.NetworkProxyConfiguration_UpdateRequestType();
             requestspec._this                                                             = ((ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef));
             // Nothing here checks updates; whatever VIConvert.ToWsdlType produces is sent as it
             // is.
             requestspec.updates                                                           = ((ViewApi.MapEntry[])VIConvert.ToWsdlType(updates)); 
             {
                 // The extra braces only scope this call, and the service reply is discarded.
                 ViewApiServiceProxy.NetworkProxyConfiguration_Update(new ViewApi.NetworkProxyConfiguration_UpdateRequest(requestspec));
             }
         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
   }
}
