using System;
using EvteTo.Vim;

namespace EvteTo.Vsan65.Views
{
    /// <summary>
    /// Base of the vSAN views: the managed object a view's calls are sent to and the client that
    /// carries them. Arguments go to the generated VsanApi_650 types with <see cref="ToBindingType"/>
    /// and results come back with <see cref="ToViewType"/>.
    /// </summary>
    public class VsanView
    {
        private readonly VsanClient _vsanClient;

        private readonly ManagedObjectReference _moRef;

        /// <summary>
        /// Both arguments are checked before either field is set, so a view never exists with a null
        /// client or reference.
        /// </summary>
        public VsanView(VsanClient vsanClient, ManagedObjectReference moRef)
        {
            if (moRef == null)
            {
                throw new ArgumentNullException("moRef");
            }
            if (vsanClient == null)
            {
                throw new ArgumentNullException("vsanClient");
            }
            _vsanClient = vsanClient;
            _moRef = moRef;
        }

        public virtual VsanClient Client
        {
            get { return _vsanClient; }
        }

        public virtual ManagedObjectReference MoRef
        {
            get { return _moRef; }
        }

        /// <summary>
        /// Read from the client on every call, so a view always uses the client's current port.
        /// </summary>
        protected virtual VsanApi_650.VsanhealthPortType ServiceProxy
        {
            get { return _vsanClient.VsanService; }
        }

        /// <summary>
        /// The VsanApi_650 object (or array) of the same type name as the given view object.
        /// </summary>
        protected object ToBindingType(object viewObject)
        {
            return VsanConvert.ToBinding(viewObject);
        }

        /// <summary>
        /// The view object (or array) of the same type name as the given VsanApi_650 object: an
        /// EvteTo.Vsan.Views type where there is one, else an EvteTo.Vim one.
        /// </summary>
        protected object ToViewType(object bindingObject)
        {
            return VsanConvert.ToView(bindingObject);
        }
    }
}
