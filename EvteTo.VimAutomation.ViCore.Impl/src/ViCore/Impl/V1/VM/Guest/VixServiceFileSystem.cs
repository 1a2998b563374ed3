/*
 * Carries out file operations inside a virtual machine's guest through the guest file manager API:
 * creating directories, testing whether a path exists and what kind it is, and copying a host file
 * into the guest. Each server call passes the VM's managed-object reference together with the
 * stored guest credentials. Server faults are turned into client exceptions by the error service,
 * using a message key for each operation. Copying first asks the server for an upload URL,
 * rewrites that URL when it contains a wildcard, and then streams the local file to it with an
 * HTTP PUT.
 */
using System;
using System.IO;
using System.Security;
using System.Net.Http;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using VimTypes = EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest
{
   internal class VixServiceFileSystem : GuestFileSystem
   {
      private readonly VimTypes.GuestFileManager _guestFileManager;
      private readonly VimTypes.GuestAuthentication _guestAuthentication;

      public VixServiceFileSystem(VimClient client,
                                  ViCore.Interop.V1.Inventory.VirtualMachineInterop vm,
                                  VimTypes.GuestFileManager guestFileManager,
                                  VimTypes.GuestAuthentication guestAuthentication,
                                  Types.V1.OSCustomization.OSType osType)
         : base(osType, vm, client)
      {
         _guestAuthentication = guestAuthentication;
         _guestFileManager = guestFileManager;
      }

      #region GuestFileSystemImpl

      protected override void MakeDirectoryInGuest(string absolutePath, bool force)
      {
         try
         {
            _guestFileManager.MakeDirectoryInGuest(InteropHelper.ConvertToMoRef(_vm.Id), _guestAuthentication, absolutePath, force);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_CreateDirectoryInGuest_ViError", e);
         }
      }

      protected override void CopyFileFromHostToGuest(string absoluteSourcePath, string absoluteDestinationPath, bool force)
      {
         UploadFileToGuest(absoluteSourcePath, absoluteDestinationPath, force);
      }

      protected override bool PathExistsInGuest(string absolutePath, out FileType type)
      {
         bool returnValue = false;
         // When the path is not found, the method returns false and the out value keeps this File
         // default.
         type = FileType.File;

         try
         {
            // Asks for at most two entries starting at index 0, which is enough to tell a single
            // entry apart from several.
            var fileInfo = _guestFileManager.ListFilesInGuest(InteropHelper.ConvertToMoRef(_vm.Id), _guestAuthentication,
                                                              absolutePath, 0, 2, null);

            //Note: this filter discover whether the fileName match a directory.
            if (fileInfo != null && fileInfo.Files != null)
            {
               returnValue = true;
               // Exactly one entry means its own type decides the result. Zero entries, or two or
               // more, are reported as Directory. For example, listing a plain file returns one
               // entry of file type, which gives File.
               if (fileInfo.Files.Length == 1)
               {
                  type = fileInfo.Files[0].Type == VimTypes.GuestFileType.directory.ToString() ? FileType.Directory : FileType.File;
               }
               else
               {
                  type = FileType.Directory;
               }
            }
         }
         catch (Exception e)
         {
            var vimException = _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_DirectoryExistsInGuest_ViError", e);
            // A missing path is an expected outcome and becomes false. Any other converted fault
            // is rethrown.
            if (vimException is FileNotFound)
            {
               returnValue = false;  
            }
            else
            {
               throw vimException;
            }
         }
         return returnValue;
      }

      #endregion

      #region helper methods

      private void UploadFileToGuest(string sourceFilePath, string destinationFilePath, bool force)
      {
         var fileAttributes = new VimTypes.GuestFileAttributes();
         // The local file's length is sent as the transfer size when the upload starts, so the
         // source file must already exist.
         var localFileInfo = new FileInfo(sourceFilePath);

         string uploadUrl;
         try
         {
            uploadUrl = _guestFileManager.InitiateFileTransferToGuest(InteropHelper.ConvertToMoRef(_vm.Id), _guestAuthentication,
               destinationFilePath, fileAttributes, localFileInfo.Length, force);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_UploadFileToGuest_ViError", e);
         }

         // When the URL contains a wildcard, it is normalized with a real address: the VM's host
         // name for a ClassicAgent API, or the connection's server address otherwise.
         if (uploadUrl.Contains("*"))
         {
            var serverAddress = _client.ConnectivityService.GetApiInfo().ApiType == ApiType.ClassicAgent
                                   ? _vm.VMHost.Name
                                   : _client.ConnectivityService.ServerAddress;

            uploadUrl = CommonUtil.NormalizeDeviceUrl(uploadUrl, serverAddress);
         }

         // Certificate validation is built for this specific upload URL and VM.
         using (var httpClient = HttpClientUtil.CreateHttpClient(WebClientEx.GetCertificateValidationForVm(new Uri(uploadUrl), _client, _vm), null))
         {
            // Use a filestream to get a handle to the file because using File.ReadAllBytes() would mean to load the whole file
            // in memory, which would cause OutOfMemory exceptions on large files.
            using (var fs = File.OpenRead(sourceFilePath))
            {
               try
               {
                  // The asynchronous PUT is waited on synchronously. EnsureSuccessStatusCode turns
                  // a non-success status into an exception, so a rejected upload is reported
                  // through the same upload-error conversion as a network failure.
                  var response = httpClient.PutAsync(uploadUrl, new StreamContent(fs)).GetAwaiter().GetResult();
                  response.EnsureSuccessStatusCode();
               }
               catch (Exception e)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_UploadFileToGuest_UploadError", e);
               }
            }
         }
      }
      #endregion
   }
}
