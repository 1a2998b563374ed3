/*
 * Decides whether a server certificate that failed validation may be used. It maps a requested
 * BadCertificateAction, or a choice made through the mediator, onto a PromptAction and records the
 * matching exception in TrustedCertificateStore. Depending on the action, the callback overloads
 * fail outright, ask the mediator, warn and then accept once for the current host, or accept once
 * silently. DoPromptAction turns the PromptAction into a store entry and a boolean result.
 * PromptForInvalidCertificateAction is a separate PowerShell host prompt that offers the four
 * choices from FillUserChoices and returns the picked PromptAction.
 */
using System;
using System.Collections.ObjectModel;
using System.Management.Automation.Host;
using EvteTo.VimAutomation.Common.Util10Ps.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10.Certificate;
using Resources = EvteTo.VimAutomation.Common.Util10Ps.Resources.Strings;


namespace EvteTo.VimAutomation.ViCore.Util10Ps.Certificate
{
   public static class SharedCertificateHelper
   {
      #region Public static operations

      /// <summary>
      /// The method is primary used in PowerCLI Cmdlets to handle invalid server 
      /// certificate to decide whether the certificate should be allowed. 
      /// </summary>
      /// <param name="badCertificateAction">User choice.</param>
      /// <param name="certificateValidator">
      /// Provides the host that uses the bad certificate, the thumbprint of the certificate,
      /// the message about the certificate to be shown to the user and the mediator
      /// used to interact with the user.
      /// </param>
      /// <returns>True if the certificate should be whitelisted</returns>
      public static bool PromptForInvalidCertificateActionCallback(BadCertificateAction badCertificateAction, IServerCertificateValidationManager certificateValidator)
      {
         // Unpacks the validator's fields into the explicit overload, so both entry points share
         // one decision path.
         return PromptForInvalidCertificateActionCallback(
            certificateValidator.Host,
            certificateValidator.CertificateThumbprint,
            certificateValidator.WarningMessage,
            badCertificateAction,
            certificateValidator.Mediator);
      }

      /// <summary>
      /// Returns true only when DoPromptAction records an exception. Fail, Default, unknown enum
      /// values and a None choice all yield false without touching the store.
      /// </summary>
      public static bool PromptForInvalidCertificateActionCallback(string host, string certificateThumbprint, string messageForUser, BadCertificateAction badCertificateAction, IInvalidCertificateMediator mediator)
      {
         bool result;

         switch (badCertificateAction)
         {
            case BadCertificateAction.Fail:
               result = false;
               break;
            case BadCertificateAction.Prompt:
               // The mediator supplies the PromptAction, and any value it returns, including None,
               // is resolved by DoPromptAction.
               result = DoPromptAction(mediator.PromptInvalidCertificateAction(messageForUser), host, certificateThumbprint);
               break;
            case BadCertificateAction.Ignore:
               // For example, the message "Chain error" becomes "Chain error", then a newline,
               // then the localized warning text.
               var warningAndMessage = String.Format("{0}\n{1}", messageForUser, Resources.Core_InvalidCertificate_Warning);

               mediator.WriteValidationWarning(warningAndMessage);

               // After the warning is written, Ignore behaves exactly like
               // IgnoreOnceForCurrentHost and goes through the session exception call.
               result = DoPromptAction(PromptAction.IgnoreOnceForCurrentHost, host, certificateThumbprint);
               break;
            case BadCertificateAction.IgnoreOnceForCurrentHost:
               result = DoPromptAction(PromptAction.IgnoreOnceForCurrentHost, host, certificateThumbprint);
               break;
            case BadCertificateAction.Default:
               // Default recurses once with Fail, so it rejects the certificate. Changing what
               // Default means only requires changing this argument.
               result = PromptForInvalidCertificateActionCallback(host, certificateThumbprint, messageForUser, BadCertificateAction.Fail, mediator);
               break;
            default:
               // invalid choice
               result = false;
               break;
         }

         return result;
      }

      /// <summary>
      /// The method asks the user to choose how to proceed with invalid certificate.
      /// </summary>
      /// <param name="hostUi">The host user interface instance.</param>
      /// <returns>PromptAction - user decision how to proceed with the current interaction.</returns>
      public static PromptAction PromptForInvalidCertificateAction(PSHostUserInterface hostUi)
      {
         var choices = FillUserChoices();

         // None serves both as the default choice index passed to PromptForChoice and as the
         // result when there is no host UI or prompting fails.
         var result = PromptAction.None;

         // Ask the user
         if (hostUi != null)
         {
            try
            {
               int answer = hostUi.PromptForChoice(
                  Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_Title,
                  Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate,
                  new Collection<ChoiceDescription>(choices),
                  (int) result);

               // 0 is for None, suitable when there are not user settings
               if (answer > 0)
               {
                  // The cast assumes the choice index equals the PromptAction value. For example,
                  // picking index 2 yields (PromptAction)2, so reordering FillUserChoices changes
                  // the meaning of each choice.
                  result = (PromptAction) answer;
               }
            }
            catch(Exception e)
            {
               // A failed prompt is reported as a non-terminating error rather than thrown, and
               // the method then returns None, which DoPromptAction maps to false.
               var ex = new VimException("Core_InvalidCertificate_InvalidUserChoice", ErrorCategory.InvalidOperation, Resources.Core_InvalidCertificate_InvalidUserChoice, VimExceptionSeverity.Recoverable, null, e);

               var errorService = CoreServiceFactory.CoreService.ErrorService;

               errorService.ProcessErrorEnsureNonTerminating(ex);
            }
         }
         return result;
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Records the chosen exception for the host and thumbprint and returns true. None and
      /// unrecognised values return false and record nothing.
      /// </summary>
      private static bool DoPromptAction(PromptAction selectedAction, string host, string certificateThumbprint)
      {
         var result = true;

         switch (selectedAction)
         {
            case PromptAction.None:
               result = false;
               break;
            case PromptAction.IgnoreOnceForCurrentHost:
               TrustedCertificateStore.AddSessionCertificateException(host, certificateThumbprint);
               break;
            case PromptAction.IgnoreForCurrentUser:
               TrustedCertificateStore.AddUserCertificateException(host, certificateThumbprint);
               break;
            case PromptAction.IgnoreForCurrentMachine:
               try
               {
                  TrustedCertificateStore.AddCertificateExceptionForAllUsers(host, certificateThumbprint);
               }
               catch (UnauthorizedAccessException)
               {
                  // A lack of rights to write the all-users exception surfaces as an
                  // ArgumentException carrying the AcceptForAllUsers admin error text, not as
                  // UnauthorizedAccessException.
                  throw new ArgumentException(Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers_Admin_Error);
               }
               break;
            default:
               // invalid choice
               result = false;
               break;
         }

         return result;
      }

      /// <summary>
      /// Builds the array fresh on each call. The commented positions 0 to 3 are the indices
      /// PromptForChoice returns, and those indices are cast directly to PromptAction.
      /// </summary>
      private static ChoiceDescription[] FillUserChoices()
      {
         var result = new[]
            {
               /* 0 */ new ChoiceDescription(
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny,
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny_Help),
               /* 1 */ new ChoiceDescription(
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce,
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce_Help),
               /* 2 */ new ChoiceDescription(
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently,
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently_Help),
               /* 3 */ new ChoiceDescription(
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers,
                     Resources.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers_Help)
            };
         return result;
      }

      #endregion
   }
}
