/*
 * Represents one advanced setting read from a server entity: its name, value, description,
 * optional setting type and the entity it belongs to. The constructor derives the Id from the type
 * and name, and the Uid by appending that Id as a relative name under the entity's Uid. When the
 * entity id equals the connection id, the entity is resolved at once to the server for that
 * connection. Otherwise Entity resolves on first read, choosing a lazy cluster, datastore cluster,
 * host or virtual machine object by the managed object type encoded in the entity id.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Util;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   class AdvancedSettingImpl : VIObjectImpl, AdvancedSettingInterop
   {
      // For some of the strings, ViCore uses null and expects to work with null strings,
      // so we are not using String.Empty
      private readonly string _id;
      private readonly string _uid;
      private readonly object _value;
      private readonly string _description;
      private readonly AdvancedSettingType? _type;
      private readonly string _entityUId;
      private readonly string _entityId;
      private VIObject _entity;
 
      public override string Uid { [System.Diagnostics.DebuggerStepThrough] get { return _uid; } }

      internal AdvancedSettingImpl(string name,
                                   string description,
                                   object value,
                                   string entityId,
                                   string entityUId,
                                   AdvancedSettingType? type,
                                   Interop.V1.VIAutomation client)
         : base(client.ConnectionId, name, "AdvancedSetting", client)
      {
         // A null type formats as an empty prefix, because a nullable without a value prints as an
         // empty string, so the name "X" gives the Id "Setting-X".
         _id = string.Format("{0}Setting-{1}", type.ToString(), name);
         // Nesting the Id under the entity's Uid keeps settings with the same name on different
         // entities distinct.
         _uid = DistinguishedName.AppendRdn(entityUId, "AdvancedSetting", _id);
         _name = name;
         _entityId = entityId;
         _entityUId = entityUId;
         _value = value;
         _description = description;
         _type = type;
         // An entity id equal to the connection id marks a setting of the connected server itself,
         // which the client manager resolves directly.
         if (entityId == _connectionId)
         {
            _entity = ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId);
         }
      }

      #region AdvancedSettingsInterop Members

      public object Value { [System.Diagnostics.DebuggerStepThrough] get { return _value; } }

      public string Description { [System.Diagnostics.DebuggerStepThrough] get { return _description; } } 

      public AdvancedSettingType? Type { [System.Diagnostics.DebuggerStepThrough] get { return _type; } }

      public VIObject Entity
      {
         get
         {
            // If InitializeEntity leaves the entity null, for an empty id or an unmatched type,
            // each later read tries again and returns null.
            if (_entity == null)
            {
               InitializeEntity();
            }

            return _entity;
         }
      }

      public override string Id { [System.Diagnostics.DebuggerStepThrough] get { return _id; } }  

      #endregion

      public override string ToString()
      {
         // A null value prints as nothing after the colon, so the result is "name:".
         return string.Format("{0}:{1}", _name, _value != null ? _value.ToString() : string.Empty);
      }

      /// <summary>
      /// The entity id is parsed only to read its managed object type; the lazy object itself is
      /// created from the entity Uid. An empty or null id, or any other type, leaves _entity null.
      /// </summary>
      private void InitializeEntity()
      {
         if (!string.IsNullOrEmpty(_entityId))
         {
            var mor = new ManagedObjectReference(_entityId);
            if (mor.Type == ClusterImpl.ClassInfo.TypeName)
            {
               _entity = MoServiceImpl.CreateSmartLazyMo<ClusterInterop>(_entityUId);
            }
            else if (mor.Type == DatastoreManagement.DatastoreClusterImpl.ClassInfo.TypeName)
            {
               _entity = MoServiceImpl.CreateSmartLazyMo<Interop.V1.DatastoreManagement.DatastoreClusterInterop>(_entityUId);
            }
            else if (mor.Type == VMHostImpl.ClassInfo.TypeName)
            {
               _entity = MoServiceImpl.CreateSmartLazyMo<VMHostInterop>(_entityUId);
            }
            else if (mor.Type == VirtualMachineImpl.ClassInfo.TypeName)
            {
               _entity = MoServiceImpl.CreateSmartLazyMo<VirtualMachineInterop>(_entityUId);
            }
         }
      }
   }
}
