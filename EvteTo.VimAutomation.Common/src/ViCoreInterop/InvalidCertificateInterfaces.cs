// These interfaces belong to the ViCore.Interop namespace but live in this assembly, which ViCore.Interop
// and ViCore.Util10 both reference, so both can use them.
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Certificate
{
   /// <summary>
   /// Asks the user about an invalid certificate: the delegate shows the warning and returns the
   /// chosen action.
   /// </summary>
   public delegate PromptAction InvalidCertificatePromptCallback(string warningMessage);

   /// <summary>
   /// A request from a connecting thread to the pipeline thread: write <see cref="Warning"/> and,
   /// when <see cref="PromptInvalidCertificateAction"/> is set, ask the user what to do.
   /// </summary>
   public interface IInvalidCertificateUiEventRequest
   {
      string Warning { get; }

      bool PromptInvalidCertificateAction { get; }
   }

   /// <summary>
   /// Carries warnings and prompts about invalid certificates to the user.
   /// </summary>
   public interface IInvalidCertificateMediator
   {
      IInvalidCertificateUiEventRequest PollForRequest();

      PromptAction PromptInvalidCertificateAction(string warningMessage);

      void ReportRequestCompleted(PromptAction promptAction);

      void ReportWriteWarningCompleted();

      int TimeoutMs { get; }

      IInvalidCertificateUiEventRequest UiEventRequest { get; }

      void WriteValidationWarning(string warningMessage);
   }

   /// <summary>
   /// Validates the certificates of a TLS connection; an invalid one is decided through
   /// <see cref="Mediator"/>.
   /// </summary>
   public interface IServerCertificateValidationManager
   {
      IInvalidCertificateMediator Mediator { get; }

      string Host { get; }

      PromptAction PromptActionSelected { get; set; }

      string WarningMessage { get; set; }

      string CertificateThumbprint { get; }

      bool RemoteCertificateValidationHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
   }
}
