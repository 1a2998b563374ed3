// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class GuestFileManager : ViewBase
   {
      /// <summary>
      /// Every method takes the target vm and a GuestAuthentication. That is the type
      /// GuestAuthManager.AcquireCredentialsInGuest returns, so the caller sends a credential
      /// object with each call. This view stores none.
      /// </summary>
      public GuestFileManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// prefix, suffix and directoryPath are copied into the request as given. The returned string
      /// is whatever VimMethod.Invoke hands back for this request type.
      /// </summary>
      public string CreateTemporaryFileInGuest(ManagedObjectReference vm, GuestAuthentication auth, string prefix, string suffix, string directoryPath)
      {
         var requestType = new CreateTemporaryFileInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.prefix = prefix;
         requestType.suffix = suffix;
         requestType.directoryPath = directoryPath;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The call returns void and the result of VimMethod.Invoke is ignored, so a caller sees only
      /// whether the call threw.
      /// </summary>
      public void DeleteFileInGuest(ManagedObjectReference vm, GuestAuthentication auth, string filePath)
      {
         var requestType = new DeleteFileInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.filePath = filePath;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns a FileTransferInformation object rather than file contents. The transfer itself is
      /// a separate step that the caller must perform with that object.
      /// </summary>
      public FileTransferInformation InitiateFileTransferFromGuest(ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath)
      {
         var requestType = new InitiateFileTransferFromGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.guestFilePath = guestFilePath;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// fileSize and overwrite are non-nullable here, so every request carries a value for both.
      /// This differs from the nullable flags in FileManager. The method returns a string rather
      /// than an object.
      /// </summary>
      public string InitiateFileTransferToGuest(ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite)
      {
         var requestType = new InitiateFileTransferToGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.guestFilePath = guestFilePath;
         requestType.fileAttributes = fileAttributes;
         requestType.fileSize = fileSize;
         requestType.overwrite = overwrite;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// index and maxResults are nullable ints, and matchPattern is a string. Any of the three may
      /// be null and is then stored in the request as null. For example, passing null, null, null
      /// copies three nulls into the request alongside filePath.
      /// </summary>
      public GuestListFileInfo ListFilesInGuest(ManagedObjectReference vm, GuestAuthentication auth, string filePath, int? index, int? maxResults, string matchPattern)
      {
         var requestType = new ListFilesInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.filePath = filePath;
         requestType.index = index;
         requestType.maxResults = maxResults;
         requestType.matchPattern = matchPattern;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// createParentDirectories is a plain bool here, unlike the bool? in
      /// FileManager.MakeDirectory, so the request always holds true or false.
      /// </summary>
      public void MakeDirectoryInGuest(ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories)
      {
         var requestType = new MakeDirectoryInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.directoryPath = directoryPath;
         requestType.createParentDirectories = createParentDirectories;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
