/*
 * Wraps a plain string in objects that satisfy the distributed switch and port group interfaces,
 * so text can occupy a slot typed as VDSwitch, EvtetoVDSwitch, VDPortgroup or EvtetoVDPortgroup.
 * StringWrapperImpl holds the string and an extra ExtendedInfo object, and answers version
 * conversion by type checks on the instance itself rather than by building new objects. Each
 * subclass only adds an interface to implement and a constructor that hands the string to the
 * base. The interfaces a subclass declares therefore decide what IsConvertableTo accepts and what
 * ConvertToVersion can cast to.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

 
  

namespace EvteTo.VimAutomation.Vds.Types.V1.StringWrapper
{
   /// <summary>
   /// Implements both the SDK StringWrapper interface and VersionedObjectInterop; the members in
   /// the region below are the ones all subclasses share.
   /// </summary>
   public class StringWrapperImpl : EvteTo.VimAutomation.Sdk.Interop.V1.StringWrapper, EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop
   {
      /// <summary>
      /// Set once in the constructor and never changed; the constructor does not check it, so
      /// String may return null.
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
      /// Starts null and is read by no other member here; whatever a caller stores is returned
      /// unchanged by ExtendedInfo.
      /// </summary>
      private object _extInfo;

      public object ExtendedInfo
      {
         [DebuggerStepThrough]
         get
         {
            return _extInfo;
         }
         [DebuggerStepThrough]
         set
         {
            _extInfo = value;
         }
      }

      /// <summary>
      /// Returns this same instance cast to T, with no copying or conversion; the cast through
      /// object lets the generic cast compile for any T. If the instance does not implement T, the
      /// cast throws InvalidCastException: on a StringWrapperVDSwitch,
      /// ConvertToVersion&lt;VDSwitch&gt;() succeeds while ConvertToVersion&lt;EvtetoVDSwitch&gt;()
      /// throws.
      /// </summary>
      public T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      /// <summary>
      /// True when this instance is of toType or derives from or implements it, so for interface
      /// types it predicts whether ConvertToVersion succeeds. For a StringWrapperEvtetoVDSwitch
      /// both typeof(EvtetoVDSwitch) and typeof(VDSwitch) give true; a null toType throws
      /// NullReferenceException.
      /// </summary>
      public bool IsConvertableTo(Type toType)
      {
         return toType.IsInstanceOfType(this);
      }

      #endregion
   }

   /// <summary>
   /// Because EvtetoVDSwitch extends VDSwitch, instances pass type checks for both interfaces.
   /// </summary>
   public class StringWrapperEvtetoVDSwitch : StringWrapperImpl, EvtetoVDSwitch
   {
      /// <summary>
      /// Stores the string through the base constructor and does nothing else.
      /// </summary>
      public StringWrapperEvtetoVDSwitch(string str)
         : base(str)
      {
      }

      public string Uid
      {
         get { throw new NotImplementedException(); }
      }

      public string Id
      {
         get { throw new NotImplementedException(); }
      }
      public string Name
      {
         get { throw new NotImplementedException(); }
      }

      public object ExtensionData
      {
         get { throw new NotImplementedException(); }
      }

      public void LockUpdates()
      {
         throw new NotImplementedException();
      }

      public void UnlockUpdates()
      {
         throw new NotImplementedException();
      }

      public int NumPorts
      {
         get { throw new NotImplementedException(); }
      }

      public string Key
      {
         get { throw new NotImplementedException(); }
      }

      public int? Mtu
      {
         get { throw new NotImplementedException(); }
      }

      public string Notes
      {
         get { throw new NotImplementedException(); }
      }

      public Datacenter Datacenter
      {
         get { throw new NotImplementedException(); }
      }

      public int NumUplinkPorts
      {
         get { throw new NotImplementedException(); }
      }

      public string ContactName
      {
         get { throw new NotImplementedException(); }
      }

      public string ContactDetails
      {
         get { throw new NotImplementedException(); }
      }

      public string Version
      {
         get { throw new NotImplementedException(); }
      }

      public string Vendor
      {
         get { throw new NotImplementedException(); }
      }

      public Folder Folder
      {
         get { throw new NotImplementedException(); }
      }

      public int MaxPorts
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// This member and the two below come from EvtetoVDSwitch and have no counterpart in
      /// StringWrapperVDSwitch.
      /// </summary>
      public LinkDiscoveryProtocol LinkDiscoveryProtocol
      {
         get { throw new NotImplementedException(); }
      }

      public LinkDiscoveryOperation LinkDiscoveryProtocolOperation
      {
         get { throw new NotImplementedException(); }
      }

      public VlanConfiguration VlanConfiguration
      {
         get { throw new NotImplementedException(); }
      }
   }

    /// <summary>
    /// Implements only VDSwitch, so IsConvertableTo(typeof(EvtetoVDSwitch)) is false for it and
    /// ConvertToVersion to that type throws.
    /// </summary>
    public class StringWrapperVDSwitch : StringWrapperImpl , VDSwitch
    {
       public StringWrapperVDSwitch(string str)
          : base(str)
       {
       }

       public int NumUplinkPorts
       {
          get { throw new NotImplementedException(); }
       }

       public string ContactName
       {
          get { throw new NotImplementedException(); }
       }

       public string ContactDetails
       {
          get { throw new NotImplementedException(); }
       }

       public string Version
       {
          get { throw new NotImplementedException(); }
       }

       public string Vendor
       {
          get { throw new NotImplementedException(); }
       }

       public Folder Folder
       {
          get { throw new NotImplementedException(); }
       }

       public int MaxPorts
       {
          get { throw new NotImplementedException(); }
       }

       public string Uid
       {
          get { throw new NotImplementedException(); }
       }

       public string Id
       {
          get { throw new NotImplementedException(); }
       }

       public string Name
       {
          get { throw new NotImplementedException(); }
       }

       public string Notes
       {
          get { throw new NotImplementedException(); }
       }

       public Datacenter Datacenter
       {
          get { throw new NotImplementedException(); }
       }

       public int NumPorts
       {
          get { throw new NotImplementedException(); }
       }

       public string Key
       {
          get { throw new NotImplementedException(); }
       }

       public int? Mtu
       {
          get { throw new NotImplementedException(); }
       }

       public object ExtensionData
       {
          get { throw new NotImplementedException(); }
       }

       public void LockUpdates()
       {
          throw new NotImplementedException();
       }

       public void UnlockUpdates()
       {
          throw new NotImplementedException();
       }
    }
       
    /// <summary>
    /// Implements VDPortgroup only; the EvtetoVDPortgroup variant below adds VlanConfiguration.
    /// </summary>
    public class StringWrapperVDPortgroup : StringWrapperImpl , VDPortgroup
    {
       public StringWrapperVDPortgroup(string str)
          : base(str)
       {
       }

       public string Uid
       {
          get { throw new NotImplementedException(); }
       }

       public string Id
       {
          get { throw new NotImplementedException(); }
       }

       public string Name
       {
          get { throw new NotImplementedException(); }
       }

       public object ExtensionData
       {
          get { throw new NotImplementedException(); }
       }

       public void LockUpdates()
       {
          throw new NotImplementedException();
       }

       public void UnlockUpdates()
       {
          throw new NotImplementedException();
       }

       public string Key
       {
          get { throw new NotImplementedException(); }
       }

       public VirtualSwitchBase VirtualSwitch
       {
          get { throw new NotImplementedException(); }
       }

       public string Notes
       {
          get { throw new NotImplementedException(); }
       }

       public Datacenter Datacenter
       {
          get { throw new NotImplementedException(); }
       }

       public DistributedPortGroupPortBinding PortBinding
       {
          get { throw new NotImplementedException(); }
       }

       public int NumPorts
       {
          get { throw new NotImplementedException(); }
       }

       /// <summary>
       /// Typed VDSwitch, so a StringWrapperVDSwitch or a StringWrapperEvtetoVDSwitch fits this
       /// slot.
       /// </summary>
       public VDSwitch VDSwitch
       {
          get { throw new NotImplementedException(); }
       }

       public bool IsUplink
       {
          get { throw new NotImplementedException(); }
       }
    }

   /// <summary>
   /// Passes type checks for both EvtetoVDPortgroup and VDPortgroup, since the former extends the
   /// latter.
   /// </summary>
   public class StringWrapperEvtetoVDPortgroup : StringWrapperImpl, EvtetoVDPortgroup
   {
      public StringWrapperEvtetoVDPortgroup(string str)
         : base(str)
      {
      }

      public string Uid
      {
         get { throw new NotImplementedException(); }
      }

      public string Id
      {
         get { throw new NotImplementedException(); }
      }
      public string Name
      {
         get { throw new NotImplementedException(); }
      }

      public object ExtensionData
      {
         get { throw new NotImplementedException(); }
      }

      public void LockUpdates()
      {
         throw new NotImplementedException();
      }

      public void UnlockUpdates()
      {
         throw new NotImplementedException();
      }

      public string Key
      {
         get { throw new NotImplementedException(); }
      }

      public VirtualSwitchBase VirtualSwitch
      {
         get { throw new NotImplementedException(); }
      }

      public string Notes
      {
         get { throw new NotImplementedException(); }
      }

      public Datacenter Datacenter
      {
         get { throw new NotImplementedException(); }
      }

      public DistributedPortGroupPortBinding PortBinding
      {
         get { throw new NotImplementedException(); }
      }

      public int NumPorts
      {
         get { throw new NotImplementedException(); }
      }

      public VDSwitch VDSwitch
      {
         get { throw new NotImplementedException(); }
      }

      public bool IsUplink
      {
         get { throw new NotImplementedException(); }
      }

      public bool? IsElastic
      {
         get { throw new NotImplementedException(); }
      }

      /// <summary>
      /// Declared by EvtetoVDPortgroup; StringWrapperVDPortgroup has no such member.
      /// </summary>
      public VlanConfiguration VlanConfiguration
      {
         get { throw new NotImplementedException(); }
      }
   }
}
