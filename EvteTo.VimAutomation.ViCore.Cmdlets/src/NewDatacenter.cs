/*
 * Implements the PowerShell cmdlet that creates a datacenter under a folder on a connected server.
 * TryValidateParameterListEx_OnProcessRecord checks that Location can hold a datacenter, and
 * GetMoListFromCmdletParameter hands Location to the base cmdlet. The base cmdlet gives it back to
 * DoWork as moList[0], and DoWork calls the inventory service once, after confirmation, and writes
 * the new datacenter. DoWork catches nothing, so service exceptions leave the method.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Creates a new datacenter.</para>
   /// <para type="description">The New-Datacenter cmdlet creates a new datacenter in the Web Service.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\>New-Datacenter -Name "Datacenter1" -Location (Get-Folder -Type Datacenter -Name "dataCenters")</code>
   ///   <para>The command creates a datacenter with name "Datacenter1" at the specified location.</para>
   /// </example>
   [Cmdlet("New", "Datacenter", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Datacenter))]
   public class NewDatacenter : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Backing fields

      private VIContainer _location = DefaultContainerValue.Instance;
      private string _name;
      private VIServer[] _server;

      #endregion

      #region Parameters

      /// <summary>
      /// Position 1 follows Name at position 0, so "New-Datacenter DC1 $folder" binds both values
      /// by position. The argument transformation attribute lists only Folder, so a datacenter
      /// cannot be given as the parent here.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Folder), Critical = true)]
      public VIContainer Location
      {
         get { return _location; }
         set { _location = value; }
      }

      [Parameter(Position = 0, ValueFromPipeline = false, Mandatory = true)]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      #endregion

      #region Infrastructure Parameters

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      public NewDatacenter()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_NewDatacenter_Ctor_OperationName");
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         SharedParameterHelper.TryValidateDatacenterParentContainer(
            Location.ConvertToVersion<VIContainerInterop>());

         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // Location is converted straight to the core interop type. DoWork casts moList[0] back to
         // VIContainerInterop, which depends on this list holding the container as its only
         // element.
         moList = new EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop[] {Location.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>()};
         parameterName = "Location";
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         // Names Datacenter as the type this cmdlet changes.
         get { return new[] { typeof(Datacenter) }; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The confirmation target is the parent's name followed by " datacenter". For a Location
         // named "dataCenters", it reads "dataCenters datacenter".
         if (ShouldProcess(Location.Name + " datacenter", _opName))
         {
            Datacenter datacenter = client.InventoryService.NewDatacenter((VIContainerInterop) moList[0], Name);
            WriteObject(datacenter);
         }
         // Returns null instead of a task list, since the datacenter is created by the direct
         // service call above.
         return null;
      }
   }
}
