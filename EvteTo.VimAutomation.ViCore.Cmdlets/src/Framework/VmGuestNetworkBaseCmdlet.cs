/*
 * Base for guest-network cmdlets that log in through VixLoginInfoInterop. User names, passwords
 * and the tools wait time are written straight into one shared login object, while the two
 * PSCredential parameters are held apart until the begin step merges them in.
 * TryValidateParameterList_OnBeginProcessing settles the host and guest credentials once.
 * TryValidateParameterListForClient revalidates the guest pair against a given client.
 * BeginProcessingErrorHandled registers an obsolete warning before running the base begin logic.
 */
using System;
using System.Management.Automation;
using System.Security;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
    public abstract class VmGuestNetworkBaseCmdlet : BaseCmdlet
    {
        /// <summary>
        /// The credential objects stay here until the begin step merges them into _vixLoginInfo,
        /// which every other login parameter reads and writes directly.
        /// </summary>
        protected PSCredential _guestCredential;
        protected PSCredential _hostCredential;
        protected VixLoginInfoInterop _vixLoginInfo;

        public VmGuestNetworkBaseCmdlet()
        {
            // Created in the constructor so that parameter setters can write into it during
            // binding; ToolsWaitSecs starts at 20 unless the parameter overrides it.
            _vixLoginInfo = new VixLoginInfoInterop();
            _vixLoginInfo.ToolsWaitSecs = 20;
        }

        [Parameter]
        public int ToolsWaitSecs
        {
            get
            {
                return _vixLoginInfo.ToolsWaitSecs;
            }
            set
            {
                _vixLoginInfo.ToolsWaitSecs = value;
            }
        }

        [Parameter]
        [SecureStringArgumentTransformation]
        public SecureString GuestPassword
        {
            get
            {
                return _vixLoginInfo.GuestPassword;
            }

            set
            {
                _vixLoginInfo.GuestPassword = value;
            }
        }

        [Parameter]
        public string GuestUser
        {
            get
            {
                return _vixLoginInfo.GuestUser;
            }
            set
            {
                _vixLoginInfo.GuestUser = value;
            }
        }

        [Parameter]
        public PSCredential GuestCredential
        {
            get
            {
                return _guestCredential;
            }
            set
            {
                _guestCredential = value;
            }
        }

        [Parameter]
        [SecureStringArgumentTransformation]
        public SecureString HostPassword
        {
            get
            {
                return _vixLoginInfo.HostPassword;
            }
            set
            {
                _vixLoginInfo.HostPassword = value;
            }
        }

        [Parameter]
        public string HostUser
        {
            get
            {
                return _vixLoginInfo.HostUser;
            }
            set
            {
                _vixLoginInfo.HostUser = value;
            }
        }

        [Parameter]
        public PSCredential HostCredential
        {
            get
            {
                return _hostCredential;
            }
            set
            {
                _hostCredential = value;
            }
        }

        protected override Type[] AffectedObjectTypes
        {
            get
            {
                return null;
            }
        }

        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            // Copied into locals because C# cannot pass properties by ref; the helper's results
            // are written back below.
            string hostUser = _vixLoginInfo.HostUser;
            SecureString hostPassword = _vixLoginInfo.HostPassword;

            // Host checks run only when a host credential or host user was given; with neither,
            // the host fields stay exactly as bound, possibly null.
            if (_hostCredential != null || hostUser != null)
            {
                SharedParameterHelper.TryValidateCredential(
                   _hostCredential,
                   ref hostUser,
                   ref hostPassword,
                   "host",
                   true, 
                   Host.UI);

                _vixLoginInfo.HostUser = hostUser;
                _vixLoginInfo.HostPassword = hostPassword;
            }

            string guestUser = _vixLoginInfo.GuestUser;
            SecureString guestPassword = _vixLoginInfo.GuestPassword; 

            // Unlike the host pair, the guest values are always merged, whether or not a guest
            // credential was given, and no UI is passed for prompting.
            SharedParameterHelper.MergeCredential(
                _guestCredential,
                ref guestUser,
                ref guestPassword,
                "guest");

            _vixLoginInfo.GuestUser = guestUser;
            _vixLoginInfo.GuestPassword = guestPassword;
        }

        protected void TryValidateParameterListForClient(VIAutomation client)
        {
            string guestUser = _vixLoginInfo.GuestUser;
            SecureString guestPassword = _vixLoginInfo.GuestPassword;

            // Here the helper receives the client and Host.UI, with null as its second argument,
            // and may replace the guest user and password it is handed.
            SharedParameterHelper.TryValidateGuestCredentials(
                   client,
                   null,
                   ref guestUser,
                   ref guestPassword,
                   Host.UI);

            // Written back so that later use of _vixLoginInfo sees the guest pair as validated for
            // this client.
            _vixLoginInfo.GuestUser = guestUser;
            _vixLoginInfo.GuestPassword = guestPassword;
        }

        protected override void BeginProcessingErrorHandled()
        {
            // The warning is formatted with the running command's name and is registered before
            // base.BeginProcessingErrorHandled runs.
            RegisterObsoleteWarning(
                string.Format(
                    Strings.Core_VMGuestNetworkCmdlets_Obsolete, MyInvocation.MyCommand.Name),
                false);
            base.BeginProcessingErrorHandled();
        }
    }
}
