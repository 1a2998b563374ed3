/*
 * Represents one virtual machine snapshot and resolves its expensive details only when they are
 * first read. Create turns a snapshot reference plus a property bag into an instance by asking
 * VmService.GetSnapshot for that one snapshot on its owning VM. The owning VM and the snapshot
 * size are not loaded at construction: VM is fetched through MoService by id, and SizeMB is
 * computed through VmService on first access and then cached. The parent link and its id are fixed
 * at construction, while Children is assigned later from inside this assembly.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using ViSdkInterop = EvteTo.VimAutomation.ViCore.Interop.V1;
using ViSdkTypes = EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using ViInventory = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using VirtualMachineImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VirtualMachineImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM
{
   public class SnapshotImpl : VIObjectImpl,
      Interop.V1.VM.SnapshotInterop, ViCore.Types.V1.VM.Snapshot
   {
      #region ManagedClassInfo
      /// <summary>
      /// Maps the server type "VirtualMachineSnapshot" to this class; its property table starts
      /// empty and is filled by the static constructor.
      /// </summary>
      private static ManagedClassInfo s_classInfo =
         new ManagedClassInfo("VirtualMachineSnapshot", typeof(SnapshotImpl), "Snapshot",
                              new Dictionary<string, ViSdkInterop.ApiVersion>());

      static SnapshotImpl()
      {
         // Create reads "vm" from the property bag, so this property must stay registered
         // for objects of this class to be built.
         s_classInfo.Properties.Add("vm", ViSdkInterop.ApiVersion.Any);
      }

      internal static ManagedClassInfo ClassInfo
      {
         get
         {
            return s_classInfo;
         }
      }
      #endregion

      #region Fields, Properties
      /// <summary>
      /// Not readonly and not set by the constructor, so it stays null until the internal Children
      /// setter assigns it.
      /// </summary>
      private ViCore.Types.V1.VM.Snapshot[] _children;
      private readonly ViCore.Types.V1.VM.Snapshot _parent;
      private readonly string _parentSnapshotId;
      private readonly DateTime _created;
      private readonly string _description;
      private readonly PowerState _powerState;
      private readonly bool _quiesced;
      private ViCore.Types.V1.Inventory.VirtualMachine _vm;
      private readonly string _vmId;
      private decimal _sizeMB;
      private readonly bool _isCurrent;
      private readonly bool _isReplaySupported;
      /// <summary>
      /// Tracks whether the size was computed, because the -1 result from a failed lookup must also
      /// be cached rather than trigger a new lookup on every read.
      /// </summary>
      private bool _sizeInitialized;
      private readonly VirtualMachineSnapshotTree _extensionData;

      public string Description
      {
         get
         {
            return _description;
         }
      }

      public DateTime Created
      {
         get
         {
            return _created;
         }
      }

      [Obsolete("'Quiesced' property of 'Snapshot' object is deprecated and will be removed in a future release.")]
      public bool Quiesced
      {
         get
         {
            // Each read writes the obsolete warning again before returning the stored value.
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_SnapshotImpl_Quiesced_Obsolete, true);
            return _quiesced;
         }
      }

      public PowerState PowerState
      {
         get
         {
            return _powerState;
         }
      }

      public ViCore.Types.V1.Inventory.VirtualMachine VM
      {
         get
         {
            // The VM is fetched by id on first use and cached; if the lookup yields null, the next
            // read tries again.
            if (_vm == null)
            {
               _vm = (ViCore.Types.V1.Inventory.VirtualMachine)VimClient.MoService.GetMoById(_vmId);
            }

            return _vm;
         }
      }

      public string VMId
      {
         get
         {
            return _vmId;
         }
      }

      [Obsolete("Use ParentSnapshot instead.")]
      public ViCore.Types.V1.VM.Snapshot Parent
      {
         get
         {
            // Same value as ParentSnapshot, but each read also writes an obsolete warning.
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_SnapshotImpl_Parent_Obsolete, true);
            return _parent;
         }
      }

      public string ParentSnapshotId
      {
         get
         {
            return _parentSnapshotId;
         }
      }

      public ViCore.Types.V1.VM.Snapshot ParentSnapshot
      {
         get
         {
            return _parent;
         }
      }

      public ViCore.Types.V1.VM.Snapshot[] Children
      {
         get
         {
            return _children;
         }

         // Only code in this assembly can attach the child list.
         internal set
         {
            _children = value;
         }
      }

      public decimal SizeMB
      {
         get
         {
            // The first read may contact the server; later reads return the cached value,
            // including -1.
            if(!_sizeInitialized)
            {
               _sizeMB = InitializeSnapshotSize();
               _sizeInitialized = true;
            }
            return _sizeMB;
         }
      }

      public decimal? SizeGB
      {
         get
         {
            decimal? retVal = null;
            decimal sizeGB = ViCore.Util10.Common.UnitConverter.ConvertMBToGB(SizeMB);
            // A negative converted size becomes null, so an unknown size shows as no value in GB.
            if (sizeGB >= 0)
            {
               retVal = sizeGB;
            }
            return retVal;
         }
      }

      public bool IsCurrent
      {
         get
         {
            return _isCurrent;
         }
      }

      public bool IsReplaySupported
      {
         get
         {
            return _isReplaySupported;
         }
      }
      #endregion

      #region Constructors
      internal SnapshotImpl(VimClient client, string vmId,
         ViSdkTypes.VM.Snapshot parent, ManagedObjectReference moRef,
         string name, string description, DateTime created, bool quiesced,
         PowerState powerState, bool isCurrent, bool isReplaySupported,
         VirtualMachineSnapshotTree extensionData)
         : base(moRef, name, "Snapshot", client)
      {
         _description = description;
         _parent = parent;
         // A root snapshot has no parent, so its parent id is null, which is also what the size
         // lookup receives.
         _parentSnapshotId = (parent != null) ? parent.Id : null;
         _vmId = vmId;
         _powerState = powerState;
         _quiesced = quiesced;
         _created = created;
         _isCurrent = isCurrent;
         _isReplaySupported = isReplaySupported;
         _extensionData = extensionData;
      }

      internal static SnapshotImpl Create(ManagedObjectReference moRef,
                                          VimClient client,
                                          Dictionary<string, object> props,
                                          object extensionData)
      {
         // Locates the owning VM by the snapshot's own reference to it, not by a name that other
         // VMs may share or that may have changed since the snapshot was taken.
         string vmId = InteropHelper.ConvertToStringId((ManagedObjectReference)props["vm"]);
         // Builds the distinguished name from the connection id, the "Snapshot" type and the
         // reference's string id, so GetSnapshot is filtered to exactly this snapshot.
         string distinguishedName =
            DistinguishedName.AppendRdn(client.ConnectionId, "Snapshot", InteropHelper.ConvertToStringId(moRef));

         List<ViSdkInterop.VM.SnapshotInterop> result;
         // VimException is set as the terminating error type for the duration of the lookup only.
         using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException))))
         {
            result = client.VmService.GetSnapshot(vmId, new [] {distinguishedName}, null, null);
         }

         // Expects the lookup to return this snapshot as its first entry and casts it to this
         // class.
         return (SnapshotImpl)result[0];
      }
      #endregion

      #region Private Methods
      private decimal InitializeSnapshotSize()
      {
         // -1 stays the result when the older path's size lookup throws.
         decimal snapshotSize = -1;

         // Servers with API 4.0 or later compute the size from the snapshot reference directly;
         // older servers need the file layout and datastore browsers gathered here first.
         if (VimClient.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            snapshotSize = VimClient.VmService.GetSnapshotSize40(MoRef, _parentSnapshotId, _isCurrent, _vmId);
         }
         else
         {
            ObjectContent[] objContents =
               VimClient.QueryService.RetrieveProperties(
                  new PropertyFilterSpec[] {VimClient.QueryService.GetSnapshotLocationAndDatastoreTSpec(_vmId)});

            // Maps datastore names to datastore browser references taken from the same query
            // results.
            Dictionary<string, ManagedObjectReference> datastoreNameToMorefMapping =
               VmServiceImpl.GetDatastoreBrowserList(objContents);

            // Picks the object content whose type is the virtual machine and reads its
            // "layout.snapshot" property as the snapshot file layout.
            VirtualMachineFileLayoutSnapshotLayout[] layout =
               (VirtualMachineFileLayoutSnapshotLayout[])Array.Find(
                  Array.Find(objContents, obj => obj.Obj.Type == VirtualMachineImpl.ClassInfo.TypeName).PropSet, obj => obj.Name == "layout.snapshot").Val;

            // Any exception from the size lookup is turned into a permissions warning and leaves
            // the size at -1.
            try
            {
               snapshotSize = VimClient.VmService.GetSnapshotSize(InteropHelper.ConvertToStringId(MoRef), _parentSnapshotId,
                                                  _isCurrent, layout, datastoreNameToMorefMapping);
            }
            catch (Exception )
            {
               BaseCmdlet.MessageHelper.WriteWarning(Strings.Client20_VmServiceImpl_GenerateSnapshotList_UnsufficientPermissionsToGetSnapshotSize);
            }
         }
         return snapshotSize;
      }
      #endregion

      #region ExtensionData implementation
      /// <summary>
      /// Returns the snapshot tree node passed to the constructor.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }

      #endregion

      #region no implementation members

      /// <summary>
      /// Both lock methods have empty bodies, so calling them changes nothing for this object.
      /// </summary>
      void ViCore.Types.V1.ExtensionData.LockUpdates()
      {
      }

      void ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
      }
      #endregion
   }
}
