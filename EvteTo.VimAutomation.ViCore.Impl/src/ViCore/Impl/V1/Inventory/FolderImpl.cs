/*
 * Represents an inventory folder, holding its parent id and the list of child type names the
 * server reports for it. Instances come either from Create, from the full constructors, or as uid
 * stubs that fill themselves on first access through Initialize, which copies state from the full
 * object MoService returns. The Type property classifies the folder from its child type list, the
 * obsolete IsChildType properties check single entries after writing a deprecation warning, and
 * Parent is resolved through InventoryService and cached.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using System;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.ServiceProvider;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Types;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
    public class FolderImpl : InventoryItemImpl, FolderInterop
    {
        /// <summary>
        /// Child type strings compared against the childType list; the Folder value also serves as
        /// the managed class name in the static constructor.
        /// </summary>
        internal const string FOLDER_CHILD_TYPE_COMPUTE_RESOURCE = "ComputeResource";
        internal const string FOLDER_CHILD_TYPE_DATACENTER       = "Datacenter";
        internal const string FOLDER_CHILD_TYPE_FOLDER           = "Folder";
        internal const string FOLDER_CHILD_TYPE_VIRTUAL_MACHINE  = "VirtualMachine";
        internal const string FOLDER_CHILD_TYPE_DATASTORE        = "Datastore";
        internal const string FOLDER_CHILD_TYPE_NETWORK          = "Network";

        /// <summary>
        /// Set by the full constructors and by Initialize; stubs start false.
        /// </summary>
        private bool _isInitialized;
        private static readonly ManagedClassInfo s_classInfo;
        private List<string> _childTypeList;
        private string _parentId;
        /// <summary>
        /// Parent item cached by InitializeParent, resolved from _parentId.
        /// </summary>
        private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem _parent;

        internal new static ManagedClassInfo ClassInfo
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return s_classInfo; }
        }

        /// <summary>
        /// Registers the properties Create reads; all of them use NoApiVersion.
        /// </summary>
        static FolderImpl()
        {
            s_classInfo = new ManagedClassInfo(FOLDER_CHILD_TYPE_FOLDER, typeof(FolderImpl), FOLDER_CHILD_TYPE_FOLDER,
                new Dictionary<string, ApiVersion>());
            s_classInfo.Properties.Add("name", ApiVersion.NoApiVersion);
            s_classInfo.Properties.Add("childType", ApiVersion.NoApiVersion);
            s_classInfo.Properties.Add("parent", ApiVersion.NoApiVersion);
            s_classInfo.Properties.Add("customValue", ApiVersion.NoApiVersion);
        }

        /// <summary>
        /// Stub constructors: the parent id and child type list stay null until Initialize runs.
        /// </summary>
        internal FolderImpl(string uid) : base(uid) { _isInitialized = false; }
        internal FolderImpl(string uid, string name) : base(uid, name) { _isInitialized = false; }

        /// <summary>
        /// Builds from a managed object reference; the reference is turned into the string id the
        /// base stores.
        /// </summary>
        internal FolderImpl(
            string name,
            string parentId,
            List<string> childTypeList,
            ManagedObjectReference moRef,
            VimClient client,
            Vim.Folder extensionData)
            : base
            (
            moRef.ConvertToStringId(),
            name,
            "Folder",
            client,
            extensionData)
        {
            _parentId = parentId;
            _childTypeList = childTypeList;
            _isInitialized = true;
        }

        /// <summary>
        /// Same as the constructor above, but takes an id already in string form and extension data
        /// of any type.
        /// </summary>
        internal FolderImpl(
            String name,
            String parentId,
            List<String> childTypeList,
            String id,
            VimClient client,
            Object extensionData)
            : base
            (
            id,
            name,
            "Folder",
            client,
            extensionData)
        {
            _parentId = parentId;
            _childTypeList = childTypeList;
            _isInitialized = true;
        }

        /// <summary>
        /// The child type list always starts as a new empty list, so a folder without a childType
        /// key ends up with an empty list, not null, and its Type is Unknown. Keys it does not know
        /// fall through the default branch.
        /// </summary>
        internal static FolderImpl Create(ManagedObjectReference moRef, VimClient client, Dictionary<string, object> props, object extensionData)
        {
            var name = default(String);
            var parentId = default(String);
            var childTypeList = new List<string>();

            foreach (var p in props.Keys)
            {
                var propValue = props[p];
                switch (p)
                {
                    case "name":
                        name = (string)propValue;
                        break;
                    case "parent":
                        parentId = ((ManagedObjectReference)propValue).ConvertToStringId();
                        break;
                    case "childType":
                        // Entries are copied into the new list one by one in server order;
                        // duplicates are kept.
                        foreach (var c in (IEnumerable<string>)propValue)
                        {
                            childTypeList.Add(c);
                        }
                        break;
                    default:
                        break;
                }
            }

            return new FolderImpl(name, parentId, childTypeList, moRef, client, (Vim.Folder)extensionData);
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so changes made through it affect Type and
        /// the IsChildType checks.
        /// </summary>
        internal IList<string> ChildTypeList
        {
            get
            {
                Initialize();

                return _childTypeList;
            }
        }

        public virtual string ParentId
        {
            get
            {
                Initialize();

                return _parentId;
            }
        }

        /// <summary>
        /// When _parentId is null, InitializeParent leaves _parent null, so each read repeats that
        /// cheap check and returns null.
        /// </summary>
        public virtual EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem Parent
        {
            get
            {
                Initialize();

                if (_parent == null)
                {
                    InitializeParent();
                }
                return _parent;
            }
        }

        private void InitializeParent()
        {
            if (_parentId != null)
            {
                // Parent lookup goes through InventoryService, not MoService, so the parent can be
                // any inventory item type, not only a folder.
                _parent = (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem)VimClient.InventoryService.GetInventory(_parentId);
            }
        }

        /// <summary>
        /// The warning is written on every read and before Initialize, so it appears even when
        /// loading the folder later fails.
        /// </summary>
        [Obsolete("Use Type instead.")]
        public virtual bool IsChildTypeVm
        {
            get
            {
                var deprecatedMessage = string.Format(Resources.Strings.ViCore_FolderImpl_PropertyDeprecatedUseType, "IsChildTypeVm");
                EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(deprecatedMessage, true);

                Initialize();

                return _childTypeList.Contains(FOLDER_CHILD_TYPE_VIRTUAL_MACHINE);
            }
        }

        [Obsolete("Use Type instead.")]
        public virtual bool IsChildTypeComputeResource
        {
            get
            {
                var deprecatedMessage = string.Format(Resources.Strings.ViCore_FolderImpl_PropertyDeprecatedUseType, "IsChildTypeComputeResource");
                EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(deprecatedMessage, true);

                Initialize();

                return _childTypeList.Contains(FOLDER_CHILD_TYPE_COMPUTE_RESOURCE);
            }

        }

        [Obsolete("Use Type instead.")]
        public virtual bool IsChildTypeDatacenter
        {
            get
            {
                var deprecatedMessage = string.Format(Resources.Strings.ViCore_FolderImpl_PropertyDeprecatedUseType, "IsChildTypeDatacenter");
                EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(deprecatedMessage, true);

                Initialize();

                return _childTypeList.Contains(FOLDER_CHILD_TYPE_DATACENTER);
            }
        }

        [Obsolete("Use Type instead.")]
        public virtual bool IsChildTypeDatastore
        {
            get
            {
                var deprecatedMessage = string.Format(Resources.Strings.ViCore_FolderImpl_PropertyDeprecatedUseType, "IsChildTypeDatastore");
                EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(deprecatedMessage, true);

                Initialize();
                return _childTypeList.Contains(FOLDER_CHILD_TYPE_DATASTORE);
            }
        }

        /// <summary>
        /// Picks the first match in fixed order: VirtualMachine, ComputeResource, Datastore,
        /// Datacenter, Network. For example, a list of Folder and VirtualMachine gives VM, and a
        /// list of Folder alone matches nothing and stays Unknown.
        /// </summary>
        public FolderType Type
        {
            get
            {
                Initialize();

                var type = FolderType.Unknown;

                if (_childTypeList.Contains(FOLDER_CHILD_TYPE_VIRTUAL_MACHINE))
                    type = FolderType.VM;
                else if (_childTypeList.Contains(FOLDER_CHILD_TYPE_COMPUTE_RESOURCE))
                    type = FolderType.HostAndCluster;
                else if (_childTypeList.Contains(FOLDER_CHILD_TYPE_DATASTORE))
                    type = FolderType.Datastore;
                else if (_childTypeList.Contains(FOLDER_CHILD_TYPE_DATACENTER))
                    type = FolderType.Datacenter;
                else if (_childTypeList.Contains(FOLDER_CHILD_TYPE_NETWORK))
                    type = FolderType.Network;

                return type;
            }
        }

        /// <summary>
        /// Builds a fresh view bound to MoRef and fills it from the server; failures are rethrown
        /// after ErrorService converts them under the folder-specific key.
        /// </summary>
        protected override object UpdateExtensionData()
        {
            var serviceClient = VimClient.ConnectivityService.ViNetClient;
            var moRef = MoRef;

            var folder = new global::EvteTo.Vim.Folder(serviceClient, moRef);
            try
            {
                folder.UpdateViewData();
            }
            catch (Exception e)
            {
                throw VimClient.ErrorService.ConvertRawServerException("Client20_FolderImpl_UpdateExtensionData_ViError", e);
            }
            return folder;
        }

        /// <summary>
        /// Copies from the object MoService holds for Id. The child type list is shared by
        /// reference with that object, not copied.
        /// </summary>
        protected override void Initialize()
        {
            if (!_isInitialized)
            {
                var f = (FolderImpl)VimClient.MoService.GetMoById(Id);

                _parentId = f._parentId;
                _childTypeList = f._childTypeList;
                _name = f._name;
                this._extensionData = f._extensionData;

                _isInitialized = true;
            }
        }
    }
}
