using System;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Security;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;

namespace EvteTo.VimAutomation.ViCore.Util10Ps
{
   /// <summary>
   /// Parameter checks of the cmdlets that need the PowerShell host: credentials (merged from a
   /// PSCredential, asked for when missing), file paths and the entities of host profiles.
   /// </summary>
   public static class SharedParameterHelper
   {
      /// <summary>
      /// True when the user can be asked for input.
      /// </summary>
      public static bool InInteractiveMode(PSHostUserInterface hostUi)
      {
         return hostUi != null && Environment.UserInteractive;
      }

      /// <summary>
      /// Asks for the user name and password of <paramref name="target"/>; the values stay as
      /// they were when the user cancels.
      /// </summary>
      public static void PromptForCredential(ref string userName, ref SecureString password, string target, PSHostUserInterface hostUi)
      {
         if (hostUi == null)
            return;

         var credential = hostUi.PromptForCredential(
            "Specify Credential",
            String.Format("Please specify the user name and password for '{0}'.", target),
            userName,
            target);
         if (credential == null)
            return;

         userName = credential.UserName == null ? null : credential.UserName.TrimStart('\\');
         password = credential.Password;
      }

      /// <summary>
      /// Takes from <paramref name="credential"/> the user name and password not given on their
      /// own; <paramref name="kind"/> names the credential in errors (for example "guest").
      /// A user name and a credential naming another user conflict.
      /// </summary>
      public static void MergeCredential(PSCredential credential, ref string user, ref SecureString password, string kind)
      {
         if (credential == null)
            return;

         var credentialUser = credential.UserName == null ? null : credential.UserName.TrimStart('\\');
         if (!String.IsNullOrEmpty(user) && !String.Equals(user, credentialUser, StringComparison.OrdinalIgnoreCase))
         {
            throw InvalidCredential(kind, String.Format(
               "The {0} user '{1}' and the user '{2}' of the {0} credential differ. Specify either the {0} credential or the {0} user and password.",
               kind, user, credentialUser));
         }
         user = credentialUser;
         if (password == null)
            password = credential.Password;
      }

      /// <summary>
      /// Merges the credential into the user and password; a missing password is asked for when
      /// <paramref name="shouldPromptIfNecessary"/> and the host is interactive. Without a user
      /// name the check fails.
      /// </summary>
      public static void TryValidateCredential(PSCredential credential, ref string user, ref SecureString password, string kind,
         bool shouldPromptIfNecessary = false, PSHostUserInterface hostUi = null)
      {
         MergeCredential(credential, ref user, ref password, kind);

         if ((String.IsNullOrEmpty(user) || password == null) && shouldPromptIfNecessary && InInteractiveMode(hostUi))
         {
            PromptForCredential(ref user, ref password, kind, hostUi);
         }

         if (String.IsNullOrEmpty(user))
         {
            throw InvalidCredential(kind, String.Format("The {0} user name is not specified.", kind));
         }
         if (password == null)
         {
            password = new SecureString();
         }
      }

      /// <summary>
      /// The guest credentials of a VM operation; asked for when missing.
      /// </summary>
      public static void TryValidateGuestCredentials(VIAutomation client, PSCredential guestCredential, ref string guestUser,
         ref SecureString guestPassword, PSHostUserInterface hostUi)
      {
         TryValidateCredential(guestCredential, ref guestUser, ref guestPassword, "guest", true, hostUi);
      }

      /// <summary>
      /// The full file system path of <paramref name="path"/>, relative to the current location
      /// of the session; the file need not exist.
      /// </summary>
      public static string GetAbsoluteFilePath(PathIntrinsics sessionPath, string path)
      {
         if (String.IsNullOrEmpty(path) || sessionPath == null)
            return path;

         return sessionPath.GetUnresolvedProviderPathFromPSPath(path);
      }

      /// <summary>
      /// Host profiles apply to hosts and clusters only.
      /// </summary>
      public static void TryValidateVMHostProfileEntity(InventoryItem[] entity)
      {
         if (entity == null)
            return;

         foreach (var item in entity)
         {
            if (item != null && !(item is VMHost) && !(item is Cluster))
            {
               throw new InvalidArgument("ViCore_SharedParameterHelper_InvalidVMHostProfileEntity", ErrorCategory.InvalidArgument,
                  String.Format("'{0}' is neither a host nor a cluster. Host profiles apply to hosts and clusters only.", item.Name),
                  VimExceptionSeverity.Error, item, null, null, null, null, null, "Entity");
            }
         }
      }

      private static InvalidArgument InvalidCredential(string kind, string message)
      {
         var parameter = String.IsNullOrEmpty(kind) ? "Credential" : Char.ToUpperInvariant(kind[0]) + kind.Substring(1) + "Credential";
         return new InvalidArgument("ViCore_SharedParameterHelper_InvalidCredential", ErrorCategory.InvalidArgument, message,
            VimExceptionSeverity.Error, parameter, null, null, null, null, null, parameter);
      }
   }
}
