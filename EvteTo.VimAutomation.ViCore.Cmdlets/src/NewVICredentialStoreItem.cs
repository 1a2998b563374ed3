/*
 * Adds one host, user and password entry to a credential store and writes the stored entry back
 * out as a VICredentialStoreItem. The File parameter is turned into a provider path when it is set
 * and anchored to the current file-system location when it is read. It then reaches
 * CredentialStoreFactory as a FileInfo, or as null when no file was given. ProcessRecord writes
 * the password, reads it back from the same store instance so the output shows what the store
 * holds, and closes the store in a finally block even when adding fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using System.Security.Cryptography;

using EvteTo.Security.CredentialStore;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.New, "VICredentialStoreItem", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VICredentialStoreItem))]
   public class NewVICredentialStoreItem : PSCmdlet
   {
      private string _host;
      private string _user;
      private string _password;
      private string _file;

      public NewVICredentialStoreItem()
      {
      }

      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Host
      {
         get
         {
            return _host;
         }
         set
         {
            _host = value;
         }
      }

      [Parameter(Position = 1, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string User
      {
         get
         {
            return _user;
         }
         set
         {
            _user = value;
         }
      }

      [Parameter(Position = 2, Mandatory = false)]
      public string Password
      {
         get
         {
            return _password;
         }
         set
         {
            _password = value;
         }
      }

      [Parameter(Position = 3)]
      [ValidateNotNullOrEmpty]
      public string File
      {
         get
         {
            // Empty or absolute values pass through unchanged; a relative value such as
            // "creds.xml" is joined to the session's current file-system directory, so the store
            // location depends on where the command runs.
            if (string.IsNullOrEmpty(_file) || Path.IsPathRooted(_file))
            {
               return _file;
            }

            return Path.Combine(SessionState.Path.CurrentFileSystemLocation.ProviderPath, _file);
         }
         set
         {
            ProviderInfo provider;
            PSDriveInfo drive;
            // GetUnresolvedProviderPathFromPSPath turns a PowerShell path, including
            // drive-qualified forms, into a provider path without requiring the file to exist yet.
            _file = SessionState.Path.GetUnresolvedProviderPathFromPSPath(value, out provider, out drive);
         }
      }

      protected override void ProcessRecord()
      {
         var fileInfo = string.IsNullOrEmpty(File) ? null : new FileInfo(File);
         var result = new List<VICredentialStoreItemImpl>();
         ICredentialStore store = null;
         try
         {
            store = CredentialStoreFactory.CreateCredentialStore(fileInfo);
            // A missing password becomes an empty string, so ToCharArray has an object to work on
            // and an entry with an empty password is stored.
            if (Password == null)
            {
               Password = "";
            }
            store.AddPassword(Host, User, Password.ToCharArray());
            result.Add(new VICredentialStoreItemImpl(Host, User, new string(store.GetPassword(Host, User)), File));
         }
         finally
         {
            if(store != null)
            {
               store.Close();
            }
         }
         // Passing true enumerates the list, so the pipeline receives the single item rather than
         // the list itself.
         WriteObject(result, true);
      }
   }
}
