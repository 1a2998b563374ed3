using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service.Parameters;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using VMGuestOsIdentifier = EvteTo.VimAutomation.ViCore.Types.V1.VM.VMGuestOsIdentifier;
using VMHostState = EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostState;
using VMVersion = EvteTo.VimAutomation.ViCore.Types.V1.VM.VMVersion;
using Snapshot = EvteTo.VimAutomation.ViCore.Types.V1.VM.Snapshot;
using VMVersionConverter = EvteTo.VimAutomation.ViCore.Util10.VMVersionConverter;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{

   ///<summary>
   /// Represents the PowerCLI Cmdlet ,which creates a new virtual machine model providing the specified parameters.
   ///</summary>
   ///<code>
   ///<![CDATA[
   ///-------------------------- EXAMPLE 1 --------------------------
   ///C:\PS>New-VM -Name TestVm1 -ResourcePool TestResourcePool -Datastore TestDatastore -NumCpu 2 -MemoryMB 512 -GuestID winNetEnterpriseGuest
   ///
   ///Type       Name           State      Uid
   ///----       ----           -----      ---
   ///Standard   TestVm1        Stopped    dce6b1d0-6815-4ad5-9549-c7a7cf4a776c
   /// 
   ///
   /// This example shows how to create a new virtual machine with name TestVm1 in the resource pool TestResourcePool
   /// which has 2 CPUs, 512 Mb of RAM and executes Windows Server Enterprise.
   ///]]>
   /// </code>
   [Cmdlet(VerbsCommon.New, "VM",
   DefaultParameterSetName = DEFAULT_PARAMETER_SET,
   ConfirmImpact = ConfirmImpact.Low,
   SupportsShouldProcess = true)]
   [OutputType(typeof(VirtualMachine))]
   public class NewVM : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region New-VM parameter sets

      private const string DEFAULT_PARAMETER_SET = "DefaultParameterSet";
      private const string CLONEVM_PARAMETER_SET = "CloneVm";
      private const string TEMPLATE_PARAMETER_SET = "Template";
      private const string REGISTERVM_PARAMETER_SET = "RegisterVm";
      private const string CONTENTLIBRARYITEM_PARAMETER_SET = "FromContentLibraryItem";

      #endregion

      #region Private members

      private AdvancedOption[] _advancedOption;

      private string _name;

      private VIContainer _resourceContainer = DefaultContainerValue.Instance;

      private StorageResource _storage;

      private Template _template;

      private VMHost _host = DefaultVmHostValue.Instance;

      private VApp _vApp = DefaultVAppValue.Instance;

      private Folder _location = DefaultFolderValue.Instance;

      private long[] _diskMB;

      private string[] _diskPath;

      private long _memoryMB = 256;

      private int _numCpu = 1;

      private int _coresPerSocket = 1;

      private bool _floppy;

      private VirtualDiskStorageFormat _diskStorageFormat;

      private bool _diskStorageFormatSpecified;

      private bool _cd;

      private string _guestId;

      private string[] _networkName;

      private bool _allowNested;

      private OSCustomizationSpec _osCustomizationSpec;

      private string _description;

      private string _alternateGuestName;

      private HARestartPriority _haRestartPriority;

      private bool _haRestartPrioritySpecified;

      private HAIsolationResponse _haIsolationResponse;

      private bool _haIsolationResponseSpecified;

      private DrsAutomationLevel _drsAutomationLevel;

      private bool _drsAutomationLevelSpecified;

      private string _vmFilePath;

      private VirtualMachine[] _vm;

      private VMSwapfilePolicy _vmSwapfilePolicy;

      private bool _vmSwapfilePolicySpecified;

      private string _hardwareVersion;

      private VMVersion? _version;

      private bool _versionSpecified;

      private bool _diskMBSpecified;

      private bool _diskGBSpecified;

      private bool _memoryMBSpecified;

      private bool _memoryGBSpecified;

      private VIServer[] _server;

      private bool _runAsync;

      #endregion
      #region Constructors

      /// <summary>
      /// Default constructor of the New-VM CmdLet. Adds fields which should be skipped
      /// in the backup/restore procedure which is used to support implicit remoting.
      /// </summary>
      public NewVM()
      {
         // These parameters are skipped by the backup and restore used for implicit remoting.
         // Restoring them through their setters would set the Specified flags, or trigger obsolete
         // warnings, as if the user had given them.
         _parameterBackupHelper.SetPropertySkipList(new[]
         {
            nameof(DiskGB),
            nameof(DiskMB),
            nameof(MemoryMB),
            nameof(MemoryGB),
            nameof(DiskStorageFormat),
            nameof(HARestartPriority),
            nameof(HAIsolationResponse),
            nameof(DrsAutomationLevel),
            nameof(VMSwapfilePolicy),
            nameof(Version),
         }
         );
      }

      #endregion

      #region Public properties

      /// <summary>
      /// The AdvancedOption parameter is used to create a virtual machine with a given
      /// advanced configuration option. The value of this parameter is an
      /// array of AdvancedOption objects.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET)]
      [Parameter(ParameterSetName = TEMPLATE_PARAMETER_SET)]
      public AdvancedOption[] AdvancedOption
      {
         get
         {
            return _advancedOption;
         }
         set
         {
            _advancedOption = value;
         }
      }

      /// <summary>
      /// The host parameter is used to specify a host on which to place the new
      /// virtual machine. The value of this parameter is either a Host object or a
      /// string which is the name of the host.
      /// 
      /// If a host is specified, but a resource pool is not specified, then the
      /// new virtual machine will be placed in a root resource pool of this
      /// host. If the host has a parent resource pool, the virtual machine will
      /// be in that resource pool. A host that is not standalone means that it belongs
      /// to a valid parent cluster.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true)]
      [Alias("Host")]
      [VmHostContextParameter]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost VMHost
      {
         get
         {
            return _host;
         }
         set
         {
            _host = value;
         }
      }

      /// <summary>
      /// This parameter specifies the virtual hardware version of the virtual
      /// machine.
      /// 
      /// Obsolete. Use HardwareVersion instead.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public VMVersion Version
      {
         // When -Version was never given, this returns the enum default. Code should check
         // _version.HasValue or _versionSpecified instead of this value.
         get
         {
            return _version.GetValueOrDefault();
         }
         set
         {
            // The obsolete warning is registered only once, however many times the setter runs.
            RegisterObsoleteWarning(Strings.ViCore_NewVM_Version_Obsolete, firstTimeOnly: true);
            _versionSpecified = true;
            _version = value;
         }
      }

      /// <summary>
      /// This parameter specifies the format of the virtual hardware version. Possible values include "vmx-04" or "4". All values in the forms "vmx-04" and "4" are supported.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string HardwareVersion
      {
         get
         {
            return _hardwareVersion;
         }
         set
         {
            // Setting this also sets _versionSpecified. Without that flag DoWork would send a null
            // hardware version.
            _versionSpecified = true;
            _hardwareVersion = value;
         }
      }

      /// <summary>
      /// Specifies the name of the virtual machine.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(Mandatory = true, ParameterSetName = TEMPLATE_PARAMETER_SET)]
      [Parameter(Mandatory = false, ParameterSetName = REGISTERVM_PARAMETER_SET)]
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET, Mandatory = false)]
      [Parameter(ParameterSetName = CONTENTLIBRARYITEM_PARAMETER_SET, Mandatory = false)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// The ResourcePool parameter is used to specify a resource pool in which to
      /// place the new virtual machine. The value of this parameter is either a
      /// ResourcePool-, VM Host- or VApp object or a string which is the name
      /// of the resource pool.
      /// If the host is specified in the command and the resource pool is not
      /// specified, the server chooses the root resource pool of the host.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [Alias("Pool")]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(
         typeof(ResourcePool),
         typeof(VApp),
         typeof(VMHost),
         typeof(Cluster),
         Critical = true)]
      public VIContainer ResourcePool
      {
         get
         {
            return _resourceContainer;
         }
         set
         {
            _resourceContainer = value;
         }
      }

      /// <summary>
      /// The VApp parameter is used to specify a vApp in which to place the new
      /// virtual machine. The value of this parameter is - either a VApp object or
      /// a string which is the name of the vApp.
      /// If the vApp is specified, then the new virtual machine is placed in this
      /// vApp. If this parameter is not specified, a VM Host must be specified
      /// to which this virtual machine will belong.
      /// </summary>
      [Obsolete("Use 'ResourcePool' instead.")]
      [Parameter(ValueFromPipeline = true, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ValueFromPipeline = true, ParameterSetName = TEMPLATE_PARAMETER_SET)]
      [Parameter(ValueFromPipeline = true, ParameterSetName = REGISTERVM_PARAMETER_SET)]
      [Parameter(ValueFromPipeline = true, ParameterSetName = CLONEVM_PARAMETER_SET)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(VApp), Critical = true)]
      [ValidateNotNull]
      public VApp VApp
      {
         get
         {
            return _vApp;
         }
         set
         {
            _vApp = value;
            RegisterObsoleteWarning(Strings.Core_NewVM_VApp_Obsolete, firstTimeOnly: true);
         }
      }

      /// <summary>
      /// This parameter is used to specify the folder in which to place the newly
      /// created virtual machine. The value of this parameter is either a
      /// folder object or a string which is the name of the folder.
      /// If the specified location is a folder, the newly created virtual
      /// machine will be in this folder. If the folder is not specified,
      /// the server chooses an appropriate datacenter or virtual machine folder
      /// in which to place the new virtual machine.
      /// </summary>
      [Parameter]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(Folder))]
      public Folder Location
      {
         get
         {
            return _location;
         }
         set
         {
            _location = value;
         }
      }

      /// <summary>
      /// This parameter is used to speficy the datastore in which to place the new
      /// virtual machine. The value of this parameter is either a datastore object
      /// or a string which is the name of the datastore.
      /// If a datastore is specified, but no disk path is specified,
      /// then the files for a new virtual machine are stored in this datastore.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ParameterSetName = TEMPLATE_PARAMETER_SET)]
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET)]
      [Parameter(ParameterSetName = CONTENTLIBRARYITEM_PARAMETER_SET)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(Datastore), typeof(DatastoreCluster), Critical = true)]
      [ValidateNotNullOrEmpty]
      public StorageResource Datastore
      {
         get
         {
            return _storage;
         }
         set
         {
            _storage = value;
         }
      }

      /// <summary>
      /// This parameter is used to specify the template to use for creating
      /// the new virtual machine. The value of this parameter is a Template object.
      /// </summary>
      [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true,
                 ParameterSetName = TEMPLATE_PARAMETER_SET)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(Template), Critical = true)]
      [ViParameter(Mandatory = true, ParameterSetName = TEMPLATE_PARAMETER_SET)]
      public Template Template
      {
         get
         {
            return _template;
         }
         set
         {
            _template = value;
         }
      }

      ///<summary>
      /// This parameter is used to specify the disk size in megabytes to use for
      /// the virtual machine. The value of this parameter is an array of
      /// long, where each element of the array specifies the corresponding
      /// disk size in megabytes.
      ///</summary> 
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(1, long.MaxValue)]
      public long[] DiskMB
      {
         // With no disk sizes and no disk paths, one 4096 MB disk is reported by default. With
         // paths only, null is returned, so the listed disks are attached and none are created.
         get
         {
            // If DiskMb is not set, but DiskPath is still the default value - set DiskMB to it's default value
            if (_diskMB == null || _diskMB.Length == 0)
            {
               return (_diskPath == null || _diskPath.Length == 0) ? new[] { (long)4096 } : null;
            }
            return _diskMB;
         }
         set
         {
            _diskMBSpecified = true;
            _diskMB = value;
         }
      }

      ///<summary>
      /// The DiskGB parameter is used to specify the disk size in gigabytes to use for
      /// the virtual machine. 
      ///</summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(0, 9007199254740991L)]
      public decimal[] DiskGB
      {
         // Derived from DiskMB, so the default 4096 MB disk also appears here, converted to GB by
         // UnitConverter.
         get
         {
            decimal[] diskGB = null;
            if (DiskMB != null)
            {
               diskGB = new decimal[DiskMB.Length];
               for (var i = 0; i < DiskMB.Length; i++)
               {
                  diskGB[i] = UnitConverter.ConvertMBToGB(DiskMB[i]);
               }
            }

            return diskGB;
         }
         // The value is stored as MB in _diskMB, so a later DiskMB assignment overwrites it. Only
         // _diskGBSpecified records that GB was used.
         set
         {
            long[] diskMB = null;
            if (value != null)
            {
               diskMB = new long[value.Length];
               for (var i = 0; i < value.Length; i++)
               {
                  diskMB[i] = UnitConverter.ConvertGBToMB(value[i]);
               }
            }

            _diskGBSpecified = true;
            _diskMB = diskMB;
         }
      }

      /// <summary>
      /// This parameter is used to specify the disk storage format to use for the
      /// new virtual machine. The value of this parameter is an instance of the
      /// VirtualDiskStorageFormat enumeration.
      ///</summary> 
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ParameterSetName = TEMPLATE_PARAMETER_SET)]
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET)]
      [Parameter(ParameterSetName = CONTENTLIBRARYITEM_PARAMETER_SET)]
      [Alias("StorageFormat")]
      [ValidateNotNull]
      public VirtualDiskStorageFormat DiskStorageFormat
      {
         get
         {
            return _diskStorageFormat;
         }
         set
         {
            _diskStorageFormat = value;
            _diskStorageFormatSpecified = true;

         }
      }

      ///<summary>
      ///This parameter specifies the disk file path of file of a hard disk or an 
      ///array of disk paths, where the path to the corresponding disk file (.vmdk).
      ///<code>Examples of disk file path format: 
      ///"[datastore1] Fedora_Core_4/Fedora_Core_4.vmdk", 
      ///"Fedora_Core_4/Fedora_Core_4.vmdk", 
      ///"Fedora_Core_4.vmdk"
      ///</code>
      ///</summary> 
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string[] DiskPath
      {
         get
         {
            return _diskPath;
         }
         set
         {
            _diskPath = value;
         }
      }

      /// <summary>
      /// This parameter is used to specify the memory size of the new virtual
      /// machine. This parameter is a 64-bit integer specifying the
      /// memory size in megabytes.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public long MemoryMB
      {
         get
         {
            return _memoryMB;
         }
         set
         {
            _memoryMBSpecified = true;
            _memoryMB = value;
         }
      }

      /// <summary>
      /// The MemoryGB parameter is used to specify the memory size of the virtual
      /// machine.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public decimal MemoryGB
      {
         get
         {
            return UnitConverter.ConvertMBToGB(MemoryMB);
         }
         // The value is stored as MB in _memoryMB, shared with MemoryMB. The default, if neither
         // is given, is 256 MB.
         set
         {
            _memoryGBSpecified = true;
            _memoryMB = UnitConverter.ConvertGBToMB(value);
         }
      }

      /// <summary>
      /// This parameter is used to specify the number of CPUs of the virtual
      /// machine. The value of this parameter is an integer.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(1, int.MaxValue)]
      public int NumCpu
      {
         get
         {
            return _numCpu;
         }
         set
         {
            _numCpu = value;
         }
      }
      /// <summary>
      /// This parameter is used to specify the number of Cores of the virtual
      /// machine. The value of this parameter is an integer.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(1, int.MaxValue)]
      public int CoresPerSocket
      {
         get
         {
            return _coresPerSocket;
         }
         set
         {
            _coresPerSocket = value;
         }
      }

      /// <summary>
      /// This parameter is used to create a floppy drive of the virtual machine
      /// of size 1.44MB. The value of this parameter is a Boolean switch.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter Floppy
      {
         get
         {
            return _floppy;
         }
         set
         {
            _floppy = value;
         }
      }

      /// <summary>
      /// This parameter is used to specify the CD ROM of the new virtual machine.
      /// The value of this parameter is a Boolean switch.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter CD
      {
         get
         {
            return _cd;
         }
         set
         {
            _cd = value;
         }
      }

      ///<summary>
      ///This parameter is used to specify the guest operating system of the virtual machine.
      ///<code>Examples: "winNetStandardGuest", "DOSGuest"</code>
      ///</summary>
      ///<seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.VM.VMGuestOsIdentifier"/>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string GuestId
      {
         get
         {
            return _guestId;
         }
         set
         {
            _guestId = value;
         }
      }

      /// <summary>
      /// This parameter can be used to specify the name of an alternate operating system, 
      /// this parameter is used in conjunctions with GuestId parameter. 
      /// AlternateGuestName can be set only when GuestId is set to otherGuest or otherGuest64.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string AlternateGuestName
      {
         get
         {
            return _alternateGuestName;
         }
         set
         {
            _alternateGuestName = value;
         }
      }

      /// <summary>
      /// This parameter is used to specify the network names of the virtual machine.
      /// </summary>
      /// <remarks>
      /// There is no way in VIM API to create a VM with empty list of networks.
      /// </remarks>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string[] NetworkName
      {
         get
         {
            return _networkName;
         }
         set
         {
            _networkName = value;
         }
      }

      /// <summary>
      /// This parameter is used to specify the network (portgroup) of the virtual machine.
      /// </summary>
      /// <remarks>
      /// There is no way in VIM API to create a VM with empty list of networks.
      /// </remarks>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(VirtualPortGroupBase), Critical = true)]
      [ValidateNotNullOrEmpty]
      public VirtualPortGroupBase[] Portgroup { get; set; }

      /// <summary>
      /// This parameter is used to specify the OS customization to be applied
      /// on the guest operating system when the VM is cloned.
      /// The OSCustomizationSpec parameter contains the desired
      /// OS settings needed to apply an OS customization.
      /// The value of this parameter is a OSCustomizationSpec object.
      /// </summary>
      [Parameter(ParameterSetName = TEMPLATE_PARAMETER_SET)]
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(OSCustomizationSpec), Critical = true)]
      public OSCustomizationSpec OSCustomizationSpec
      {
         get
         {
            return _osCustomizationSpec;
         }
         set
         {
            _osCustomizationSpec = value;
         }
      }

      /// <summary>
      /// Specifies whether or not virtual machine should automatically participate in HA failover by being restarted.
      /// </summary>
      [Parameter]
      public HARestartPriority HARestartPriority
      {
         get
         {
            return _haRestartPriority;
         }
         set
         {
            _haRestartPriority = value;
            _haRestartPrioritySpecified = true;
         }
      }

      /// <summary>
      /// Specifies the response of an isolated virtual machine that runs on a host isolated from the vSphere HA master agent.
      /// </summary>
      [Parameter]
      public HAIsolationResponse HAIsolationResponse
      {
         get
         {
            return _haIsolationResponse;
         }
         set
         {
            _haIsolationResponse = value;
            _haIsolationResponseSpecified = true;
         }
      }

      /// <summary>
      /// Used to specify the virtual machine's automation level in a cluster.
      /// </summary>
      [Parameter]
      public DrsAutomationLevel DrsAutomationLevel
      {
         get
         {
            return _drsAutomationLevel;
         }
         set
         {
            _drsAutomationLevel = value;
            _drsAutomationLevelSpecified = true;
         }
      }

      ///<summary>
      ///This parameter specifies the full path to the VMX file the virtual machine.
      ///</summary>
      [ValidateNotNullOrEmpty]
      [Parameter(Mandatory = true, ParameterSetName = REGISTERVM_PARAMETER_SET)]
      public string VMFilePath
      {
         get
         {
            return _vmFilePath;
         }
         set
         {
            _vmFilePath = value;
         }
      }

      /// <summary>
      /// This parameter specifies whether a virtual machine's swap file is stored in 
      /// the host local swap file datastore or the same datastore as virtual machine's swap file.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public VMSwapfilePolicy VMSwapfilePolicy
      {
         get
         {
            return _vmSwapfilePolicy;
         }
         set
         {
            _vmSwapfilePolicy = value;
            _vmSwapfilePolicySpecified = true;
         }
      }
      /// <summary>
      /// This parameter is used to specify the content library item from which
      /// the new virtual machine is deployed.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 1,
         ParameterSetName = CONTENTLIBRARYITEM_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(ContentLibraryItem))]
      [ViParameter(Mandatory = true, ParameterSetName = CONTENTLIBRARYITEM_PARAMETER_SET)]
      public ContentLibraryItem ContentLibraryItem
      {
         get; set;
      }


      /// <summary>
      /// This parameter is used to specify linked clone capability for the new 
      /// cmdlets that clone virtual machines or templates.
      /// The value of this parameter is a Boolean switch.
      /// </summary>
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET)]
      public SwitchParameter LinkedClone { get; set; }

      /// <summary>
      /// Use reference snapshot when creating linked clone.
      /// </summary>
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(Snapshot), Critical = true,
         ContextPrincipalName = nameof(VM))]
      [ValidateNotNull]
      public Snapshot ReferenceSnapshot { get; set; }

      /// <summary>
      /// Specifies the VI Server on which this cmdlet should be executed.
      /// </summary>
      /// <value>
      /// VI Server on which cmdlet is invoked
      /// </value>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      ///<summary>
      /// 
      /// returns the connections from the Server parameters. If this parameter is not 
      /// specified, the method will return the current default connections.
      /// 
      /// <example>
      /// C:\PS>$connections = $cmdlet.ConnectionListFromParameter
      /// </example>
      ///</summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      /// <summary>
      /// This parameter is used to specify whether or not the cmdlet is going
      /// to run as an asynchronous operation.
      /// The value of this parameter is a Boolean switch.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      /// <summary>
      /// This parameter is used to describe the assigned attribute for the
      /// VM annotation information.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ParameterSetName = CLONEVM_PARAMETER_SET)]
      [Parameter(ParameterSetName = TEMPLATE_PARAMETER_SET)]
      [Parameter(ParameterSetName = REGISTERVM_PARAMETER_SET)]
      [Alias("Description")]
      public string Notes
      {
         get { return _description; }
         set { _description = value; }
      }

      /// <summary>
      /// This parameter specifies the virtual machine to clone.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true,
         ParameterSetName = CLONEVM_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      [ViParameter(Mandatory = true)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      #endregion

      #region Inherited members

      /// <summary>
      /// Transform the parameters into managed object list.
      /// </summary>
      /// <param name="moList">The output list of managed objects.</param>
      /// <param name="parameterName">The name of the cmdlet parameter the object list is taken from.</param>
      /// <param name="isServerParameterObnOnly">Flag indicates whether the server-related parameter is OBN only.</param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Only one of -ResourcePool or -VMHost decides the server connection, with -ResourcePool
         // first. Clone sources and the library item are added so all of them resolve on the same
         // server.
         var moParameters = new List<VIObject>();
         if (ResourcePool != null)
         {
            moParameters.Add(ResourcePool);
         }
         else if (VMHost != null)
         {
            moParameters.Add(VMHost);
         }

         if (VM != null)
         {
            moParameters.AddRange(VM);
         }

         if (ContentLibraryItem != null)
         {
            moParameters.Add(ContentLibraryItem);
         }

         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(moParameters);
         // Errors about resolving these objects are reported against the -VMHost parameter name.
         parameterName = nameof(VMHost);
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Raised when an error is returned by the vSphere API, the error could be wrapped by a VimException object.
      /// </summary>
      private bool ErrorCallback(VimException error)
      {
         // Returning true marks the error as handled. Errors not in this list never reach the
         // return, because they are thrown as terminating errors.
         if (error is DuplicateName
             || error is NotInClusterException
             || error is ManagedObjectNotFound
             || (error is InvalidArgument && error.ErrorId == "ViCore_VmServiceImpl_TryValidateCustomization"))
         {
            _messageHelper.WriteNonTerminatingError(error);
         }
         else
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(error);
         }

         return true;
      }

      protected override Type[] AffectedObjectTypes => new[] { typeof(VirtualMachine) };

      internal void ValidateAndConvertVersionParameters()
      {
         // -Version and -HardwareVersion both set _versionSpecified. Both together is an error. A
         // -Version enum value is converted to its string form so that only _hardwareVersion goes
         // to the service.
         if (_versionSpecified)
         {
            if (_version.HasValue && _hardwareVersion != null)
            {
               throw ExceptionHelper.NewInvalidArgument(
                   "ViCore_NewVm_Version_And_HardwareVersion_Specified",
                   nameof(Version));
            }

            if (_version.HasValue)
            {
               _hardwareVersion = VMVersionConverter.ConvertToString(_version.Value);
            }
         }
      }

      /// <summary>
      /// Creates a vm with the specified parameters.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // This runs first so that _hardwareVersion already holds the converted -Version before
         // the parameter object is built.
         ValidateAndConvertVersionParameters();
         var tasks = new List<TaskInterop>();

         // Placing a VM in a cluster with no hosts cannot succeed, so it fails before the
         // confirmation prompt is shown.
         var clusterInterop = _resourceContainer as ClusterInterop;
         if (clusterInterop != null && !client.ComputeResourceService.ClusterContainsVmHosts(clusterInterop))
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_NewVm_ClusterDoesNotContainAnyVmHosts",
                                                     nameof(ResourcePool), clusterInterop.Name);
         }

         // While this scope is open, duplicate names, missing objects, hosts outside a cluster and
         // failed customization checks become non-terminating errors. All other server errors end
         // the pipeline.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            if (ShouldProcess(ResourceHelper.ResourceService.GetString("Core_NewVm_DoWork_ActionMessage"), FormatShouldProcessMessage(), ResourceHelper.ResourceService.GetString("Core_NewVm_DoWork_ActionCaption")))
            {
               try
               {
                  // The branch order decides the mode. Template comes first, then a VMX path, then
                  // the parameter set name for clone and content library, and a brand-new VM
                  // otherwise.
                  if (Template != null)
                  {
                     tasks.Add(client.VmService.NewVM(
                         MoHelper.ConvertToVersion<TemplateInterop>(Template),
                         MoHelper.ConvertToVersion<VMHostInterop>(VMHost),
                         Name,
                         MoHelper.ConvertToVersion<VIContainerInterop>(_resourceContainer),
                         MoHelper.ConvertToVersion<FolderInterop>(Location),
                         MoHelper.ConvertToVersion<StorageResourceInterop>(Datastore),
                         _diskStorageFormatSpecified ? DiskStorageFormat : (VirtualDiskStorageFormat?)null,
                         MoHelper.ConvertToVersion<OSCustomizationSpecInterop>(OSCustomizationSpec),
                         _allowNested,
                         ShouldRunAsync,
                         _description,
                         _haRestartPrioritySpecified ? _haRestartPriority : (HARestartPriority?)null,
                         _haIsolationResponseSpecified ? _haIsolationResponse : (HAIsolationResponse?)null,
                         _drsAutomationLevelSpecified ? _drsAutomationLevel : (DrsAutomationLevel?)null,
                         _advancedOption));
                  }
                  else if (!String.IsNullOrEmpty(_vmFilePath))
                  {
                     tasks.Add(client.VmService.RegisterVM(
                        VMFilePath,
                        Name,
                        _description,
                        MoHelper.ConvertToVersion<FolderInterop>(Location),
                        MoHelper.ConvertToVersion<VIContainerInterop>(ResourcePool),
                        MoHelper.ConvertToVersion<VMHostInterop>(VMHost),
                        _haRestartPrioritySpecified ? _haRestartPriority : (HARestartPriority?)null,
                        _haIsolationResponseSpecified ? _haIsolationResponse : (HAIsolationResponse?)null,
                        _drsAutomationLevelSpecified ? _drsAutomationLevel : (DrsAutomationLevel?)null,
                        ShouldRunAsync));
                  }
                  else if (ParameterSetName == CLONEVM_PARAMETER_SET)
                  {
                     // moList also holds the resource pool or host and any library item, so only
                     // VirtualMachine entries are cloned. Each clone gets its own try block, so
                     // one failure does not stop the remaining clones.
                     foreach (ViCore.Interop.V1.VIObjectInterop mo in moList)
                     {
                        if (mo is VirtualMachine)
                        {
                           try
                           {
                              tasks.Add(client.VmService.CloneVm(
                                 Name ?? mo.Name,
                                 _description,
                                 MoHelper.ConvertToVersion<VMHostInterop>(VMHost),
                                 MoHelper.ConvertToVersion<VIContainerInterop>(ResourcePool),
                                 MoHelper.ConvertToVersion<FolderInterop>(Location),
                                 MoHelper.ConvertToVersion<StorageResourceInterop>(Datastore),
                                 _diskStorageFormatSpecified ? DiskStorageFormat : (VirtualDiskStorageFormat?)null,
                                 MoHelper.ConvertToVersion<OSCustomizationSpecInterop>(OSCustomizationSpec),
                                 RunAsync,
                                 (VirtualMachineInterop)mo,
                                 _advancedOption,
                                 LinkedClone,
                                 ReferenceSnapshot));
                           }
                           catch (InvalidArgument ex)
                           {
                              CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                           }
                           catch (VimException error)
                           {
                              CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
                           }
                        }
                     }
                  }
                  else if (ParameterSetName == CONTENTLIBRARYITEM_PARAMETER_SET)
                  {
                     tasks.Add(client.VmService.DeployContentLibraryTemplate(
                        MoHelper.ConvertToVersion<ContentLibraryItemInterop>(ContentLibraryItem),
                        MoHelper.ConvertToVersion<VMHostInterop>(VMHost),
                        Name,
                        MoHelper.ConvertToVersion<VIContainerInterop>(_resourceContainer),
                        MoHelper.ConvertToVersion<FolderInterop>(Location),
                        MoHelper.ConvertToVersion<StorageResourceInterop>(Datastore),
                        _diskStorageFormatSpecified ? DiskStorageFormat : (VirtualDiskStorageFormat?) null,
                        ShouldRunAsync,
                        _haRestartPrioritySpecified ? _haRestartPriority : (HARestartPriority?) null,
                        _haIsolationResponseSpecified ? _haIsolationResponse : (HAIsolationResponse?) null,
                        _drsAutomationLevelSpecified ? _drsAutomationLevel : (DrsAutomationLevel?) null,
                        typeof(VirtualMachine)));
                  } else
                  {  //using the traditional overload method without template
                     // The remaining path builds a new VM from scratch. Optional settings become
                     // null unless their Specified flag is set, so the server applies its own
                     // defaults.
                     var newParamObj = new NewVmParameters
                     {
                        Host = MoHelper.ConvertToVersion<VMHostInterop>(VMHost),
                        Name = Name,
                        ResourceContainer = MoHelper.ConvertToVersion<VIContainerInterop>(ResourcePool),
                        Location = MoHelper.ConvertToVersion<FolderInterop>(Location),
                        Datastore = MoHelper.ConvertToVersion<StorageResourceInterop>(Datastore),
                        DiskSizes = DiskMB,
                        DiskPaths = DiskPath
                     };
                     newParamObj.DiskStorageFormat = _diskStorageFormatSpecified ? DiskStorageFormat : (VirtualDiskStorageFormat?)null;
                     newParamObj.MemorySize = MemoryMB;
                     newParamObj.CpuCount = NumCpu;
                     newParamObj.CoresPerSocket = CoresPerSocket;
                     newParamObj.HasFloppy = Floppy; // boolean switch. Will be cast to boolean implicitly
                     newParamObj.HasCD = CD; // boolean switch. Will be cast to boolean implicitly
                     newParamObj.GuestId = GuestId;
                     newParamObj.AlternateGuestName = _alternateGuestName;
                     newParamObj.Networks = NetworkName;
                     newParamObj.Customization = MoHelper.ConvertToVersion<OSCustomizationSpecInterop>(OSCustomizationSpec);
                     newParamObj.AllowNested = _allowNested;
                     newParamObj.IsRequestedAsync = ShouldRunAsync;
                     newParamObj.Description = _description;
                     newParamObj.HaRestartPriority = _haRestartPrioritySpecified ? _haRestartPriority : (HARestartPriority?)null;
                     newParamObj.HaIsolationResponse = _haIsolationResponseSpecified ? _haIsolationResponse : (HAIsolationResponse?)null;
                     newParamObj.DrsAutomationLevel = _drsAutomationLevelSpecified ? _drsAutomationLevel : (DrsAutomationLevel?)null;
                     newParamObj.VMSwapfilePolicy = _vmSwapfilePolicySpecified ? _vmSwapfilePolicy : (VMSwapfilePolicy?)null;
                     // A null here lets the server pick the hardware version. -Version alone has
                     // already been converted into _hardwareVersion.
                     newParamObj.HardwareVersion = _versionSpecified ? _hardwareVersion : null;
                     newParamObj.Options = _advancedOption;
                     // This is a cast, not a conversion. It assumes ConvertToVersion returns a
                     // list that implements IList of this type.
                     newParamObj.Portgroup = (IList<VirtualPortGroupBaseInterop>)MoHelper.ConvertToVersion<VirtualPortGroupBaseInterop>(Portgroup);

                     tasks.Add(client.VmService.NewVM(newParamObj));
                  }
               }
               catch (VimException error)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(error);

               }
            }
         }
         return tasks;
      }


      /// <summary>
      /// Runs for each pipeline record before DoWork. It validates the input and also rewrites the
      /// placement fields DoWork reads, so the order of the checks matters.
      /// </summary>
      protected override Boolean TryValidateParameterListEx_OnProcessRecord()
      {
         // Placement parameters not given still hold their "not given" placeholders; the checks
         // below test them for null.
         if (ParameterBinder.IsDefaultValue(_resourceContainer)) _resourceContainer = null;
         if (ParameterBinder.IsDefaultValue(_host)) _host = null;
         if (ParameterBinder.IsDefaultValue(_vApp)) _vApp = null;
         if (ParameterBinder.IsDefaultValue(_location)) _location = null;
         // DiskMB and DiskGB both write _diskMB, and MemoryMB and MemoryGB both write _memoryMB.
         // The unit check runs on the Specified flags, because the stored values cannot show which
         // parameter set them.
         SharedParameterHelper.TryValidateUnits(_diskMBSpecified, nameof(DiskMB),
                                                _diskGBSpecified, nameof(DiskGB));

         SharedParameterHelper.TryValidateUnits(_memoryMBSpecified, nameof(MemoryMB),
                                                _memoryGBSpecified, nameof(MemoryGB));

         // The placement host must be connected. This runs before the host is moved into
         // _resourceContainer below, so a host given only as -VMHost is still checked.
         if (_host != null)
         {
            SharedParameterHelper.VerifyVmHostState(
               MoHelper.ConvertToVersion<VMHostInterop>(_host), VMHostState.Connected);
         }

         // -LinkedClone and -ReferenceSnapshot must be given together. Either one alone throws.
         if (LinkedClone && ReferenceSnapshot == null || !LinkedClone && ReferenceSnapshot != null)
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_NewVM_RequiredReferenceSnapshot", "ReferenceSnapshot");
         }
         
         // SDRS anti-affinity rules only make sense on a datastore cluster. Any other storage,
         // including none, is rejected.
         if (!_advancedOption.IsEmpty())
         {
            if (Array.Exists(_advancedOption, option => option is SdrsVMAntiAffinityRule)
            || Array.Exists(_advancedOption, option => option is SdrsVMDiskAntiAffinityRule))
            {
               if (!(_storage is DatastoreCluster))
               {
                  throw new InvalidArgument(
                           "Core_NewVm_TryValidateParameterList_OnProcessRecord_InvalidSdrsArguments",
                           ErrorCategory.InvalidArgument,
                           Strings.Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_DatastoreClusterNotSpecified);
               }
            }
         }

         // Placement is normalized here so DoWork sees one container: a missing -ResourcePool is
         // filled from -VApp first, then from -VMHost. When the host becomes the container, _host
         // is cleared so that a host is never passed both as container and as host.
         if (_resourceContainer == null)
         {
            if (_vApp != null)
            {
               _resourceContainer = _vApp;
            }
            else if (_host != null)
            {
               _resourceContainer = _host;
               _host = null;
            }
         }
         else if (_resourceContainer is VMHost)
         {
            if (_host != null)
            {
               if (_host.Uid == _resourceContainer.Uid)
               {
                  // -ResourcePool and -VMHost arguments are the same object
                  _host = null;
               }
               else
               {
                  // -ResourcePool and -VMHost refer to different objects
                  throw ExceptionHelper.NewInvalidArgument("ViCore_NewVM_TwoHostsPassedAsArguments", "VMHost");
               }
            }

            if (_vApp != null)
            {
               _host = _resourceContainer as VMHost;
               _resourceContainer = _vApp;
            }
         }
         else if (_resourceContainer is VApp)
         {
            if (_vApp != null)
            {
               if (_vApp.Uid == _resourceContainer.Uid)
               {
                  // -ResourcePool and -VApp arguments are the same object
                  _vApp = null;
               }
               else
               {
                  // -ResourcePool and -VApp refer to different objects
                  throw ExceptionHelper.NewInvalidArgument("ViCore_NewVM_DoWork_BothRPAndVAppSpecified", "VApp");
               }
            }
         }
         else if (_resourceContainer is Cluster)
         {
            if (_vApp != null)
            {
               // Verify individual vapp arg since cluster(RP as param) can't host a vapp
               _resourceContainer = _vApp;
            }
         }
         else if (_resourceContainer is ResourcePool)
         {
            if (_vApp != null)
            {
               // -ResourcePool and -VApp args are not compatible.
               throw ExceptionHelper.NewInvalidArgument("ViCore_NewVM_DoWork_BothRPAndVAppSpecified", "VApp");
            }
         }
         else
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_NewVM_InvalidResourcePool", "ResourcePool");
         }

         // Verify that the resource pool/host to place the vm to is specified.
         if (_resourceContainer == null)
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_NewVM_NoResourcePoolSpecified", "ResourcePool");
         }

         // Network names and port group objects both describe the NICs, so only one of them may be
         // given.
         if (Portgroup != null && NetworkName != null)
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_NewVM_BothNetworkAndPortgroupSpecified", "Portgroup");
         }

         // Check existence of disk with given diskId when SdrsVMDiskAntiAffinityRule declared 
         if (!_advancedOption.IsEmpty())
         {
            foreach (var option in _advancedOption)
            {
               var sdrsVmDiskAntiAffinityRule = option as SdrsVMDiskAntiAffinityRule;
               if (sdrsVmDiskAntiAffinityRule != null)
               {
                  if (ParameterSetName == CLONEVM_PARAMETER_SET)
                  {
                     foreach (var virtMachine in _vm)
                     {
                        foreach (var diskId in sdrsVmDiskAntiAffinityRule.DiskIdentifier)
                        {
                           var vmHardDisks = MoHelper.ConvertToVersion<VirtualMachineInterop>(virtMachine).GetClient().VirtualDeviceService
                              .GetVirtualHardDisk(new[] { virtMachine.Id }, null, null, null, null, null, null, null);
                           if (!Array.Exists(vmHardDisks.ToArray(), disk => disk.Id == diskId))
                           {
                              throw new InvalidArgument(
                                       "ViCore_NewVM_TryValidateParameterList_OnProcessRecord_InvalidDiskId",
                                       ErrorCategory.InvalidArgument,
                                       string.Format(Strings.ViCore_NewVM_TryValidateParameterList_OnProcessRecord_InvalidDiskId, diskId),
                                       inputObject: option);
                           }
                        }
                     }
                  }
                  else if (ParameterSetName == TEMPLATE_PARAMETER_SET)
                  {
                     var vmHardDisks = new List<HardDiskInterop>(
                        MoHelper.ConvertToVersion<TemplateInterop>(Template).GetClient().VirtualDeviceService
                           .GetVirtualHardDisk(new[] { Template.Uid }, null, null, null, null, null, null, null));
                     foreach (var diskId in sdrsVmDiskAntiAffinityRule.DiskIdentifier)
                     {
                        if (!vmHardDisks.Exists(disk => disk.Id == diskId))
                        {
                           throw new InvalidArgument(
                                    "ViCore_NewVM_TryValidateParameterList_OnProcessRecord_InvalidDiskId",
                                    ErrorCategory.InvalidArgument,
                                    string.Format(Strings.ViCore_NewVM_TryValidateParameterList_OnProcessRecord_InvalidDiskId, diskId),
                                    inputObject: option);
                        }
                     }
                  }
               }
            }
         }
         return true;
      }

      /// <summary>
      /// Offers an overloaded message form to format the '-WhatIf' parameter.
      /// </summary>
      private string FormatShouldProcessMessage()
      {
         // This uses the new-VM fields even in template, clone and register modes. There it lists
         // defaults such as the 4096 MB disk, 256 MB of memory and 1 CPU.
         return FormatShouldProcessMessage(Name, DiskMB, DiskPath,
                                           MemoryMB, NumCpu, GuestId, NetworkName);
      }

      /// <summary>
      /// Formats the confirmation message from the given virtual machine settings.
      /// </summary>
      private static string FormatShouldProcessMessage(string name, long[] diskSizes, string[] diskPaths,
                        long memorySize, int cpuCount, string guestId, string[] networkNames)
      {
         var fmtVmMessage = new StringBuilder(ResourceHelper.ResourceService.GetString("Core_NewVm_ShouldProcessMessage"));

         if (!string.IsNullOrEmpty(name))
         {
            // Each field goes on its own line, after a tab and newline, below the localized
            // heading.
            fmtVmMessage.AppendFormat("\t\nName: {0}", name);
         }

         if (diskSizes != null && diskSizes.Length > 0)
         {
            fmtVmMessage.AppendFormat("\t\nDiskMB: {0}", FormattingHelper.EnumerableToString(diskSizes));
         }

         if (diskPaths != null && diskPaths.Length > 0)
         {
            fmtVmMessage.AppendFormat("\t\nDiskPath: {0}", string.Join(", ", diskPaths));
         }

         // Values of zero or less are left out of the message rather than shown.
         if (memorySize > 0)
         {
            fmtVmMessage.AppendFormat("\t\nMemoryMB: {0}MB", memorySize);
         }

         if (cpuCount > 0)
         {
            fmtVmMessage.AppendFormat("\t\nNumCPU: {0}", cpuCount);
         }

         if (!string.IsNullOrEmpty(guestId))
         {
            fmtVmMessage.AppendFormat("\t\nGuestId: {0}", guestId);
         }

         if (networkNames != null && networkNames.Length > 0)
         {
            fmtVmMessage.AppendFormat("\t\nNetworks: {0}", string.Join(", ", networkNames));
         }

         return fmtVmMessage.ToString();
      }
      #endregion
   }
}
