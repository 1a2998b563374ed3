/*
 * Decides whether a TLS connection may go on despite certificate errors.
 * RemoteCertificateValidationHandler accepts an error-free certificate at once and rejects a null
 * one. For any other it checks the trusted store's exceptions, then the remembered decisions, and
 * only then builds a warning and calls Decide. Decide and Apply read the Host,
 * CertificateThumbprint and WarningMessage that the handler set just before. Every accepting path
 * also adds a store exception, so later checks pass without reaching the history.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Util10.Certificate
{
   /// <summary>
   /// Validates server certificates for TLS connections by the configured
   /// <see cref="SettingsManager.InvalidCertificateAction"/>. An invalid certificate is accepted
   /// when the trusted certificate store holds an exception for its host; otherwise the warning
   /// goes to the mediator and, for Prompt, the user chooses. The decision for a host and
   /// certificate is remembered until <see cref="ClearCertificateErrorHistory"/> so that a
   /// connection's later requests do not warn or ask again.
   /// </summary>
   public class ServerCertificateValidationManager : IServerCertificateValidationManager
   {
      private static readonly object s_historyLock = new object();
      /// <summary>
      /// Keys have the form "host thumbprint" and are compared case-insensitively. Rejections are
      /// stored as well, so a declined certificate stays declined without a new prompt until the
      /// history is cleared.
      /// </summary>
      private static readonly Dictionary<string, bool> s_errorHistory = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

      private readonly InvalidCertificatePromptCallback _promptCallback;

      public ServerCertificateValidationManager(InvalidCertificatePromptCallback invalidCertificatePromptCallback, IInvalidCertificateMediator mediator)
      {
         _promptCallback = invalidCertificatePromptCallback;
         Mediator = mediator;
      }

      public IInvalidCertificateMediator Mediator { get; private set; }

      public string Host { get; private set; }

      public PromptAction PromptActionSelected { get; set; }

      public string WarningMessage { get; set; }

      public string CertificateThumbprint { get; private set; }

      /// <summary>
      /// Accepts every certificate; for connections whose certificate errors are ignored.
      /// </summary>
      public static bool AllowAllCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         return true;
      }

      /// <summary>
      /// Forgets the decisions taken for the host of <paramref name="serviceUri"/>, so the next
      /// invalid certificate from it is reported again.
      /// </summary>
      public static void ClearCertificateErrorHistory(Uri serviceUri)
      {
         if (serviceUri == null)
            return;

         // The trailing space keeps similar names apart: clearing "vc1" removes "vc1 AB12…" but
         // leaves "vc10 AB12…".
         var prefix = serviceUri.Host + " ";
         lock (s_historyLock)
         {
            // Removing entries while enumerating the dictionary itself would throw, so the keys
            // are copied first.
            var keys = new List<string>(s_errorHistory.Keys);
            foreach (var key in keys)
            {
               if (key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                  s_errorHistory.Remove(key);
            }
         }
      }

      public bool RemoteCertificateValidationHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         if (sslPolicyErrors == SslPolicyErrors.None)
            return true;
         if (certificate == null)
            return false;

         // A plain X509Certificate is wrapped, because the thumbprint and the error list need an
         // X509Certificate2.
         var certificate2 = certificate as X509Certificate2 ?? new X509Certificate2(certificate);
         CertificateThumbprint = certificate2.Thumbprint;
         // These values are stored on the instance, where Decide and Apply read them.
         Host = GetHostname(sender);

         // This is checked before the history, so a host accepted earlier stays accepted even
         // after ClearCertificateErrorHistory, because the store exception remains.
         if (TrustedCertificateStore.HasCertificateException(Host, CertificateThumbprint))
            return true;

         var historyKey = Host + " " + CertificateThumbprint;
         lock (s_historyLock)
         {
            bool decided;
            if (s_errorHistory.TryGetValue(historyKey, out decided))
               return decided;
         }

         var reasons = new StringBuilder();
         SslPolicyErrorsInformation.BuildErrorList(sslPolicyErrors, chain, certificate2, SslPolicyErrors.None, reasons);
         WarningMessage = reasons.ToString();

         var action = SettingsManager.InvalidCertificateAction;
         // When no action is configured (Unset), the user is asked.
         var result = Decide(action == BadCertificateAction.Unset ? BadCertificateAction.Prompt : action);

         lock (s_historyLock)
         {
            s_errorHistory[historyKey] = result;
         }
         return result;
      }

      private bool Decide(BadCertificateAction action)
      {
         switch (action)
         {
            // This reports the warning and then trusts the certificate for the session only.
            case BadCertificateAction.Ignore:
               if (Mediator != null)
                  Mediator.WriteValidationWarning(WarningMessage);
               TrustedCertificateStore.AddSessionCertificateException(Host, CertificateThumbprint);
               return true;
            // This accepts silently, with a session-scope exception and no warning.
            case BadCertificateAction.IgnoreOnceForCurrentHost:
               TrustedCertificateStore.AddSessionCertificateException(Host, CertificateThumbprint);
               return true;
            case BadCertificateAction.Prompt:
               // A supplied callback takes precedence over the mediator. With neither, the answer
               // is None and the certificate is rejected. The mediator also returns None when the
               // pipeline thread stops polling.
               PromptActionSelected = _promptCallback != null
                  ? _promptCallback(WarningMessage)
                  : (Mediator != null ? Mediator.PromptInvalidCertificateAction(WarningMessage) : PromptAction.None);
               return Apply(PromptActionSelected);
            default:
               // Fail, Default and Unset reject the certificate.
               return false;
         }
      }

      /// <summary>
      /// Each accepting answer picks the scope of the stored exception: session, current user or
      /// all users. Any other answer, None included, rejects the certificate.
      /// </summary>
      private bool Apply(PromptAction promptAction)
      {
         switch (promptAction)
         {
            case PromptAction.IgnoreOnceForCurrentHost:
               TrustedCertificateStore.AddSessionCertificateException(Host, CertificateThumbprint);
               return true;
            case PromptAction.IgnoreForCurrentUser:
               TrustedCertificateStore.AddUserCertificateException(Host, CertificateThumbprint);
               return true;
            case PromptAction.IgnoreForCurrentMachine:
               TrustedCertificateStore.AddCertificateExceptionForAllUsers(Host, CertificateThumbprint);
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// The host is taken from a WebRequest, an HttpRequestMessage with a URI, a Uri or a plain
      /// string. For any other sender it is empty, which gives a history key such as " AB12…".
      /// </summary>
      private static string GetHostname(object sender)
      {
         var webRequest = sender as WebRequest;
         if (webRequest != null)
            return webRequest.RequestUri.Host;

         var message = sender as HttpRequestMessage;
         if (message != null && message.RequestUri != null)
            return message.RequestUri.Host;

         var uri = sender as Uri;
         if (uri != null)
            return uri.Host;

         var text = sender as string;
         return text ?? String.Empty;
      }
   }
}
