/*
 * Wraps the persistent-disk operations of the ViewApi service behind methods that take and return
 * the caller's own types. Every method follows the same path: it builds a ViewApi request type,
 * sets _this from the inherited MoRef, converts each argument with VIConvert.ToWsdlType and casts
 * it to the matching ViewApi type, sends the wrapped request through ViewApiServiceProxy, then
 * converts any returnval back with VIConvert.ToVim. A FaultException from the call does not leave
 * the method as it is; whatever FaultUtility.HandleFault returns is thrown instead. The methods
 * share no state beyond what ViewBase supplies, so no call depends on another having run first.
 */
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   /// <summary>
   /// An instance is tied to the reference it was built with, but the disk acted on is chosen per
   /// call by the PersistentDiskId argument, in every method except PersistentDisk_Create, which
   /// has no disk yet and gets its id back from the service.
   /// </summary>
   public class PersistentDisk : ViewBase {

      /// <summary>
      /// Passes both arguments straight to ViewBase and adds no state of its own; the MoRef that
      /// every method sends as _this comes from the base class.
      /// </summary>
      public PersistentDisk(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      /// <summary>
      /// Creates a new persistent disk object, registers it with the web service, and returns
      /// a globally unique ID that can be used to identify the new object.
      /// </summary>
      /// <param name="spec">Specification for the new object  NOTE: If the specification is invalid, a spec-validation exception is thrown</param>
      public PersistentDiskId PersistentDisk_Create(PersistentDiskSpec spec) {
         // Only a successful conversion assigns this, because the catch below always throws, so a
         // fault never falls through to the return.
         PersistentDiskId result_ = null;
         try {
            ViewApi.PersistentDisk_CreateRequestType requestValues_ = new ViewApi.PersistentDisk_CreateRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            // The explicit cast relies on ToWsdlType returning the ViewApi counterpart of the
            // argument's type; any other result throws InvalidCastException, which is not a
            // FaultException and so passes through without going to FaultUtility.
            requestValues_.spec = (ViewApi.PersistentDiskSpec)VIConvert.ToWsdlType(spec);
            // The proxy takes a request wrapper built around the request type and answers with a
            // response wrapper whose inner response element carries the value.
            ViewApi.PersistentDisk_CreateResponse1 response_ = ViewApiServiceProxy.PersistentDisk_Create(new ViewApi.PersistentDisk_CreateRequest(requestValues_));
            ViewApi.PersistentDiskId response = response_.PersistentDisk_CreateResponse.returnval;
            // The cast to PersistentDiskId assumes ToVim maps the ViewApi id back to the caller's
            // id type.
            result_ = (PersistentDiskId)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            // Only FaultException is caught here; transport errors and conversion errors from the
            // lines above reach the caller unchanged.
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <param name="id">ID of a instance to fetch.  NOTE: In an error occurs, a fault is thrown.</param>
      public PersistentDiskInfo PersistentDisk_Get(PersistentDiskId id) {
         PersistentDiskInfo result_ = null;
         try {
            ViewApi.PersistentDisk_GetRequestType requestValues_ = new ViewApi.PersistentDisk_GetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PersistentDiskId)VIConvert.ToWsdlType(id);
            ViewApi.PersistentDisk_GetResponse1 response_ = ViewApiServiceProxy.PersistentDisk_Get(new ViewApi.PersistentDisk_GetRequest(requestValues_));
            ViewApi.PersistentDiskInfo response = response_.PersistentDisk_GetResponse.returnval;
            result_ = (PersistentDiskInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <param name="updates">Updates to make in the opaque string maps.  Updates are made in the order they appear in the array</param>
      public void PersistentDisk_Update(PersistentDiskId id, MapEntry[] updates) {
         try {
            ViewApi.PersistentDisk_UpdateRequestType requestValues_ = new ViewApi.PersistentDisk_UpdateRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PersistentDiskId)VIConvert.ToWsdlType(id);
            // The whole updates array is converted and sent in one request, rather than with one
            // call per entry.
            requestValues_.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApi.PersistentDisk_UpdateResponse1 response_ = ViewApiServiceProxy.PersistentDisk_Update(new ViewApi.PersistentDisk_UpdateRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

      /// <summary>
      /// Deletes a persistent disk.  NOTE: All additional data about the persistent disk is deleted with the instance.
      /// </summary>
      /// <param name="id">ID of a instance to delete.  NOTE: If an error occurs, a fault is thrown.</param>
      /// <param name="spec">   NOTE: If the specification is invalid, a spec-validation exception is thrown</param>
      public void PersistentDisk_Delete(PersistentDiskId id, PersistentDiskDeleteSpec spec) {
         try {
            ViewApi.PersistentDisk_DeleteRequestType requestValues_ = new ViewApi.PersistentDisk_DeleteRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PersistentDiskId)VIConvert.ToWsdlType(id);
            // The disk id and its delete spec travel together in a single request, so there is no
            // separate step in which the disk is named without the options.
            requestValues_.spec = (ViewApi.PersistentDiskDeleteSpec)VIConvert.ToWsdlType(spec);
            ViewApi.PersistentDisk_DeleteResponse1 response_ = ViewApiServiceProxy.PersistentDisk_Delete(new ViewApi.PersistentDisk_DeleteRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

      /// <summary>
      /// Unlike the other operations that take a disk id, this one returns a value: the MachineId
      /// read from returnval and converted back with ToVim.
      /// </summary>
      public MachineId PersistentDisk_RecreateMachine(PersistentDiskId id, PersistentDiskRecreateMachineSpec spec) {
         MachineId result_ = null;
         try {
            ViewApi.PersistentDisk_RecreateMachineRequestType requestValues_ = new ViewApi.PersistentDisk_RecreateMachineRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PersistentDiskId)VIConvert.ToWsdlType(id);
            requestValues_.spec = (ViewApi.PersistentDiskRecreateMachineSpec)VIConvert.ToWsdlType(spec);
            ViewApi.PersistentDisk_RecreateMachineResponse1 response_ = ViewApiServiceProxy.PersistentDisk_RecreateMachine(new ViewApi.PersistentDisk_RecreateMachineRequest(requestValues_));
            ViewApi.MachineId response = response_.PersistentDisk_RecreateMachineResponse.returnval;
            result_ = (MachineId)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Same request shape as PersistentDisk_Detach and PersistentDisk_Replace, an id plus an
      /// operation-specific spec, and it returns nothing, so success shows only as the absence of
      /// an exception.
      /// </summary>
      public void PersistentDisk_Attach(PersistentDiskId id, PersistentDiskAttachSpec spec) {
         try {
            ViewApi.PersistentDisk_AttachRequestType requestValues_ = new ViewApi.PersistentDisk_AttachRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PersistentDiskId)VIConvert.ToWsdlType(id);
            requestValues_.spec = (ViewApi.PersistentDiskAttachSpec)VIConvert.ToWsdlType(spec);
            ViewApi.PersistentDisk_AttachResponse1 response_ = ViewApiServiceProxy.PersistentDisk_Attach(new ViewApi.PersistentDisk_AttachRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

      public void PersistentDisk_Detach(PersistentDiskId id, PersistentDiskDetachSpec spec) {
         try {
            ViewApi.PersistentDisk_DetachRequestType requestValues_ = new ViewApi.PersistentDisk_DetachRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PersistentDiskId)VIConvert.ToWsdlType(id);
            requestValues_.spec = (ViewApi.PersistentDiskDetachSpec)VIConvert.ToWsdlType(spec);
            ViewApi.PersistentDisk_DetachResponse1 response_ = ViewApiServiceProxy.PersistentDisk_Detach(new ViewApi.PersistentDisk_DetachRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

      public void PersistentDisk_Replace(PersistentDiskId id, PersistentDiskReplaceSpec spec) {
         try {
            ViewApi.PersistentDisk_ReplaceRequestType requestValues_ = new ViewApi.PersistentDisk_ReplaceRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PersistentDiskId)VIConvert.ToWsdlType(id);
            requestValues_.spec = (ViewApi.PersistentDiskReplaceSpec)VIConvert.ToWsdlType(spec);
            ViewApi.PersistentDisk_ReplaceResponse1 response_ = ViewApiServiceProxy.PersistentDisk_Replace(new ViewApi.PersistentDisk_ReplaceRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

   }
}
