using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvteTo.VimAutomation.Common.Util10.Certificate
{
   /// <summary>
   /// The exceptions accepted for invalid server certificates, each a host and a certificate
   /// thumbprint. Session exceptions live in memory until the process ends; user exceptions are
   /// kept in a file under the user's profile and all-users exceptions in a file under the
   /// machine's common application data, one "host thumbprint" pair a line.
   /// </summary>
   public static class CertificateExceptionStore
   {
      private const string FileName = "TrustedCertificates.txt";
      private const string FolderName = "EvteTo.VimAutomation";

      private static readonly object s_lock = new object();
      private static readonly HashSet<string> s_session = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

      internal static string UserDirectory =
         Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), FolderName);

      internal static string AllUsersDirectory =
         Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), FolderName);

      public static void AddSessionException(string host, string thumbprint)
      {
         lock (s_lock)
         {
            s_session.Add(Key(host, thumbprint));
         }
      }

      public static void AddUserException(string host, string thumbprint)
      {
         Append(UserDirectory, host, thumbprint);
      }

      /// <summary>
      /// Throws <see cref="UnauthorizedAccessException"/> when the caller may not write the
      /// machine-wide file.
      /// </summary>
      public static void AddAllUsersException(string host, string thumbprint)
      {
         Append(AllUsersDirectory, host, thumbprint);
      }

      /// <summary>
      /// True when any scope holds an exception for this host and thumbprint.
      /// </summary>
      public static bool HasException(string host, string thumbprint)
      {
         if (String.IsNullOrEmpty(thumbprint))
            return false;

         var key = Key(host, thumbprint);
         lock (s_lock)
         {
            if (s_session.Contains(key))
               return true;

            return Read(UserDirectory).Contains(key) || Read(AllUsersDirectory).Contains(key);
         }
      }

      internal static void ClearSessionExceptions()
      {
         lock (s_lock)
         {
            s_session.Clear();
         }
      }

      /// <summary>
      /// Thumbprints are compared without case, spaces or colons.
      /// </summary>
      public static string NormalizeThumbprint(string thumbprint)
      {
         return thumbprint == null
            ? String.Empty
            : new string(thumbprint.Where(c => c != ':' && !Char.IsWhiteSpace(c)).ToArray()).ToUpperInvariant();
      }

      private static string Key(string host, string thumbprint)
      {
         return (host ?? String.Empty).Trim().ToLowerInvariant() + " " + NormalizeThumbprint(thumbprint);
      }

      private static HashSet<string> Read(string directory)
      {
         var result = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
         var path = Path.Combine(directory, FileName);
         if (!File.Exists(path))
            return result;

         foreach (var line in File.ReadAllLines(path))
         {
            var parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2)
               result.Add(Key(parts[0], parts[1]));
         }
         return result;
      }

      private static void Append(string directory, string host, string thumbprint)
      {
         var key = Key(host, thumbprint);
         lock (s_lock)
         {
            if (Read(directory).Contains(key))
               return;

            Directory.CreateDirectory(directory);
            File.AppendAllLines(Path.Combine(directory, FileName), new[] { key });
         }
      }
   }
}
