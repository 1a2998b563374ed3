#region Using statements

using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

using EvteTo.VimAutomation.ViCore.Util10Ps;

using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;

using V1Types = EvteTo.VimAutomation.ViCore.Types.V1;
using VimTypes = EvteTo.VimAutomation.ViCore.Interop.V1;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a port group on a standard virtual switch.</para>
   /// <para type="description">The New-VirtualPortGroup cmdlet creates a port group on a standard virtual switch.</para>
   /// </summary>
   /// <para type="link" >Get-VirtualPortGroup</para>
   /// <para type="link" >Remove-VirtualPortGroup</para>
   /// <para type="link" >Set-VirtualPortGroup</para>
   /// <para type="link" >Get-VirtualSwitch</para>
   /// <para type="link" >New-VirtualSwitch</para>
   /// <para type="link" >Remove-VirtualSwitch</para>
   /// <para type="link" >Set-VirtualSwitch</para>
   /// <example>
   /// <para>C:\PS>Get-VirtualSwitch -VMHost $vmhostname | New-VirtualPortGroup VMhostPortGroupName -VLanId 300</para>
   /// <para>This command creates a virtual port group on all of the vmhost's virtual switches.</para>
   /// </example>
   /// <example>
   /// <para>C:\PS>Get-VirtualSwitch -VMHost $vmhostname |where {$_.PortGroup -eq $null} |New-VirtualPortGroup VMhostPortGroupName -VLanId 300</para>
   /// <para>This command creates a virtual port group named VMhostPortGroupName on all of the vmhost's virtual switches without port group.</para>
   /// </example>
   [Cmdlet(VerbsCommon.New, "VirtualPortGroup", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(V1Types.Host.Networking.VirtualPortGroup))]
   public class NewVirtualPortGroup : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">Specifies a name for the port group</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the virtual switch on which the port group is created</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(V1Types.Host.Networking.VirtualSwitch))]
      [ViParameter(Mandatory = true)]
      public V1Types.Host.Networking.VirtualSwitch VirtualSwitch
      {
         // The field name is spelled this way in the code; it is the only place the bound switch
         // is stored.
         get { return _virtualSwithch; }
         set { _virtualSwithch = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the network VLAN ID for the new port group.</para>
      /// </summary>
      [Parameter]
      public int VLanId
      {
         get { return _vLanId; }
         set { _vLanId = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Server systems on which you want to run the cmdlet.
      /// If no values are passed to this parameter, the cmdlet runs on the default servers.
      /// For more information about default servers, see the DefaultServerMode parameter
      /// description in the Set-PowerCLIConfiguration cmdlet.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(V1Types.VIServer), Critical = true)]
      public V1Types.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region Parameters data

      private V1Types.Host.Networking.VirtualSwitch _virtualSwithch;
      private string _name;
      private int _vLanId;
      private V1Types.VIServer[] _server;

      /// <summary>
      /// Gets the affected V1 object types (used in determining which VISevers & Sessions to work against)
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         // No affected types are declared; the work item comes from the VirtualSwitch parameter
         // instead.
         get { return null; }
      }
      #endregion

      /// <summary>
      /// Initializes a new instance of the NewVirtualPortGroup class.
      /// </summary>
      public NewVirtualPortGroup()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_NewVirtualPortGroup_Ctor_OperationName");
      }

      /// <summary>
      /// Gets the collection of V1 MO from cmdlet parameter (used to generate the work items, WorkItem == Per VISession & Per V1MO)
      /// </summary>
      /// <param name="moList">List of V1 Mo(s)</param>
      /// <param name="parameterName">Name of the parameter that is bound</param>
      /// <param name="isServerParameterObnOnly">If only ObnType Server should be chosen.</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // A single work item is built from the bound switch; piping several switches runs the
         // cmdlet once per switch.
         moList = new VIObjectCoreInterop[]{VirtualSwitch.ConvertToVersion<VIObjectCoreInterop>()};
         parameterName = "VirtualSwitch";
         isServerParameterObnOnly = false;
      }


      /// <summary>
      /// Gets a list of the vCenter Server systems on which the user wants to run the cmdlet.
      /// If the Server parameter is not specified then the value of the DefaultVIServer parameter is returned
      /// if it is set. Otherwise, all vCenter Server systems to which the user is connected are returned.
      /// </summary>
      /// <value>
      /// A list of vCenter Server system objects on which the user wants to run this cmdlet.
      /// </value>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      /// <summary>
      /// Performs the actual work.
      /// </summary>
      /// <param name="client">Connected VIClient object</param>
      /// <param name="moList">List of objects to process</param>
      /// <returns>Task results</returns>
      protected override List<VimTypes.Task.TaskInterop> DoWork(VimTypes.VIAutomation client, List<VimTypes.VIObjectCoreInterop> moList)
      {
         // The confirmation message uses the customization-spec resource string, formatted with
         // this cmdlet's operation name.
         string actionMessage = string.Format(ResourceHelper.ResourceService.GetString(
            "Core_NewCustomizationSpec_DoWork_ActionMessage"), _opName);

         string actionCaption = ResourceHelper.ResourceService.GetString(
            "Core_NewVirtualPortGroup_DoWork_ActionCaption");

         if (ShouldProcess(actionMessage, actionMessage, actionCaption))
         {
            // moList[0] is the one switch added in GetMoListFromCmdletParameter, and passing true
            // to WriteObject enumerates the result if it is a collection.
            WriteObject(client.VirtualNetworkService.NewVirtualPortGroup(
               (VimTypes.Host.Networking.VirtualSwitchInterop)moList[0], Name, VLanId), true);
         }

         // The port group is created synchronously, so no tasks are returned for tracking.
         return new List<VimTypes.Task.TaskInterop>();
      }
   }
}
