/*
 * Builds guest disk snapshot objects and holds the shared logic for copying a local file or folder
 * tree into a virtual machine's guest file system. DiskInfoImpl stores a disk path with byte
 * counts and works out gigabyte values when they are read. GuestFileSystem first decides where the
 * copy lands. It checks the guest through PathExistsInGuest, creates folders through
 * MakeDirectoryInGuest and sends single files through CopyFileFromHostToGuest, all three
 * implemented by derived classes. Folder copies recurse, and the static helpers split and join
 * guest paths with the separator chosen from the guest OS type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Error;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using FileInfo = System.IO.FileInfo;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest
{
   [Serializable]
   public class DiskInfoImpl : DiskInfo
   {
      /// <summary>
      /// Capacity and free space are byte counts, and the GB properties convert them on every read,
      /// so no rounded value is stored.
      /// </summary>
      internal DiskInfoImpl(string path, long capacity, long freeSpace)
      {
         _path = path;
         _capacity = capacity;
         _freeSpace = freeSpace;
      }

      public string Path { get { return _path; } }
      public long Capacity { get { return _capacity; } }
      public decimal CapacityGB { get { return UnitConverter.ConvertByteToGB(Capacity); } }
      public long FreeSpace { get { return _freeSpace; } }
      public decimal FreeSpaceGB { get { return UnitConverter.ConvertByteToGB(FreeSpace); } }

      public override string ToString()
      {
         return String.Format("Capacity:{0}, FreeSpace:{1}, Path:{2}", Capacity, FreeSpace, Path);
      }

      #region Private fields

      private readonly long _capacity;
      private readonly long _freeSpace;
      private readonly string _path;
      #endregion
   }

   /// <summary>
   /// Abstract class that provides the generic functionality of the operations folder, file and copy
   /// </summary>
   internal abstract class GuestFileSystem
   {
      #region Protected members extracted from VmGuestDriveImpl

      protected readonly VirtualMachineInterop _vm;
      protected readonly VimClient _client;

      /// <summary>
      /// Chooses the separator for every guest path this instance splits or joins.
      /// </summary>
      private readonly OSType _osType;

      /// <summary>
      /// True, if the path exists.
      /// If path exists, returns whether the path is to folder or to file
      /// </summary>
      protected abstract bool PathExistsInGuest(string absolutePath, out FileType type);

      /// <summary>
      /// Make a directory in the guest given specific path.
      /// </summary>      
      protected abstract void MakeDirectoryInGuest(string absolutePath, bool force);

      protected abstract void CopyFileFromHostToGuest(string absoluteSourcePath, string absoluteDestinationPath, bool force);
      #endregion

      #region Internal Members

      internal const char WINDOWS_PATH_SEPARATOR = '\\';
      internal const char UNIX_PATH_SEPARATOR = '/';

      protected GuestFileSystem(OSType osType, VirtualMachineInterop vm, VimClient client)
      {
         _osType = osType;
         _vm = vm;
         _client = client;
      }

      protected OSType OsType
      {
         get { return _osType; }
      }

      /// <summary>
      /// Works out the final guest path before copying. An existing guest folder receives the
      /// source inside it, under the source's own name. An existing guest file is replaced by a
      /// source file only when force is set. A missing destination whose parent is missing, or is a
      /// file, needs force, and the parent is then created. Example on Windows: source a.txt,
      /// destination C:\temp\ that does not exist, force set. The parent equals the destination, so
      /// C:\temp\ is created and the file goes to C:\temp\a.txt.
      /// </summary>
      public void CopyFromLocalToGuest(string absoluteSourcePath, string destination, bool force)
      {
         FileType destinationType;
         // The parent keeps its trailing separator: for /tmp/new/f.txt it is /tmp/new/, and for a
         // path that already ends in a separator it equals the path itself.
         string destinationParentDirectory = GetParentDirectory(destination, OsType);
         string absoluteDestinationPath = destination;

         FileSystemInfo info;

         // Any source that is not an existing local file is handled as a folder.
         if (File.Exists(absoluteSourcePath))
            info = new FileInfo(absoluteSourcePath);
         else
            info = new DirectoryInfo(absoluteSourcePath);

         if (PathExistsInGuest(destination, out destinationType))
         {
            if (destinationType == FileType.Directory)
            {
               absoluteDestinationPath = GuestPathCombine(destination, info.Name, OsType);
            }
            else if (info is FileInfo && !force)
            {
               // Reached when the destination is an existing guest file and the source is a file.
               // A folder source over an existing file goes on with the path unchanged to the
               // folder copy.
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationFileExists",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                  destinationParentDirectory,
                  null,
                  typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  new object[] { destination, _vm.Name });
            }
         }
         else
         {
            // The destination does not exist, so its parent must be an existing folder unless
            // force allows it to be created.
            if (!PathExistsInGuest(destinationParentDirectory, out destinationType) || destinationType == FileType.File)
            {
               if (!force)
               {
                  throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                     "Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationDoesNotExist",
                     EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                     destinationParentDirectory,
                     null,
                     typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                     ResourceHelper.ResourceService,
                     _client.ConnectionId,
                     new object[] { destinationParentDirectory, _vm.Name });
               }

               // Force is always true at this point, because the check above throws otherwise.
               MakeDirectoryInGuest(destinationParentDirectory, true);

               // A destination that ends in a separator names a folder, so the source's name is
               // appended to form the full target path.
               if (destinationParentDirectory == destination)
                  absoluteDestinationPath = GuestPathCombine(destination, info.Name, OsType);
            }
         }

         if (info is FileInfo)
         {
            CopyFileFromHostToGuest(absoluteSourcePath, absoluteDestinationPath, force);
         }
         else
         {
            CopyFolderFromHostToGuest(absoluteSourcePath, absoluteDestinationPath, force);
         }

      }

      /// <summary>
      /// Copies a local folder tree depth first. It makes sure the guest folder exists, copies that
      /// folder's own files, then handles each subfolder recursively under the matching guest path.
      /// An existing guest folder is merged into only when force is set, and the same flag is
      /// passed on to every file copy and nested folder copy.
      /// </summary>
      private void CopyFolderFromHostToGuest(string absoluteSourcePath, string absoluteDestinationPath, bool force)
      {
         var directoryInfo = new DirectoryInfo(absoluteSourcePath);

         // Check if destination path already exists in the guest.
         FileType destFileType;
         // A path that exists as a file fails the Directory test, so it goes to the creation
         // branch just like a missing path.
         if (PathExistsInGuest(absoluteDestinationPath, out destFileType) &&
             destFileType == FileType.Directory)
         {
            // If it already exists and is a folder only overwrite with force flag
            if (!force)
            {
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationFolderExists",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                  absoluteDestinationPath,
                  null,
                  typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  new object[] { absoluteDestinationPath, _vm.Name });
            }
         }
         else
         {
            // If it doesn't exist create it.
            MakeDirectoryInGuest(absoluteDestinationPath, force);
         }

         // Copy all the files from the directory on the host to the guest directory.
         FileInfo[] fileInfos = directoryInfo.GetFiles();
         // The file loop runs only after the guest folder has been checked or created, because
         // each file is written inside it.
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(fileInfos))
         {
            foreach (FileInfo info in fileInfos)
            {
               string destinationChildDirectory = GuestPathCombine(absoluteDestinationPath, info.Name, OsType);
               CopyFileFromHostToGuest(info.FullName, destinationChildDirectory, force);
            }
         }

         DirectoryInfo[] subDirInfos = directoryInfo.GetDirectories();
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(subDirInfos))
         {
            foreach (DirectoryInfo info in subDirInfos)
            {
               string destinationChildDirectory = GuestPathCombine(absoluteDestinationPath, info.Name, OsType);
               CopyFolderFromHostToGuest(info.FullName, destinationChildDirectory, force);
            }
         }
      }

      /// <summary>
      /// Only Windows uses a backslash; Linux and every other OS type get the forward slash.
      /// </summary>
      private static char GetSeparator(OSType osType)
      {
         switch (osType)
         {
            case OSType.Windows:
               return WINDOWS_PATH_SEPARATOR;
            case OSType.Linux:
            default:
               return UNIX_PATH_SEPARATOR;
         }
      }

      /// <summary>
      /// Cuts the path just after its last separator and keeps that separator. With no separator,
      /// LastIndexOfAny gives -1, so the result is the empty string. On Windows, C:\a\b.txt gives
      /// C:\a\.
      /// </summary>
      public static
         string GetParentDirectory(string directory, OSType osType)
      {
         if (directory == null)
         {
            throw new ArgumentNullException("directory");
         }

         char separator = GetSeparator(osType);

         // Add the last separator, in order to return directory name not file
         return directory.Substring(0,
                                    directory.LastIndexOfAny(new[] { separator }) + 1);
      }

      /// <summary>
      /// this method appends the specified directory to the
      /// end of this file's path, using the appropriate directory separator
      /// </summary>      
      public static string
         GuestPathCombine(string parentDirectory, string childDirectory, OSType osType)
      {
         // An empty parent returns the child unchanged, which covers the empty parent of a path
         // that has no separator.
         if (parentDirectory == "")
         {
            return childDirectory;
         }

         // Example on Windows: C:\a combined with \b gives C:\a\b. Only one leading separator is
         // removed from the child.
         string separator = GetSeparator(osType).ToString();

         // Append path separator to the end of directory name
         if (!parentDirectory.EndsWith(separator))
         {
            parentDirectory = parentDirectory + separator;
         }
         // and remove from the beginning of fileName if present.
         if (childDirectory.StartsWith(separator))
         {
            childDirectory = childDirectory.Remove(0, separator.Length);
         }

         return parentDirectory + childDirectory;
      }

      /// <summary>
      /// Returns the part after the last separator, or the whole path when there is none:
      /// /var/log/x.log gives x.log, and x.log stays x.log.
      /// </summary>
      public static
         string GetFileName(string path, OSType osType)
      {
         char separator = GetSeparator(osType);

         return path.Substring(path.LastIndexOfAny(new[] { separator }) + 1);
      }

      #endregion

      /// <summary>
      /// The kind of path PathExistsInGuest found. It decides whether the copy goes inside that
      /// folder or onto that path.
      /// </summary>
      protected enum FileType
      {
         File = 0,
         Directory = 1
      }


   }
}
