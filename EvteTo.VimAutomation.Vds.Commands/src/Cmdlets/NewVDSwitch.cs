/*
 * Creates a distributed switch in a datacenter or folder in one of three ways, chosen by parameter
 * set. Default builds it from explicit settings, CopyFromReferenceSwitch copies an existing
 * switch, and FromBackup restores it from a backup file. GetMoListFromCmdletParameter makes
 * Location the only entry in the object list. Validation limits Location to Datacenter or Folder
 * and checks that the link discovery protocol and operation are given together. DoWork asks for
 * confirmation and then calls the switch service method for the active parameter set, returning
 * its one task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ProgressReporter;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   /// <summary>
   /// <para type="synopsis">Creates a new distributed switch.</para>
   /// <para type="description">The New-VDSwitch cmdlet creates a distributed switch with the specified name on a specified target.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.New, "VDSwitch", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true, DefaultParameterSetName = "Default")]
   [OutputType(typeof(VDSwitch))]
   public class NewVDSwitch : VDCmdletBase
   {
      /// <summary>
      /// Both set names have to match the attribute declarations and the case labels in DoWork.
      /// </summary>
      private const string COPY_PARAMETER_SET = "CopyFromReferenceSwitch";

      private const string FROM_BACKUP_PARAMETER_SET = "FromBackup";

      [Parameter(ParameterSetName="Default")]
      [ValidateNotNullOrEmpty]
      public string ContactDetails { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateNotNullOrEmpty]
      public string ContactName { get; set; }

      /// <summary>
      /// Nullable so that "not given" can be told apart. It pairs with
      /// LinkDiscoveryProtocolOperation under the rule checked in
      /// TryValidateParameterList_OnBeginProcessing.
      /// </summary>
      [Parameter(ParameterSetName="Default")]
      [ValidateNotNull]
      public LinkDiscoveryProtocol? LinkDiscoveryProtocol { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateNotNull]
      public LinkDiscoveryOperation? LinkDiscoveryProtocolOperation { get; set; }

      /// <summary>
      /// These nullable settings are passed to NewVds as they are, including null when they are not
      /// given.
      /// </summary>
      [Parameter(ParameterSetName="Default")]
      [ValidateRange(1, Int32.MaxValue)]
      public int? MaxPorts { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateRange(1, Int32.MaxValue)]
      public int? Mtu { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateNotNullOrEmpty]
      public string Notes { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateRange(1, Int32.MaxValue)]
      public int? NumUplinkPorts { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateNotNullOrEmpty]
      public string Version { get; set; }

      /// <summary>
      /// In the copy set the reference switch is mandatory and can come from the pipeline.
      /// </summary>
      [Parameter(ParameterSetName=COPY_PARAMETER_SET, ValueFromPipeline=true, Mandatory=true)]
      [ObnArgumentTransformation(typeof(VDSwitch), Critical=true)]
      [ViParameter(Mandatory=true)]
      public VDSwitch ReferenceVDSwitch { get; set; }

      [Parameter(ParameterSetName=FROM_BACKUP_PARAMETER_SET, Mandatory=true)]
      [ValidateNotNullOrEmpty]
      public string BackupPath { get; set; }

      [Parameter(ParameterSetName=FROM_BACKUP_PARAMETER_SET)]
      public SwitchParameter KeepIdentifiers { get; set; }

      /// <summary>
      /// Name is mandatory for Default and for copy, but optional when restoring from a backup.
      /// </summary>
      [Parameter(ParameterSetName="Default", Mandatory=true)]
      [Parameter(ParameterSetName=FROM_BACKUP_PARAMETER_SET, Mandatory=false)]
      [Parameter(ParameterSetName=COPY_PARAMETER_SET, Mandatory=true)]
      public string Name { get; set; }

      /// <summary>
      /// Location is accepted in every parameter set, and a Folder or Datacenter name is resolved
      /// to an object.
      /// </summary>
      [Alias("Folder", "Datacenter")]
      [ObnArgumentTransformation(typeof(Folder), typeof(Datacenter))]
      [ViParameter(Mandatory=true)]
      [Parameter]
      public VIContainer Location { get; set; }

      /// <summary>
      /// Passed to the service inverted, so port groups are included unless this switch is set.
      /// </summary>
      [Parameter(ParameterSetName=COPY_PARAMETER_SET)]
      [Parameter(ParameterSetName=FROM_BACKUP_PARAMETER_SET)]
      public SwitchParameter WithoutPortGroups { get; set; }

      /// <remarks>This is not a conventional PowerCLI style Cmdlet parameter, so we don't need to prebuild it with 
      /// [ValidateNotNullOrEmpty] attribute. The parameter should be used rarely by advanced users only.</remarks>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      /// <summary>
      /// The base class reads this value to decide whether to run the task asynchronously.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
      public VIServer[] Server { get; set; }

      /// <summary>
      /// The list always holds exactly one entry, the Location cast to its interop type.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // get MoList
         moList = new List<VIObjectCoreInterop>(new VIObjectCoreInterop[] { (VIContainerInterop)Location });

         parameterName = "VMHost";

         isServerParameterObnOnly = false;
      }

      #region Event handlers

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();

         // A null Location passes this check; any container other than Datacenter or Folder is
         // rejected.
         if (Location != null && !(Location is Datacenter) && !(Location is Folder))
         {
            throw ExceptionHelper.NewInvalidArgument("Vds_NewVDSwitch_TryValidateParameterList_OnBeginProcessing_InvalidLocation", "Location");
         }

         // An operation other than Disabled with no protocol is an error, and a protocol with no
         // operation is an error. Disabled with no protocol is accepted, and so is giving neither.
         if ((LinkDiscoveryProtocolOperation.HasValue &&
             LinkDiscoveryProtocolOperation != EvteTo.VimAutomation.Vds.Types.V1.LinkDiscoveryOperation.Disabled &&
             !LinkDiscoveryProtocol.HasValue) ||
             (!LinkDiscoveryProtocolOperation.HasValue && LinkDiscoveryProtocol.HasValue))
         {
            throw ExceptionHelper.NewInvalidArgument("Vds_NewVDSwitch_TryValidateParameterList_OnBeginProcessing_LinkDiscovery", "LinkDiscoveryProtocolOperation");
         }
      }

      #endregion

      /// <summary>
      /// Creates the switch in Location from the given settings, as a copy of ReferenceVDSwitch, or from the
      /// backup file, depending on the parameter set.
      /// </summary>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // Null when the entry is not a container, in which case the confirmation message gets a
         // null location name.
         var location = moList[0] as VIContainerInterop;
         string message = string.Format(Resources.Strings.Vds_NewVDSwitch_DoWork_ActionMessage, Name, location != null ? location.Name : null);
         // When confirmation is declined or -WhatIf is used, it returns null and nothing is
         // created.
         if (!ShouldProcess(message, message, Resources.Strings.Vds_NewVDSwitch_DoWork_ActionCaption))
         {
            return null;
         }
         switch (ParameterSetName)
         {
            case COPY_PARAMETER_SET:
               // The third argument is true unless WithoutPortGroups is set, so port groups are
               // copied by default.
               return new List<TaskInterop> { client.VDSwitchService.CopyVds((VDSwitchInterop)ReferenceVDSwitch, Name, location, !WithoutPortGroups) };
            case FROM_BACKUP_PARAMETER_SET:
               return new List<TaskInterop> { client.VDSwitchService.NewVds(GetBackupPath(), Name, location, !WithoutPortGroups, KeepIdentifiers, WriteVerbose) };
            default:
               // The Default set passes every optional setting through, leaving nulls for the
               // service to handle.
               return new List<TaskInterop> { client.VDSwitchService.NewVds(ContactDetails, ContactName, LinkDiscoveryProtocol, LinkDiscoveryProtocolOperation,
                  location, MaxPorts, Mtu, Name, Notes, NumUplinkPorts, Version) };
         }
      }

      /// <summary>
      /// A rooted path is returned as it is, and a relative path is joined to the current file
      /// system directory. It throws when the current location belongs to a non-FileSystem
      /// provider.
      /// </summary>
      protected string GetBackupPath()
      {
         string backupPath = BackupPath;
         if (!Path.IsPathRooted(backupPath))
         {
            // Relative path
            if (SessionState.Path.CurrentLocation.Provider.Name == "FileSystem")
            {
               // Assume it is relative to current directory 
               // and make it fully qualified
               backupPath = Path.Combine(SessionState.Path.CurrentFileSystemLocation.Path, backupPath);
            }
            else
            {
               // A relative path cannot be resolved from a location that is not a file system, so
               // it is reported as an invalid argument.
               ErrorCategory errorCategory = ErrorCategory.InvalidArgument;
               Type viError = typeof (ViError);
               string resourceId = "Vds_Commands_NewVDSwitch_InvalidBackupPath";
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(resourceId, errorCategory,
                                                               null, null, viError,
                                                               ResourceHelper.ResourceService,
                                                               null, null);
            }
         }
         return backupPath;
      }
   }
}
