/*
 * Holds a connection's entry points: each service is exposed as a get-only property, for example
 * VirtualDeviceService and VmGuestService, next to the connection's id and its server URI.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface VIAutomation
   {
      /// <summary>
      /// The only settable member of this interface; every service and identity property is
      /// get-only.
      /// </summary>
      int RefCount { get; set; }

      MoCacheService MoCacheService { get; }

      MoService MoService { get; }

      TaskService TaskService { get; }

      VmService VmService { get; }

      VappService VappService { get; }

      ComputeResourceService ComputeResourceService { get; }

      VmGuestService VmGuestService { get; }

      StorageService StorageService { get; }

      InventoryService InventoryService { get; }

      RuntimeDataService RuntimeDataService { get; }

      ConnectivityService ConnectivityService { get; }

      VirtualDeviceService VirtualDeviceService { get; }

      VirtualNetworkService VirtualNetworkService { get; }

      SystemManagementService SystemManagementService { get; }

      DatastoreService DatastoreService { get; }

      ErrorService ErrorService { get; }

      string ConnectionId { get; }

      string ServerUri { get; }
   }
}
