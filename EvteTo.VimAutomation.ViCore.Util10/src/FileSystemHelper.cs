using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// File system helpers of the cmdlets and services.
   /// </summary>
   public static class FileSystemHelper
   {
      /// <summary>
      /// The name with the characters a file name cannot hold replaced by '_'.
      /// </summary>
      public static string GetSafeFileName(string name)
      {
         if (name == null)
            return null;

         var invalid = new HashSet<char>(Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }));
         return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
      }

      /// <summary>
      /// The full file system path of a PowerShell path (relative to the current location,
      /// with "~" and drives resolved); the item need not exist.
      /// </summary>
      public static string GetExpandedPath(string path, PathIntrinsics sessionPath)
      {
         if (String.IsNullOrEmpty(path) || sessionPath == null)
            return path;

         return sessionPath.GetUnresolvedProviderPathFromPSPath(path);
      }

      /// <summary>
      /// True when a file or directory exists at the path.
      /// </summary>
      public static bool IsPathExisting(string path)
      {
         return !String.IsNullOrEmpty(path) && (File.Exists(path) || Directory.Exists(path));
      }

      /// <summary>
      /// The full paths of the files in the directory and its subdirectories.
      /// </summary>
      public static List<string> GetDirectoryFilePathList(string directory)
      {
         return Directory.GetFiles(directory, "*", SearchOption.AllDirectories).ToList();
      }

      /// <summary>
      /// Deletes the directory with everything in it; a missing directory is no error.
      /// </summary>
      public static void DeleteDirectoryAndItsContents(string directory)
      {
         if (Directory.Exists(directory))
            Directory.Delete(directory, true);
      }
   }
}
