/*
 * Bridges certificate validation to the PowerShell host: certificate warnings go out through the
 * message helper, and the user is asked what to do through the host's user interface.
 */
using System;
using System.Management.Automation.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;

namespace EvteTo.VimAutomation.Cloud.Shared.CertificateHandling
{
    public class InvalidCertificateCIMediator : IInvalidCertificateMediator
    {
        private PSHostUserInterface _ui;
        private MessageHelper _messageHelper;

        /// <summary>
        /// Both are kept for the object's lifetime; the prompt needs the host UI, and every warning
        /// needs the message helper.
        /// </summary>
        public InvalidCertificateCIMediator(PSHostUserInterface ui, MessageHelper messageHelper)
        {
            _ui = ui;
            _messageHelper = messageHelper;
        }

        #region IInvalidCertificateMediator Members

        public IInvalidCertificateUiEventRequest PollForRequest()
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Writes the warning before asking, so the user sees the reasons for the failure above the
        /// choice; the returned action is whatever the shared prompt reports.
        /// </summary>
        public EvteTo.VimAutomation.ViCore.Types.V1.PromptAction PromptInvalidCertificateAction(string warningMessage)
        {
            _messageHelper.WriteWarningMessage(warningMessage);
            return SharedCertificateHelper.PromptForInvalidCertificateAction(_ui);
        }

        public void ReportRequestCompleted(EvteTo.VimAutomation.ViCore.Types.V1.PromptAction promptAction)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void ReportWriteWarningCompleted()
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public int TimeoutMs
        {
            get { throw new NotImplementedException("The method or operation is not implemented."); }
        }

        public IInvalidCertificateUiEventRequest UiEventRequest
        {
            get { throw new NotImplementedException("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Called by the validation manager for actions other than Prompt and Ignore; the text goes
        /// out as a plain warning, with no prompt.
        /// </summary>
        public void WriteValidationWarning(string warningMessage)
        {
            _messageHelper.WriteWarningMessage(warningMessage);
        }

        #endregion

    }
}
