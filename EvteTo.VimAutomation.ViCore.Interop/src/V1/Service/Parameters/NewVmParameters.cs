/*
 * Holds every input for building a new virtual machine, with no logic or validation of its own.
 * The caller fills the properties and hands the object over, and any property never set reads as
 * null, zero or false.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service.Parameters
{
   /// <summary>
   /// The settings of a new virtual machine built from scratch, as passed to
   /// <see cref="VmService.NewVM(NewVmParameters)"/>. A null optional setting leaves the choice to the
   /// server.
   /// </summary>
   public class NewVmParameters
   {
      public VMHostInterop Host { get; set; }

      public string Name { get; set; }

      public VIContainerInterop ResourceContainer { get; set; }

      public FolderInterop Location { get; set; }

      public StorageResourceInterop Datastore { get; set; }

      /// <summary>
      /// Nothing here ties DiskSizes to DiskPaths, so changing one array leaves the other as it
      /// was.
      /// </summary>
      public long[] DiskSizes { get; set; }

      public string[] DiskPaths { get; set; }

      public VirtualDiskStorageFormat? DiskStorageFormat { get; set; }

      /// <summary>
      /// MemorySize, CpuCount and CoresPerSocket are plain value types, unlike the nullable enum
      /// settings below, so an unset value cannot be told apart from an explicit 0.
      /// </summary>
      public long MemorySize { get; set; }

      public int CpuCount { get; set; }

      public int CoresPerSocket { get; set; }

      public bool HasFloppy { get; set; }

      public bool HasCD { get; set; }

      public string GuestId { get; set; }

      public string AlternateGuestName { get; set; }

      public string[] Networks { get; set; }

      public OSCustomizationSpecInterop Customization { get; set; }

      public bool AllowNested { get; set; }

      public bool IsRequestedAsync { get; set; }

      public string Description { get; set; }

      public HARestartPriority? HaRestartPriority { get; set; }

      public HAIsolationResponse? HaIsolationResponse { get; set; }

      public DrsAutomationLevel? DrsAutomationLevel { get; set; }

      public VMSwapfilePolicy? VMSwapfilePolicy { get; set; }

      /// <summary>
      /// The hardware version, such as "vmx-13"; null lets the server pick it.
      /// </summary>
      public string HardwareVersion { get; set; }

      /// <summary>
      /// Each element is some subclass of the abstract AdvancedOption, and one array may mix kinds.
      /// </summary>
      public AdvancedOption[] Options { get; set; }

      /// <summary>
      /// Typed as an IList rather than an array, so the setter accepts any implementation,
      /// including an array or a read-only list.
      /// </summary>
      public IList<VirtualPortGroupBaseInterop> Portgroup { get; set; }
   }
}
