using System;
using System.Diagnostics;

namespace EvteTo.VimAutomation.ViCore.Util10.Surrogate.DefaultValue
{
   /// <summary>
   /// Carries only a name where a parameter expects one of the ViCore object interfaces; the
   /// name is read through <see cref="String"/> and resolved to the real object later. Each
   /// StringWrapperX class of this namespace stands for the interface X (the component registers
   /// them by that naming), and every member of X throws.
   /// </summary>
   public class StringWrapperImpl : EvteTo.VimAutomation.Sdk.Interop.V1.StringWrapper, EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop
   {
      /// <summary>
      /// Kept as given, including null or empty.
      /// </summary>
      private readonly string _str;

      public StringWrapperImpl(string str)
      {
         _str = str;
      }

      public string String
      {
         [DebuggerStepThrough]
         get { return _str; }
      }

      #region StringWrapper Members

      /// <summary>
      /// Plain storage with no checks; the wrapper itself never reads it.
      /// </summary>
      private object _extInfo;

      public object ExtendedInfo
      {
         [DebuggerStepThrough]
         get { return _extInfo; }
         [DebuggerStepThrough]
         set { _extInfo = value; }
      }

      public T ConvertToVersion<T>()
      {
         // Returns this same object, cast. There is no other version to build, so a T the wrapper
         // does not implement throws InvalidCastException.
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         // True only for types this instance already is, which are exactly the types
         // ConvertToVersion can cast to.
         return toType.IsInstanceOfType(this);
      }

      #endregion
   }

   /// <summary>
   /// The members are implemented explicitly, so they are reached only through the interface; the
   /// name is read from String.
   /// </summary>
   public class StringWrapperPhysicalNic : StringWrapperImpl, global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.PhysicalNic
   {
      public StringWrapperPhysicalNic(string str)
         : base(str)
      {
      }

      /// <summary>
      /// Every PhysicalNic and HostNic member throws, so code that may receive a wrapper must test
      /// for StringWrapper before reading them.
      /// </summary>
      global::System.Int64 global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.PhysicalNic.BitRatePerSec
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Boolean global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.PhysicalNic.FullDuplex
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Boolean? global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.PhysicalNic.WakeOnLanSupported
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.Id
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.VMHostId
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.VMHost
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.DeviceName
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.Mac
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Boolean global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.DhcpEnabled
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.IP
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic.SubnetMask
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// Even Uid and Name throw; the name is held only in String.
      /// </summary>
      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Object global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.ExtensionData
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// LockUpdates and UnlockUpdates throw as well, so a wrapper cannot take part in update
      /// locking.
      /// </summary>
      void global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         throw new NotImplementedException();
      }

      void global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         throw new NotImplementedException();
      }

   }

   /// <summary>
   /// ScsiLunPath.Name and NamedObject.Name are separate members here, and both throw.
   /// </summary>
   public class StringWrapperScsiLunPath : StringWrapperImpl, global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath
   {
      public StringWrapperScsiLunPath(string str)
         : base(str)
      {
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.ScsiLunId
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLun global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.ScsiLun
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.Name
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.LunPath
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.SanId
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPathState global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.State
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Boolean global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.Preferred
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLunPath.ScsiCanonicalName
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Object global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.ExtensionData
      {
         get { throw new NotImplementedException(); }
      }

      void global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         throw new NotImplementedException();
      }

      void global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         throw new NotImplementedException();
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name
      {
         get { throw new NotImplementedException(); }
      }

   }

   /// <summary>
   /// VMHostProfile gets Name from both VIObject and NamedObject; each is implemented on its own
   /// and throws.
   /// </summary>
   public class StringWrapperVMHostProfile : StringWrapperImpl, global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfile
   {
      public StringWrapperVMHostProfile(string str)
         : base(str)
      {
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfile.ServerId
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.VIServer global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfile.Server
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfile.Description
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfile.ReferenceHostId
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost global::EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfile.ReferenceHost
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObject.Id
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObject.Name
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name
      {
         get { throw new NotImplementedException(); }
      }

   }

   /// <summary>
   /// This wrapper has no ExtensionData members, unlike the PhysicalNic, ScsiLunPath and VIAccount
   /// wrappers.
   /// </summary>
   public class StringWrapperCustomAttribute : StringWrapperImpl, global::EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement.CustomAttribute
   {
      public StringWrapperCustomAttribute(string str)
         : base(str)
      {
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement.CustomAttribute.ServerId
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.VIServer global::EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement.CustomAttribute.Server
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement.CustomAttributeTargetType? global::EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement.CustomAttribute.TargetType
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name
      {
         get { throw new NotImplementedException(); }
      }

   }

   /// <summary>
   /// VIAccount has its own Id next to Uid; both throw.
   /// </summary>
   public class StringWrapperVIAccount : StringWrapperImpl, global::EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIAccount
   {
      public StringWrapperVIAccount(string str)
         : base(str)
      {
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIAccount.Id
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.VIServer global::EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIAccount.Server
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIAccount.Domain
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIAccount.Description
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Object global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.ExtensionData
      {
         get { throw new NotImplementedException(); }
      }

      void global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         throw new NotImplementedException();
      }

      void global::EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         throw new NotImplementedException();
      }

   }

   /// <summary>
   /// GmtOffset and Key throw like the rest; only String gives the time zone text.
   /// </summary>
   public class StringWrapperVMHostTimeZone : StringWrapperImpl, global::EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostTimeZone
   {
      public StringWrapperVMHostTimeZone(string str)
         : base(str)
      {
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostTimeZone.VMHostId
      {
         get { throw new NotImplementedException(); }
      }

      global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost global::EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostTimeZone.VMHost
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostTimeZone.Description
      {
         get { throw new NotImplementedException(); }
      }

      global::System.Int32 global::EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostTimeZone.GmtOffset
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostTimeZone.Key
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
      {
         get { throw new NotImplementedException(); }
      }

      global::System.String global::EvteTo.VimAutomation.Sdk.Types.V1.NamedObject.Name
      {
         get { throw new NotImplementedException(); }
      }

   }

}
