// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ProfileComplianceManager : ViewBase
   {
      public ProfileComplianceManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference CheckCompliance_Task(ManagedObjectReference[] profile, ManagedObjectReference[] entity)
      {
         var requestType = new CheckCompliance_TaskRequestType();
         requestType._this = MoRef;
         requestType.profile = profile;
         requestType.entity = entity;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs CheckCompliance_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public ComplianceResult[] CheckCompliance(ManagedObjectReference[] profile, ManagedObjectReference[] entity)
      {
         return (ComplianceResult[])WaitForTask(CheckCompliance_Task(profile, entity));
      }

      public ComplianceResult[] QueryComplianceStatus(ManagedObjectReference[] profile, ManagedObjectReference[] entity)
      {
         var requestType = new QueryComplianceStatusRequestType();
         requestType._this = MoRef;
         requestType.profile = profile;
         requestType.entity = entity;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
