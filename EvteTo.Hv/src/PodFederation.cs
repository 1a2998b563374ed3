/*
 * Drives pod federation membership through the ViewApi service: initializing, uninitializing,
 * reading, updating, joining, unjoining and ejecting. Each method builds a request with _this set
 * from the inherited MoRef, sends it through ViewApiServiceProxy, and converts any returnval back
 * with VIConvert.ToVim. Initialize, Uninitialize, Join and Unjoin return the TaskInfo the service
 * reports, while Update and Eject return nothing. A FaultException is replaced by the exception
 * FaultUtility.HandleFault returns; other exceptions pass through.
 */
using System;
using System.Security;
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   /// <summary>
   /// Operations act on the federation as a whole: apart from PodFederation_Eject, no method takes
   /// an id, so the target is only the object named by MoRef.
   /// </summary>
   public class PodFederation : ViewBase {

      public PodFederation(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      /// <summary>
      /// Initialize and create a new POD federation if not present.
      /// </summary>
      public TaskInfo PodFederation_Initialize() {
         TaskInfo result_ = null;
         try {
            ViewApi.PodFederation_InitializeRequestType requestValues_ = new ViewApi.PodFederation_InitializeRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            // No argument besides _this is sent, so what gets initialized depends only on the
            // object that MoRef names.
            ViewApi.PodFederation_InitializeResponse1 response_ = ViewApiServiceProxy.PodFederation_Initialize(new ViewApi.PodFederation_InitializeRequest(requestValues_));
            ViewApi.TaskInfo response = response_.PodFederation_InitializeResponse.returnval;
            result_ = (TaskInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// uninitialize POD federation. If there are joined POD-federation, raise an exception.
      /// </summary>
      public TaskInfo PodFederation_Uninitialize() {
         TaskInfo result_ = null;
         try {
            ViewApi.PodFederation_UninitializeRequestType requestValues_ = new ViewApi.PodFederation_UninitializeRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            ViewApi.PodFederation_UninitializeResponse1 response_ = ViewApiServiceProxy.PodFederation_Uninitialize(new ViewApi.PodFederation_UninitializeRequest(requestValues_));
            ViewApi.TaskInfo response = response_.PodFederation_UninitializeResponse.returnval;
            result_ = (TaskInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Returns one PodFederationInfo for the whole federation; no id is sent to narrow it.
      /// </summary>
      public PodFederationInfo PodFederation_Get() {
         PodFederationInfo result_ = null;
         try {
            ViewApi.PodFederation_GetRequestType requestValues_ = new ViewApi.PodFederation_GetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            ViewApi.PodFederation_GetResponse1 response_ = ViewApiServiceProxy.PodFederation_Get(new ViewApi.PodFederation_GetRequest(requestValues_));
            ViewApi.PodFederationInfo response = response_.PodFederation_GetResponse.returnval;
            result_ = (PodFederationInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <param name="updates">Updates to make to the opaque string maps.</param>
      public void PodFederation_Update(MapEntry[] updates) {
         try {
            ViewApi.PodFederation_UpdateRequestType requestValues_ = new ViewApi.PodFederation_UpdateRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            // The entries are converted as one array and sent in one request; the call returns
            // nothing, so success shows only as the absence of an exception.
            requestValues_.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApi.PodFederation_UpdateResponse1 response_ = ViewApiServiceProxy.PodFederation_Update(new ViewApi.PodFederation_UpdateRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

      /// <summary>
      /// Join another POD federation. Return a valid task-id. If there is one POD joined, or POD-federation is not
      /// initialized yet, raise an exception.
      /// </summary>
      /// <param name="remotePodAddress">AddressType of peer POD or of central POD leader to join.</param>
      /// <param name="userName">User name to login on the peer POD.</param>
      /// <param name="password">Password to login on the peer POD.</param>
      public TaskInfo PodFederation_Join(string remotePodAddress, String userName, SecureString password) {
         TaskInfo result_ = null;
         try {
            ViewApi.PodFederation_JoinRequestType requestValues_ = new ViewApi.PodFederation_JoinRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            // remotePodAddress and userName are plain strings and go into the request as they are,
            // with no VIConvert step.
            requestValues_.remotePodAddress = remotePodAddress;
            requestValues_.userName = userName;
            // Only the password needs conversion: the SecureString argument is turned into the
            // ViewApi SecureString type before it is placed in the request.
            requestValues_.password = (ViewApi.SecureString)VIConvert.ToWsdlType(password);
            ViewApi.PodFederation_JoinResponse1 response_ = ViewApiServiceProxy.PodFederation_Join(new ViewApi.PodFederation_JoinRequest(requestValues_));
            ViewApi.TaskInfo response = response_.PodFederation_JoinResponse.returnval;
            result_ = (TaskInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Unjoin a POD federation. Return a valid task-id. If there is no POD federation, raise an exception.
      /// </summary>
      public TaskInfo PodFederation_Unjoin() {
         TaskInfo result_ = null;
         try {
            ViewApi.PodFederation_UnjoinRequestType requestValues_ = new ViewApi.PodFederation_UnjoinRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            ViewApi.PodFederation_UnjoinResponse1 response_ = ViewApiServiceProxy.PodFederation_Unjoin(new ViewApi.PodFederation_UnjoinRequest(requestValues_));
            ViewApi.TaskInfo response = response_.PodFederation_UnjoinResponse.returnval;
            result_ = (TaskInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// The only federation operation here that names a specific pod; it returns nothing, unlike
      /// PodFederation_Unjoin, which returns a TaskInfo.
      /// </summary>
      public void PodFederation_Eject(PodId pod) {
         try {
            ViewApi.PodFederation_EjectRequestType requestValues_ = new ViewApi.PodFederation_EjectRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.pod = (ViewApi.PodId)VIConvert.ToWsdlType(pod);
            ViewApi.PodFederation_EjectResponse1 response_ = ViewApiServiceProxy.PodFederation_Eject(new ViewApi.PodFederation_EjectRequest(requestValues_));
         } catch (FaultException exception_) {
            // HandleFault's result is thrown in place of the FaultException; other exception types
            // are not caught.
            throw FaultUtility.HandleFault(exception_);
         }
      }

   }
}
