/*
 * Lets a certificate validation callback use the shared invalid-certificate decision logic until
 * the object is disposed. HandleCertificateValidation checks its arguments and availability. It
 * then writes the SSL policy errors for the request into a message and passes the host,
 * thumbprint, message, requested action and stored mediator to SharedCertificateHelper. Dispose
 * only clears IsAvailable, so any later validation call throws instead of reaching the mediator.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10Ps.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;


namespace EvteTo.VimAutomation.Common.Util10Ps.Certificate
{
   public class TransientInvalidCertificateMedaitor : ITransientInvalidCertificateMedaitor, IDisposable
   {
      #region Private members

      private readonly IInvalidCertificateMediator _mediator;

      #endregion

      #region Constructors

      public TransientInvalidCertificateMedaitor(IInvalidCertificateMediator mediator)
      {
         _mediator = mediator;
         IsAvailable = true;
      }

      #endregion

      #region ITransientInvalidCertificateMediator impl

      /// <summary>
      /// Returns the helper's decision, which is true when the certificate is to be accepted. The
      /// chain is not null-checked here and goes to BuildErrorList as given.
      /// </summary>
      public bool HandleCertificateValidation(Uri requestUri, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors, BadCertificateAction badCertificateAction)
      {
         if (requestUri == null)
            throw new ArgumentNullException("requestUri");
         if (certificate == null)
            throw new ArgumentNullException("certificate");

         // The availability check runs after the null checks, so a disposed instance still reports
         // null arguments as ArgumentNullException first.
         AssertIsAvailable("HandleCertificateValidation");

         var strBuilder = new StringBuilder();
         SslPolicyErrorsInformation.BuildErrorList(requestUri, sslPolicyErrors, chain, certificate, SslPolicyErrors.None, strBuilder);

         return SharedCertificateHelper.PromptForInvalidCertificateActionCallback(requestUri.Host, certificate.Thumbprint, strBuilder.ToString(), badCertificateAction, _mediator);
      }

      public bool IsAvailable { get; private set; }

      /// <summary>
      /// The operation name is formatted into the localized message, and the error is marked
      /// recoverable with ResourceUnavailable.
      /// </summary>
      private void AssertIsAvailable(string operationName)
      {
         if (!IsAvailable)
            throw new VimException("Common_TransientInvalidCertificateMedaitor_MediatorNotAvailable", ErrorCategory.ResourceUnavailable,
               String.Format(Strings.Common_TransientInvalidCertificateMedaitor_MediatorNotAvailable, operationName), VimExceptionSeverity.Recoverable, null, null);
      }

      #endregion

      #region IDisposable impl 

      public void Dispose()
      {
         IsAvailable = false;
      }

      #endregion
   }
}
