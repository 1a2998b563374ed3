/*
 * Represents a server-side virtual app and its CPU and memory allocation settings. Objects are
 * built in one of two ways. Create turns a property dictionary, keyed by the paths registered in
 * the static constructor, into the arguments of the fully populating constructor. The placeholder
 * constructors keep only an id, and optionally a name, and fill in the rest on first read:
 * Initialize looks up the complete object by id and copies its fields. Every getter of a stored
 * value calls Initialize first, and Parent adds a second lazy lookup on top of that.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   using System.Collections.Generic;

   using EvteTo.VimAutomation.Sdk.Util10;
   using ManagedObjectReference = EvteTo.Vim.ManagedObjectReference;
   using VirtualApp = EvteTo.Vim.VirtualApp;
   using VirtualAppSummary = EvteTo.Vim.VirtualAppSummary;

   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10.Common;
   using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

   /// <summary>
   /// Implementation of VApp interop layer interface.
   /// </summary>
   public class VAppImpl :
      InventoryItemImpl,
      ObtainExportLease,
      VAppInterop
   {
      #region Fields

      /// <summary>
      /// False after either placeholder constructor and true after the fully populating one.
      /// Initialize sets it only after copying every field, so the id lookup runs at most once per
      /// successful population.
      /// </summary>
      private bool _isInitialized;

      #endregion


      #region Metadata

      /// <summary>
      /// Client-side mapping for server-side managed entity
      /// </summary>
      private static readonly ManagedClassInfo s_classInfo =
         new ManagedClassInfo(
            "VirtualApp", // MOR type name on the server
            typeof( VAppImpl ), // Client-side reference type
            "VApp", // Client-side type name (mirrors API type name)
            new Dictionary<string, ApiVersion>(), // Additional references
            ApiVersion.Vim25 );

      /// <summary>
      /// Registers the server-side properties retrieved for this type.
      /// </summary>
      static VAppImpl()
      {
         // These property paths are what the server is asked for, and they are the keys Create
         // later switches on. "vm" and "customValue" have no case in Create, so their values are
         // passed over when the object is built.
         s_classInfo.Properties.Add( "name", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "parent", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "vm", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "summary", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.cpuAllocation.shares.shares", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.cpuAllocation.shares.level", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.cpuAllocation.reservation", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.cpuAllocation.expandableReservation", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.cpuAllocation.limit", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.memoryAllocation.shares.shares", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.memoryAllocation.shares.level", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.memoryAllocation.reservation", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.memoryAllocation.expandableReservation", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "config.memoryAllocation.limit", ApiVersion.Vim25 );
         s_classInfo.Properties.Add( "customValue", ApiVersion.Vim25 );
      }

      /// <summary>
      /// Managed object properties.
      /// </summary>
      internal static ManagedClassInfo ClassInfo
      {
         // Makes the debugger step over this trivial getter instead of into it.
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return s_classInfo;
         }
      }

      #endregion


      /// <summary>
      /// Constructor, intended for dummy vapp.
      /// </summary>
      /// <param name="uid">vApp UID</param>
      internal VAppImpl( string uid )
         : base( uid )
      {
         // Leaves the object unpopulated, so the first getter call triggers Initialize and a
         // server lookup by uid.
         _isInitialized = false;
      }


      /// <summary>
      /// Another dummy constructor.
      /// </summary>
      /// <param name="uid">vApp UID</param>
      /// <param name="name">vApp name</param>
      internal VAppImpl( string uid, string name )
         : base( uid, name )
      {
         // As with the uid-only constructor, every field except the id and name waits for
         // Initialize.
         _isInitialized = false;
      }


      /// <summary>
      /// Fully populating constructor.
      /// </summary>
      internal VAppImpl( ManagedObjectReference moRef,
                               string name,
                               VimClient client,
                               string parentId,
                               VAppStatus status,
                               int numCpuShares,
                               long cpuReservationMhz,
                               bool cpuExtendableReservation,
                               long cpuLimitMhz,
                               SharesLevel cpuSharesLevel,
                               int numMemShares,
                               long memReservationMB,
                               bool memExtendableReservation,
                               long memLimitMB,
                               SharesLevel memSharesLevel,
                               VirtualApp extensionData )
         : base( InteropHelper.ConvertToStringId( moRef ),
                  name,
                  "VApp",
                  client,
                  extensionData )
      {
         // parentId is already in string id form here; Create converts the parent reference before
         // calling this constructor.
         _parentId = parentId;
         _memSharesLevel = memSharesLevel;
         _memLimitMB = memLimitMB;
         _memExtendableReservation = memExtendableReservation;
         _memReservationMB = memReservationMB;
         _numMemShares = numMemShares;
         _cpuSharesLevel = cpuSharesLevel;
         _cpuLimitMhz = cpuLimitMhz;
         _cpuExtendableReservation = cpuExtendableReservation;
         _cpuReservationMhz = cpuReservationMhz;
         _numCpuShares = numCpuShares;
         _status = status;
         // Marks the object complete so Initialize never replaces these values with a fresh
         // lookup.
         _isInitialized = true;
      }


      /// <summary>
      /// Static factory method.
      /// </summary>
      /// <param name="moRef">Managed object reference</param>
      /// <param name="client">VimClient that knows this impl</param>
      /// <param name="props">Dictionary of the minimal set of properties needed to fully populate.</param>
      /// <param name="extensionData">Corresponding extension data per VIM API spec</param>
      /// <returns>An instance of this interop class</returns>
      internal static VAppImpl Create( ManagedObjectReference moRef,
                                              VimClient client,
                                              Dictionary<string, object> props,
                                              object extensionData )
      {
         // These defaults stand whenever a key is absent from props. The status stays Unknown,
         // both share levels stay Normal and all numbers stay zero. The zero counts then feed the
         // share-count defaults below, so with no shares keys at all the CPU count becomes 4000.
         VAppStatus status = VAppStatus.Unknown;
         string name = null;
         ManagedObjectReference parent = null;
         long cpuLimitMhz = 0;
         long cpuReservationMhz = 0;
         bool cpuExtendableReservation = false;
         int numCpuShares = 0;
         SharesLevel cpuSharesLevel = SharesLevel.Normal;
         bool memExtendableReservation = false;
         long memLimitMB = 0;
         long memReservationMB = 0;
         SharesLevel memSharesLevel = SharesLevel.Normal;
         int numMemShares = 0;

         // Each value is unboxed with a direct cast, so its runtime type must match exactly. Share
         // counts must be int, reservations and limits long, and the expandable flags bool; any
         // other type throws InvalidCastException. Keys with no case are ignored.
         foreach ( string key in props.Keys )
         {
            var val = props[ key ];
            switch ( key )
            {
               case "summary":
                  // A value of any other type, or a summary whose VAppState is null, leaves the
                  // status at Unknown.
                  if( val is VirtualAppSummary )
                  {
                     var vSummary = ( VirtualAppSummary )val;
                     if( vSummary.VAppState != null )
                     {
                        status = CommonUtil.ConvertEnumNameBased<VAppStatus>( vSummary.VAppState );
                     }
                  }
                  break;
               case "name":
                  name = ( string )val;
                  break;
               case "config.cpuAllocation.shares.shares":
                  numCpuShares = ( int )val;
                  break;
               case "config.cpuAllocation.shares.level":
                  // The value must be the server-side SharesLevel enum; it is converted to the
                  // client enum with the name-based helper.
                  cpuSharesLevel = CommonUtil.ConvertEnumNameBased<SharesLevel>( ( Vim.SharesLevel )val );
                  break;
               case "config.cpuAllocation.reservation":
                  cpuReservationMhz = ( long )val;
                  break;
               case "config.cpuAllocation.expandableReservation":
                  cpuExtendableReservation = ( bool )val;
                  break;
               case "config.cpuAllocation.limit":
                  cpuLimitMhz = ( long )val;
                  break;
               case "config.memoryAllocation.shares.shares":
                  numMemShares = ( int )val;
                  break;
               case "config.memoryAllocation.shares.level":
                  memSharesLevel = CommonUtil.ConvertEnumNameBased<SharesLevel>( ( Vim.SharesLevel )val );
                  break;
               case "config.memoryAllocation.reservation":
                  memReservationMB = ( long )val;
                  break;
               case "config.memoryAllocation.expandableReservation":
                  memExtendableReservation = ( bool )val;
                  break;
               case "config.memoryAllocation.limit":
                  memLimitMB = ( long )val;
                  break;
               case "parent":
                  // A parent that is a compute resource is swapped below; any other parent type is
                  // kept as it is.
                  parent = ( ManagedObjectReference )val;
                  break;
            }
         }

         if ( parent != null && parent.Type == ComputeResourceImpl.ClassInfo.TypeName )
         {
            // Replaces a compute-resource parent with the reference returned by
            // GetResourcePoolHostId. ParentId therefore holds that result rather than the compute
            // resource's own id.
            parent = client.ComputeResourceService.GetResourcePoolHostId( parent );
         }

         // We can superimpose hardcoded share counts to create reasonable defaults for Powercli code to pick up
         if ( cpuSharesLevel != SharesLevel.Custom && numCpuShares == 0 )
         {
            // A count is filled in only when the level is not Custom and no count arrived, or zero
            // arrived. Low becomes 2000, Normal 4000, and every other non-Custom level 8000. For
            // example, level High with count 0 gives 8000. A nonzero count is kept even if it does
            // not match its level.
            if ( cpuSharesLevel == SharesLevel.Low )
            {
               numCpuShares = 2000;
            }
            else if ( cpuSharesLevel == SharesLevel.Normal )
            {
               numCpuShares = 4000;
            }
            else
            {
               numCpuShares = 8000;
            }
         }
         if ( memSharesLevel != SharesLevel.Custom && numMemShares == 0 )
         {
            // Memory follows the same rule with its own values: Low 81920, Normal 163840, any
            // other non-Custom level 327680. Each step doubles the one before. A Custom level with
            // count 0 keeps 0.
            if ( memSharesLevel == SharesLevel.Low )
            {
               numMemShares = 81920;
            }
            else if ( memSharesLevel == SharesLevel.Normal )
            {
               numMemShares = 163840;
            }
            else
            {
               numMemShares = 327680;
            }
         }

         // extensionData is cast to VirtualApp, so a non-null object of another type throws
         // InvalidCastException here, after all the parsing above has been done.
         return new VAppImpl( moRef,
                                 name,
                                 client,
                                 InteropHelper.ConvertToStringId( parent ),
                                 status,
                                 numCpuShares,
                                 cpuReservationMhz,
                                 cpuExtendableReservation,
                                 cpuLimitMhz,
                                 cpuSharesLevel,
                                 numMemShares,
                                 memReservationMB,
                                 memExtendableReservation,
                                 memLimitMB,
                                 memSharesLevel,
                                 ( VirtualApp )extensionData );
      }


      /// <summary>
      /// ID of the parent inventory item.
      /// </summary>
      public virtual string ParentId
      {
         get
         {
            // Populates a placeholder before its parent id is read; on a fully built object this
            // does nothing.
            Initialize();
            return _parentId;
         }
      }
      /// <summary>
      /// String id of the parent, already converted from the managed object reference.
      /// </summary>
      private string _parentId;


      /// <summary>
      /// Parent inventory item.
      /// </summary>
      public virtual InventoryItem Parent
      {
         get
         {
            Initialize();
            // The resolved parent is cached after the first lookup. If the lookup yields null, it
            // is repeated on every access.
            if ( _parent == null )
            {
               InitializeParent();
            }
            return _parent;
         }
      }
      private InventoryItem _parent;


      /// <summary>
      /// Fetch the parent inventory item if it has not already been populated.
      /// </summary>
      private void InitializeParent()
      {
         // Reads _parentId directly, without calling Initialize. This relies on Parent having
         // already called Initialize; calling this method from anywhere else could look up an
         // unpopulated id.
         _parent = ( InventoryItem )VimClient.InventoryService
                                        .GetInventory( _parentId );
      }


      /// <summary>
      /// VApp status.
      /// </summary>
      public virtual VAppStatus Status
      {
         get
         {
            Initialize();
            return _status;
         }
      }
      /// <summary>
      /// Backs Status; stays Unknown when Create received no usable summary.
      /// </summary>
      private VAppStatus _status;


      /// <summary>
      /// Number of CPU shares allocated.
      /// </summary>
      public virtual int NumCpuShares
      {
         get
         {
            Initialize();
            return _numCpuShares;
         }
      }
      private int _numCpuShares;


      /// <summary>
      /// Reservation of CPU, in MHz.
      /// </summary>
      public virtual long CpuReservationMhz
      {
         get
         {
            Initialize();
            return _cpuReservationMhz;
         }
      }
      private long _cpuReservationMhz;


      /// <summary>
      /// Whether the reservation is expandable or not.
      /// </summary>
      public virtual bool CpuExpandableReservation
      {
         get
         {
            Initialize();
            return _cpuExtendableReservation;
         }
      }
      /// <summary>
      /// Backs CpuExpandableReservation.
      /// </summary>
      private bool _cpuExtendableReservation;


      /// <summary>
      /// Limit to total CPU capacity, in MHz.
      /// </summary>
      public virtual long CpuLimitMhz
      {
         get
         {
            Initialize();
            return _cpuLimitMhz;
         }
      }
      private long _cpuLimitMhz;


      /// <summary>
      /// CPU shares level (High, Normal, Low, or Custom).
      /// </summary>
      public virtual SharesLevel CpuSharesLevel
      {
         get
         {
            Initialize();
            return _cpuSharesLevel;
         }
      }
      private SharesLevel _cpuSharesLevel;


      /// <summary>
      /// Mumber of memory shares allocated.
      /// </summary>
      public virtual int NumMemShares
      {
         get
         {
            Initialize();
            return _numMemShares;
         }
      }
      private int _numMemShares;


      /// <summary>
      /// Reservation of memory, in MB.
      /// </summary>
      public virtual long MemReservationMB
      {
         get
         {
            Initialize();
            return _memReservationMB;
         }
      }
      private long _memReservationMB;


      /// <summary>
      /// Reservation of memory, in GB.
      /// </summary>
      public virtual decimal MemReservationGB
      {
         get
         {
            // Goes through the MemReservationMB getter rather than the field, so a placeholder is
            // populated before the conversion.
            return UnitConverter.ConvertMBToGB( MemReservationMB ); 
         }
      }


      /// <summary>
      /// Whether the memory reservation is expandable or not.
      /// </summary>
      public virtual bool MemExpandableReservation
      {
         get
         {
            Initialize();
            return _memExtendableReservation;
         }
      }
      private bool _memExtendableReservation;


      /// <summary>
      /// Memory limit, in MB.
      /// </summary>
      public virtual long MemLimitMB
      {
         get
         {
            Initialize();
            return _memLimitMB;
         }
      }
      private long _memLimitMB;


      /// <summary>
      /// Memory limit, in GB.
      /// </summary>
      public virtual decimal MemLimitGB
      {
         get
         {
			// A negative limit is returned unchanged instead of being converted, so -1 stays -1
			// rather than becoming a fractional GB value. Only zero and positive MB values go
			// through ConvertMBToGB. The getter is read twice, but Initialize fetches at most
			// once.
			if(this.MemLimitMB < 0 )
            {
               return MemLimitMB;
            }
            return UnitConverter.ConvertMBToGB( MemLimitMB ); 
         }
      }


      /// <summary>
      /// Memory shares  (High, Normal, Low, or Custom).
      /// </summary>
      public virtual SharesLevel MemSharesLevel
      {
         get
         {
            Initialize();
            return _memSharesLevel;
         }
      }
      private SharesLevel _memSharesLevel;


      /// <summary>
      /// Updates extension data for this interop object.
      /// </summary>
      /// <returns>
      /// Updated extension data per VIM API spec, or
      /// null if extension data is not supported for this
      /// interop class.
      /// </returns>
      protected override object UpdateExtensionData()
      {
         // Builds a fresh VirtualApp view from the connection's client and this object's MoRef,
         // then refreshes it from the server. Any failure is rethrown as the error built by
         // ErrorService under the given message key, so callers see that converted error rather
         // than the raw exception.
         Vim.VimClient vimClient = VimClient.ConnectivityService.ViNetClient;
         var vAppMoRef = MoRef;
         var vAppExtData = new VirtualApp( vimClient, vAppMoRef );
         try
         {
            vAppExtData.UpdateViewData();
         }
         catch ( System.Exception e )
         {
            throw VimClient.ErrorService.ConvertRawServerException( "Client20_VAppImpl_UpdateExtensionData_ViError", e );
         }
         return vAppExtData;
      }


      /// <summary>
      /// Populates remaining properties on a partially-constructed object.
      /// </summary>
      protected override void Initialize()
      {
         // Only placeholders reach the lookup. The object returned for Id must be a VAppImpl, or
         // the cast throws. Every field is copied from it, including _name and _extensionData.
         // _isInitialized is set last, so if the lookup or cast throws, the flag stays false and
         // the next getter retries.
         if ( !_isInitialized )
         {
            var populatedVApp = (VAppImpl)VimClient.MoService
                                       .GetMoById( Id );
            _parentId = populatedVApp._parentId;
            _memSharesLevel = populatedVApp._memSharesLevel;
            _memLimitMB = populatedVApp._memLimitMB;
            _memExtendableReservation = populatedVApp._memExtendableReservation;
            _memReservationMB = populatedVApp._memReservationMB;
            _numMemShares = populatedVApp._numMemShares;
            _cpuSharesLevel = populatedVApp._cpuSharesLevel;
            _cpuLimitMhz = populatedVApp._cpuLimitMhz;
            _cpuExtendableReservation = populatedVApp._cpuExtendableReservation;
            _cpuReservationMhz = populatedVApp._cpuReservationMhz;
            _numCpuShares = populatedVApp._numCpuShares;
            _status = populatedVApp._status;
            _name = populatedVApp._name;
            _extensionData = populatedVApp._extensionData;
            _isInitialized = true;
         }
      }


      /// <summary>
      ///  Obtains the lease MOR i.e. the HttpNfcLease
      /// </summary>
      ManagedObjectReference ObtainExportLease.ObtainExportLease()
      {
         // Converts Id back into a managed object reference and builds a new VirtualApp view on
         // the connection's client. It then returns the lease reference that ExportVApp gives
         // back, without doing anything further with it.
         var vAppMoRef = InteropHelper.ConvertToMoRef( this.Id );
         var virtualAppMO = new VirtualApp( this.VimClient.ConnectivityService.ViNetClient, vAppMoRef );
         var lease = virtualAppMO.ExportVApp(); // Providing lease MOR here
         return lease;
      }
	    
   }
}
