/*
 * Creates a distributed port group on a single switch in one of three ways, chosen by parameter
 * set. Default builds it from explicit settings, ReferencePortgroup clones an existing port group,
 * and FromBackup restores it from a backup file. GetMoListFromCmdletParameter places the switch in
 * the object list. Parameter validation rejects VlanId combined with VlanTrunkRange and rejects
 * inverted trunk ranges, and it warns when Dynamic binding is used. DoWork asks for confirmation,
 * calls the matching port group service method, and returns its one task. RunAsync controls
 * whether that task is awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Vds.Commands.Resources;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Certified;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Certified;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   /// <summary>
   /// <para type="synopsis">Creates a distributed port group with the specified virtual distributed switch.</para>
   /// <para type="description">The New-VDPortgroup cmdlet creates a distributed port group with the specified virtual distributed switch.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.New, "VDPortgroup", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true, DefaultParameterSetName = "Default")]
   [OutputType(typeof(VDPortgroup))]
   public class NewVDPortgroup : VDCmdletBase
   {
      /// <summary>
      /// Parameter set names have to match both the attribute declarations and the case labels in
      /// DoWork.
      /// </summary>
      private const string FROM_BACKUP_PARAMETER_SET = "FromBackup";

      private const string CLONE_PARAMETER_SET = "ReferencePortgroup";

      /// <summary>
      /// Used when NumPorts is not bound; an explicitly bound 0 is passed through unchanged.
      /// </summary>
      private const int DefaultNumberOfPorts = 128;

      /// <summary>
      /// Static is the default binding for the Default set unless PortBinding is given.
      /// </summary>
      public NewVDPortgroup()
      {
         PortBinding = DistributedPortGroupPortBinding.Static;
      }

      /// <summary>
      /// The target switch is mandatory in all three parameter sets.
      /// </summary>
      [Parameter(ParameterSetName="Default", Mandatory=true, ValueFromPipeline=true, Position=0)]
      [Parameter(ParameterSetName=CLONE_PARAMETER_SET, Mandatory=true, ValueFromPipeline=true, Position=0)]
      [Parameter(ParameterSetName=FROM_BACKUP_PARAMETER_SET, Mandatory=true, ValueFromPipeline=true, Position=0)]
      [ObnArgumentTransformation(typeof(VDSwitch))]
      [ViParameter(Mandatory=true)]
      [ValidateNotNullOrEmpty]
      public VDSwitch VDSwitch { get; set; }

      /// <summary>
      /// Name is mandatory only for Default. A clone falls back to the reference port group's name,
      /// while a restore passes Name through even when it is null.
      /// </summary>
      [Parameter(ParameterSetName="Default", Mandatory=true)]
      [Parameter(ParameterSetName=CLONE_PARAMETER_SET, Mandatory=false)]
      [Parameter(ParameterSetName = FROM_BACKUP_PARAMETER_SET, Mandatory = false)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      [Parameter(ParameterSetName="Default")]
      public string Notes { get; set; }

      /// <summary>
      /// A plain int defaults to 0, so DoWork checks whether the parameter was bound rather than
      /// testing its value.
      /// </summary>
      [Parameter(ParameterSetName="Default")]
      public int NumPorts { get; set; }

      /// <summary>
      /// VlanId is limited to 0 through 4095 and cannot be combined with VlanTrunkRange.
      /// </summary>
      [ValidateRange(0, 4095)]
      [Parameter(ParameterSetName="Default")]
      public int VlanId { get; set; }

      /// <summary>
      /// Each range in the list must have a start that is not greater than its end; this is checked
      /// at begin processing.
      /// </summary>
      [Parameter(ParameterSetName="Default")]
      public VlanRangeList VlanTrunkRange { get; set; }

      [Parameter(ParameterSetName="Default")]
      public DistributedPortGroupPortBinding PortBinding { get; set; }

      /// <summary>
      /// A relative path is resolved against the current file system location by GetBackupPath.
      /// </summary>
      [Parameter(ParameterSetName=FROM_BACKUP_PARAMETER_SET, Mandatory=true)]
      [ValidateNotNullOrEmpty]
      public string BackupPath { get; set; }

      [Parameter(ParameterSetName=FROM_BACKUP_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public SwitchParameter KeepIdentifiers { get; set; }

      [Parameter(ParameterSetName=CLONE_PARAMETER_SET, Mandatory=true, ValueFromPipeline=true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VDPortgroup))]
      [ViParameter(Mandatory=true)]
      public VDPortgroup ReferencePortgroup { get; set; }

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

      #region VDCmdletBase abstract methods

      /// <summary>
      /// Puts the single switch into the list and names it "VDSwitch" for error ids. moList is
      /// always a list here, and it is empty when no switch was converted.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // get MoList
         List<VIObjectCoreInterop> theList = new List<VIObjectCoreInterop>();

         List<string> errorIdList = new List<string>();      

         // fill MoList with data from VDSwitch parameter
         if (!VDSwitch.IsEmpty())
         {
            errorIdList.Add("VDSwitch");
            theList.Add(VDSwitch.ConvertToVersion<VIObjectCoreInterop>());
         }

         // update ErrorId string
         parameterName =  String.Join(",", errorIdList.ToArray());

         moList = theList;

         isServerParameterObnOnly = true;
      }

      #endregion

      #region Event handlers

      /// <summary>
      /// Base validation runs first, and the VLAN checks follow in order.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();
         // Checks whether the parameters were bound, because VlanId 0 is a valid value and cannot
         // stand for "not set".
         if (MyInvocation.BoundParameters.ContainsKey("VlanId") && MyInvocation.BoundParameters.ContainsKey("VlanTrunkRange"))
         {
            throw new VimException("Vds_NewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanParameters", ErrorCategory.InvalidOperation,
                                   Strings.Vds_NewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanParameters,
                                   VimExceptionSeverity.Error, null, null, null, null);
         }
         if (VlanTrunkRange != null)
         {
            foreach (var range in VlanTrunkRange)
            {
               // A range from 100 to 50 is rejected, while a range from 50 to 50 is accepted.
               if (range.StartVlanId > range.EndVlanId)
               {
                  throw new VimException("Vds_NewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanRangeParameter", ErrorCategory.InvalidOperation,
                                         String.Format(Strings.Vds_NewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanRangeParameter, range),
                                         VimExceptionSeverity.Error, null, null, null, null);
               }
            }
         }
         // Dynamic binding is still allowed; it only triggers an obsolete warning.
         if (PortBinding == DistributedPortGroupPortBinding.Dynamic)
         {
            MessageHelper.WriteObsoleteWarning(Strings.Vds_NewVDPortgroup_PortBinding_DynamicTypeObsolete, false);
         }
      }

      #endregion

      /// <summary>
      /// Creates the port group on VDSwitch from the given settings (with its VLAN ID or trunk ranges when
      /// bound), as a clone of ReferencePortgroup, or from the backup file, depending on the parameter set.
      /// </summary>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // Relies on GetMoListFromCmdletParameter having placed the switch at index 0.
         var vdSwitch = (VDSwitchInterop)moList[0];
         string message = string.Format(Strings.Vds_NewVDPortgroup_Target, Name, vdSwitch.Name);
         // When confirmation is declined or -WhatIf is used, it returns null and nothing is
         // created.
         if (!ShouldProcess(message, message, Strings.Vds_NewVDPortgroup_Action))
         {
            return null;
         }
         var service = client.VDPortgroupService;
         // For example, when NumPorts is not given this is 128, and when -NumPorts 0 is given it
         // is 0.
         int numPorts = MyInvocation.BoundParameters.ContainsKey("NumPorts") ? NumPorts : DefaultNumberOfPorts;
         switch (ParameterSetName)
         {
            case CLONE_PARAMETER_SET:
               // For a clone without Name, the new port group takes the reference port group's
               // name.
               return new List<TaskInterop> { service.CloneVDPortgroup((VDPortgroupInterop)ReferencePortgroup, vdSwitch, Name ?? ReferencePortgroup.Name) };
            case FROM_BACKUP_PARAMETER_SET:
               return new List<TaskInterop> { service.NewVDPortgroup(GetBackupPath(), vdSwitch, Name, KeepIdentifiers, WriteVerbose) };
         }
         // Only the Default set gets here. VlanId takes precedence, then VlanTrunkRange, then
         // neither; validation already rules out having both.
         if (MyInvocation.BoundParameters.ContainsKey("VlanId"))
         {
            return new List<TaskInterop> { service.NewVDPortgroup(vdSwitch, Name, Notes, numPorts, PortBinding, VlanId) };
         }
         if (VlanTrunkRange != null)
         {
            return new List<TaskInterop> { service.NewVDPortgroup(vdSwitch, Name, Notes, numPorts, PortBinding, VlanTrunkRange) };
         }
         return new List<TaskInterop> { service.NewVDPortgroup(vdSwitch, Name, Notes, numPorts, PortBinding) };
      }

      /// <summary>
      /// A rooted path is returned as it is. A relative path such as "pg.zip" is joined to the
      /// current file system directory. When the current location belongs to a non-FileSystem
      /// provider, it throws.
      /// </summary>
      protected string GetBackupPath()
      {
         string backupPath = BackupPath;
         if (!System.IO.Path.IsPathRooted(backupPath))
         {
            // Relative path
            if (SessionState.Path.CurrentLocation.Provider.Name == "FileSystem")
            {
               // Assume it is relative to current directory 
               // and make it fully qualified
               backupPath = System.IO.Path.Combine(SessionState.Path.CurrentFileSystemLocation.Path, backupPath);
            }
            else
            {
               // A relative path cannot be resolved from a location that is not a file system, so
               // it is reported as an invalid argument.
               ErrorCategory errorCategory = ErrorCategory.InvalidArgument;
               Type viError = typeof(ViError);
               string resourceId = "Vds_Commands_NewVDSwitch_InvalidBackupPath";
               throw ExceptionHelper.CreateClientSideException(resourceId, errorCategory, null, null, viError, ResourceHelper.ResourceService,
                                                               null, null);
            }
         }
         return backupPath;
      }
   }
}
