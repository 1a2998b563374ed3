using System;
using System.Collections.Generic;
using System.IO;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using FileInfo = System.IO.FileInfo;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Export
{
   /// <summary>
   /// Represents a container in which the exported OVF descriptor and disks will be stored.
   /// </summary>
   internal interface ExportContainer : IDisposable
   {
      /// <summary>
      /// Writes descriptor info into the file.
      /// </summary>
      /// <param name="descriptor">Ovf descriptor</param>
      /// <param name="leaseInfo">Http lease info</param>
      void WriteDescriptor(string descriptor, HttpNfcLeaseInfo leaseInfo);

      /// <summary>
      /// Downloads the files available in the NFC lease using the own mechanisms of the container.
      /// </summary>
      /// <param name="leaseInfo">Http lease info</param>
      /// <param name="task">Task to be updated</param>
      /// <param name="fileInfos">Collection of the file paths on the datastore(key) and 
      /// the corresponding file items in the lease(value)</param>
      /// <param name="lease">NFC lease</param>
      void ExportFileItems(
         HttpNfcLeaseInfo leaseInfo,
         ClientSideTask task,
         NfcLease lease,
         Dictionary<string, FileItemInfo> fileInfos,
         OvfCreateDescriptorResult ovfDescriptor);

      /// <summary>
      /// Closes resources related to the container.
      /// </summary>
      void Close();

      /// <summary>
      /// Finalizes the process of exporting so that each container persists the
      /// exported files in its own mechanism (in case of Local container the files
      /// will be written on the local disk and in case of Zip container they are 
      /// archived into the final package). Creates ovf manifest file, updates the path
      /// references in the ovf descriptor to match the exported disk files, etc.
      /// </summary>
      void CompleteExport(
         OvfCreateDescriptorResult updatedDescriptor,
         out List<FileInfo> exportedFiles,
         out OvfManifest manifest);
   }
}
