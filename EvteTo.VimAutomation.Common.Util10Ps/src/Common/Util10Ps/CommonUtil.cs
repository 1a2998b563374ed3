using System;
using System.Management.Automation.Host;
using System.Security;

namespace EvteTo.VimAutomation.Common.Util10Ps
{
   /// <summary>
   /// Helpers of the cmdlets shared by the components.
   /// </summary>
   public static class CommonUtil
   {
      /// <summary>
      /// Asks the user for the user name and password of <paramref name="target"/>. The user
      /// name given is offered as the default; a cancelled prompt leaves the password null.
      /// </summary>
      public static void PromptForCredential(ref string user, out SecureString password, string target, PSHostUserInterface hostUi)
      {
         password = null;
         if (hostUi == null)
            return;

         var credential = hostUi.PromptForCredential(
            "Specify Credential",
            String.Format("Please specify the user name and password for '{0}'.", target),
            user,
            target);
         if (credential == null)
            return;

         user = credential.UserName == null ? null : credential.UserName.TrimStart('\\');
         password = credential.Password;
      }
   }
}
