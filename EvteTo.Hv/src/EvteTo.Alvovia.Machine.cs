namespace EvteTo.Hv {
   using System.Diagnostics;
   using System.Xml.Serialization;
   
   /// <summary>
   /// Every call in this wrapper follows one pattern: convert arguments to the ViewApi wire types,
   /// send a single request through ViewApiServiceProxy, convert the reply back with
   /// VIConvert.ToVim, and route any FaultException through FaultUtility.
   /// </summary>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   public class Machine : ViewBase {
      
      /// <summary>
      /// The client and object reference are handed to ViewBase; every request below sends MoRef as
      /// _this, so it names the remote object the call acts on.
      /// </summary>
      public Machine(AlvoviaClient client, ManagedObjectReference moRef) 
               : base(client, moRef) {
      }
      /// <para>Return the machine information</para>
      ///<param name="id">machine id</param>
      ///<returns>MachineInfo</returns>
      public MachineInfo Machine_Get(MachineId id) {
         try {
            ViewApi.Machine_GetRequestType requestspec = new ViewApi.Machine_GetRequestType();
            // MoRef goes through the same ToWsdlType conversion as the arguments, because the
            // request expects the ViewApi form of ManagedObjectReference, not the client-side one.
            requestspec._this = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id = ((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
            // This is the one remote round trip; anything that throws before this line leaves the
            // server untouched.
            ViewApi.Machine_GetResponse1 response = ViewApiServiceProxy.Machine_Get(new ViewApi.Machine_GetRequest(requestspec));
            // Single-object replies come wrapped one level deep (Response1 holding a returnval),
            // unlike the array calls further down, which read the array straight off the response.
            ViewApi.MachineInfo rs = response.Machine_GetResponse.returnval;
            // ToVim returns an object, so the cast must match the type ToWsdlType produced the
            // reply from; a mismatch fails here at run time, not at compile time.
            return (MachineInfo)VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
            // Only FaultException is translated; other exceptions, such as communication or
            // timeout failures, pass through unchanged, so callers may see both kinds.
            throw FaultUtility.HandleFault(e); 
         }
      }
      /// <para>Return the machine information of the given set of machines</para>
      ///<param name="ids">set of machine ids for which MachineInfo is requested</param>
      ///<returns>MachineInfo[]</returns>
      public MachineInfo[] Machine_GetInfos(MachineId[] ids) {
         try {
            ViewApi.Machine_GetInfosRequestType requestspec = new ViewApi.Machine_GetInfosRequestType();
            requestspec._this = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            // The whole array is converted and sent in one request, so the server gets every id in
            // one call rather than one call per machine.
            requestspec.ids = ((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
            ViewApi.Machine_GetInfosResponse response = ViewApiServiceProxy.Machine_GetInfos(new ViewApi.Machine_GetInfosRequest(requestspec));
            // Array results are read straight from the response property, with no returnval
            // wrapper, unlike the single-object Get above.
            ViewApi.MachineInfo[] rs = response.Machine_GetInfosResponse1;
            // Whatever ToVim returns for a null or empty reply is passed to the caller as is; this
            // method adds no check of its own.
            return (MachineInfo[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
            throw FaultUtility.HandleFault(e); 
         }
      }
      /// <para>Return the machine summary information</para>
      ///<param name="id">machine id</param>
      ///<returns>MachineSummaryView</returns>
      public MachineSummaryView Machine_GetSummaryView(MachineId id) {
         try {
            ViewApi.Machine_GetSummaryViewRequestType requestspec = new ViewApi.Machine_GetSummaryViewRequestType();
            requestspec._this = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id = ((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
            // Same request shape as Machine_Get; only the request type, the proxy method and the
            // result type differ.
            ViewApi.Machine_GetSummaryViewResponse1 response = ViewApiServiceProxy.Machine_GetSummaryView(new ViewApi.Machine_GetSummaryViewRequest(requestspec));
            ViewApi.MachineSummaryView rs = response.Machine_GetSummaryViewResponse.returnval;
            return (MachineSummaryView)VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
            throw FaultUtility.HandleFault(e); 
         }
      }
      /// <para>Return the machine summary information of the given set of machines</para>
      ///<param name="ids">set of machine ids for which MachineSummaryView is requested</param>
      ///<returns>MachineSummaryView[]</returns>
      public MachineSummaryView[] Machine_GetSummaryViews(MachineId[] ids) {
         try {
            ViewApi.Machine_GetSummaryViewsRequestType requestspec = new ViewApi.Machine_GetSummaryViewsRequestType();
            requestspec._this = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.ids = ((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
            // One remote call covers every id in the array.
            ViewApi.Machine_GetSummaryViewsResponse response = ViewApiServiceProxy.Machine_GetSummaryViews(new ViewApi.Machine_GetSummaryViewsRequest(requestspec));
            ViewApi.MachineSummaryView[] rs = response.Machine_GetSummaryViewsResponse1;
            return (MachineSummaryView[])VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) { 
            throw FaultUtility.HandleFault(e); 
         }
      }
      /// <para>This operation facilitates modification of machine attributes.</para>
      /// <para>The attributes that can be modified are specified in MachineUpdatableAttribute.</para>
      /// <para>User with ALVOVIA.Machine.Update privilege is allowed to invoke this operation.</para>
      /// <param name="id">Base machine identifier</param>
      /// <param name="updates">specification of attributed modifications</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_Update (MachineId id, MapEntry[] updates) {
         try {
            ViewApi.Machine_UpdateRequestType requestspec = new ViewApi.Machine_UpdateRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id =((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
            // The updates are converted as a whole array, so their order and content reach the
            // server exactly as the caller gave them.
            requestspec.updates =((ViewApi.MapEntry[])(EvteTo.Hv.VIConvert.ToWsdlType(updates)));
                         // The call returns nothing; a successful return only means no fault came
                         // back, and any change of state happens on the server.
                         ViewApiServiceProxy.Machine_Update(new ViewApi.Machine_UpdateRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }

      /// <para>This operation requests the DCS service to reset a particular machine.</para>
      /// <para>The user with ALVOVIA.Machine.Reset privilege is allowed to invoke this operation.</para>
      /// <param name="id">Base machine identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_Reset (MachineId id) {
         try {
            ViewApi.Machine_ResetRequestType requestspec = new ViewApi.Machine_ResetRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id =((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
                         // Nothing is read from the reply; failure shows up only as an exception.
                         ViewApiServiceProxy.Machine_Reset(new ViewApi.Machine_ResetRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }
      
      /// <para>This operation restarts a machine.</para>
      /// <para>The user with ALVOVIA.Machine.Restart privilege is allowed to invoke this operation.</para>
      /// <para>The caller can monitor the progress by querying for machine state.</para>
      /// <param name="id">Base machine identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_Restart (MachineId id) {
         try {
            ViewApi.Machine_RestartRequestType requestspec = new ViewApi.Machine_RestartRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id =((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
                         // The call returns without waiting for the restart; as the summary says,
                         // progress has to be followed by querying machine state.
                         ViewApiServiceProxy.Machine_Restart(new ViewApi.Machine_RestartRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }
      
      /// <para>This operation requests the DCS service to rebuild a particular machine.</para>
      /// <para>The user with ALVOVIA.Machine.Rebuild privilege is allowed to invoke this operation.</para>
      /// <param name="id">Base machine identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_Rebuild (MachineId id) {
         try {
            ViewApi.Machine_RebuildRequestType requestspec = new ViewApi.Machine_RebuildRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id =((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
                         // Nothing comes back; failure shows up only as an exception.
                         ViewApiServiceProxy.Machine_Rebuild(new ViewApi.Machine_RebuildRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }
      
      /// <para>This operation requests the DCS service to stop using a particular machine.</para>
      /// <para>The user with ALVOVIA.Machine.EnterMaintenanceMode privilege is allowed to invoke this operation.</para>
      /// <param name="id">Base machine identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_EnterMaintenanceMode (MachineId id) {
         try {
            ViewApi.Machine_EnterMaintenanceModeRequestType requestspec = new ViewApi.Machine_EnterMaintenanceModeRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id =((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
                         // Maintenance mode is switched on the server; this client keeps no state
                         // of its own, so Exit must be called separately to undo it.
                         ViewApiServiceProxy.Machine_EnterMaintenanceMode(new ViewApi.Machine_EnterMaintenanceModeRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }


      /// <para>This operation instructs the DCS service to exit a particular Machine from maintenance mode.</para>
      /// <para>The user with ALVOVIA.Machine.ExitMaintenanceMode privilege is allowed to invoke this operation.</para>
      /// <param name="id">Base machine identifier</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_ExitMaintenanceMode (MachineId id) {
         try {
            ViewApi.Machine_ExitMaintenanceModeRequestType requestspec = new ViewApi.Machine_ExitMaintenanceModeRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id =((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
                         // Reverses Machine_EnterMaintenanceMode for the same id.
                         ViewApiServiceProxy.Machine_ExitMaintenanceMode(new ViewApi.Machine_ExitMaintenanceModeRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }


      /// <para>This operation requests the DCS service to destroy a particular machine.</para>
      /// <para>The user with ALVOVIA.Machine.Delete privilege is allowed to invoke this operation.</para>
      /// <param name="id">Base machine identifier</param>
      /// <param name="spec">specification on how the machine will be deleted</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_Delete (MachineId id, MachineDeleteSpec spec) {
         try {
            ViewApi.Machine_DeleteRequestType requestspec = new ViewApi.Machine_DeleteRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id =((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));
            // The spec goes over the wire together with the id in the same request; the deletion
            // is governed by the spec as the server reads it.
            requestspec.spec =((ViewApi.MachineDeleteSpec)(EvteTo.Hv.VIConvert.ToWsdlType(spec)));
            // The delete is a single call; there is no undo in this class.
            ViewApiServiceProxy.Machine_Delete(new ViewApi.Machine_DeleteRequest(requestspec));
         } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
         }
      }
      
      /// <para>Reset a set of machines.</para>
      /// <para>The user with ALVOVIA.Machine.Reset privilege is allowed to invoke this operation.</para>
      /// <param name="ids">Set of machine id</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_ResetMachines (MachineId[] ids) {
         try {
            ViewApi.Machine_ResetMachinesRequestType requestspec = new ViewApi.Machine_ResetMachinesRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            // The whole id array is sent in one request.
            requestspec.ids =((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
                         ViewApiServiceProxy.Machine_ResetMachines(new ViewApi.Machine_ResetMachinesRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }
      
      /// <para>Restart a set of machines.</para>
      /// <para>The user with ALVOVIA.Machine.Restart privilege is allowed to invoke this operation.</para>
      /// <para>The caller can monitor the progress by querying for machine state.</para>
      /// <param name="ids">Set of machine id</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_RestartMachines (MachineId[] ids) {
         try {
            ViewApi.Machine_RestartMachinesRequestType requestspec = new ViewApi.Machine_RestartMachinesRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.ids =((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
                         // Like the single Restart, this returns before the machines come back up.
                         ViewApiServiceProxy.Machine_RestartMachines(new ViewApi.Machine_RestartMachinesRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }
      
      /// <para>Rebuild a set of machines.</para>
      /// <para>The user with ALVOVIA.Machine.Rebuild privilege is allowed to invoke this operation.</para>
      /// <param name="ids">Set of machine id</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_RebuildMachines (MachineId[] ids) {
         try {
            ViewApi.Machine_RebuildMachinesRequestType requestspec = new ViewApi.Machine_RebuildMachinesRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.ids =((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
                         // One request for all ids.
                         ViewApiServiceProxy.Machine_RebuildMachines(new ViewApi.Machine_RebuildMachinesRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }
      
      /// <para>Enter maintenance mode for a set of machines.</para>
      /// <para>The user with ALVOVIA.Machine.EnterMaintenanceMode privilege is allowed to invoke this operation.</para>
      /// <param name="ids">Set of machine id</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_EnterMaintenanceModeMachines (MachineId[] ids) {
         try {
            ViewApi.Machine_EnterMaintenanceModeMachinesRequestType requestspec = new ViewApi.Machine_EnterMaintenanceModeMachinesRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.ids =((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
                         // One request for all ids; Machine_ExitMaintenanceModeMachines reverses
                         // it.
                         ViewApiServiceProxy.Machine_EnterMaintenanceModeMachines(new ViewApi.Machine_EnterMaintenanceModeMachinesRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }
      
      /// <para>Exit maintenance mode for a set of machines.</para>
      /// <para>The user with ALVOVIA.Machine.ExitMaintenanceMode privilege is allowed to invoke this operation.</para>
      /// <param name="ids">Set of machine id</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_ExitMaintenanceModeMachines (MachineId[] ids) {
         try {
            ViewApi.Machine_ExitMaintenanceModeMachinesRequestType requestspec = new ViewApi.Machine_ExitMaintenanceModeMachinesRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.ids =((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
                         // Reverses Machine_EnterMaintenanceModeMachines.
                         ViewApiServiceProxy.Machine_ExitMaintenanceModeMachines(new ViewApi.Machine_ExitMaintenanceModeMachinesRequest(requestspec));
            } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
            }
      }


      /// <para>This operation requests for DCS service to destroy a set of machines.</para>
      /// <para>The user with ALVOVIA.Machine.Delete privilege is allowed to invoke this operation.</para>
      /// <param name="ids">Set of machine id</param>
      /// <param name="spec">specification on how the machine will be deleted</param>
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      public void Machine_DeleteMachines (MachineId[] ids, MachineDeleteSpec spec) {
         try {
            ViewApi.Machine_DeleteMachinesRequestType requestspec = new ViewApi.Machine_DeleteMachinesRequestType();
            requestspec._this =((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.ids =((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));
            // A single spec is applied to every id in the array.
            requestspec.spec =((ViewApi.MachineDeleteSpec)(EvteTo.Hv.VIConvert.ToWsdlType(spec)));
            // One request deletes the whole set.
            ViewApiServiceProxy.Machine_DeleteMachines(new ViewApi.Machine_DeleteMachinesRequest(requestspec));
         } catch (System.ServiceModel.FaultException fe) {
	throw FaultUtility.HandleFault(fe);
         }
      }
      
      /// <para>This operation registers a machine with DCS, which also marks this machine is EvteTo Horizon machine.</para>
      /// <para>The machine will be exclusively managed by EvteTo Horizon productized DCS Service.</para>
      /// <para>The user with ALVOVIA.Machine.Register privilege is allowed to invoke this operation.</para>
      /// <param name="spec">Machine registration specification</param>
      public MachineRegisterResult Machine_Register(MachineRegisterSpec spec) {
         try {
            ViewApi.Machine_RegisterRequestType requestspec = new ViewApi.Machine_RegisterRequestType();
            requestspec._this = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            // The registration takes only a spec; unlike the other calls there is no machine id,
            // since the result describes the newly registered machine.
            requestspec.spec = ((ViewApi.MachineRegisterSpec)(EvteTo.Hv.VIConvert.ToWsdlType(spec)));

            ViewApi.Machine_RegisterResponse1 response = ViewApiServiceProxy.Machine_Register(new ViewApi.Machine_RegisterRequest(requestspec));
            ViewApi.MachineRegisterResult rs = response.Machine_RegisterResponse.returnval;
            
            // The result comes back as a MachineRegisterResult, which the caller needs to learn
            // what was registered.
            return (MachineRegisterResult)VIConvert.ToVim(rs);
         } catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }

      /// <para>This operation recovers a machine in HOLD state.</para>
      /// <para>The user with ALVOVIA.Machine.Recover privilege is allowed to invoke this operation.</para>
      /// <param name="id">Base machine identifier</param>
      public void Machine_Recover(MachineId id) {
         try {
       	ViewApi.Machine_RecoverRequestType requestspec = new ViewApi.Machine_RecoverRequestType();
            requestspec._this = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.id = ((ViewApi.MachineId)(EvteTo.Hv.VIConvert.ToWsdlType(id)));

            // As with the other void calls, nothing is read from the reply.
            ViewApiServiceProxy.Machine_Recover(new ViewApi.Machine_RecoverRequest(requestspec));
         } catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <para>This operation recovers a set of machines in HOLD state.</para>
      /// <para>The user with ALVOVIA.Machine.Recover privilege is allowed to invoke this operation.</para>
      /// <param name="ids">Set of machine id</param>
      public void Machine_RecoverMachines(MachineId[] ids) {
         try {
       	ViewApi.Machine_RecoverMachinesRequestType requestspec = new ViewApi.Machine_RecoverMachinesRequestType();
            requestspec._this = ((ViewApi.ManagedObjectReference)(EvteTo.Hv.VIConvert.ToWsdlType(MoRef)));
            requestspec.ids = ((ViewApi.MachineId[])(EvteTo.Hv.VIConvert.ToWsdlType(ids)));

            // One request for all ids.
            ViewApiServiceProxy.Machine_RecoverMachines(new ViewApi.Machine_RecoverMachinesRequest(requestspec));
         } catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }      
   }
}
