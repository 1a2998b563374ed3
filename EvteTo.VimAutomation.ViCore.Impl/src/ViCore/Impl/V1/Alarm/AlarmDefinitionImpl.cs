/*
 * Represents a server-side alarm definition as a read-only object that carries its entity,
 * description, enabled flag, action repeat interval in minutes and a raw alarm view exposed as
 * extension data. An instance is either built fully from alarm info, directly or through Create,
 * or built from a uid only and filled on first property access by Initialize, which copies the
 * fields of the fully built instance that the managed-object service returns for the same Id.
 * Every public getter calls Initialize first. The raw view is fetched from the server at most
 * once, under a lock on the instance, and only while updates are not locked.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Provider;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Alarm
{
    public class AlarmDefinitionImpl : VIObjectImpl,
                                       AlarmDefinitionInterop,
                                       ExtensionData
    {
        /// <summary>
        /// Stays false only for uid-built instances, which makes every getter defer to Initialize.
        /// </summary>
        private bool _isInitialized = false;
        private VIObject _entity;
        private string _description;
        private bool _enabled;
        private object _extensionData;
        private int _actionRepeatMinutes;

        /// <summary>
        /// True once _extensionData holds a view, so the ExtensionData getter does not fetch it
        /// again.
        /// </summary>
        private bool _extensionDataUpdated;
        /// <summary>
        /// Set by LockUpdates; while true the getter returns whatever _extensionData already holds,
        /// null included, instead of fetching.
        /// </summary>
        private bool _lock;


        #region Type metadata

        private static readonly ManagedClassInfo s_classInfo;

        static AlarmDefinitionImpl()
        {
            // Define the type for this behavior.
            s_classInfo = new ManagedClassInfo("Alarm", typeof(AlarmDefinitionImpl), "Alarm", new System.Collections.Generic.Dictionary<string, ApiVersion>());
            // Registers the "info" property so that property collection for this type requests the
            // alarm info.
            s_classInfo.Properties.Add("info", unchecked((ApiVersion)(-1)));
        }
        #endregion


        #region Constructors

        /// <summary>
        /// Builds a placeholder: the name argument is null and the client is resolved from the
        /// uid's connection part, so Name and the other getters depend on Initialize.
        /// </summary>
        internal AlarmDefinitionImpl(string uid)
            : base(DistinguishedName.GetRdnValue(uid, "Alarm"), null, "Alarm", ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid)))
        {
            _isInitialized = false;
        }

        internal AlarmDefinitionImpl(ManagedObjectReference moRef, string name, VIAutomation client, VIObject entity, EvteTo.Vim.Alarm alarmView)
            : base(moRef, name, "Alarm", client)
        {
            // With no entity given, a lazily resolved entity is built from the connection id, a
            // key list name derived from the entity's API type, and the entity's string id.
            if (entity == null)
            {
                var entityUid = DistinguishedName.AppendRdn(client.ConnectionId, AlarmServiceImpl.GetDnKeyListNameFropApiTypeName(alarmView.Info.Entity.Type), InteropHelper.ConvertToStringId(alarmView.Info.Entity));
                _entity = MoServiceImpl.CreateSmartLazyMo(entityUid);
            }
            else
            {
                _entity = entity;
            }
            _description = alarmView.Info.Description;
            _enabled = alarmView.Info.Enabled;
            // ActionFrequency is in seconds and integer division truncates, so 300 becomes 5 and
            // 90 becomes 1; a null frequency yields -1.
            _actionRepeatMinutes = alarmView.Info.ActionFrequency / 60 ?? -1;
            _extensionData = alarmView;
            
            _extensionDataUpdated = true;
            
            // Registers this alarm's distinguished name, made from the connection id and the
            // alarm's string id, with the object version service.
            ObjectVersionService.TryRegister(DistinguishedName.AppendRdn(_connectionId, "Alarm", InteropHelper.ConvertToStringId(moRef)));

            _isInitialized = true;
        }

        internal AlarmDefinitionImpl(ManagedObjectReference moRef, string name, VIAutomation client, string entityUid, string description, bool enabled, int actionRepeatMinutes, EvteTo.Vim.Alarm extensionData)
            : base(moRef, name, "Alarm", client)
        {
            _description = description;
            _enabled = enabled;
            _actionRepeatMinutes = actionRepeatMinutes;
            _extensionData = extensionData;
            // A null view leaves the flag false, so the first ExtensionData read fetches the view
            // from the server.
            _extensionDataUpdated = extensionData != null;

            _entity = MoServiceImpl.CreateSmartLazyMo(entityUid);
            
            _isInitialized = true;
        }

        /// <summary>
        /// Builds an instance from collected properties; propertyDict must contain "info",
        /// otherwise the dictionary indexer throws.
        /// </summary>
        internal static AlarmDefinitionImpl Create(ManagedObjectReference moRef, VimClient client, System.Collections.Generic.Dictionary<string, object> propertyDict, object extensionData)
        {
            var alarmInfo = (AlarmInfo)propertyDict["info"];

            // Without a supplied view, one is seeded locally with just the "info" property already
            // collected, so no extra server call is needed here.
            if (extensionData == null)
            {
                extensionData = new EvteTo.Vim.Alarm(client.ConnectivityService.ViNetClient, moRef);
                var dynamicPropertyDef = new DynamicProperty();
                dynamicPropertyDef.Name = "info";
                dynamicPropertyDef.Val = alarmInfo;

                var data = new ObjectContent();
                data.Obj = moRef;
                data.PropSet = new DynamicProperty[] { dynamicPropertyDef };

                ((EvteTo.Vim.Alarm)extensionData).SetViewData(data, new string[] { "info" });
            }
            var entityUid = DistinguishedName.AppendRdn(client.ConnectionId, AlarmServiceImpl.GetDnKeyListNameFropApiTypeName(alarmInfo.Entity.Type), InteropHelper.ConvertToStringId(alarmInfo.Entity));
            return new AlarmDefinitionImpl(moRef, alarmInfo.Name, client, entityUid, alarmInfo.Description, alarmInfo.Enabled, alarmInfo.ActionFrequency / 60 ?? -1, (EvteTo.Vim.Alarm)extensionData);
        }

        #endregion


        #region Properties

        public virtual VIObject Entity
        {
            get
            {
                Initialize();

                return _entity;
            }
        }

        public virtual string Description
        {
            get
            {
                Initialize();
                return _description; 
            }
        }

        public virtual bool Enabled
        {
            get
            {
                Initialize();
                return _enabled;
            }
        }

        /// <summary>
        /// The uid constructor passes a null name to the base, so Initialize must run to copy _name
        /// first.
        /// </summary>
        public override string Name
        {
            get
            {
                Initialize();

                return base.Name;
            }
        }

        public virtual object ExtensionData
        {
            get
            {
                Initialize();

                // The lock makes the check and the fetch a single step, so concurrent readers
                // trigger at most one fetch, and it orders this read against LockUpdates and
                // UnlockUpdates.
                lock (this)
                {
                    //updates the extension data property if the updates are not locked
                    //or are not updated before
                    if (!_extensionDataUpdated && !_lock)
                    {
                        _extensionData = UpdateExtensionData();
                        _extensionDataUpdated = true;
                    }

                    return _extensionData;
                }
            }
        }

        /// <summary>
        /// Builds a fresh alarm view bound to this object's MoRef and loads its data from the
        /// server.
        /// </summary>
        private object UpdateExtensionData()
        {
            // Create new extension data with update
            EvteTo.Vim.VimClient vimClient = VimClient.ConnectivityService.ViNetClient;
            ManagedObjectReference mor = MoRef;
            EvteTo.Vim.Alarm data = new EvteTo.Vim.Alarm(vimClient, mor);
            try
            {
                data.UpdateViewData();
            }
            catch (global::System.Exception e)
            {
                // Any failure while loading is converted by the client's error service into its
                // own exception type and rethrown.
                throw VimClient.ErrorService.ConvertRawServerException("Client20_FolderImpl_UpdateExtensionData_ViError", e);
            }

            return data;
        }

        /// <summary>
        /// Suspends lazy fetching of extension data; UnlockUpdates clears the flag again.
        /// </summary>
        void ExtensionData.LockUpdates()
        {
            lock (this)
            {
                _lock = true;
            }
        }

        void ExtensionData.UnlockUpdates()
        {
            lock (this)
            {
                _lock = false;
            }
        }

        public virtual int ActionRepeatMinutes
        {
            get
            {
                Initialize();
                return _actionRepeatMinutes;
            }
        }
     

        #endregion


        #region Methods

        internal static ManagedClassInfo ClassInfo
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return s_classInfo; }
        }

        /// <summary>
        /// Lazy fill for uid-built instances: it looks up the fully built instance by Id, which
        /// must be an AlarmDefinitionImpl or the cast throws, and copies its fields.
        /// </summary>
        private void Initialize()
        {
            if (!_isInitialized)
            {
                // The initialization of type AlarmDefinitionImpl is done by the MoService and the ManagedClassInfo methods but additional
                // properties are left to be initialized.
                var alarmDefinition = (AlarmDefinitionImpl)VimClient.MoService.GetMoById(Id);

                _description = alarmDefinition._description;
                _enabled = alarmDefinition._enabled;
                _actionRepeatMinutes = alarmDefinition._actionRepeatMinutes;
                _extensionData = alarmDefinition._extensionData;
                // The flag follows whether a view was copied, so a null view is fetched later by
                // the ExtensionData getter.
                _extensionDataUpdated = alarmDefinition._extensionData != null;
                _entity = alarmDefinition._entity;
                _name = alarmDefinition._name;

                // Set last, after every field has been copied, so the lookup and the copy happen
                // only once for each instance.
                _isInitialized = true;
            }
        }

        #endregion
    }
}
