namespace EvteTo.Hv {
   using System;
   using System.Diagnostics;
   using System.Xml.Serialization;
   
   /// <summary>
   /// Session performance reads; each method is one remote call keyed by a session id.
   /// </summary>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   public class Performance : ViewBase {
      
      public Performance(AlvoviaClient client, ManagedObjectReference moRef) 
               : base(client, moRef) {
      }
      /// <para>Return the performance counter information for the desktop with active session</para>
      /// <para>This operation is applicable for VDI deployment type.</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.Session.UpdatePerformanceCounter privilege</para>
      /// <param name="id">Session identifier</param>
      /// <param name="timestamp">Date time representing the last updated event</param>
      /// <returns>PerformanceInfo</returns>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public PerformanceInfo Performance_Get (SessionId id, System.Nullable<long> timestamp) {
         try {
             ViewApi.Performance_GetRequestType requestspec = new ViewApi.Performance_GetRequestType();
             requestspec._this                                               = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             requestspec.id                                                  = ((ViewApi.SessionId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
             // GetValueOrDefault gives 0 when no timestamp is passed; that 0 is never meant to be
             // read, because the flag below marks the field as absent.
             requestspec.timestamp                                           = timestamp.GetValueOrDefault(); 
             // XML serialization writes timestamp only when this flag is true, so a null argument
             // leaves the element out, while an explicit 0 is sent as 0.
             requestspec.timestampSpecified                                  = timestamp.HasValue; 

             // One round trip per call; the reply holds a single PerformanceInfo in returnval.
             ViewApi.Performance_GetResponse1 response = ViewApiServiceProxy.Performance_Get(new ViewApi.Performance_GetRequest(requestspec));
             
             ViewApi.PerformanceInfo rs = response.Performance_GetResponse.returnval;
             
             
             return (PerformanceInfo)VIConvert.ToVim(rs);

         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
      
      /// <para>Return the historical session and desktop information by the session</para>
      /// <para>This operation is applicable for both RDS and VDI deployment type.</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.Session.UpdatePerformanceCounter privilege</para>
      /// <param name="id">Session identifier</param>
      /// <returns>HistoricalPerformanceData[]</returns>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public HistoricalPerformanceData[] Performance_GetHistoricalPerformanceData (SessionId id) {
         try {
             ViewApi.Performance_GetHistoricalPerformanceDataRequestType requestspec = new ViewApi.Performance_GetHistoricalPerformanceDataRequestType();
             requestspec._this                                                                     = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             requestspec.id                                                                        = ((ViewApi.SessionId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
 

             // The reply is an array, read without a returnval wrapper.
             ViewApi.Performance_GetHistoricalPerformanceDataResponse response = ViewApiServiceProxy.Performance_GetHistoricalPerformanceData(new ViewApi.Performance_GetHistoricalPerformanceDataRequest(requestspec));
             
             ViewApi.HistoricalPerformanceData[] rs = response.Performance_GetHistoricalPerformanceDataResponse1;
             
             
             // The cast must match the array type ToVim produces.
             return (HistoricalPerformanceData[])VIConvert.ToVim(rs);

         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
      
      /// <para>Return the desktop display protocol (PCoIP) information by the session</para>
      /// <para>This operation is applicable for both RDS and VDI deployment type.</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.Session.UpdatePerformanceCounter privilege</para>
      /// <param name="id">Session identifier</param>
      /// <returns>DisplayProtocolPerformanceData</returns>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public DisplayProtocolPerformanceData Performance_GetDisplayProtocolPerformanceData (SessionId id) {
         try {
             ViewApi.Performance_GetDisplayProtocolPerformanceDataRequestType requestspec = new ViewApi.Performance_GetDisplayProtocolPerformanceDataRequestType();
             requestspec._this                                                                          = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             requestspec.id                                                                             = ((ViewApi.SessionId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
 

             // A single object reply, so it is unwrapped through returnval.
             ViewApi.Performance_GetDisplayProtocolPerformanceDataResponse1 response = ViewApiServiceProxy.Performance_GetDisplayProtocolPerformanceData(new ViewApi.Performance_GetDisplayProtocolPerformanceDataRequest(requestspec));
             
             ViewApi.DisplayProtocolPerformanceData rs = response.Performance_GetDisplayProtocolPerformanceDataResponse.returnval;
             
             
             return (DisplayProtocolPerformanceData)VIConvert.ToVim(rs);

         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
      
      /// <para>Return the desktop process performance data by the session</para>
      /// <para>This operation is applicable for both RDS and VDI deployment type.</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.Session.UpdatePerformanceCounter privilege</para>
      /// <param name="id">Session identifier</param>
      /// <returns>ProcessPerformanceData[]</returns>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public ProcessPerformanceData[] Performance_GetProcessPerformanceData (SessionId id) {
         try {
             ViewApi.Performance_GetProcessPerformanceDataRequestType requestspec    = new ViewApi.Performance_GetProcessPerformanceDataRequestType();
             requestspec._this                                                       = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             requestspec.id                                                          = ((ViewApi.SessionId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
 

             // Array reply, read straight from the response property.
             ViewApi.Performance_GetProcessPerformanceDataResponse response          = ViewApiServiceProxy.Performance_GetProcessPerformanceData(new ViewApi.Performance_GetProcessPerformanceDataRequest(requestspec));
             
             ViewApi.ProcessPerformanceData[] rs                                     = response.Performance_GetProcessPerformanceDataResponse1;
             
             
             return (ProcessPerformanceData[])VIConvert.ToVim(rs);

         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
      
      /// <para>Return the user application information by the session</para>
      /// <para>This operation is applicable for both RDS and VDI deployment type.</para>
      /// <para>All users can use this operation if the caller has a ALVOVIA.Session.UpdatePerformanceCounter privilege</para>
      /// <param name="id">Session identifier</param>
      /// <returns>RemoteApplicationStatistics[]</returns>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public RemoteApplicationStatistics[] Performance_GetRemoteApplicationPerformanceData (SessionId id) {
         try {
             ViewApi.Performance_GetRemoteApplicationPerformanceDataRequestType requestspec    = new ViewApi.Performance_GetRemoteApplicationPerformanceDataRequestType();
             requestspec._this                                                                 = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
             requestspec.id                                                                    = ((ViewApi.SessionId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
 

             // Array reply, read straight from the response property.
             ViewApi.Performance_GetRemoteApplicationPerformanceDataResponse response          = ViewApiServiceProxy.Performance_GetRemoteApplicationPerformanceData(new ViewApi.Performance_GetRemoteApplicationPerformanceDataRequest(requestspec));
             
             ViewApi.RemoteApplicationStatistics[] rs                                          = response.Performance_GetRemoteApplicationPerformanceDataResponse1;
             
             
             // The cast must match the converted element type RemoteApplicationStatistics.
             return (RemoteApplicationStatistics[])VIConvert.ToVim(rs);

         } catch (System.ServiceModel.FaultException e) { 
             throw FaultUtility.HandleFault(e); 
         }
      }
   }
}
