/*
 * Base for virtual devices that belong to a parent object. One constructor copies a VIM device's
 * key, controller key, unit number, connection state and raw configuration. The other builds a
 * device from explicit values and leaves those fields empty. Both constructors set the id to
 * "parentId/key" and build the Uid as a distinguished name: connection, then parent, then device.
 * The parent object is resolved lazily by id through the managed-object service and then cached.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   using System.Diagnostics;

   internal partial class VirtualDeviceImpl : VIObjectImpl, VirtualDeviceInterop
   {
      private readonly string _parentId;
      private readonly ConnectInfo _connectionState;
      private readonly int _key;
      private readonly int _controllerKey;
      private readonly int _unitNumber;
      private readonly EvteTo.Vim.VirtualDevice _vimConfig;

      /// <summary>
      /// This field is not readonly because Parent fills it on first use.
      /// </summary>
      private VIObject _parent;
      private readonly VIAutomation _client;
      private readonly string _uid;

      public string ParentId
      {
         [DebuggerStepThrough]
         get { return _parentId; }
      }

      public VIObject Parent
      {
         get
         {
            // If the lookup yields null, every later read of Parent repeats it.
            if (_parent == null)
            {
               InitializeParent();
            }
            return _parent;
         }
      }

      public override string Uid
      {
         get { return _uid; }
      }

      private void InitializeParent()
      {
         _parent = VimClient.MoService.GetMoById(_parentId);
      }

      public ConnectInfo ConnectionState
      {
         [DebuggerStepThrough]
         get { return _connectionState; }
      }

      internal int Key
      {
         [DebuggerStepThrough]
         get { return _key; }
      }

      internal int ControllerKey
      {
         [DebuggerStepThrough]
         get { return _controllerKey; }
      }

      internal int UnitNumber
      {
         [DebuggerStepThrough]
         get { return _unitNumber; }
      }


      // extension data related members

      internal EvteTo.Vim.VirtualDevice VimConfig
      {
         [DebuggerStepThrough]
         get { return _vimConfig; }
      }

      /// <summary>
      /// The numeric keys end up 0 and the connection state and VimConfig end up null. As a result,
      /// ExtensionData returns null for devices built this way.
      /// </summary>
      internal VirtualDeviceImpl(string uid, string name, string parentId,
                                 string distinguishedNameKey, VIAutomation client)
         : base(parentId + "/" + uid, name, distinguishedNameKey, client)
      {
         _client = client;
         _key = 0;
         _controllerKey = 0;
         _unitNumber = 0;
         _connectionState = null;
         _parentId = parentId;
         _vimConfig = null;

         _uid = GetDeviceUId(parentId, uid, distinguishedNameKey);
      }

      /// <summary>
      /// This constructor is for a device read from its parent's configuration: the device key
      /// makes the id ("parentId/key") and the Uid, and the label is the name.
      /// </summary>
      internal VirtualDeviceImpl(EvteTo.Vim.VirtualDevice device, string parentId,
                                 string distinguishedNameKey, VIAutomation client)
         : base(GetDeviceId(parentId, device.Key.ToString()),
                device.DeviceInfo != null ? device.DeviceInfo.Label : null,
                distinguishedNameKey, client)
      {
         _client = client;
         _key = device.Key;
         // A missing controller key or unit number becomes 0, matching the other constructor. This
         // means 0 cannot be told apart from an absent value.
         _controllerKey = device.ControllerKey ?? 0;
         _unitNumber = device.UnitNumber ?? 0;
         // ConnectionState is null when the device has no connectable info.
         _connectionState = device.Connectable != null
            ? new ConnectInfoImpl(device.Connectable.AllowGuestControl, device.Connectable.Connected, device.Connectable.StartConnected)
            : null;
         _parentId = parentId;
         _vimConfig = device;
         // The client is cast to VimClient here, so a VIAutomation of any other type throws
         // InvalidCastException.
         _uid = GetDeviceUId((VimClient)client, parentId, device.Key.ToString(), distinguishedNameKey);
      }

      internal static string GetDeviceId(string parentId, string deviceKey)
      {
         return parentId + "/" + deviceKey;
      }

      /// <summary>
      /// This one is used from derived classes which do not have access to the VimClient (for example cmdlet parameter classes).
      /// </summary>
      internal string GetDeviceUId(string parentId, string deviceKey, string distinguishedNameKey)
      {
         return GetDeviceUId(VimClient, parentId, deviceKey, distinguishedNameKey);
      }

      /// <summary>
      /// This one is used when VimClient is available (for example in FindDevice methods)
      /// </summary>
      internal static string GetDeviceUId(VimClient vimClient, string parentId, string deviceKey, string distinguishedNameKey)
      {
         // Finds the parent's managed-object type from its id converted to a MoRef, and takes that
         // type's distinguished-name key. For example, device key 2000 on parent P gives the
         // connection id, then an RDN of P under the parent's class key, then an RDN of 2000 under
         // distinguishedNameKey.
         var classInfo = MoServiceImpl.GetClassInfoForType(vimClient.MoService.GetTypeByMoRef(InteropHelper.ConvertToMoRef(parentId), true));
         return DistinguishedName.AppendRdn(
                     DistinguishedName.AppendRdn(vimClient.ConnectionId, classInfo.DistinguishedNameKey, parentId)
                   , distinguishedNameKey, deviceKey);
      }


      // ExtensionData implementation

      public object ExtensionData
      {
         get
         {
            return _vimConfig;
         }
      }

      /// <summary>
      /// Both lock methods do nothing. The extension data is the device config captured at
      /// construction, held in a readonly field.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }
	}
}
