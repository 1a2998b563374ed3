using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// Datastore paths have the form "[datastore] folder/file": the datastore name in brackets,
   /// a space, then the path inside the datastore with "/" separators. "[datastore]" alone (or
   /// with "/" after it) is the datastore's root.
   /// </summary>
   public static class DatastorePathHelper
   {
      public static string MakeDatastorePath(string datastoreName, string path)
      {
         path = (path ?? String.Empty).Replace('\\', '/').TrimStart('/');
         return String.Format("[{0}] {1}", datastoreName, path).TrimEnd();
      }

      public static bool IsDatastorePathValid(string datastorePath)
      {
         if (String.IsNullOrEmpty(datastorePath))
            return false;

         var trimmed = datastorePath.Trim();
         var close = trimmed.IndexOf(']');
         return trimmed.StartsWith("[") && close > 1;
      }

      /// <summary>
      /// Throws an invalid-argument <see cref="VimException"/> for a path not of the datastore form.
      /// </summary>
      public static void ValidateDatastorePath(string datastorePath)
      {
         if (!IsDatastorePathValid(datastorePath))
         {
            throw new VimException("ViCore_DatastorePathHelper_InvalidDatastorePath", ErrorCategory.InvalidArgument,
               String.Format("'{0}' is not a valid datastore path. A datastore path has the form '[datastore] folder/file'.", datastorePath),
               VimExceptionSeverity.Error, datastorePath);
         }
      }

      /// <summary>
      /// Splits a datastore path into the datastore name and the path inside it (without a
      /// leading "/"; empty for the root).
      /// </summary>
      public static void ParseDatastorePath(string datastorePath, out string datastoreName, out string path)
      {
         ValidateDatastorePath(datastorePath);

         var trimmed = datastorePath.Trim();
         var close = trimmed.IndexOf(']');
         datastoreName = trimmed.Substring(1, close - 1);
         path = trimmed.Substring(close + 1).Trim().Replace('\\', '/').TrimStart('/');
      }

      public static bool IsDatastoreRootPath(string datastorePath)
      {
         if (!IsDatastorePathValid(datastorePath))
            return false;

         string datastoreName, path;
         ParseDatastorePath(datastorePath, out datastoreName, out path);
         return path.Length == 0;
      }

      /// <summary>
      /// The last element of the path (the file or folder name); for a plain path without
      /// brackets, the part after its last "/".
      /// </summary>
      public static string GetFilename(string datastorePath)
      {
         if (datastorePath == null)
            return null;

         var path = datastorePath.Trim().Replace('\\', '/');
         if (IsDatastorePathValid(path))
         {
            string datastoreName;
            ParseDatastorePath(path, out datastoreName, out path);
         }
         path = path.TrimEnd('/');
         var slash = path.LastIndexOf('/');
         return slash < 0 ? path : path.Substring(slash + 1);
      }

      /// <summary>
      /// The datastore path of the folder holding the item; the root's parent is the root.
      /// </summary>
      public static string GetParentDirectoryName(string datastorePath)
      {
         string datastoreName, path;
         ParseDatastorePath(datastorePath, out datastoreName, out path);
         path = path.TrimEnd('/');
         var slash = path.LastIndexOf('/');
         return MakeDatastorePath(datastoreName, slash < 0 ? String.Empty : path.Substring(0, slash));
      }
   }
}
