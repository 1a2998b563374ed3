using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProvider.VIInventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using EvteTo.VimAutomation.Sdk.Util10;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   /////////////////////////////////////////////////////////////////////////
   ///
   ///   Resource pool
   ///
   /////////////////////////////////////////////////////////////////////////
   public class ResourcePoolImpl : InventoryItemImpl, ResourcePoolInterop, EvteTo.VimAutomation.Client20.ResourcePoolImpl
   {
      #region Fields
      
   //--------------------

   private new static readonly ManagedClassInfo s_classInfo;

   //--------------------

   // Flag specifying whether the properties info has been initialized.
   private bool _isInitialized;

   // CPU settings for the resource pool

   private bool _cpuExpandableReservation;
   private long _cpuLimitMHz;
   private long _cpuReservationMHz;
   private int _numCpuShares;

   private SharesLevel _cpuSharesLevel;

   // Memory settings for the resource pool

   private bool _memExpandableReservation;
   private decimal _memLimitMB;
   private decimal _memReservationMB;

   private SharesLevel _memSharesLevel;

   private int _numMemShares;

   // Parent of the resource pool.
   // For a top level resource pool, it is the cluster to which
   // the resource pool belongs.
   // For a child resource pool, it is the parent resource pool.
   private string _parentId;
   private InventoryItem _parent;
      #endregion

      #region Properties
           
   //--------------------

   internal static ManagedClassInfo ClassInfo {
       get { return s_classInfo; }
   }

   /// <summary>Identifier of the parent inventory item.</summary>
   public virtual string ParentId
   {
      get
      {
         Initialize();
         return _parentId;
      }
   }

   /// <summary>Parent inventory item.</summary>
   public virtual InventoryItem Parent
   {
      get
      {
         Initialize();
         // The parent is resolved on first access and cached. If the lookup returns null, it is
         // retried on every later access.
         if (_parent == null)
         {
            InitializeParent();
         }
         return _parent;
      }
   }

   private void InitializeParent()
   {
      // The cast throws if the inventory service returns an object that is not an InventoryItem.
      _parent = (InventoryItem)VimClient.InventoryService.GetInventory(_parentId);
   }

      /// <summary>
      /// 
      /// <para type="description">
      /// Gets the resource pool CPU allocation level. The Share
      /// value gets the absolute share count.
      /// </para>
      /// 
      /// <para type="description">
      /// This value can be one of the following:
      /// <list type="bullet">
      /// <item> 
      ///   <term>Low</term> 
      ///   <description>2000 shares.</description>
      /// </item>
      /// <item> 
      ///   <term>Normal</term> 
      ///   <description>4000 shares.</description>
      /// </item>
      /// <item> 
      ///   <term>High</term> 
      ///   <description>8000 shares.</description>
      /// </item>
      /// <item> 
      ///   <term>Custom</term> 
      ///   <description>Custom value.</description>
      /// </item>
      /// </list>
      /// </para>
      /// </summary>
      public virtual SharesLevel CpuSharesLevel
      {
         get { Initialize(); return _cpuSharesLevel; }
      }

      /// <summary>
      /// <para type="description">Gets the number of resource pool CPU shares.</para>
      /// </summary>
      public virtual int NumCpuShares
      {
         get { Initialize(); return _numCpuShares; }
      }

      /// <summary>
      /// <para type="description">Gets the resource pool CPU reservation.</para>
      /// </summary>
      public virtual long CpuReservationMHz
      {
         get { Initialize(); return _cpuReservationMHz; }
      }

      /// <summary>
      /// <para type="description">
      /// Gets whether the CPU resource pool reservation can expand.
      /// Expandable reservations specify that the resource considers
      /// the parent pools' resources if its reservation can not be
      /// met with own resources.
      /// </para>
      /// </summary>
      public virtual bool CpuExpandableReservation
      {
         get { Initialize(); return _cpuExpandableReservation; }
      }

      /// <summary>
      /// <para type="description">
      /// Gets the resource pool CPU limit.
      /// </para>
      /// </summary>
      public virtual long CpuLimitMHz
      {
         get { Initialize(); return _cpuLimitMHz; }
      }

      /// <summary>
      /// 
      /// <para type="description">
      /// Gets the resource pool Memory allocation level. The Share
      /// value gets the absolute share count.
      /// </para>
      /// 
      /// <para type="description">
      /// This value can be one of the following:
      /// <list type="bullet">
      /// <item> 
      ///   <term>Low</term> 
      ///   <description>81920 shares.</description>
      /// </item>
      /// <item> 
      ///   <term>Normal</term> 
      ///   <description>163840 shares.</description>
      /// </item>
      /// <item> 
      ///   <term>High</term> 
      ///   <description>327680 shares.</description>
      /// </item>
      /// <item> 
      ///   <term>Custom</term> 
      ///   <description>Custom value.</description>
      /// </item>
      /// </list>
      /// </para>
      /// </summary>
      public virtual SharesLevel MemSharesLevel
      {
         get { Initialize(); return _memSharesLevel; }
      }

      /// <summary>
      /// <para type="description">Gets the number of resource pool memory shares.</para>
      /// </summary>
      public virtual int NumMemShares
      {
         get { Initialize(); return _numMemShares; }
      }

      /// <summary>
      /// <para type="description">
      /// Gets the resource pool memory reservation, specified in MB.
      /// </para>
      /// </summary>
      long EvteTo.VimAutomation.Types.ResourcePool.MemReservationMB
      {
         // Explicit interface members truncate the decimal value toward zero when converting to
         // long. For example, 1023.9 MB is reported as 1023.
         get { return (long)MemReservationMB; }
      }

      long EvteTo.VimAutomation.Client20.ResourcePoolImpl.MemReservationMB
      {
         get
         {
            return (long)MemReservationMB;
         }
      }

      public virtual decimal MemReservationMB
      {
         get { Initialize(); return _memReservationMB; }
      }

      /// <summary>
      /// <para type="description">
      /// Gets the memory reservation specified in gigabytes.
      /// </para>
      /// </summary>
      public virtual decimal MemReservationGB
      {
         get
         {
            return UnitConverter.ConvertMBToGB(this.MemReservationMB);
         }
      }

      /// <summary>
      /// <para type="description">
      /// Indicates whether the memory reservation is expandable or not.
      /// </para>
      /// </summary>
      public virtual bool MemExpandableReservation
      {
         get { Initialize(); return _memExpandableReservation; }
      }

      /// <summary>
      /// <para type="description">
      /// Gets the resource pool memory limit, specified in MB.
      /// Return -1 if not supported.
      /// </para>
      /// </summary>
      long EvteTo.VimAutomation.Types.ResourcePool.MemLimitMB
      {
         get { return (long)MemLimitMB; }
      }

      long EvteTo.VimAutomation.Client20.ResourcePoolImpl.MemLimitMB
      {
         get
         {
            return (long)MemLimitMB;
         }
      }

      public virtual decimal MemLimitMB
      {
         get { Initialize(); return _memLimitMB; }
      }

      /// <summary>
      /// <para type="description">
      /// Gets the resource pool memory limit, specified in gigabytes.
      /// Return -1 if not supported.
      /// </para>
      /// </summary>
      public virtual decimal MemLimitGB
      {
         get
         {
            // A negative limit is passed through unchanged rather than converted, so -1 stays -1
            // in gigabytes instead of becoming a small fraction.
            return (MemLimitMB < 0) ? this.MemLimitMB : UnitConverter.ConvertMBToGB(this.MemLimitMB);
         }
      }

      #endregion

      #region Type init

      /// <summary>
      /// The names added here are the server property paths that Create reads. A name added here
      /// also needs a case in Create, or its value is dropped silently.
      /// </summary>
      static ResourcePoolImpl()
      {
         s_classInfo = new ManagedClassInfo("ResourcePool", typeof(ResourcePoolImpl), "ResourcePool", new System.Collections.Generic.Dictionary<string, ApiVersion>());
         s_classInfo.Properties.Add("name", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("parent", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("vm", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.cpuAllocation.shares.shares", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.cpuAllocation.shares.level", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.cpuAllocation.reservation", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.cpuAllocation.expandableReservation", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.cpuAllocation.limit", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.memoryAllocation.shares.shares", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.memoryAllocation.shares.level", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.memoryAllocation.reservation", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.memoryAllocation.expandableReservation", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("config.memoryAllocation.limit", ApiVersion.AllVersions);
         s_classInfo.Properties.Add("customValue", ApiVersion.AllVersions);
      }      
      #endregion

      #region Constructors

      /// <summary>
      /// Objects built from an id, with or without a name, defer all settings to Initialize on
      /// first property access.
      /// </summary>
      internal ResourcePoolImpl(string uid) : base(uid)
      {
         _isInitialized = false;
      }

      internal ResourcePoolImpl(string uid, string name) : base(uid, name)
      {
         _isInitialized = false;
      }

      /// <summary>
      /// Used by Create. It sets _isInitialized, so Initialize skips the lookup for objects built
      /// from fetched properties.
      /// </summary>
      internal ResourcePoolImpl(
         string name,
         EvteTo.Vim.ManagedObjectReference moRef,
         VimClient client,
         bool cpuExpandableReservation,
         long cpuLimitMHz,
         long cpuReservationMHz,
         int numCpuShares,
         SharesLevel cpuSharesLevel,
         bool memExpandableReservation,
         decimal memLimitMB,
         decimal memReservationMB,
         SharesLevel memSharesLevel,
         int numMemShares,
         string parentId,
         EvteTo.Vim.ResourcePool extensionData) 
         : base(InteropHelper.ConvertToStringId(moRef), name, ClassInfo.TypeName, client, extensionData)
      {
         _numMemShares = numMemShares;
         _memSharesLevel = memSharesLevel;
         _memReservationMB = memReservationMB;
         _memLimitMB = memLimitMB;
         _memExpandableReservation = memExpandableReservation;
         _cpuSharesLevel = cpuSharesLevel;
         _numCpuShares = numCpuShares;
         _cpuReservationMHz = cpuReservationMHz;
         _cpuLimitMHz = cpuLimitMHz;
         _cpuExpandableReservation = cpuExpandableReservation;
         _parentId = parentId;
         _isInitialized = true;
      }
      #endregion

      #region Factory

      internal static ResourcePoolImpl Create(
         EvteTo.Vim.ManagedObjectReference moRef,
         VimClient client,
         Dictionary<string, object> props,
         object extensionData)
      {
         string name = null;

         EvteTo.Vim.ManagedObjectReference parent = null;

         long cpuLimitMHz = 0;
         long cpuReservationMHz = 0;
         bool cpuExpandableReservation = false;
         int numCpuShares = 0;
         // These defaults apply when a property is absent from props: Normal level, zero shares,
         // zero reservation and limit. The zero share count is then filled in further down.
         SharesLevel cpuSharesLevel =  SharesLevel.Normal;

         bool memExpandableReservation = false;
         // This is held as long and passed to the decimal constructor parameter by implicit
         // widening. Server values are whole megabytes.
         long memLimitMB = 0;
         long memReservationMB = 0;
         SharesLevel memSharesLevel = SharesLevel.Normal;
         int numMemShares = 0;

         foreach (string propName in props.Keys)
         {
            object propValue = props[propName];
            switch (propName)
            {
               case "name" : 
                  name = (string)propValue;
                  break;

               case "config.cpuAllocation.shares.shares" :
                  // Each cast assumes the server value has exactly the boxed type. A mismatch,
                  // such as an int where long is expected, throws InvalidCastException rather than
                  // converting.
                  numCpuShares = (int)propValue;
                  break;

               case "config.cpuAllocation.shares.level" :
                  // The server enum is mapped to the local SharesLevel by member name, so both
                  // enums must keep matching names.
                  cpuSharesLevel = CommonUtil.ConvertEnumNameBased<SharesLevel>((EvteTo.Vim.SharesLevel) propValue);
                  break;

               case "config.cpuAllocation.reservation" :
                  cpuReservationMHz = (long) propValue;
                  break;

               case "config.cpuAllocation.expandableReservation" :
                  cpuExpandableReservation = (bool) propValue;
                  break;

               case "config.cpuAllocation.limit" :
                  cpuLimitMHz = (long) propValue;
                  break;

               case "config.memoryAllocation.shares.shares" :
                  numMemShares = (int) propValue;
                  break;

               case "config.memoryAllocation.shares.level" :
                  memSharesLevel = CommonUtil.ConvertEnumNameBased<SharesLevel>((EvteTo.Vim.SharesLevel) propValue);
                  break;

               case "config.memoryAllocation.reservation" :
                  memReservationMB = (long) propValue;
                  break;

               case "config.memoryAllocation.expandableReservation" :
                  memExpandableReservation = (bool) propValue;
                  break;

               case "config.memoryAllocation.limit" :
                  memLimitMB = (long) propValue;
                  break;

               case "parent" :
                  parent = (EvteTo.Vim.ManagedObjectReference)propValue;
                  break;

               // These properties are requested in s_classInfo but not used when building the
               // object.
               case "vm":
               case "customValue":
                  // Ignore
                  break;

               default :
                  //unknown property!
                  break;
            }
         }
         // Create dereferences parent without a null check, so the props must contain "parent".
         // When the parent is a compute resource, the reference is swapped for the one
         // GetResourcePoolHostId returns, which then becomes _parentId.
         if (parent.Type == ComputeResourceImpl.ClassInfo.TypeName)
         {
             parent = client.ComputeResourceService.GetResourcePoolHostId(parent);
         }           

         //only explicitly set sharelevel (normal) returns 0 for
         //the share count value. Because of this we need to guess
         //the share level.
         if ((cpuSharesLevel != SharesLevel.Custom) &&
            numCpuShares == 0)
         {
            // Only Low, Normal and any other non-Custom level reach here with a zero share count.
            // Every level that is neither Low nor Normal falls into the last branch and gets the
            // High count of 8000.
            if (cpuSharesLevel == SharesLevel.Low)
            {
               //low
               numCpuShares = 2000;
            }
            else if (cpuSharesLevel == SharesLevel.Normal)
            {
               //normal
               numCpuShares = 4000;
            }
            else
            {
               //high
               numCpuShares = 8000;
            }
         }

         //only explicitly set sharelevel (normal) returns 0 for
         //the share count value. Because of this we need to guess
         //the share level.
         if ((memSharesLevel != SharesLevel.Custom) &&
            numMemShares == 0)
         {
            // Memory uses the same fallback pattern as CPU with larger counts: Low 81920, Normal
            // 163840, and any other non-Custom level 327680. A Custom level with 0 shares is kept
            // as 0.
            if (memSharesLevel == SharesLevel.Low)
            {
               //low
               numMemShares = 81920;
            }
            else if (memSharesLevel == SharesLevel.Normal)
            {
               //normal
               numMemShares = 163840;
            }
            else
            {
               //high
               numMemShares = 327680;
            }
         }

         // The resulting object is created already initialized, so its getters never query the
         // server again.
         return new ResourcePoolImpl(
            name,
            moRef,
            client,
            cpuExpandableReservation,
            cpuLimitMHz,
            cpuReservationMHz,
            numCpuShares,
            cpuSharesLevel,
            memExpandableReservation,
            memLimitMB,
            memReservationMB,
            memSharesLevel,
            numMemShares,
            InteropHelper.ConvertToStringId(parent),
            (EvteTo.Vim.ResourcePool)extensionData
            );
      }
      #endregion

      #region Protected methods

      /// <summary>
      /// This builds a new server view on every call instead of reusing _extensionData. Any server
      /// failure is rethrown as the converted error under this resource key.
      /// </summary>
      protected override object UpdateExtensionData()
      {
         EvteTo.Vim.VimClient vimClient = VimClient.ConnectivityService.ViNetClient;
         EvteTo.Vim.ManagedObjectReference moRef  = MoRef;
         EvteTo.Vim.ResourcePool resourcePool = new EvteTo.Vim.ResourcePool(vimClient, moRef);
         try
         {
            resourcePool.UpdateViewData();
         }         
         catch (Exception e)
         {
             throw VimClient.ErrorService.ConvertRawServerException("Client20_ResourcePoolImpl_UpdateExtensionData_ViError", e);
         }
         return resourcePool;
      }

      /// <summary>
      /// This is a lazy load for instances built from an id alone. It fetches a fully built
      /// instance by Id and copies every cached field, including the base _name and _extensionData.
      /// A field added to the class must also be copied here, or it stays at its default.
      /// </summary>
      protected override void Initialize()
      {
         if (!_isInitialized)
         {
            ResourcePoolImpl resourcePool = (ResourcePoolImpl) VimClient.MoService.GetMoById(Id);
            _numMemShares = resourcePool._numMemShares;
            _memSharesLevel = resourcePool._memSharesLevel;
            _memReservationMB = resourcePool._memReservationMB;
            _memLimitMB = resourcePool._memLimitMB;
            _memExpandableReservation = resourcePool._memExpandableReservation;
            _cpuSharesLevel = resourcePool._cpuSharesLevel;
            _numCpuShares = resourcePool._numCpuShares;
            _cpuReservationMHz = resourcePool._cpuReservationMHz;
            _cpuLimitMHz = resourcePool._cpuLimitMHz;
            _cpuExpandableReservation = resourcePool._cpuExpandableReservation;
            _parentId = resourcePool._parentId;

            _name = resourcePool._name;
            _extensionData = resourcePool._extensionData;
            _isInitialized = true;
         }
      }
      #endregion
   }
}
