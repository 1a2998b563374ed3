using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Common.Util10.Certificate
{
   /// <summary>
   /// The handler of an interactive connection: an invalid certificate with no stored exception
   /// goes to the mediator, which warns or asks the user as the action says. Once the mediator
   /// is gone (the command ended) the action decides alone. An unset action behaves as Prompt.
   /// </summary>
   public class ServerCertificateValidationHandler : CertificateValidationHandlerBase
   {
      private readonly ITransientInvalidCertificateMedaitor _mediator;

      public ServerCertificateValidationHandler(BadCertificateAction badCertificateAction, ITransientInvalidCertificateMedaitor mediator)
         : base(null, badCertificateAction)
      {
         _mediator = mediator;
      }

      protected override bool HandleInvalidCertificate(Uri requestUri, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         if (_mediator != null && _mediator.IsAvailable && requestUri != null)
         {
            var action = BadCertificateAction == BadCertificateAction.Unset ? BadCertificateAction.Prompt : BadCertificateAction;
            return _mediator.HandleCertificateValidation(requestUri, certificate, chain, sslPolicyErrors, action);
         }
         return base.HandleInvalidCertificate(requestUri, certificate, chain, sslPolicyErrors);
      }
   }
}
