/*
 * Represents a datacenter managed object and keeps the ids of its host, VM, datastore and parent
 * folders. An instance is built in one of two ways. Create (or the full constructor) fills it from
 * a server property dictionary. The uid constructors make a stub, and the first read of any folder
 * id, folder, name or extension data calls Initialize, which fetches the full object from
 * MoService by Id and copies its fields. Folder objects are then resolved from those ids on demand
 * and cached.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.ServiceProvider;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
    public class DatacenterImpl : InventoryItemImpl, DatacenterInterop
    {
        /// <summary>
        /// False for stubs built from a uid and true for fully populated instances; Initialize sets
        /// it once it has copied state from the fetched object.
        /// </summary>
        private bool _isInitialized;

        internal new static ManagedClassInfo ClassInfo
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return s_classInfo; }
        }

        /// <summary>
        /// Registers the server property names this type reads, each with the API version it needs;
        /// only datastoreFolder is tied to Vim50, while the others use NoApiVersion.
        /// </summary>
        static DatacenterImpl()
        {
            s_classInfo = new ManagedClassInfo("Datacenter", typeof(DatacenterImpl), "Datacenter", new Dictionary<string, ApiVersion>());
            s_classInfo.Properties.Add("name", ApiVersion.NoApiVersion);
            s_classInfo.Properties.Add("parent", ApiVersion.NoApiVersion);
            s_classInfo.Properties.Add("hostFolder", ApiVersion.NoApiVersion);
            s_classInfo.Properties.Add("vmFolder", ApiVersion.NoApiVersion);
            s_classInfo.Properties.Add("datastoreFolder", ApiVersion.Vim50);
            s_classInfo.Properties.Add("customValue", ApiVersion.NoApiVersion);
        }

        /// <summary>
        /// Stub constructor: the folder ids stay null until Initialize loads them.
        /// </summary>
        internal DatacenterImpl(string uid)
            : base(uid)
        {
            _isInitialized = false;
        }

        /// <summary>
        /// Stub with a known name; the base marks the name as set, so reading Name alone does not
        /// trigger Initialize.
        /// </summary>
        internal DatacenterImpl(string uid, string name)
            : base(uid, name)
        {
            _isInitialized = false;
        }

        /// <summary>
        /// Full constructor: the id is derived from moRef, and the instance counts as initialized
        /// straight away, so Initialize never calls back to MoService.
        /// </summary>
        internal DatacenterImpl(
            string name,
            ManagedObjectReference moRef,
            string hostFolderId,
            string vmFolderId,
            string parentFolderId,
            string datastoreFolderId,
            VimClient client,
            global::EvteTo.Vim.Datacenter extensionData
            )
            : base(
                moRef.ConvertToStringId(),
                name,
                "Datacenter",
                client,
                extensionData
                )
        {

            _hostFolderId = hostFolderId;
            _vmFolderId = vmFolderId;
            _parentFolderId = parentFolderId;
            _datastoreFolderId = datastoreFolderId;
            _isInitialized = true;
        }


        /// <summary>
        /// Reads only the five listed keys, matched by exact case-sensitive Equals. Any other key,
        /// such as customValue, is ignored, and a missing key leaves its value null. For example,
        /// props holding only name and hostFolder give null vm, parent and datastore folder ids.
        /// </summary>
        internal static DatacenterImpl Create(ManagedObjectReference moRef, VimClient client, Dictionary<string, object> props, object extensionData)
        {
            var name = default(String);
            var hostFolderId = default(String);
            var vmFolderId = default(String);
            var parentFolderId = default(String);
            var datastoreFolderId = default(String);

            foreach (var p in props.Keys)
            {
                var propValue = props[p];
                if (p.Equals("name"))
                {
                    name = (string)propValue;
                }
                else if (p.Equals("hostFolder"))
                {
                    // Folder references are stored as string ids, not objects; the getters below
                    // turn them into folder objects later.
                    hostFolderId = ((ManagedObjectReference)propValue).ConvertToStringId();
                }
                else if (p.Equals("vmFolder"))
                {
                    vmFolderId = ((ManagedObjectReference)propValue).ConvertToStringId();
                }
                else if (p.Equals("parent"))
                {
                    parentFolderId = ((ManagedObjectReference)propValue).ConvertToStringId();
                }
                else if (p.Equals("datastoreFolder"))
                {
                    datastoreFolderId = ((ManagedObjectReference)propValue).ConvertToStringId();
                }
            }

            return new DatacenterImpl(name, moRef, hostFolderId, vmFolderId, parentFolderId, datastoreFolderId, client, (Vim.Datacenter)extensionData);
        }

        /// <summary>
        /// Resolves the host folder once and caches it in _hostFolder; Initialize must run first so
        /// that a stub has its _hostFolderId.
        /// </summary>
        EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.DatacenterInterop.GetHostFolder()
        {
            Initialize();
            if (_hostFolder == null)
            {
                _hostFolder = VimClient.MoService.GetMoById<FolderInterop>(_hostFolderId, true);
            }
            return _hostFolder;
        }

        /// <summary>
        /// Same lazy pattern as GetHostFolder, using _vmFolderId and _vmFolder.
        /// </summary>
        EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.DatacenterInterop.GetVmFolder()
        {
            Initialize();
            if (_vmFolder == null)
            {
                _vmFolder = VimClient.MoService.GetMoById<FolderInterop>(_vmFolderId, true);
            }
            return _vmFolder;
        }

        /// <summary>
        /// Exposes only the id; no datastore folder object is resolved or cached.
        /// </summary>
        string EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.DatacenterInterop.DatastoreFolderId
        {
            get
            {
                Initialize();
                return _datastoreFolderId;
            }
        }

        /// <summary>
        /// Builds a fresh view bound to this object's MoRef and fills it with UpdateViewData. Any
        /// exception is wrapped by ErrorService under the given key and rethrown, so callers never
        /// receive the raw error.
        /// </summary>
        protected override object UpdateExtensionData()
        {
            var serviceClient = VimClient.ConnectivityService.ViNetClient;
            var moRef = MoRef;

            var dc = new global::EvteTo.Vim.Datacenter(serviceClient, moRef);
            try
            {
                dc.UpdateViewData();
            }
            catch (Exception e)
            {
                throw VimClient.ErrorService.ConvertRawServerException("Client20_DatacenterImpl_UpdateExtensionData_ViError", e);
            }
            return dc;
        }

        /// <summary>
        /// Runs at most once per instance. It copies ids, name and extension data from the object
        /// MoService returns for Id, and the cast assumes that object is a DatacenterImpl. Cached
        /// folder objects are not copied and are resolved later from the copied ids.
        /// </summary>
        protected override void Initialize()
        {
            if (!_isInitialized)
            {
                var d = (DatacenterImpl)VimClient.MoService.GetMoById(Id);

                _hostFolderId = d._hostFolderId;
                _vmFolderId = d._vmFolderId;
                _parentFolderId = d._parentFolderId;
                _datastoreFolderId = d._datastoreFolderId;
                _name = d._name;
                this._extensionData = d._extensionData;

                _isInitialized = true;
            }
        }

        public virtual string ParentFolderId
        {
            get
            {
                Initialize();
                return _parentFolderId;
            }
        }

        /// <summary>
        /// Caches the parent folder in _folder; if the lookup gives null, the next read tries
        /// again.
        /// </summary>
        public virtual EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder ParentFolder
        {
            get
            {
                Initialize();

                if (_folder == null)
                {
                    InitializeFolder();
                }
                return _folder;
            }
        }

        private void InitializeFolder()
        {
            _folder = VimClient.MoService.GetMoById<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop>(_parentFolderId, true);
        }

        /// <summary>
        /// Folder caches filled on first use by GetHostFolder and GetVmFolder.
        /// </summary>
        private EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop _hostFolder = null;
        private EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop _vmFolder = null;
        private string _hostFolderId;
        private string _vmFolderId;
        private string _parentFolderId;
        private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder _folder;
        private string _datastoreFolderId;
        private static readonly ManagedClassInfo s_classInfo;
    }
}
