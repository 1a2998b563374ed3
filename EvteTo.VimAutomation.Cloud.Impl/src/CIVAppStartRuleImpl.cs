using System;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// Holds the start and stop settings of one VM in a vApp. The VM object itself is fetched
    /// lazily from the stored href.
    /// </summary>
    class CIVAppStartRuleImpl : CIVAppStartRuleInterop
    {
        #region Members

        private string _vmHref;
        private CIVM _VM;
        private readonly string _uid;
        private string _connectionId;
        private string _id;
        #endregion Members

        #region Constructors

        public CIVAppStartRuleImpl(CIClient client, string vmName, CIVM vm, string vmHref,
                                       ushort group, CIVMStartAction startAction, ushort startDelaySecs,
                                       CIVMStopAction stopAction, ushort stopDelaySecs, CIVApp vApp)
        {
            // The id combines the vApp name and the VM name. For example, vApp "Web" with VM "db1"
            // gives "Web-db1". Two VMs with the same name in one vApp would therefore get the same
            // id and Uid.
            _id = string.Format("{0}-{1}", vApp.Name, vmName);
            VMName = vmName;
            // Only the connection id is kept, not the client. GetClient looks the client up again
            // on each call, so a closed connection can make that lookup fail.
            _connectionId = client.ConnectionId;
            Group = group;
            StartAction = startAction;
            StartDelaySeconds = startDelaySecs;
            StopAction = stopAction;
            StopDelaySeconds = stopDelaySecs;
            VApp = vApp;
            _VM = vm;
            _vmHref = vmHref;

            // Compose the distinguished name
            _uid = DistinguishedName.AppendRdn(client.ConnectionId, "CIVAppStartRule", _id);
        }

        #endregion Constructors

        #region Properties

        public string VMName { get; set; }

        public CIVM VM
        {
            get
            {
                // Request initialization.
                if (_VM == null)
                {
                    InitializeVM();
                }
                return _VM;
            }
        }

        public ushort Group { get; set; }

        public CIVMStartAction StartAction { get; set; }

        public ushort StartDelaySeconds { get; set; }

        public CIVMStopAction StopAction { get; set; }

        public ushort StopDelaySeconds { get; set; }

        public CIVApp VApp { get; set; }

        /// <summary>
        /// Implementation of the explicitly implemented member.
        /// </summary>
        string VIObjectCore.Uid
        {
            get { return _uid; }
        }

        #endregion Properties

        public CIClient GetClient()
        {
            // Get the client by connection Id.
            return CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(_connectionId);
        }

        /// <summary>
        /// Initialize a VM object. Since the class CIVM is in a much lower level, it would be very difficult to do proper callbacks for lazy initialize,
        /// so the application will fail silently if there is an exception. For example, if the VM was just deleted before the lazy initialize, the root cause
        /// could be an AccessViolationException, but the application would fail without a proper error message since we can not catch and handle
        /// the AccessViolationException. So we catch this AccessViolationException, but ignore it.
        /// </summary>
        private void InitializeVM()
        {
            try
            {
                // The scope's callback accepts every error, so VM lookup errors are not reported
                // through the callback while it is active.
                using (new ErrorCallbackScope(new SkipErrorCallback()))
                {
                    // href is: "https://<host>/api/vApp/vm-<id>"
                    _VM = GetClient().VMService.GetCloudVM(new[] { IdUtil.GetIdFromUrl(_vmHref, CIVMImpl.ApiTypeInfo.IdTypeName) }).FirstOrDefault();
                }
            }
            catch (CIException ex)
            {
                // Since this is a lazy initialize, if the object was deleted, the lazy initialize would be very difficult to handle.
                // So we catch the AccessViolationException, but ignore it.
                ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
            }
        }

	#region Public Methods

        public T ConvertToVersion<T>()
        {
            // The cast always succeeds when T is the interop interface or one of its bases. Any
            // other T throws InvalidCastException.
            return (T)(object)this;
        }

        public bool IsConvertableTo(Type type)
        {
            return typeof(CIVAppStartRuleInterop).IsAssignableFrom(type);
        }

        #endregion Public Methods

        #region Implementation

        private class SkipErrorCallback : ErrorCallback
        {
            public bool ProcessError(VimException ex)
            {
                return true;
            }
        }
	#endregion Implementation
    }
}
