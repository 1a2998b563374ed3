using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using Task_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using Task_Types     = EvteTo.VimAutomation.ViCore.Types.V1.Task;
using Client_Interop = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using Core_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   /// <summary>
   /// <para type="synopsis">Removes the specified role.</para>
   /// <para type="description">The Remove-VIRole cmdlet removes the specified role.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "VIRole", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]      
   [OutputType(typeof(void))]
   public class RemoveVIRole : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private Role[] _role; // type[] must be used for binary cmdlet Parameter
      private SwitchParameter _force;
      private VIServer[] _server; // type[] must be used for binary cmdlet Parameter

      /// <summary>
      /// <para type="description">The role to remove. Specify a role name or an existing role object.</para>
      /// </summary>   
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Role))]
      [ViParameter(Mandatory = true)]
      public Role[] Role
      {
         get { return _role; }
         set { _role = value; }
      }

      /// <summary>
      /// <para type="description">Indicates the removal of the specified role even if the role has user(s) associated with it.</para>
      /// </summary>   
      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Servers on which the cmdlet runs. Customize this parameter when running the cmdlet against multiple servers.</para>
      /// </summary>   
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Convert parameters to MoRef.
      /// </summary>
      /// <param name="moList">The MoRef</param>
      /// <param name="parameterName">The name of the property holding the MoRef</param>
      /// <param name="isScalarCmdlet">Indicates whether the cmdlet should be executed for every server in the list - when the cmdlet supports the Server parameter, or just once - for scalar cmdlets</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isScalarCmdlet)
      {
         // Each role object is tied to its own server, and the base class dispatches it to that
         // client.
         moList = _role.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Role";
         // False means the Server parameter does not repeat the work for each connection; the
         // target comes from the role itself.
         isScalarCmdlet = false;
      }

      protected override List<Task_Interop> DoWork(Client_Interop client, List<Core_Interop.VIObjectCoreInterop> moList)
      {         
         string actionMsg = Strings.Core_RemoveVIPermission_DoWork_ActionCaption;
         foreach(RoleInterop role in moList)
         {
            // The note is added to the confirmation text, so the prompt shows when users bound to
            // the role will not block its removal.
            string forceNote =_force ? " (forced!)" : "";
            string actionCaption = string.Format(Strings.Core_RemoveVIRole_DoWork_ActionMessage, 
               role.Name, client.ServerUri, forceNote);
         
            if (ShouldProcess(actionCaption, actionCaption, actionMsg))
            {
               try
               {
                  // The Force switch is passed straight to the server call; without it, removing a
                  // role that is still in use can fail.
                  client.InventoryService.RemoveRole(role, _force);
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         
         // The work is finished synchronously, so no tasks are returned.
         return new List<Task_Interop>();
      }
   }
}
