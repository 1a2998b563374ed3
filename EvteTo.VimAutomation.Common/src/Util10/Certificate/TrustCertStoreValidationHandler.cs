using System;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Common.Util10.Certificate
{
   /// <summary>
   /// Accepts valid certificates and those the trusted certificate store holds an exception for;
   /// the action decides the others without asking the user.
   /// </summary>
   public class TrustCertStoreValidationHandler : CertificateValidationHandlerBase
   {
      public TrustCertStoreValidationHandler(Uri targetUri, BadCertificateAction badCertificateAction)
         : base(targetUri, badCertificateAction)
      {
      }
   }
}
