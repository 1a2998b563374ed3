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
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis"> 
   /// The Set-VM cmdlet configures a virtual machine. You can configure virtual machine properties such 
   /// as the number of CPUs, amount of memory, and network connections.
   /// </para>
   /// <para type="description">
   /// <para> 
   /// The Set-VM cmdlet configures a virtual machine. You can configure virtual machine properties such
   /// as the number of CPUs, amount of memory, and network connections.
   /// </para>
   /// <para>
   /// OSCustomizationSpec configures the guest operating system on a virtual machine. 
   /// If you specify the OSCustomizationSpec parameter when you use Set-VM Cmdlet on virtual machine that is 
   /// powered on, the Cmdlet restarts that virtual machine for the guest operating system customization changes to become effective.
   /// </para>
   /// <para>
   /// If you use the VM parameter to specify a template and the ToTemplate parameter, the Set-Template Cmdlet output appears.
   /// </para>
   /// <para>
   /// To migrate persistent disks between datastores, use Move-HardDisk Cmdlet.
   /// </para>
   /// </para>
   /// <example> 
   /// <code>C:\PS>Set-VM -VM VM1 -Name VM2</code>
   /// <para>Changes the name of a virtual machine.</para>
   /// </example>
   /// <example> 
   /// <code>C:\PS>Set-VM -VM VM1 -MemoryMB 2048</code>
   /// <para>Sets the memory size of a virtual machine to 2048 MB.</para>
   /// </example>
   /// <example> 
   /// <code>C:\PS>Set-VM -VM VM1 –NumCpu 2 –CoresPerSocket 2 </code>
   /// <para>Sets the number of CPUs of a virtual machine to 2 and the number of cores per socket to 2, resulting in 1 virtual socket.</para>
   /// </example>
   /// <example> 
   /// <code>C:\PS>$OSCustomizationSpec = Get-OSCustomizationSpec vCheck | New-OSCustomizationSpec -Type NonPersistent -Workgroup TestVM -ChangeSid -DnsServer "10.23.112.234","10.23.112.235" -DnsSuffix "corp.example" -Domain corp.example -AutoLogonCount 0 -NetbiosMode "EnableNetBIOS"
   /// Set-VM -VM VM2 -OSCustomizationSpec $OSCustomizationSpec</code>
   /// <para>Sets the specified customization specification to a virtual machine.</para>
   /// </example>
   /// <example> 
   /// <code>PS C:\> Set-VM -VM VM1 -MemoryMB 1024 -NumCpu 4 -Notes "VM configured by EvteTo PowerCLI"</code>
   /// <para>Sets the memory size of a virtual machine to 1024 MB, the number of CPUs to 4 and comments about the VM.</para>
   /// </example>
   /// <example>
   /// <code>PS C:\> Set-VM -VM VM1 -MemoryMB 1024 -NumCpu 4 -ExecutionPolicy RunWithWarning</code>
   /// <para>Sets the memory size of a virtual machine to 1024 MB, the number of CPUs to 4 and runs operation with a policy of warning 
   ///  in case of a failure.</para>
   /// </example>
   /// <example>
   /// <code>
   /// PS C:\> $link = Get-CnsVolume | Get-CnsVolumeLink
   /// PS C:\> $vm = Get-VM -Name "CDrootLinuxVM" | Set-VM `
   ///              -Name "CDrootLinuxNewName" `
   ///              -MemoryMB 2048 `
   ///              -StoragePolicy "Management Storage policy - VMFS or NFS non-Encrypted" `
   ///              -HardwareVersion "vmx-18" `
   ///              -OSCustomizationSpec (Get-OSCustomizationSpec "Linux" | New-OSCustomizationNicMapping -IpMode UseStaticIP -IpAddress 10.92.195.180 -SubnetMask 255.255.255.128 -DefaultGateway 10.92.195.129 | Set-OSCustomizationNicMapping -Dns 10.92.224.179 | Set-OSCustomizationSpec -nameServer 10.160.255.239 -NewDomain "encfs.vsphere.local" -LinuxDomain -ChangeSid) `
   ///              -DrsAutomationLevel Disabled `
   ///              -HARestartPriority Disabled `
   ///              -HAIsolationResponse DoNothing `
   ///              -VMSwapFilePolicy InHostDatastore `
   ///              -Notes "This VM was updated by EvteTo PowerCLI" `
   ///              -RunAsync
   /// PS C:\> $dstDatastore = Get-Datastore -Name "Storage_NFS"
   /// PS C:\> $existDrive = $vm.HardDisks[0]
   /// PS C:\> $newDrive = $vm.HardDisks[0] | Move-HardDisk -Datastore $dstDatastore `
   ///          -Persistence IndependentPersistent `
   ///          -DiskStorageFormat Thin `
   ///          -Controller (Get-ScsiController -HardDisk $existDrive) `
   ///          -RunAsync
   /// </code>
   /// <para>
   /// This command makes the following changes on the virtual machine:
   /// </para>
   /// <para>
   /// - Sets the memory  to 2048 MB,
   /// </para>
   /// <para>
   /// - Sets the virtual machine storage profile to "Management Storage policy - VMFS or NFS non-Encrypted"
   /// </para>
   /// <para>
   /// - Sets the virtual machine hardware to version 18.
   /// </para>
   /// <para>
   /// - Sets the OS Customization Specification to Linux 
   /// </para>
   /// <para>
   /// - Disables the DrsAutomationLevel
   /// </para>
   /// <para>
   /// - Disables the HarestartPriority
   /// </para>
   /// <para>
   /// - Sets the HAIsolationResponse to DoNothing
   /// </para>
   /// <para>
   /// - Sets the VMSwapFilePolicy to HostDatastore
   /// </para>
   /// <para>
   /// - Sets the Notes
   /// </para>
   /// <para>
   /// - Migrates the first hard disk's storage. Sets the datastore to NFS storage "Storage_NFS", the persistence to IndependentPersistent and Disk Format to Thin.
   /// </para>
   /// <para>
   /// - Sets the controller to the SCSI controller of the first hard disk.
   /// </para>
   /// <para>
   /// - Migrates the first hard disk's storage.
   /// </para>
   /// 
   /// </example>
   /// <para type="link">Get-OSCustomizationSpec</para>
   /// <para type="link">Get-OSCustomizationNicMapping</para>
   /// <para type="link">Get-OSCustomizationSpec</para>
   /// <para type="link">Get-VM</para>
   /// <para type="link">New-VM</para>
   /// <para type="link">New-OSCustomizationNicMapping</para>
   /// <para type="link">New-OSCustomizationSpec</para>
   /// <para type="link">Remove-OSCustomizationNicMapping</para>
   /// <para type="link">Set-OSCustomizationNicMapping</para>
   /// <para type="link">Set-OSCustomizationSpec</para>
   /// <para type="link">Set-Template</para>
   /// <para type="link">Move-HardDisk</para>
   /// </summary>

   [Cmdlet(VerbsCommon.Set, "VM", DefaultParameterSetName = "DefaultSet", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VirtualMachine))]
   public class SetVM : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {

      #region Constants

      /// <summary>
      /// ToTemplate is the only parameter in this set apart from VM, Name, Server and RunAsync,
      /// which belong to every set. So it cannot be combined with memory, CPU, snapshot or HA
      /// changes.
      /// </summary>
      private const string TEMPLATE_PARAMETER_SET = "TemplateParameterSet";

      #endregion

      #region Parameters

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      [ProviderContext(SearchUp=false)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }
   
        /// <summary>
        /// <para type="description">The virtual machine's new name.</para>
        /// </summary>
        /// 

        [Parameter]
      [ValidateNotNull]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }
   
      /// <summary>
      /// <para type="description">Virtual hardware version.</para> 
      /// <para type="description">Valid values are: vmx-04, vmx-06, vmx-07, vmx-08, vmx-09, vmx-10, vmx-11, vmx-12, Vmx-13</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [ValidateNotNull]
      public VMVersion Version
      {
         get 
         {
            // When Version is unbound this reads as the enum default. Whether it was given is
            // tracked by _versionSpecified and a non-null _version, not by this value.
            return _version ?? default(VMVersion);
         }
         set
         {
            // warnOnce limits the obsolete warning to one, even when the setter runs again.
            RegisterObsoleteWarning(Resources.Strings.ViCore_SetVM_Version_Obsolete, warnOnce:true);
            _version = value; 
            _versionSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Virtual hardware version.</para> 
      /// <para type="description">Valid values start with "vmx-" and are followed by hyphen and number which define hardware version. For instance "vmx-04". </para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [ValidateNotNull]
      public string HardwareVersion
      {
         get { return _hardwareVersion; }
         // Shares _versionSpecified with Version. The conflict between the two is checked in
         // ValidateAndConvertVersionParameters.
         set { _hardwareVersion = value; _versionSpecified = true; }
      }

      /// <summary>
      /// <para type="description">The virtual machine's new memory size (in MB).</para> 
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]

      public long MemoryMB
      {
         get { return _memoryMB; }
         set { _memoryMB = value; _memoryMBSpecified = true; }
      }

      /// <summary>
      /// <para type="description">The virtual machine's new memory size (in GB).</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]

      public Decimal MemoryGB
      {
         // Computed from the stored MB value rather than kept separately, so it reflects whichever
         // of MemoryMB or MemoryGB was bound.
         get { return UnitConverter.ConvertMBToGB(this.MemoryMB); }
         set 
         { 
            _memoryGBSpecified = true;
            // Writes the backing field directly, so _memoryMBSpecified stays false and only
            // _memoryGBSpecified records that memory was given in GB. TryValidateUnits relies on
            // the two flags staying separate.
            _memoryMB = UnitConverter.ConvertGBToMB(value); 
         }
      }

      /// <summary>
      /// <para type="description">The new number of assigned CPUs.</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [ValidateRange(1, Int32.MaxValue)]
      public int NumCpu
      {
         get { return _numCPU; }
         set { _numCPU = value; _numCPUSpecified = true; }
      }

      /// <summary>
      /// <para type="description">The number of cores for each socket of the virtual machine.</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [ValidateRange(1, Int32.MaxValue)]
      public int CoresPerSocket { get; set; }

      /// <summary>
      /// <para type="description">The guest operating system's new version.</para>
      /// <para type="description">Valid values are: winNetDatacenter64Guest, winnetStandard64Guest, winLonghornGuest, winLonghorn64Guest, winNetDatacenterGuest, 
      /// winNetStandardGuest, winNetEnterprise64Guest, winNetEnterpriseGuest, winNetWebGuest, winNetBusinessGuest, windows7_64Guest, windows7Guest, 
      /// winVistaGuest, winVista64Guest, windowsHyperVGuest, winXPPro64Guest, winXPProGuest, winXPHomeGuest, winNTGuest, win2000AdvServGuest, win2000ProGuest, 
      /// win2000ServGuest, win31Guest, win95Guest, win98Guest, centos64Guest, centosGuest, darwin11_64Guest, darwin12_64Guest, darwin13_64Guest, darwin10_64Guest, 
      /// darwin10Guest, darwin11Guest, darwin64Guest, darwinGuest, debian4_64Guest, debian4Guest, debian5_64Guest, debian5Guest, debian6_64Guest, debian6Guest, 
      /// debian7_64Guest, debian7Guest, debian8_64Guest, debian8Guest, dosGuest, fedora64Guest, fedoraGuest, freebsd64Guest, freebsdGuest, genericLinuxGuest, 
      /// mandrakeGuest, mandrivaGuest, netware4Guest, netware5Guest, netware6Guest, nld9Guest, openServer5Guest, openServer6Guest, oracleLinux64Guest, 
      /// oracleLinuxGuest, os2Guest, other24xLinux64Guest, other24xLinuxGuest, other26xLinux64Guest, other26xLinuxGuest, other3xLinux64Guest, other3xLinuxGuest, 
      /// otherGuest, otherGuest64, otherLinux64Guest, otherLinuxGuest, redhatGuest, rhel2Guest, rhel3_64Guest, rhel3Guest, rhel4_64Guest, rhel4Guest, rhel5_64Guest, 
      /// rhel5Guest, rhel6_64Guest, rhel6Guest, rhel7_64Guest, rhel7Guest, sjdsGuest, slesGuest, slesGuest64, solaris10_64Guest, solaris10Guest, solaris11_64Guest, 
      /// solaris6Guest, solaris7Guest, solaris8Guest, solaris9Guest, suse64Guest, suseGuest, turboLinux64Guest, turboLinuxGuest, ubuntu64Guest, ubuntuGuest, 
      /// unixWare7Guest, winLonghorn64Guest, winLonghornGuest, winMeGuest.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      public string GuestId
      {
         get { return _guestId; }
         set { _guestId = value; }
      }
   
      /// <summary>
      /// <para type="description">The guest operating system's new version.
      /// </para>
      /// <para type="description">Use this parameter to specify a version that is not in the list of supported guest operating system versions. You can provide up to 255 characters.</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [ValidateLength(0, 255)]
      public string AlternateGuestName
      {
         get { return _alternateGuestName; }
         set { _alternateGuestName = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a virtual machine snapshot to apply.</para> 
      /// </summary>
      [Parameter(ParameterSetName = "SnapshotSet", ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Snapshot), Critical=true, ContextPrincipalName="VM")]
      public Snapshot Snapshot
      {
         get { return _snapshot; }
         set { _snapshot = value; }
      }

      /// <summary>
      /// <para type="description">OS customization specification to be applied to the virtual machine.</para> 
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [Parameter(ParameterSetName = "SnapshotSet")]
      [ObnArgumentTransformation(typeof(OSCustomizationSpec))]
      public OSCustomizationSpec OSCustomizationSpec
      {
         get { return _osCustomizationSpec; }
         set { _osCustomizationSpec = value; }
      }

      /// <summary>
      /// <para type="description">The virtual machine's HA restart priority.</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [Parameter(ParameterSetName = "SnapshotSet")]
      [ValidateNotNullOrEmpty]
      public HARestartPriority HARestartPriority
      {
         get { return _haRestartPriority; }
         set 
         { 
            _haRestartPriority = value;
            _haRestartPrioritySpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">The virtual machine's host isolation response.</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [Parameter(ParameterSetName = "SnapshotSet")]
      [ValidateNotNullOrEmpty]
      public HAIsolationResponse HAIsolationResponse
      {
         get { return _haIsolationResponse; }
         set 
         { 
            _haIsolationResponse = value; 
            _haIsolationResponseSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">The virtual machine's DRS automation level.</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [Parameter(ParameterSetName = "SnapshotSet")]
      [ValidateNotNullOrEmpty]
      public DrsAutomationLevel DrsAutomationLevel
      {
         get { return _drsAutomationLevel; }
         set 
         { 
            _drsAutomationLevel = value; 
            _drsAutomationLevelSpecified = true; 
         }
      }

      /// <summary>
      /// <para type="description">Marks a virtual machine as a template.</para>
      /// </summary>
      [Parameter(ParameterSetName = TEMPLATE_PARAMETER_SET)]
      public SwitchParameter ToTemplate
      {
         get { return _toTemplate; }
         set { _toTemplate = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Servers or ESX hosts on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers. For more information about default servers, see the description of the Connect-VIServer cmdlet.</para> 
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// <para type="description">Runs the cmdlet in asynchronous mode.</para> 
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// Follows the RunAsync switch. The same value is passed to every UpdateVM call in DoWork.
      /// </summary>
      protected override Boolean ShouldRunAsync
      {
         get { return _runAsync; }
      }

      /// <summary>
      /// <para type="description">The virtual machine's swapfile policy must be InHostDatastore, WithVM</para>
      /// </summary>
      [ValidateNotNullOrEmpty]
      [Parameter(ParameterSetName = "DefaultSet")]
      [Parameter(ParameterSetName = "SnapshotSet")]
      public VMSwapfilePolicy VMSwapFilePolicy
      {
         get { return _vmSwapfilePolicy; }
         set 
         { 
            _vmSwapfilePolicy = value; 
            _vmSwapfilePolicySpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Virtual machine description.</para>
      /// </summary>
      [Parameter(ParameterSetName = "DefaultSet")]
      [Alias("Description")]
      [ValidateNotNull]
      public string Notes
      {
         get { return _description; }
         set { _description = value; }
      }

      #endregion

      #region Backing Fields

      private bool _memoryMBSpecified;
      private bool _numCPUSpecified;
      private bool _memoryGBSpecified;
      private bool _versionSpecified;
      private string _name;
      /// <summary>
      /// Nullable so that null means Version was not bound, which
      /// ValidateAndConvertVersionParameters depends on.
      /// </summary>
      private Nullable<VMVersion> _version;
      private string _hardwareVersion;
      private long _memoryMB;
      private int _numCPU;
      private string _guestId;
      private Snapshot _snapshot;
      private readonly bool _allowNested;
      private OSCustomizationSpec _osCustomizationSpec;
      private string _description;
      private string _alternateGuestName;
      private HARestartPriority _haRestartPriority;
      private HAIsolationResponse _haIsolationResponse;
      private bool _haRestartPrioritySpecified;
      private bool _haIsolationResponseSpecified;
      private DrsAutomationLevel _drsAutomationLevel;
      private bool _drsAutomationLevelSpecified;
      private bool _toTemplate;
      private VMSwapfilePolicy _vmSwapfilePolicy;
      private bool _vmSwapfilePolicySpecified;
      private VIServer[] _server;
      private bool _runAsync;
      private VirtualMachine[] _vm = DefaultVmValue.ArrayInstance;
      #endregion

      public SetVM()
      {
         // Each property listed here has a setter that does more than store the value. It sets a
         // Specified flag, and Version also registers an obsolete warning.
         _parameterBackupHelper.SetPropertySkipList(
            nameof(Version),
            nameof(MemoryMB),
            nameof(MemoryGB),
            nameof(NumCpu),
            nameof(HARestartPriority),
            nameof(HAIsolationResponse),
            nameof(DrsAutomationLevel),
            nameof(VMSwapFilePolicy)
         );
      }

      #region Error Handling

      /// <summary>
      /// Returning true marks the error as handled. Only a NotInClusterException reaches the
      /// return, because every other error is thrown as terminating first.
      /// </summary>
      private bool ErrorCallback(VimException error)
      {
         if (error is NotInClusterException)
         {
            _messageHelper.WriteNonTerminatingError(error);
         }
         else
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(error);
         }

         // NOTE: Setting Message as Handled to suppress the error
         //       since the current operation might still be successful.
         return true;
      }

      #endregion

      #region BaseCmdlet Overrides

      protected override void GetMoListFromCmdletParameter(
          out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
          out string parameterName,
          out bool isServerParameterObnOnly)
      {
         // Each VM is converted to its interop form. The parameter name reported back must match
         // the VM property.
         moList = VM.ConvertToVersion<VirtualMachineInterop>().ToArray();
         parameterName = "VM";

         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new[] { typeof(VirtualMachine) }; }
      }

      #endregion

      #region VimObjectCmdletBase Overrides

      /// <summary>
      /// Runs once at begin processing. Version and HardwareVersion both set _versionSpecified, and
      /// binding both is rejected. A Version value is turned into its string form, so DoWork only
      /// ever reads _hardwareVersion.
      /// </summary>
      internal void ValidateAndConvertVersionParameters()
      {
         if (_versionSpecified)
         {
            if (_version != null && _hardwareVersion != null)
            {
               throw Util10.ExceptionHelper.NewInvalidArgument("ViCore_NewVm_Version_And_HardwareVersion_Specified", "Version");
            }
            // Reached only when Version alone was bound. From here on _hardwareVersion holds the
            // converted string and the enum value is no longer read.
            if (_version != null)
            {
               _hardwareVersion = VMVersionConverter.ConvertToString(_version.Value);
            }
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         List<TaskInterop> result = new List<TaskInterop>();
         // ErrorCallback is registered only for the duration of the loop. A NotInClusterException
         // routed through it is written and marked handled, while any other routed error becomes
         // terminating.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            foreach (VirtualMachineInterop vmInterop in moList)
            {
               try 
               {                  
                  if (Snapshot != null)
                  {
                     SnapshotInterop snapshotInterop = Snapshot.ConvertToVersion<SnapshotInterop>();
                     String message = string.Format(Resources.Strings.Core_SetVm_DoWork_ActionMessage_RevertToSnapshot,vmInterop.Name, _snapshot.Name);
                     if (ShouldProcess(message, message, Resources.Strings.Core_SetVm_DoWork_ActionCaption))
                     {
                        // The snapshot must belong to the VM being processed. When several VMs are
                        // given, only the snapshot's owner is reverted, and each other VM raises
                        // the wrong-source error, which the handlers below receive.
                        if (snapshotInterop.VMId == vmInterop.Id)
                        {
                           result.Add(client.VmService.UpdateVM(snapshotInterop, ShouldRunAsync));
                        }
                        else
                        {
                           throw ExceptionHelper.CreateClientSideException("Core_SetVm_DoWork_WrongSnapshotSource", ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService);
                        }
                     }
                  }
                  else
                  {
                     string message = FormatShouldProcessMessage(vmInterop);
                     if (ShouldProcess(message, message, ResourceHelper.ResourceService.GetString("Core_SetVm_DoWork_ActionCaption")))
                     {
                        // Optional settings are passed as null when their Specified flag is false.
                        // This keeps a bound value apart from the type's default, for example
                        // MemoryMB 0 from no memory given. CoresPerSocket has no flag, so 0 stands
                        // for not given, and the version is passed only as the string prepared in
                        // ValidateAndConvertVersionParameters.
                        result.Add(
                           client.VmService.UpdateVM(
                              vmInterop,
                              Name,
                              Notes,
                              _memoryMBSpecified || _memoryGBSpecified ? (Nullable<long>)MemoryMB : null,
                              _numCPUSpecified ? (Nullable<int>)NumCpu : null,
                              GuestId,
                              _alternateGuestName,
                              OSCustomizationSpec.ConvertToVersion<OSCustomizationSpecInterop>(),
                              _allowNested,
                              ShouldRunAsync,
                              _haRestartPrioritySpecified ? (Nullable<HARestartPriority>)HARestartPriority : null,
                              _haIsolationResponseSpecified ? (Nullable<HAIsolationResponse>)HAIsolationResponse : null,
                              _drsAutomationLevelSpecified ? (Nullable<DrsAutomationLevel>)DrsAutomationLevel : null,
                              ToTemplate,
                              _vmSwapfilePolicySpecified ? (Nullable<VMSwapfilePolicy>)_vmSwapfilePolicy : null,
                              _versionSpecified ? _hardwareVersion : null,
                              (CoresPerSocket == 0) ? null : (Nullable<int>)CoresPerSocket));
                           
                     }
                  }
               }
               catch (NotInClusterException nice)
               {
                  // A VM outside a cluster is reported for this VM only, and the loop continues.
                  _messageHelper.WriteNonTerminatingError(nice);
               }
               catch (VimException ve)
               {
                  // An invalid CPU count must stop the whole operation.
                  if (ve.ErrorId == "Common_SharedParameterHelper_TryValidateVmCpuCount_InvalidCpuCount")
                  {
                     // Rethrown as terminating, so the remaining VMs in moList are not processed.
                     throw ExceptionHelper.MakeDistributedTerminatingError(ve);
                  }
                  else
                  {
                     // Any other VimException is reported for this VM only, and the loop continues
                     // with the next one.
                     _messageHelper.WriteNonTerminatingError(ve);
                  }
               }
               catch (Exception ex)
               {
                  // Any remaining failure is reported against this connection, and the loop
                  // continues.
                  _messageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
         }

         return result;
      }
      
      #endregion

      #region Formatters

      /// <summary>
      /// Applies the same null-when-not-bound rules as the UpdateVM call in DoWork, so the
      /// confirmation text matches what is sent.
      /// </summary>
      private string FormatShouldProcessMessage(VirtualMachine vm)
      {
         return FormatShouldProcessMessage(
            vm.Name,
            Name,
            _memoryMBSpecified || _memoryGBSpecified ? (Nullable<long>)MemoryMB : null,
            _numCPUSpecified ? (Nullable<int>)NumCpu : null,
            GuestId,
            _vmSwapfilePolicySpecified ? (Nullable<VMSwapfilePolicy>)_vmSwapfilePolicy : null);
      }

      /// <summary>
      /// Each line is appended only when its value is present, and memory and CPU also need a
      /// positive value. For example, vmName VM1, name VM2, memory 2048 and the rest null give the
      /// base text followed by "\t\nNew Name: VM2\t\nNew MemoryMB: 2048MB".
      /// </summary>
      private static string FormatShouldProcessMessage(
         string vmName,
         string name,
         Nullable<long> memorySize,
         Nullable<int> cpuCount,
         string guestId,
         Nullable<VMSwapfilePolicy> vmSwapfilePolicy)
      {
         var message = new StringBuilder(
             string.Format(ResourceHelper.ResourceService.GetString("Core_SetVm_ShouldProcessMessage"), vmName));

         if (!string.IsNullOrEmpty(name))
         {
            message.AppendFormat("\t\nNew Name: {0}", name);
         }

         // An explicit MemoryMB of 0 is left out of the message, though it is still passed to
         // UpdateVM.
         if (memorySize.HasValue && memorySize > 0)
         {
            message.AppendFormat("\t\nNew MemoryMB: {0}MB", memorySize);
         }

         if (cpuCount.HasValue && cpuCount > 0)
         {
            message.AppendFormat("\t\nNew NumCpu: {0}", cpuCount);
         }

         if (!string.IsNullOrEmpty(guestId))
         {
            message.AppendFormat("\t\nNew GuestId: {0}", guestId);
         }

         if (vmSwapfilePolicy != null)
         {
            message.AppendFormat("\t\nNew VMSwapFilePolicy: {0}", vmSwapfilePolicy);
         }

         return message.ToString();
      }
      #endregion

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();


         // Runs after the base validation, so _hardwareVersion is prepared before any record
         // reaches DoWork.
         ValidateAndConvertVersionParameters();
      }

      /// <summary>
      /// Runs for every pipeline record. Problems are thrown, so the method only returns true.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Validate again, because arguments might be passed through pipeline
         base.TryValidateParameterList_OnBeginProcessing();

         // Validate Units
         SharedParameterHelper.TryValidateUnits(_memoryMBSpecified, "MemoryMB",
                                                _memoryGBSpecified, "MemoryGB");

         // Names of up to 80 characters pass, and 81 or more raise an invalid-argument error. A
         // null name is skipped here.
         if (_name != null && _name.Length > 80)
         {
            throw ExceptionHelper.CreateClientSideException("Core_SetVm_TryValidateParameterList_InvalidNameLength", ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         if(_osCustomizationSpec != null)
         {
            // A spec whose connection is the local root is not tied to a server and may be applied
            // to VMs on any connection. Otherwise each VM must share the spec's connection.
            var specConnectionDn = DistinguishedName.GetConnectionDn(_osCustomizationSpec.Uid);
            foreach(var vm in _vm)
            {
               if (specConnectionDn != DistinguishedName.LocalRootDn && 
                  !String.IsNullOrEmpty(_osCustomizationSpec.Name) && // if this is true a Get-OSCustomizationSpec was probably used
                  DistinguishedName.GetConnectionDn(vm.Uid) != specConnectionDn)
               {
                  // Thrown as terminating, so a connection mismatch stops the cmdlet rather than
                  // skipping the one VM.
                  throw ExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.CreateClientSideException("Core_SetVm_TryValidateParameterList_ClientMismatch", ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService));
               }
            }
         }

         return true;
      }
   }
}
