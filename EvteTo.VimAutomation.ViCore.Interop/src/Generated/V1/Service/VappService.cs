/*
 * Declares vApp operations: copying, moving, creating, changing, starting, stopping and removing
 * vApps, exporting them to OVF or OVA, reading OVF configuration and properties, and importing
 * from an OVF descriptor file. Most operations return a TaskInterop, and many take an async flag.
 * Overloads grow by adding optional pieces such as an inventory folder, a disk storage format, OVF
 * property values or a force flag, so a caller can pick the shortest one that carries what it
 * needs.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Ovf;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface VappService
   {
      /// <summary>
      /// diskStorageFormat is nullable, so a caller may pass no format.
      /// </summary>
      TaskInterop CopyVApp(VAppInterop vAppToCopy, string name, VIContainerInterop location, VMHostInterop destinationHost, DatastoreInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, bool runAsynch);

      /// <summary>
      /// Same as the previous overload, plus inventoryLocation, a folder given separately from the
      /// VIContainerInterop location.
      /// </summary>
      TaskInterop CopyVApp(VAppInterop vAppToCopy, string name, VIContainerInterop location, FolderContainerInterop inventoryLocation, VMHostInterop destinationHost, DatastoreInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, bool runAsynch);

      /// <summary>
      /// This is the shortest copy overload: it takes no disk storage format, and its async flag is
      /// named runAsync.
      /// </summary>
      TaskInterop CopyVApp(VAppInterop vAppToCopy, string name, VIContainerInterop location, VMHostInterop host, DatastoreInterop datastore, bool runAsync);

      TaskInterop ExportVApp(VAppInterop vApp, string path, string name, string description, bool force, VAppStorageFormat appStorageFormat);

      /// <summary>
      /// Starts from an ObtainExportLease rather than a VAppInterop. The ToOva and ToOvf forms
      /// below take a file or a directory as the destination instead of a string path.
      /// </summary>
      TaskInterop ExportVApp(ObtainExportLease exportLease, string path, string name, string description, bool force, VAppStorageFormat appStorageFormat);

      TaskInterop ExportVAppToOva(ObtainExportLease exportLease, System.IO.FileInfo destination, string exportName, string description, bool force);

      TaskInterop ExportVAppToOvf(ObtainExportLease exportLease, System.IO.DirectoryInfo destination, string exportName, string description, bool force);

      /// <summary>
      /// Takes the OVF as a string, and its result can be passed to GetOvfProperty.
      /// </summary>
      OvfConfigurationInterop GetOvfConfiguration(string ovf);

      List<OvfPropertyInterop> GetOvfProperty(OvfConfigurationInterop ovfConfiguration);

      /// <summary>
      /// The ImportVApp overloads add, in order, force, a nullable disk storage format, an
      /// ovfPropertySpec Hashtable and an inventory folder. datastore is a StorageResourceInterop
      /// rather than a DatastoreInterop.
      /// </summary>
      TaskInterop ImportVApp(System.IO.FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore, VIContainerInterop location, string importName);

      TaskInterop ImportVApp(System.IO.FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore, VIContainerInterop location, string importName, bool force);

      TaskInterop ImportVApp(System.IO.FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore, VIContainerInterop location, string importName, VirtualDiskStorageFormat? diskStorageFormat, bool force);

      TaskInterop ImportVApp(System.IO.FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore, VIContainerInterop location, string importName, VirtualDiskStorageFormat? diskStorageFormat, System.Collections.Hashtable ovfPropertySpec, bool force);

      TaskInterop ImportVApp(System.IO.FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore, VIContainerInterop location, FolderContainerInterop inventoryLocation, string importName, VirtualDiskStorageFormat? diskStorageFormat, System.Collections.Hashtable ovfPropertySpec, bool force);

      TaskInterop MoveVApp(VAppInterop vApp, VIContainerInterop destination, bool runAsynch);

      /// <summary>
      /// Every resource setting is nullable, so each CPU and memory share, reservation, limit and
      /// level may be omitted. CPU values are in Mhz and memory values in MB.
      /// </summary>
      TaskInterop NewVApp(VIContainerInterop location, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, SharesLevel? memSharesLevel);

      /// <summary>
      /// Adds inventoryLocation, a folder given separately from location.
      /// </summary>
      TaskInterop NewVApp(VIContainerInterop location, FolderContainerInterop inventoryLocation, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, SharesLevel? memSharesLevel);

      TaskInterop RemoveVApp(VAppInterop vApp, bool deleteFromDisk, bool shouldRunAsync);

      /// <summary>
      /// Takes the same nullable resource settings as NewVApp, but returns the VAppInterop directly
      /// rather than a TaskInterop.
      /// </summary>
      VAppInterop SetVApp(VAppInterop target, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, SharesLevel? memSharesLevel);

      TaskInterop StartVApp(VAppInterop vApp, bool runAsync);

      /// <summary>
      /// Takes force alongside runAsynch, whereas StartVApp takes only the async flag.
      /// </summary>
      TaskInterop StopVApp(VAppInterop vApp, bool force, bool runAsynch);
   }
}
