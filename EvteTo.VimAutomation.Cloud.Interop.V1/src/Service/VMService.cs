using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   /// <summary>
   /// Service contract for finding cloud VMs and changing their power state. Each power call
   /// returns a TaskInterop for the operation rather than the updated VM, so callers read the
   /// result from the task.
   /// </summary>
   public interface VMService
   {
      /// <summary>
      /// Get all VMs associated with the given parameters
      /// If there is both id and name given, ids will be used first
      /// </summary>
      /// <param name="ids">Ids</param>
      /// <param name="names">names</param>
      /// <param name="status">only search in the status, active, inactive, or deleted. If not given, only consider active VM</param>
      /// <param name="organizations">If specified, get the VMs under the organizations</param>
      /// <param name="organizationNetworks">If specified, get the VMs under the organization networks</param>
      /// <param name="organizationVdcs">If specified, get the VMs under the organization VDCs</param>
      /// <param name="vapps">If specified, get the VMs under the vapps</param>
      IEnumerable<CIVMInterop> GetCloudVM(string[] ids = null, string[] names = null,
         CIVAppStatus[] status = null, List<OrgInterop> organizations = null,
         List<OrgNetworkBaseInterop> organizationNetworks = null, List<OrgVdcInterop> organizationVdcs = null,
         List<CIVAppInterop> vapps = null);

      TaskInterop StartVM(CIVMInterop vm);
      TaskInterop RestartVM(CIVMInterop vm);
      TaskInterop SuspendVM(CIVMInterop vm);
      TaskInterop StopVM(CIVMInterop vm);
      /// <summary>
      /// The Guest variants take a separate path from RestartVM and StopVM, so the two pairs are
      /// not interchangeable and keep their own entry points.
      /// </summary>
      TaskInterop RestartVMGuest(CIVMInterop vm);
      TaskInterop StopVMGuest(CIVMInterop vm);

   }
}
