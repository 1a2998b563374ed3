using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
   /// <summary>
   /// Paths of the inventory view of the providers: names separated by a backslash, a path
   /// relative to an object starting with the root delimiter ("\" alone when nothing is left).
   /// </summary>
   internal static class InventoryViewPath
   {
      public const string PathDelimiter = "\\";

      public const string Root = PathDelimiter;

      /// <summary>
      /// The normalized path made of basePath (when given) and the non-empty parts, in order.
      /// </summary>
      public static string Create(string basePath, string[] parts)
      {
         var segments = new List<string>();
         if (!string.IsNullOrEmpty(basePath))
            segments.Add(basePath);
         if (parts != null)
         {
            foreach (string part in parts)
            {
               if (!string.IsNullOrEmpty(part))
                  segments.Add(part);
            }
         }
         return Normalize(string.Join(PathDelimiter, segments));
      }

      /// <summary>
      /// Forward slashes become backslashes, repeated delimiters one, and a trailing delimiter is
      /// dropped unless the path is the root.
      /// </summary>
      public static string Normalize(string path)
      {
         if (string.IsNullOrEmpty(path))
            return path;

         string result = path.Replace('/', '\\');
         while (result.Contains(PathDelimiter + PathDelimiter))
            result = result.Replace(PathDelimiter + PathDelimiter, PathDelimiter);
         if (result.Length > Root.Length && result.EndsWith(PathDelimiter))
            result = result.Substring(0, result.Length - PathDelimiter.Length);
         return result;
      }

      /// <summary>
      /// The names of the path, without empty ones.
      /// </summary>
      public static string[] Tokenize(string path)
      {
         return (Normalize(path) ?? string.Empty).Split(new[] { PathDelimiter }, StringSplitOptions.RemoveEmptyEntries);
      }

      /// <summary>
      /// True when child lies below parent; with includeSelf also when both are the same path.
      /// </summary>
      public static bool IsParentChild(string parent, string child, bool includeSelf)
      {
         string normalizedParent = Normalize(parent);
         string normalizedChild = Normalize(child);
         if (normalizedParent == null || normalizedChild == null)
            return false;
         if (normalizedParent == normalizedChild)
            return includeSelf;
         return normalizedChild.StartsWith(normalizedParent.TrimEnd('\\') + PathDelimiter, StringComparison.Ordinal);
      }

      /// <summary>
      /// The part of path below basePath, rooted: Root when both are the same path.
      /// </summary>
      public static string GetRelativePath(string path, string basePath)
      {
         string normalizedPath = Normalize(path);
         string normalizedBase = Normalize(basePath).TrimEnd('\\');
         if (normalizedPath.TrimEnd('\\') == normalizedBase)
            return Root;
         return Root + normalizedPath.Substring(normalizedBase.Length).TrimStart('\\');
      }

      /// <summary>
      /// The inverse of GetRelativePath: fullPath without the trailing relativePath.
      /// </summary>
      public static string GetBasePath(string fullPath, string relativePath)
      {
         string normalizedPath = Normalize(fullPath);
         string[] relativeTokens = Tokenize(relativePath);
         if (relativeTokens.Length == 0)
            return normalizedPath;

         string suffix = PathDelimiter + string.Join(PathDelimiter, relativeTokens);
         return normalizedPath.EndsWith(suffix, StringComparison.Ordinal)
            ? normalizedPath.Substring(0, normalizedPath.Length - suffix.Length)
            : normalizedPath;
      }
   }
}
