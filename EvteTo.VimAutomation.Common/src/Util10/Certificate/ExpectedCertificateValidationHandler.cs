using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Common.Util10.Certificate
{
   /// <summary>
   /// Accepts the certificates a server is known to use (from a registration or a list of
   /// thumbprints) even when they do not validate; any other certificate follows the rules of
   /// <see cref="CertificateValidationHandlerBase"/>.
   /// </summary>
   public class ExpectedCertificateValidationHandler : CertificateValidationHandlerBase
   {
      private readonly HashSet<string> _expectedThumbprints;

      public ExpectedCertificateValidationHandler(Uri targetUri, BadCertificateAction badCertificateAction, IEnumerable<X509Certificate2> expectedCertificates)
         : this(targetUri, badCertificateAction, (expectedCertificates ?? Enumerable.Empty<X509Certificate2>()).Where(c => c != null).Select(c => c.Thumbprint))
      {
      }

      public ExpectedCertificateValidationHandler(Uri targetUri, BadCertificateAction badCertificateAction, IEnumerable<string> expectedThumbprints)
         : base(targetUri, badCertificateAction)
      {
         _expectedThumbprints = new HashSet<string>(
            (expectedThumbprints ?? Enumerable.Empty<string>())
               .Where(t => !String.IsNullOrEmpty(t))
               .Select(CertificateExceptionStore.NormalizeThumbprint));
      }

      protected override bool IsExpected(X509Certificate2 certificate)
      {
         return _expectedThumbprints.Contains(CertificateExceptionStore.NormalizeThumbprint(certificate.Thumbprint));
      }
   }
}
