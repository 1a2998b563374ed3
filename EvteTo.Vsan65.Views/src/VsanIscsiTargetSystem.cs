/*
 * Wraps the remote iSCSI target service calls for targets, LUNs, initiator groups and the
 * initiator lists attached to them as typed methods on a view tied to one managed object
 * reference. Every method except the version query also takes a cluster reference, which is
 * converted to the binding type and sent next to _this. One service object can therefore act on
 * whichever cluster the caller names. Each call builds a VsanApi_650 request, makes a single
 * ServiceProxy call, and maps any reply back with ToViewType, while void methods read nothing from
 * the reply. No fields are written, so calls share only MoRef and the proxy.
 */
namespace EvteTo.Vsan65.Views {
using System;
using System.ServiceModel;
using EvteTo.Vim;
using EvteTo.Binding.Wcf;

   using VsanApi_650 = global::VsanApi_650;
   //-----------------------------------------------------------------------------

   public class VsanIscsiTargetSystem : VsanView {

      /// <summary>
      /// Passes the client and reference to VsanView; that MoRef becomes _this in every request
      /// built below.
      /// </summary>
      public VsanIscsiTargetSystem(VsanClient vsanClient, EvteTo.Vim.ManagedObjectReference moRef) : base(vsanClient, moRef) {
      }

      #region VsanIscsiTargetSystem Method Wrapper

      /// <summary>
      /// Sends targetAlias and initiatorNames unchanged. The method is void, so the only sign of
      /// success is that the proxy call returns without throwing.
      /// </summary>
      public void VsanVitRemoveIscsiInitiatorsFromTarget(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias, System.String[] initiatorNames) {
         VsanApi_650.VsanVitRemoveIscsiInitiatorsFromTargetRequestType requestData = new VsanApi_650.VsanVitRemoveIscsiInitiatorsFromTargetRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            // cluster is converted separately from this.MoRef, and a failed cast to the binding
            // reference type throws before any request is sent.
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
            requestData.initiatorNames = initiatorNames;
            // The reply message is discarded, and a server fault propagates as an exception
            // because nothing here catches it.
            ServiceProxy.VsanVitRemoveIscsiInitiatorsFromTarget(new VsanApi_650.VsanVitRemoveIscsiInitiatorsFromTargetRequest(requestData));
      }

      /// <summary>
      /// Mirrors VsanVitRemoveIscsiInitiatorsFromTarget but keys on initiatorGroupName instead of
      /// targetAlias. The two build different request types, so a group name passed to the target
      /// variant is sent as a target alias.
      /// </summary>
      public void VsanVitRemoveIscsiInitiatorsFromGroup(EvteTo.Vim.ManagedObjectReference cluster, System.String initiatorGroupName, System.String[] initiatorNames) {
         VsanApi_650.VsanVitRemoveIscsiInitiatorsFromGroupRequestType requestData = new VsanApi_650.VsanVitRemoveIscsiInitiatorsFromGroupRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.initiatorGroupName = initiatorGroupName;
            requestData.initiatorNames = initiatorNames;
            ServiceProxy.VsanVitRemoveIscsiInitiatorsFromGroup(new VsanApi_650.VsanVitRemoveIscsiInitiatorsFromGroupRequest(requestData));
      }

      /// <summary>
      /// Takes a whole VsanIscsiLUNSpec rather than individual fields. The spec is converted to the
      /// binding type, and the call returns a managed object reference from returnval, not the
      /// edited LUN.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanVitEditIscsiLUN(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias, EvteTo.Vsan.Views.VsanIscsiLUNSpec lunSpec) {
         VsanApi_650.VsanVitEditIscsiLUNRequestType requestData = new VsanApi_650.VsanVitEditIscsiLUNRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
            // lunSpec is converted while the request is built, so a spec that cannot be mapped
            // fails before the service is contacted.
            requestData.lunSpec = (VsanApi_650.VsanIscsiLUNSpec) ToBindingType(lunSpec);
           // The returned reference arrives as a binding type and is mapped back to
           // EvteTo.Vim.ManagedObjectReference, the same type as the view's own MoRef.
           VsanApi_650.ManagedObjectReference returnval = ServiceProxy.VsanVitEditIscsiLUN(new VsanApi_650.VsanVitEditIscsiLUNRequest(requestData)).VsanVitEditIscsiLUNResponse.returnval;
          return (EvteTo.Vim.ManagedObjectReference) ToViewType(returnval);
      }

      /// <summary>
      /// Returns a single VsanIscsiLUN for targetAlias and lunId. lunId is forwarded with no range
      /// check, so 0 or negative ids reach the server as given.
      /// </summary>
      public EvteTo.Vsan.Views.VsanIscsiLUN VsanVitGetIscsiLUN(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias, System.Int32 lunId) {
         VsanApi_650.VsanVitGetIscsiLUNRequestType requestData = new VsanApi_650.VsanVitGetIscsiLUNRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
            requestData.lunId = lunId;
           VsanApi_650.VsanIscsiLUN returnval = ServiceProxy.VsanVitGetIscsiLUN(new VsanApi_650.VsanVitGetIscsiLUNRequest(requestData)).VsanVitGetIscsiLUNResponse.returnval;
          return (EvteTo.Vsan.Views.VsanIscsiLUN) ToViewType(returnval);
      }

      /// <summary>
      /// Like VsanVitEditIscsiLUN, this sends a whole VsanIscsiTargetSpec and returns only a
      /// reference from returnval. Getting a VsanIscsiTarget object takes a separate call to
      /// VsanVitGetIscsiTarget.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanVitEditIscsiTarget(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vsan.Views.VsanIscsiTargetSpec targetSpec) {
         VsanApi_650.VsanVitEditIscsiTargetRequestType requestData = new VsanApi_650.VsanVitEditIscsiTargetRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetSpec = (VsanApi_650.VsanIscsiTargetSpec) ToBindingType(targetSpec);
           VsanApi_650.ManagedObjectReference returnval = ServiceProxy.VsanVitEditIscsiTarget(new VsanApi_650.VsanVitEditIscsiTargetRequest(requestData)).VsanVitEditIscsiTargetResponse.returnval;
          return (EvteTo.Vim.ManagedObjectReference) ToViewType(returnval);
      }

      /// <summary>
      /// Sends initiatorGroupName and initiatorNames unchanged; null, empty or duplicate names are
      /// not filtered here.
      /// </summary>
      public void VsanVitAddIscsiInitiatorsToGroup(EvteTo.Vim.ManagedObjectReference cluster, System.String initiatorGroupName, System.String[] initiatorNames) {
         VsanApi_650.VsanVitAddIscsiInitiatorsToGroupRequestType requestData = new VsanApi_650.VsanVitAddIscsiInitiatorsToGroupRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.initiatorGroupName = initiatorGroupName;
            requestData.initiatorNames = initiatorNames;
            ServiceProxy.VsanVitAddIscsiInitiatorsToGroup(new VsanApi_650.VsanVitAddIscsiInitiatorsToGroupRequest(requestData));
      }

      /// <summary>
      /// Takes the same cluster, targetAlias and initiatorNames arguments as
      /// VsanVitRemoveIscsiInitiatorsFromTarget and differs only in the request type and proxy
      /// method used.
      /// </summary>
      public void VsanVitAddIscsiInitiatorsToTarget(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias, System.String[] initiatorNames) {
         VsanApi_650.VsanVitAddIscsiInitiatorsToTargetRequestType requestData = new VsanApi_650.VsanVitAddIscsiInitiatorsToTargetRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
            requestData.initiatorNames = initiatorNames;
            ServiceProxy.VsanVitAddIscsiInitiatorsToTarget(new VsanApi_650.VsanVitAddIscsiInitiatorsToTargetRequest(requestData));
      }

      /// <summary>
      /// This is the only wrapper with no parameters and no cluster reference, so the request
      /// carries _this alone.
      /// </summary>
      public System.String VsanVitQueryIscsiTargetServiceVersion() {
         VsanApi_650.VsanVitQueryIscsiTargetServiceVersionRequestType requestData = new VsanApi_650.VsanVitQueryIscsiTargetServiceVersionRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
           // The value is read from the inner response's returnval field like the other
           // single-value replies.
           System.String returnval = ServiceProxy.VsanVitQueryIscsiTargetServiceVersion(new VsanApi_650.VsanVitQueryIscsiTargetServiceVersionRequest(requestData)).VsanVitQueryIscsiTargetServiceVersionResponse.returnval;
          // The string reply is returned as is and skips ToViewType, since System.String is the
          // same type on both sides and needs no mapping.
          return returnval;
      }

      /// <summary>
      /// Takes initiatorGroupName first and targetAlias second, while
      /// VsanVitAddIscsiInitiatorsToTarget leads with targetAlias. Swapping these two string
      /// arguments still compiles and sends each value in the other field.
      /// </summary>
      public void VsanVitAddIscsiTargetToGroup(EvteTo.Vim.ManagedObjectReference cluster, System.String initiatorGroupName, System.String targetAlias) {
         VsanApi_650.VsanVitAddIscsiTargetToGroupRequestType requestData = new VsanApi_650.VsanVitAddIscsiTargetToGroupRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.initiatorGroupName = initiatorGroupName;
            requestData.targetAlias = targetAlias;
            ServiceProxy.VsanVitAddIscsiTargetToGroup(new VsanApi_650.VsanVitAddIscsiTargetToGroupRequest(requestData));
      }

      /// <summary>
      /// Uses the same argument list and order as VsanVitAddIscsiTargetToGroup, group name first
      /// and target alias second.
      /// </summary>
      public void VsanVitRemoveIscsiTargetFromGroup(EvteTo.Vim.ManagedObjectReference cluster, System.String initiatorGroupName, System.String targetAlias) {
         VsanApi_650.VsanVitRemoveIscsiTargetFromGroupRequestType requestData = new VsanApi_650.VsanVitRemoveIscsiTargetFromGroupRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.initiatorGroupName = initiatorGroupName;
            requestData.targetAlias = targetAlias;
            ServiceProxy.VsanVitRemoveIscsiTargetFromGroup(new VsanApi_650.VsanVitRemoveIscsiTargetFromGroupRequest(requestData));
      }

      /// <summary>
      /// targetAliases is an array, so one request can name several targets. The result is read
      /// from the VsanVitGetIscsiLUNsResponse1 member rather than a returnval field, as with the
      /// other array replies here.
      /// </summary>
      public EvteTo.Vsan.Views.VsanIscsiLUN[] VsanVitGetIscsiLUNs(EvteTo.Vim.ManagedObjectReference cluster, System.String[] targetAliases) {
         VsanApi_650.VsanVitGetIscsiLUNsRequestType requestData = new VsanApi_650.VsanVitGetIscsiLUNsRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            // The alias array is copied by reference into the request, with no check for null,
            // empty or duplicate entries.
            requestData.targetAliases = targetAliases;
           VsanApi_650.VsanIscsiLUN[] response1 = ServiceProxy.VsanVitGetIscsiLUNs(new VsanApi_650.VsanVitGetIscsiLUNsRequest(requestData)).VsanVitGetIscsiLUNsResponse1;
          return (EvteTo.Vsan.Views.VsanIscsiLUN[]) ToViewType(response1);
      }

      /// <summary>
      /// Addressed by the same targetAlias and lunId pair as VsanVitGetIscsiLUN, but it returns a
      /// managed object reference from returnval instead of a LUN.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanVitRemoveIscsiLUN(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias, System.Int32 lunId) {
         VsanApi_650.VsanVitRemoveIscsiLUNRequestType requestData = new VsanApi_650.VsanVitRemoveIscsiLUNRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
            requestData.lunId = lunId;
           VsanApi_650.ManagedObjectReference returnval = ServiceProxy.VsanVitRemoveIscsiLUN(new VsanApi_650.VsanVitRemoveIscsiLUNRequest(requestData)).VsanVitRemoveIscsiLUNResponse.returnval;
          return (EvteTo.Vim.ManagedObjectReference) ToViewType(returnval);
      }

      /// <summary>
      /// Returns one VsanIscsiInitiatorGroup selected by initiatorGroupName, whereas
      /// VsanVitGetIscsiInitiatorGroups returns every group for the cluster as an array.
      /// </summary>
      public EvteTo.Vsan.Views.VsanIscsiInitiatorGroup VsanVitGetIscsiInitiatorGroup(EvteTo.Vim.ManagedObjectReference cluster, System.String initiatorGroupName) {
         VsanApi_650.VsanVitGetIscsiInitiatorGroupRequestType requestData = new VsanApi_650.VsanVitGetIscsiInitiatorGroupRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.initiatorGroupName = initiatorGroupName;
           VsanApi_650.VsanIscsiInitiatorGroup returnval = ServiceProxy.VsanVitGetIscsiInitiatorGroup(new VsanApi_650.VsanVitGetIscsiInitiatorGroupRequest(requestData)).VsanVitGetIscsiInitiatorGroupResponse.returnval;
          return (EvteTo.Vsan.Views.VsanIscsiInitiatorGroup) ToViewType(returnval);
      }

      /// <summary>
      /// Only the cluster and group name are sent. Like the other group calls here it is void, so
      /// nothing from the reply is read.
      /// </summary>
      public void VsanVitRemoveIscsiInitiatorGroup(EvteTo.Vim.ManagedObjectReference cluster, System.String initiatorGroupName) {
         VsanApi_650.VsanVitRemoveIscsiInitiatorGroupRequestType requestData = new VsanApi_650.VsanVitRemoveIscsiInitiatorGroupRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.initiatorGroupName = initiatorGroupName;
            ServiceProxy.VsanVitRemoveIscsiInitiatorGroup(new VsanApi_650.VsanVitRemoveIscsiInitiatorGroupRequest(requestData));
      }

      /// <summary>
      /// Sends no argument besides the cluster reference and _this, and maps the single
      /// VsanObjectInformation reply through ToViewType.
      /// </summary>
      public EvteTo.Vsan.Views.VsanObjectInformation VsanVitGetHomeObject(EvteTo.Vim.ManagedObjectReference cluster) {
         VsanApi_650.VsanVitGetHomeObjectRequestType requestData = new VsanApi_650.VsanVitGetHomeObjectRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
           VsanApi_650.VsanObjectInformation returnval = ServiceProxy.VsanVitGetHomeObject(new VsanApi_650.VsanVitGetHomeObjectRequest(requestData)).VsanVitGetHomeObjectResponse.returnval;
          return (EvteTo.Vsan.Views.VsanObjectInformation) ToViewType(returnval);
      }

      /// <summary>
      /// Returns one VsanIscsiTarget chosen by targetAlias, whereas VsanVitGetIscsiTargets returns
      /// all targets of the cluster in an array reply.
      /// </summary>
      public EvteTo.Vsan.Views.VsanIscsiTarget VsanVitGetIscsiTarget(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias) {
         VsanApi_650.VsanVitGetIscsiTargetRequestType requestData = new VsanApi_650.VsanVitGetIscsiTargetRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
           VsanApi_650.VsanIscsiTarget returnval = ServiceProxy.VsanVitGetIscsiTarget(new VsanApi_650.VsanVitGetIscsiTargetRequest(requestData)).VsanVitGetIscsiTargetResponse.returnval;
          return (EvteTo.Vsan.Views.VsanIscsiTarget) ToViewType(returnval);
      }

      /// <summary>
      /// Returns a reference from returnval, like VsanVitRemoveIscsiLUN, whereas the
      /// initiator-group removal calls here are void.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanVitRemoveIscsiTarget(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias) {
         VsanApi_650.VsanVitRemoveIscsiTargetRequestType requestData = new VsanApi_650.VsanVitRemoveIscsiTargetRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
           VsanApi_650.ManagedObjectReference returnval = ServiceProxy.VsanVitRemoveIscsiTarget(new VsanApi_650.VsanVitRemoveIscsiTargetRequest(requestData)).VsanVitRemoveIscsiTargetResponse.returnval;
          return (EvteTo.Vim.ManagedObjectReference) ToViewType(returnval);
      }

      /// <summary>
      /// Takes the same arguments in the same order as VsanVitEditIscsiLUN, so the two differ only
      /// in the request message and proxy method used.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanVitAddIscsiLUN(EvteTo.Vim.ManagedObjectReference cluster, System.String targetAlias, EvteTo.Vsan.Views.VsanIscsiLUNSpec lunSpec) {
         VsanApi_650.VsanVitAddIscsiLUNRequestType requestData = new VsanApi_650.VsanVitAddIscsiLUNRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetAlias = targetAlias;
            requestData.lunSpec = (VsanApi_650.VsanIscsiLUNSpec) ToBindingType(lunSpec);
           VsanApi_650.ManagedObjectReference returnval = ServiceProxy.VsanVitAddIscsiLUN(new VsanApi_650.VsanVitAddIscsiLUNRequest(requestData)).VsanVitAddIscsiLUNResponse.returnval;
          return (EvteTo.Vim.ManagedObjectReference) ToViewType(returnval);
      }

      /// <summary>
      /// The array reply is read from VsanVitGetIscsiInitiatorGroupsResponse1, and the cast to the
      /// view array type throws if ToViewType yields a different type.
      /// </summary>
      public EvteTo.Vsan.Views.VsanIscsiInitiatorGroup[] VsanVitGetIscsiInitiatorGroups(EvteTo.Vim.ManagedObjectReference cluster) {
         VsanApi_650.VsanVitGetIscsiInitiatorGroupsRequestType requestData = new VsanApi_650.VsanVitGetIscsiInitiatorGroupsRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
           VsanApi_650.VsanIscsiInitiatorGroup[] response1 = ServiceProxy.VsanVitGetIscsiInitiatorGroups(new VsanApi_650.VsanVitGetIscsiInitiatorGroupsRequest(requestData)).VsanVitGetIscsiInitiatorGroupsResponse1;
          return (EvteTo.Vsan.Views.VsanIscsiInitiatorGroup[]) ToViewType(response1);
      }

      /// <summary>
      /// Only the cluster reference is sent, and the whole target list comes back through the
      /// VsanVitGetIscsiTargetsResponse1 member.
      /// </summary>
      public EvteTo.Vsan.Views.VsanIscsiTarget[] VsanVitGetIscsiTargets(EvteTo.Vim.ManagedObjectReference cluster) {
         VsanApi_650.VsanVitGetIscsiTargetsRequestType requestData = new VsanApi_650.VsanVitGetIscsiTargetsRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
           VsanApi_650.VsanIscsiTarget[] response1 = ServiceProxy.VsanVitGetIscsiTargets(new VsanApi_650.VsanVitGetIscsiTargetsRequest(requestData)).VsanVitGetIscsiTargetsResponse1;
          return (EvteTo.Vsan.Views.VsanIscsiTarget[]) ToViewType(response1);
      }

      /// <summary>
      /// Shares its argument list with VsanVitEditIscsiTarget, so the two differ only in the
      /// request message and proxy method used.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanVitAddIscsiTarget(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vsan.Views.VsanIscsiTargetSpec targetSpec) {
         VsanApi_650.VsanVitAddIscsiTargetRequestType requestData = new VsanApi_650.VsanVitAddIscsiTargetRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.targetSpec = (VsanApi_650.VsanIscsiTargetSpec) ToBindingType(targetSpec);
           VsanApi_650.ManagedObjectReference returnval = ServiceProxy.VsanVitAddIscsiTarget(new VsanApi_650.VsanVitAddIscsiTargetRequest(requestData)).VsanVitAddIscsiTargetResponse.returnval;
          return (EvteTo.Vim.ManagedObjectReference) ToViewType(returnval);
      }

      /// <summary>
      /// Sends only cluster and initiatorGroupName. No initiator names travel with this request;
      /// names are sent through VsanVitAddIscsiInitiatorsToGroup.
      /// </summary>
      public void VsanVitAddIscsiInitiatorGroup(EvteTo.Vim.ManagedObjectReference cluster, System.String initiatorGroupName) {
         VsanApi_650.VsanVitAddIscsiInitiatorGroupRequestType requestData = new VsanApi_650.VsanVitAddIscsiInitiatorGroupRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
            requestData.initiatorGroupName = initiatorGroupName;
            ServiceProxy.VsanVitAddIscsiInitiatorGroup(new VsanApi_650.VsanVitAddIscsiInitiatorGroupRequest(requestData));
      }
      #endregion
   }
}
