/*
 * Builds template objects from virtual machine property data and fills in their details lazily.
 * Create reads a property dictionary, returns null unless config.template is true, and otherwise
 * passes the name, host, parent folder and datastore ids to the fully populated constructor.
 * Objects made from only an id, or an id and a name, start uninitialized. The first read of
 * HostId, FolderId or DatastoreIdList calls Initialize, which fetches the full object by Id
 * through the client and copies its fields. UpdateExtensionData rebuilds the raw server view of
 * the virtual machine.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using Vim = EvteTo.Vim;
using EvteTo.VimAutomation.Types;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProvider.VIInventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   /////////////////////////////////////////////////////////////////
   //
   //  Template
   //
   // <remarks>
   //    This is implementation class for the "Template" type. 
   // </remarks>
   //
   /////////////////////////////////////////////////////////////////
   public class TemplateImpl : InventoryItemImpl, TemplateInterop
   {
      #region Fields

      /// <summary>
      /// False after the id-only constructors and true after the full constructor or a successful
      /// Initialize, so later property reads skip the fetch.
      /// </summary>
      private bool _isInitialized;
      /// <summary>
      /// Hides the base-class field; its property paths are the keys that Create's switch handles.
      /// </summary>
      private new static readonly ManagedClassInfo s_classInfo;

      private string _hostId;
      private string _folderId;
      private String[] _datastoreIdList;
      #endregion

      #region Properties

      internal static ManagedClassInfo ClassInfo { get { return s_classInfo; } }

      /// <summary>
      /// Explicit interface member, so HostId can only be read through a TemplateInterop reference.
      /// </summary>
      String TemplateInterop.HostId
      {
         get
         {
            // Initialize first.
            Initialize();
            return _hostId;
         }
      }

      public string FolderId
      {
         get
         {
            // Initialize first.
            Initialize();
            return _folderId;
         }
      }

      public virtual string[] DatastoreIdList
      {
         get
         {
            // Initialize first.
            Initialize();
            return _datastoreIdList;
         }
      }
      #endregion

      #region Type init

      static TemplateImpl()
      {
         // Templates are stored as VirtualMachine objects and told apart only by config.template;
         // if that path were not requested, Create would return null for every object.
         s_classInfo = new ManagedClassInfo("VirtualMachine", typeof(TemplateImpl), "VirtualMachine", new Dictionary<string, ApiVersion>());
         s_classInfo.Properties.Add("name", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.template", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("parent", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("customValue", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("datastore", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("runtime.host", ApiVersion.AllVersions);
      }
      #endregion

      #region Constructors

      internal TemplateImpl(string uid) : base(uid)
      {
         _isInitialized = false;
      }

      internal TemplateImpl(string uid, string name) : base(uid, name)
      {
         _isInitialized = false;
         _isNameInitialized = true;
      }

      internal TemplateImpl(string id,
                        string name,
                        string hostId,
                        string folderId,
                        string [] datastoreIdList, VimClient client,
                        Vim.VirtualMachine extensionData)
                        : base(id, name, ClassInfo.TypeName, client, extensionData)
      {
          _hostId = hostId;
          _folderId = folderId;
          _datastoreIdList = datastoreIdList;
          // Every field arrives from Create, so Initialize never has to fetch for this instance.
          _isInitialized = true;
      }
      #endregion

      #region Factory

      /// <summary>
      /// Create template.
      /// Returns "null" if the object represents not a template
      /// </summary>
      internal static TemplateImpl Create(Vim.ManagedObjectReference moRef,
                                                 VimClient client,
                                                 Dictionary<string, object> propertyDict,
                                                 object extensionData)
      {
         string id = InteropHelper.ConvertToStringId(moRef);

         string name = null;
         bool isTemplate = false;
         string hostId = null;
         string folderId = null;
         // Starts empty, so a property set without a datastore key yields an empty array rather
         // than null.
         List<string> datastoreIdList = new List<string>();
         // Each key sets its own local variable, so dictionary order does not matter; keys with no
         // case, such as customValue, are ignored.
         foreach (KeyValuePair<string, object> keyValuePair in propertyDict)
         {
            string key = keyValuePair.Key;
            object value = keyValuePair.Value;

            switch(key)
            {
               case "name":
                  name = (string) value;
                  break;

               case "config.template":
                  isTemplate = (bool)value;
                  break;

               case "parent":
                  // The parent reference of the virtual machine is stored as the folder id.
                  folderId = InteropHelper.ConvertToStringId((Vim.ManagedObjectReference)value);
                  break;

               case "datastore":
                  Vim.ManagedObjectReference[] datastoresMoRefs = (Vim.ManagedObjectReference[])value;
                  // Each datastore reference is converted to a string id in array order; for
                  // example, two references give a two-element id list.
                  for (int index = 0; index < datastoresMoRefs.Length; index++)
                  {
                     Vim.ManagedObjectReference datastoreMoRef = datastoresMoRefs[index];
                     datastoreIdList.Add( InteropHelper.ConvertToStringId(datastoreMoRef) );
                  }
                  break;

               case "runtime.host":
                  hostId = InteropHelper.ConvertToStringId((Vim.ManagedObjectReference) value);
                  break;

               default:
                  //unknown property!
                  break;
            }
         }

         // Also true when config.template is missing from the dictionary, so ordinary virtual
         // machines and incomplete property sets both give null, and callers must handle that.
         if (!isTemplate)
         {
            return null;
         }

         return new TemplateImpl(id, name, hostId, folderId, datastoreIdList.ToArray(), client, (Vim.VirtualMachine)extensionData);
      }
      #endregion

      #region Protected methods

      protected override object UpdateExtensionData()
      {
         Vim.VimClient vimClient = VimClient.ConnectivityService.ViNetClient;
         EvteTo.Vim.ManagedObjectReference moRef = MoRef;
         // A new wrapper bound to this object's MoRef; UpdateViewData loads its current server
         // properties, and any failure is rethrown as an error converted from this key.
         EvteTo.Vim.VirtualMachine virtualMachine = new EvteTo.Vim.VirtualMachine(vimClient, moRef);
         try
         {
            virtualMachine.UpdateViewData();
         }
         catch (Exception e)
         {
             throw VimClient.ErrorService.ConvertRawServerException("Client20_TemplateImpl_UpdateExtensionData_ViError", e);
         }
         return virtualMachine;
      }

      protected override void Initialize()
      {
         if (!_isInitialized)
         {
            // Loads a fully populated instance for the same Id and copies its fields, including
            // the base-class name and extension data, so this existing object holds the same data.
            TemplateImpl template = (TemplateImpl) VimClient.MoService.GetMoById(Id);
            _hostId = template._hostId;
            _folderId = template._folderId;
            _datastoreIdList = template._datastoreIdList;
            _name = template._name;
            _extensionData = template._extensionData;
            _isInitialized = true;
         }
      }
      #endregion
   }
}
