/*
 * Adapts a caller-supplied delegate into a WCF certificate validator, so a plain Action decides
 * whether a server certificate is accepted.
 */
using System;
using System.IdentityModel.Selectors;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.Binding.Wcf
{
    public class CustomX509CertificateValidator : X509CertificateValidator
    {
        private readonly Action<X509Certificate2> _validator;

        public CustomX509CertificateValidator(Action<X509Certificate2> validator)
        {
            if (validator == null)
            {
                throw new ArgumentNullException(nameof(validator));
            }
            _validator = validator;
        }
        public override void Validate(X509Certificate2 certificate)
        {
            // The certificate is rejected only if the delegate throws. Returning normally accepts
            // it.
            _validator(certificate);
        }
    }
}
