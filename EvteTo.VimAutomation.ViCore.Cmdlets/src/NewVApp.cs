using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   #region NewVApp

   /// <summary>
   /// <para type="synopsis">Creates a vApp.</para>
   /// <para type="description">The  New-VApp cmdlet creates a EvteTo vApp in the specified inventory location.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.New,
           "VApp",
           SupportsShouldProcess = true,
           DefaultParameterSetName = "new",
           ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(VApp))]
   public class NewVApp : BaseCmdlet
   {
      #region Fields

      private const string ParamSetNew = "new";

      private const string ParamSetClone = "clone";

      private const string CONTENTLIBRARYITEM_PARAMETER_SET = "FromContentLibraryItem";

      /// <summary>
      /// Resource settings are nullable so that an unset parameter is sent as null and left to the
      /// server default, while the public getters report the type default (false, 0, default level)
      /// for unset values.
      /// </summary>
      private bool? _cpuExpandableReservation;

      private long? _cpuLimitMhz;
      private long? _cpuReservationMhz;
      private SharesLevel? _cpuSharesLevel;

      private bool? _memExpandableReservation;

      private long? _memLimitMB;

      private long? _memReservationMB;

      private SharesLevel? _memSharesLevel;

      private string _name;

      private int? _numCpuShares;

      private int? _numMemShares;

      private VApp _vApp;

      private VMHost _vmHost;

      private Datastore _datastore;

      private VirtualDiskStorageFormat _diskStorageFormat;
      /// <summary>
      /// DiskStorageFormat is a value the caller may leave unset; this flag tells a chosen format
      /// apart from the default so that only an explicit choice is passed on, otherwise null is
      /// sent.
      /// </summary>
      private bool _diskStorageFormatSpecified;
      /// <summary>
      /// These flags record which unit the caller used for each memory setting, so validation can
      /// reject giving both the MB and the GB form of the same value.
      /// </summary>
      private bool _memLimitMBSpecified;
      private bool _memLimitGBSpecified;
      private bool _memReservationMBSpecified;
      private bool _memReservationGBSpecified;
      /// <summary>
      /// Location starts as a default container marker rather than null, so the null checks during
      /// validation only fail when a caller explicitly binds null.
      /// </summary>
      private VIContainer _location = DefaultContainerValue.Instance;
      private VIServer[] _server;
      private SwitchParameter _runAsync;

      #endregion

      #region Constructor

      public NewVApp() : base()
      {
         // The MB and GB memory parameters write the same backing field, so backing them up and
         // restoring them as separate properties would replay both and let one overwrite the
         // other; they are left out of the backup.
         _parameterBackupHelper.SetPropertySkipList(new string[]
         {
            "MemLimitMB",
            "MemLimitGB",
            "MemReservationMB",
            "MemReservationGB"
         });
      }

      #endregion

      #region Parameters

      /// <summary>
      /// <para type="description">Specifies the inventory location for the new vApp. Valid types are: Datacenter, Host, Folder, Cluster, and vApp.</para>
      /// </summary>
      /// 
      [Parameter(ValueFromPipeline = true, ParameterSetName = "new")]
      [Parameter(ParameterSetName = "clone")]
      [Parameter(ValueFromPipeline = true, ParameterSetName = "FromContentLibraryItem")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(ResourcePool),
         typeof(VApp),
         typeof(VMHost),
         typeof(Cluster),
         Critical = true)]
      [ProviderContext(SearchUp = false)]
      public VIContainer Location
      {
         get { return _location; }
         set { _location = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the folder inventory location for the VApp. Valid types are: Datacenter, Folder.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "new")]
      [Parameter(ParameterSetName = "clone")]
      [Parameter(ParameterSetName = "FromContentLibraryItem")]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(Folder),
         typeof(Datacenter),
         Critical = true)]
      [ProviderContext(SearchUp = false)]
      public FolderContainer InventoryLocation { get; set; }

      /// <summary>
      /// <para type="description">Specifies the localized name for the new vApp.</para>
      /// </summary>
      ///
      [Parameter(Position = 0, ParameterSetName = "new", Mandatory = true)]
      [Parameter(Position = 0, ParameterSetName = "clone")]
      [Parameter(Position = 0, ParameterSetName = "FromContentLibraryItem")]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vApp's CPU reservation. True specifies that the vApp's CPU can use additional reservation from its parent.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "new")]
      public bool CpuExpandableReservation
      {
         get { return _cpuExpandableReservation ?? default; }
         set { _cpuExpandableReservation = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the CPU limit for the vApp, or Unlimited if no limit should be imposed.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0L, long.MaxValue)]
      public long CpuLimitMhz
      {
         get { return _cpuLimitMhz ?? default; }
         set { _cpuLimitMhz = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the amount of CPU resource in Mhz that should be guaranteed available to the vApp.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0L, long.MaxValue)]
      public long CpuReservationMhz
      {
         get { return _cpuReservationMhz ?? default; }
         set { _cpuReservationMhz = value; }
      }

      /// <summary>
      /// <para type="description">Specifies CPU resource allocation shares.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "new")]
      public SharesLevel CpuSharesLevel
      {
         get { return _cpuSharesLevel ?? default; }
         set { _cpuSharesLevel = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vApp's memory reservation.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "new")]
      public bool MemExpandableReservation
      {
         get { return _memExpandableReservation ?? default; }
         set { _memExpandableReservation = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the memory limit for the vApp, or Unlimited if you don't want to impose a limit. You can specify memory limit in MB, with the MemLimitMB parameter or in GB with the MemLimitGB parameter.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0L, long.MaxValue)]
      public long MemLimitMB
      {
         get { return _memLimitMB ?? default; }
         set
         {
            _memLimitMBSpecified = true;
            _memLimitMB = value;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the memory limit for the vApp in gigabyte (GB). You can also specify memory limit in MB, with the MemLimitMB parameter.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0, 9007199254740991L)]
      public decimal MemLimitGB
      {
         // A negative limit is passed through unconverted so a sentinel such as -1 (unlimited)
         // reads back as -1 rather than a fraction of a GB.
         get { return MemLimitMB < 0 ? MemLimitMB : UnitConverter.ConvertMBToGB(MemLimitMB); }
         set
         {
            _memLimitGBSpecified = true;
            // Negative values are kept as whole MB instead of being scaled, so -1 GB is stored as
            // -1 MB and survives as the unlimited marker; positive values go through the
            // converter, e.g. 2 GB becomes the converter's MB equivalent.
            if (value < decimal.Zero)
            {
               _memLimitMB = System.Convert.ToInt64(value);
            }
            else
            {
               _memLimitMB = UnitConverter.ConvertGBToMB(value);
            }
         }
      }

      /// <summary>
      /// <para type="description">Specifies the amount of memory in MB that is guaranteed available to the vApp. You can also specify memory reservation in GB with the MemReservationGB parameter.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0L, long.MaxValue)]
      public long MemReservationMB
      {
         get { return _memReservationMB ?? default; }
         set
         {
            _memReservationMBSpecified = true;
            _memReservationMB = value;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the amount of memory in GB that is guaranteed available to the vApp. You can also specify memory reservation in MB with the MemReservationMB parameter.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0, 9007199254740991L)]
      public decimal MemReservationGB
      {
         get { return UnitConverter.ConvertMBToGB(MemReservationMB); }
         set
         {
            _memReservationGBSpecified = true;
            _memReservationMB = UnitConverter.ConvertGBToMB(value);
         }
      }


      /// <summary>
      /// <para type="description">Specifies memory resource allocation shares for the vApp.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "new")]
      public SharesLevel MemSharesLevel
      {
         get { return _memSharesLevel ?? default; }
         set { _memSharesLevel = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the number of CPU shares allocated to the vApp when the value of the CpuSharesLevel parameter is Custom. The access to CPU resource is proportinal to the number of allocated CPU shares.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0, 1000000)]
      public int NumCpuShares
      {
         get { return _numCpuShares ?? default; }
         set { _numCpuShares = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the number of memory shares allocated to the vApp when the value of the MemSharesLevel parameter is Custom. The access to memory resource is proportinal to the number of allocated memory shares.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "new")]
      [ValidateRange(0, 4000000)]
      public int NumMemShares
      {
         get { return _numMemShares ?? default; }
         set { _numMemShares = value; }
      }

      /// <summary>
      /// <para type="description">The vApp that you want to clone.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "clone", ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VApp), Critical = true)]
      [ProviderContext(SearchUp = false)]
      public VApp VApp
      {
         get { return _vApp; }
         set { _vApp = value; }
      }

      /// <summary>
      /// <para type="description">The VMHost on which to place the cloned vApp.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "clone")]
      [ObnArgumentTransformation(typeof(VMHost))]
      [ProviderContext(SearchUp = false)]
      public VMHost VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// <para type="description">The Datastore to which to move the cloned vApp.</para>
      /// </summary>
      ///
      [Parameter(ParameterSetName = "clone")]
      [Parameter(ParameterSetName = "FromContentLibraryItem")]
      [ObnArgumentTransformation(typeof(Datastore), Critical = true)]
      [ProviderContext(SearchUp = false)]
      public Datastore Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the ContentLibraryItem that should be deployed as a new VApp.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "FromContentLibraryItem", ValueFromPipeline = true, Mandatory = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(ContentLibraryItem), Critical = true)]
      public ContentLibraryItem ContentLibraryItem { get; set; }

      /// <summary>
      /// <para type="description">Specifies the format in which virtual disks are stored.</para>
      /// </summary>
      /// 
      [Parameter(ParameterSetName = "FromContentLibraryItem")]
      [Parameter(ParameterSetName = "clone")]
      [ValidateNotNull]
      public VirtualDiskStorageFormat DiskStorageFormat
      {
         get { return _diskStorageFormat; }
         set
         {
            _diskStorageFormat = value;
            _diskStorageFormatSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Server on which the cmdlet is to be run. This parameter can be used for accessing multiple servers simultaneously.
      /// If you specify more than one server with the Server parameter, the Datastore that you pass to the cmdlet must be present on all servers.
      /// If this is not the case, the cmdlet will fail on the servers that do not have this datastore. The resulting error will appear in the command output.
      /// This is a dynamic parameter. Note: This parameter is named VIServer in all EvteTo PowerCLI releases prior to 5.0.</para>
      /// </summary>
      ///
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// <para type="description">Run this cmdlet asynchronously.</para>
      /// </summary>
      /// 
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      protected override bool ShouldRunAsync { get { return _runAsync.IsPresent; } }

      #endregion

      #region Private Methods

      /// <summary>
      /// Chooses the object whose connection decides the server the work runs on: Location for a
      /// new vApp, the source vApp for a clone, and the library item for a deployment. The single
      /// element of moList is what DoWork later reads as moList[0].
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         VIObjectCore containerObj;
         if (ParameterSetName == ParamSetNew)
         {
            containerObj = Location;
            parameterName = "Location";
         }
         else if (ParameterSetName == ParamSetClone)
         {
            containerObj = VApp;
            parameterName = "VApp";
         }
         else
         {
            containerObj = ContentLibraryItem;
            parameterName = "ContentLibraryItem";
         }
         moList = new Sdk.Interop.V1.VIObjectCoreInterop[] { MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(containerObj) };
         // The Server parameter is only used to resolve object names here, not to fan the work out
         // over every listed server.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Checks run per record, before any server call, so a bad combination fails without creating
      /// anything.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Each pair may be given in only one unit, since both forms share one backing field and
         // the later-bound one would silently win.
         SharedParameterHelper.TryValidateUnits(_memLimitMBSpecified, "MemLimitMB", _memLimitGBSpecified, "MemLimitGB");
         SharedParameterHelper.TryValidateUnits(_memReservationMBSpecified, "MemReservationMB", _memReservationGBSpecified, "MemReservationGB");

         if (ParameterSetName == ParamSetNew ||
             ParameterSetName == CONTENTLIBRARYITEM_PARAMETER_SET)
         {
            if (_location == null)
            {
               throw new InvalidArgument(
                  "Core_NewVApp_TryValidateParameterList_OnProcessRecord_LocationNotSpecified",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument);
            }
         }

         // The clone set may also carry a Location, so the parent container is checked whenever
         // one is present, not only in the sets that require it.
         if (_location != null)
         {
            SharedParameterHelper.TryValidateResourcePoolParentContainer(
            MoHelper.ConvertToVersion<VIContainerInterop>(_location));
         }

         // Shares counts, reservations and limits are checked together because a share count only
         // makes sense with a Custom level and a reservation must fit within its limit; unset
         // values arrive as null.
         SharedParameterHelper.TryValidateResourcePoolParameters(
            _cpuSharesLevel,
            _numCpuShares,
            _memSharesLevel,
            _numMemShares,
            _cpuReservationMhz,
            _cpuLimitMhz,
            _memReservationMB,
            _memLimitMB);

        // The folder and the resource container must belong to the same server connection, since a
        // vApp cannot be created across two servers.
        if (InventoryLocation != null && Location != null)
        {
            SharedParameterHelper.AssertSameClient(
                MoHelper.ConvertToVersion<VIContainerInterop>(InventoryLocation),
                MoHelper.ConvertToVersion<VIContainerInterop>(Location).GetClient());
        }

         return true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new Type[] { typeof(VApp), typeof(ResourcePool) }; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var cmdlets = new List<TaskInterop>();
         try
         {
            // The confirmation text lists only the parameters that were actually set, built by
            // GetSpecifiedParameters.
            if (ShouldProcess(ResourceHelper.ResourceService.GetString("Core_NewVApp_DoWork_ActionMessage"),
               GetSpecifiedParameters(),
               ResourceHelper.ResourceService.GetString("Core_NewVApp_DoWork_ActionCaption")))
            {
               TaskInterop task;
               if (ParameterSetName == ParamSetNew)
               {
                  task = client.VappService.NewVApp(
                     MoHelper.ConvertToVersion<VIContainerInterop>(moList[0]),
                     MoHelper.ConvertToVersion<FolderContainerInterop>(InventoryLocation),
                     _name,
                     _numCpuShares,
                     _cpuReservationMhz,
                     _cpuExpandableReservation,
                     _cpuLimitMhz,
                     _cpuSharesLevel,
                     _numMemShares,
                     _memReservationMB,
                     _memExpandableReservation,
                     _memLimitMB,
                     _memSharesLevel);
               }
               else if (ParameterSetName == ParamSetClone)
               {
                  task = client.VappService.CopyVApp(
                     (VAppInterop)moList[0],
                     _name,
                     MoHelper.ConvertToVersion<VIContainerInterop>(_location),
                     MoHelper.ConvertToVersion<FolderContainerInterop>(InventoryLocation),
                     MoHelper.ConvertToVersion<VMHostInterop>(_vmHost),
                     MoHelper.ConvertToVersion<DatastoreInterop>(_datastore),
                     _diskStorageFormatSpecified ? (VirtualDiskStorageFormat?)DiskStorageFormat : null,
                     RunAsync);
               }
               else
               {
                  task = client.VmService.DeployContentLibraryTemplate(
                     (ContentLibraryItemInterop)moList[0],
                     null,
                     _name,
                     MoHelper.ConvertToVersion<VIContainerInterop>(_location),
                     MoHelper.ConvertToVersion<FolderContainerInterop>(InventoryLocation),
                     (StorageResourceInterop)MoHelper.ConvertToVersion<DatastoreInterop>(_datastore),
                     _diskStorageFormatSpecified ? (VirtualDiskStorageFormat?)DiskStorageFormat : null,
                     RunAsync,
                     null,
                     null,
                     null,
                     typeof(VApp));
               }
               // Nothing is added when confirmation is declined, so an empty list means no task
               // was started.
               cmdlets.Add(task);
            }
         }
         catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
         {
            HandleError(ex);
         }
         return cmdlets;
      }

      /// <summary>
      /// Returns true once the error is reported as non-terminating, letting processing continue
      /// with later input. A missing Location object and an invalid name are rethrown instead,
      /// because every later record would fail the same way.
      /// </summary>
      private bool HandleError(Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
      {
         if (_location != null && ex is ManagedObjectNotFound && ((ManagedObjectNotFound)ex).Obj == _location.Id)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(ex);
         }

         if (ex is InvalidName)
         {
            throw ex;
         }

         _messageHelper.WriteNonTerminatingError(ex);
         return true;
      }

      /// <summary>
      /// The callback is pushed only for the duration of base processing and always popped in the
      /// finally block, so a failure inside cannot leave this cmdlet's handler on the shared error
      /// service stack.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         CoreServiceFactory.CoreService.ErrorService
            .PushCallback(new CustomErrorCallback(HandleError));

         try
         {
            base.EndProcessingErrorHandled();
         }
         finally
         {
            CoreServiceFactory.CoreService.ErrorService
               .PopCallback();
         }
      }

      // Returns a string to be used in ShouldProcess that describes which parameters are specified.
      private string GetSpecifiedParameters()
      {
         var stringBuilder = new StringBuilder();

         if (ParameterSetName == ParamSetNew)
         {
            // Entries are appended with no separator between them, so the message reads as one
            // continuous run of name and value pairs.
            stringBuilder.AppendFormat("{0}: {1}", nameof(Name), _name);
            if (_cpuExpandableReservation != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(CpuExpandableReservation), _cpuExpandableReservation.Value);
            }
            if (_cpuLimitMhz != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(CpuLimitMhz), _cpuLimitMhz.Value);
            }
            if (_cpuReservationMhz != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(CpuReservationMhz), _cpuReservationMhz.Value);
            }
            if (_cpuSharesLevel != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(CpuSharesLevel), _cpuSharesLevel.Value);
            }
            if (_memExpandableReservation != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(MemExpandableReservation), _memExpandableReservation.Value);
            }
            if (_memLimitMB != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(MemLimitMB), _memLimitMB.Value);
            }
            if (_memReservationMB != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(MemReservationMB), _memReservationMB.Value);
            }
            if (_memSharesLevel != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(MemSharesLevel), _memSharesLevel.Value);
            }
            if (_numCpuShares != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(NumCpuShares), _numCpuShares.Value);
            }
            if (_numMemShares != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(NumMemShares), _numMemShares.Value);
            }
         }
         else if (ParameterSetName == ParamSetClone)
         {
            // In the clone set the VApp parameter is mandatory, so _vApp is expected to be
            // non-null here.
            stringBuilder.AppendFormat("{0}: {1}", nameof(VApp), _vApp.Name);
            if (_datastore != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(Datastore), _datastore.Name);
            }
         }
         else
         {
            stringBuilder.AppendFormat("{0}: {1}", nameof(ContentLibraryItem), ContentLibraryItem.Name);
            // The library-item set requires a Location and validation rejects null, so _location
            // is expected to be set here.
            stringBuilder.AppendFormat("{0}: {1}", nameof(Location), _location.Name);
            // Name is optional outside the new set; when omitted it is left out of the message
            // instead of showing an empty entry.
            if (!string.IsNullOrEmpty(_name))
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(Name), _name);
            }
            if (_datastore != null)
            {
               stringBuilder.AppendFormat("{0}: {1}", nameof(Datastore), _datastore.Name);
            }
         }
         if (InventoryLocation != null)
         {
            stringBuilder.AppendFormat("{0}: {1}", nameof(InventoryLocation), InventoryLocation.Name);
         }

         return stringBuilder.ToString();
      }

      #endregion
   }
   #endregion
}
