namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// Admin view of an organization, adding enablement, publishing rights, quotas and content
   /// counts to the base organization members.
   /// </summary>
   public interface AdminOrg : Org
   {
      bool Enabled { get; }

      bool CanPublish { get; }

      /// <summary>The maximum number of VMs allowed in this organization.</summary>
      int? DeployedVMQuota { get; }

      /// <summary>The maximum number of stored VMs allowed in this organization.</summary>
      int? StoredVMQuota { get; }

      int CatalogCount { get; }

      int VAppCount { get; }

      int VdcCount { get; }
   }

}
