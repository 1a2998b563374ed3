using System;
using System.Collections.Generic;
using System.IO;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   /// <summary>
   /// Represents information about a host patch file.
   /// </summary>
   internal class HostPatchFileInfoImpl
   {      
      private readonly string _fullName;
      private readonly FileInfo _fileInfo;
      private readonly List<HostPatchFileInfoImpl> _files;

      /// <summary>
      /// The name of the patch file, without the file path.
      /// </summary>
      public string FileName { get { return _fileInfo.Name; } }

      /// <summary>
      /// The file path of the original patch file as it was specified.
      /// </summary>
      public string FullName { get { return _fullName; } }

      /// <summary>
      /// The size of the file in bytes.
      /// </summary>
      public long FileSize { get { return _fileInfo.Length; } }

      /// <summary>
      /// The directory of the original patch file. Same as <see cref="FileInfo.DirectoryName"/>.
      /// </summary>
      public string ParentPath { get { return _fileInfo.DirectoryName; } }

      /// <summary>
      /// Referenced patch files. Initialized as an empty collection even if no files are being referenced.
      /// </summary>
      public List<HostPatchFileInfoImpl> Files { get { return _files; } }

      /// <summary>
      /// Sum of all file sizes, including referenced patches.
      /// </summary>
      public long TotalFileSize {
         // Adds up every file reachable through Files, recursing into each one, so a chain of
         // references is counted once per node. Example: a 100 byte file that references files of
         // 40 and 60 bytes gives 200.
         get
         {
            long totalSize = FileSize;
            // With no referenced files the total is just this file's own size.
            if (Files.Count > 0)
            {
               foreach (HostPatchFileInfoImpl fileInfo in Files)
               {
                  totalSize += fileInfo.TotalFileSize;
               }
            }
            return totalSize;
         }
      }

      #region Constructors

      /// <summary>
      /// Initializes a newly created <see cref="HostPatchFileInfoImpl"/> from the specified file name.
      /// </summary>
      /// <param name="fileName">The name of the file used to create the <see cref="HostPatchFileInfoImpl"/> instance.</param>
      /// <exception cref="ArgumentException">Thrown when the specified file name is <code>null</code>,
      ///                                     empty or a file with that name does not exist.</exception>
      internal HostPatchFileInfoImpl(string fileName)
      {
         // Checked up front so that FileName, FileSize and ParentPath always have an existing file
         // behind them when the object is created; FileSize still reads the length from disk
         // later.
         if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
         {
            throw new ArgumentException("Invalid/nonexisting file name: " + fileName);
         }

         _fullName = fileName;
         _fileInfo = new FileInfo(_fullName);
         // Starts empty, so Files is never null even when nothing is referenced.
         _files = new List<HostPatchFileInfoImpl>();
      }
      #endregion

      /// <summary>
      /// Initializes a newly created <see cref="HostPatchFileInfoImpl"/> from the specified file name and adds it to
      /// the list of <code>Files</code> referenced by this patch file.
      /// </summary>
      /// <param name="fileName">The name of an existing file.</param>
      /// <exception cref="ArgumentException">Thrown when the specified file name is <code>null</code>,
      ///                                     empty or a file with that name does not exist.</exception>
      internal void AddFile(string fileName)
      {
         // Throws the same ArgumentException as the constructor for a missing name, and in that
         // case nothing is added.
         _files.Add(new HostPatchFileInfoImpl(fileName));
      }
   }
}
