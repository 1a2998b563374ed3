/*
 * Decides whether a server's TLS certificate is accepted during a connection, and records the
 * thumbprint, host and warning text on itself so that the shared certificate helper, which
 * receives this object, can read and update them. A certificate with no policy errors is accepted
 * at once, and so is one with a stored exception for that host and thumbprint. Otherwise the
 * configured invalid-certificate action decides, and an unset action is treated as a prompt. The
 * mediator given at construction is the channel for writing warnings.
 */
using System.Net;
using System.Net.Security;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Security.Cryptography.X509Certificates;

using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Shared.CertificateHandling
{
    using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;
    using EvteTo.VimAutomation.ViCore.Util10;

    public class CIServerCertificateValidationManager : IServerCertificateValidationManager
    {
        #region IServerCertificateValidationManager Members

        public IInvalidCertificateMediator Mediator { get; private set; }
        public string Host { get; private set; }
        public PromptAction PromptActionSelected { get; set; }
        public string WarningMessage { get; set; }
        public string CertificateThumbprint { get; private set; }

        #endregion

        #region Constructors

        public CIServerCertificateValidationManager(IInvalidCertificateMediator mediator)
        {
            this.Mediator = mediator;
        }

        #endregion


        /// <summary>
        /// Matches the shape of the .NET RemoteCertificateValidationCallback; returning true lets
        /// the TLS connection go on.
        /// </summary>
        public bool RemoteCertificateValidationHandler(object sender, X509Certificate certificate, X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            bool acceptCertificate = true;
            X509Certificate2 certificate2 = new X509Certificate2(certificate);
            // Recorded on every call, even for a certificate with no errors, so it reflects the
            // latest validation.
            this.CertificateThumbprint = certificate2.Thumbprint;

            if (sslPolicyErrors != SslPolicyErrors.None)
            {
                this.Host = GetHostname(sender);
                // The exception check uses host and thumbprint together; when it reports a match,
                // the certificate is accepted with no warning and no prompt.
                if (!TrustedCertificateStore.HasCertificateException(this.Host, this.CertificateThumbprint))
                {
                    System.Text.StringBuilder reasons = new System.Text.StringBuilder();
                    SslPolicyErrorsInformation.BuildErrorList(sslPolicyErrors, chain, certificate2,
                        SslPolicyErrors.None, reasons);
                    BadCertificateAction action = SettingsManager.InvalidCertificateAction;
                    if (action == BadCertificateAction.NotSet) action = BadCertificateAction.Prompt;

                    // The helper below reads the reasons from WarningMessage and writes them with
                    // the prompt, or with its note under Ignore; for the other actions they are
                    // written here.
                    this.WarningMessage = reasons.ToString();
                    if (action != BadCertificateAction.Prompt && action != BadCertificateAction.Ignore)
                    {
                        //Output any validation warnings
                        this.Mediator.WriteValidationWarning(this.WarningMessage);
                    }

                    acceptCertificate = SharedCertificateHelper.PromptForInvalidCertificateActionCallback(action, this);
                }
            }

            return acceptCertificate;
        }

        /// <summary>
        /// Returns the host of the HttpWebRequest's Address, or an empty string for any other
        /// sender, in which case the exception lookup runs with an empty host.
        /// </summary>
        private static string GetHostname(object sender)
        {
            string hostname = string.Empty;

            HttpWebRequest request = sender as HttpWebRequest;

            if (request != null)
            {
                hostname = request.Address.Host;
            }

            return hostname;
        }
    }
}
