/*
 * Downloads a file from a URL into a directory, naming the local file after the last segment of
 * the URL.
 */
using System;
using System.IO;
using System.Net;

namespace EvteTo.VimAutomation.HA.Utilities
{
   class Utils
   {
      // The platform's separator: a fixed "\\" made a destination "/tmp/x" the relative path "\\tmp\\x" off Windows.
      private static readonly string PATH_SEPARATOR = Path.DirectorySeparatorChar.ToString();

      public string FormatDestinationPath(string url, string destinationPath)
      {
         url = url.Replace("/", PATH_SEPARATOR);
         // On Windows, a/b/f.zip becomes a\b\f.zip and the name is f.zip; with no separator,
         // LastIndexOf gives -1 and the whole URL becomes the name.
         var fileName = url.Substring(url.LastIndexOf(PATH_SEPARATOR) + PATH_SEPARATOR.Length);
         var path = destinationPath.Replace("/", PATH_SEPARATOR);
         return Path.Combine(path, fileName);
      }

      public string DownloadFile(string url, string filePath)
      {
         var pathName = String.Empty;
         using (var webClient = new WebClient())
         {
            pathName = FormatDestinationPath(url, filePath);
            try
            {
               webClient.DownloadFile(url, pathName);
            }
            catch (WebException e)
            {
               // Rethrows the underlying cause, such as a file system error, when the web
               // exception wraps one.
               if (e.InnerException != null)
               {
                  throw e.InnerException;
               }
               throw;
            }
         }
         return pathName;
      }
   }
}
