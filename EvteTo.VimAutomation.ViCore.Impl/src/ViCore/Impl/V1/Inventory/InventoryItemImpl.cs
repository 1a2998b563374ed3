/*
 * Abstract base for inventory objects. It keeps extension data that is refreshed from the server
 * once on first read unless updates are locked, and custom fields loaded lazily from annotations.
 * The Name and ExtensionData getters call the Initialize hook, which derived types override to
 * load stub state. Derived types supply UpdateExtensionData to fetch a current server view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.ServiceProvider;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
    public abstract class InventoryItemImpl : VIObjectImpl, InventoryItemInterop
    {
        /// <summary>
        /// Built in every constructor; the annotation query runs only on the first read of
        /// CustomFields, and the result is then reused.
        /// </summary>
        private Lazy<ReadOnlyDictionary<string, string>> _customFields;

        protected bool _isNameInitialized = false;
        protected object _extensionData;
        /// <summary>
        /// Set after the first refresh in ExtensionData, so later reads return the stored object
        /// without another server call.
        /// </summary>
        private bool _extensionDataUpdated;
        /// <summary>
        /// When true, ExtensionData skips the refresh and returns whatever is stored; it is set and
        /// cleared under lock(this) by LockUpdates and UnlockUpdates.
        /// </summary>
        private bool _lock = false;

        protected abstract Object UpdateExtensionData();

        /// <summary>
        /// The given extension data is kept, but the first ExtensionData read still replaces it
        /// with UpdateExtensionData unless updates are locked.
        /// </summary>
        internal InventoryItemImpl(string id, string name, string distinguishedNameKey, VimClient client, object extensionData)
            : base(id, name, distinguishedNameKey, client)
        {
            _extensionData = extensionData;

            _customFields = GetLazyCustomField(client.ConnectionId);
        }

        /// <summary>
        /// Splits the uid: the RDN key becomes the distinguished-name key, its value becomes the
        /// id, and the connection part selects the client.
        /// </summary>
        internal InventoryItemImpl(string uid)
            : base(DistinguishedName.GetRdnValue(uid, DistinguishedName.GetRdnKey(uid)),
                    null, DistinguishedName.GetRdnKey(uid),
                    ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid))
                    )
        {
            _customFields = GetLazyCustomField(DistinguishedName.GetConnectionDn(uid));
        }

        internal InventoryItemImpl(string uid, string name)
            : base(DistinguishedName.GetRdnValue(uid, DistinguishedName.GetRdnKey(uid)),
                    null, DistinguishedName.GetRdnKey(uid),
                    ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid))
                    )
        {
            _name = name;
            _isNameInitialized = true;
            _customFields = GetLazyCustomField(DistinguishedName.GetConnectionDn(uid));
        }

        /// <summary>
        /// The client is looked up when the value is first read, not when the Lazy is created. Each
        /// annotation adds a Name to Value entry, and Dictionary.Add throws if a name repeats.
        /// </summary>
        private Lazy<ReadOnlyDictionary<string, string>> GetLazyCustomField(string connectionId)
        {
            return new Lazy<ReadOnlyDictionary<string, string>>(() =>
            {
                var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId);
                var result = new System.Collections.Generic.Dictionary<string, string>();
                client.InventoryService.GetAnnotationValue(null, this, false)
                .ToList().ForEach(annotation => result.Add(((EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement.Annotation)annotation).Name, ((EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement.Annotation)annotation).Value));

                return new ReadOnlyDictionary<string, string>(result);
            });
        }

        /// <summary>
        /// Calls Initialize only when no name was given at construction, so a stub built with a
        /// name skips loading.
        /// </summary>
        public override String Name
        {
            get
            {
                if (!_isNameInitialized)
                {
                    Initialize();
                }
                return base.Name;
            }
        }

        public IDictionary<string, string> CustomFields
        {
            get 
            {
                return _customFields.Value;
            }
        }

        internal T GetNearestParentOfType<T>(string inventoryTypeName, params string[] additionalTypeNameList) where T : class, InventoryItemInterop
        {
            return VimClient.InventoryService.GetNearestParentOfType<T>(this, inventoryTypeName, additionalTypeNameList);
        }

        /// <summary>
        /// Initialize runs first so that a stub copies in state from the full object. Under
        /// lock(this), the first unlocked read calls UpdateExtensionData and marks the data
        /// updated. For example, two reads make one server call, and a read while locked returns
        /// the stored value and leaves the flag false, so a later unlocked read still refreshes.
        /// </summary>
        public virtual Object ExtensionData
        {
            get
            {
                Initialize();
                lock (this)
                {
                    if (!_extensionDataUpdated && !_lock)
                    {
                        //if updated flag is false, update the data
                        _extensionData = UpdateExtensionData();
                        _extensionDataUpdated = true;
                    }
                    return _extensionData;
                }
            }
        }

        /// <summary>
        /// Stops refreshes until UnlockUpdates is called; data already stored stays as it is.
        /// </summary>
        void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
        {
            lock (this)
            {
                _lock = true;
            }
        }

        void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
        {
            lock (this)
            {
                _lock = false;
            }
        }


        /// <summary>
        /// Default does nothing, for types that are always fully populated; stub-capable types
        /// override it.
        /// </summary>
        protected virtual void Initialize()
        {
        }
    }
}
