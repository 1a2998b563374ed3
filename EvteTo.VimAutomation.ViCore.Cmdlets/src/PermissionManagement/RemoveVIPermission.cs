using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using Task_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using Task_Types     = EvteTo.VimAutomation.ViCore.Types.V1.Task;
using Client_Interop = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using Core_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   /// <summary>
   /// <para type="synopsis">Removes a permission from an inventory object.</para>
   /// <para type="description">The Remove-VIPermission cmdlet removes the specified permission. For user or group permissions use the vSphere Client.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "VIPermission", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]     
   [OutputType(typeof(void))]
   public class RemoveVIPermission : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private Permission[] _permission; // type[] must be used for binary cmdlet Parameter

      /// <summary>
      /// <para type="description">The permission to remove.</para>
      /// </summary>   
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public Permission[] Permission
      {
         get { return _permission; }
         set { _permission = value; }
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
         // Each permission carries its own connection, and the base class routes each one to its
         // client.
         moList = _permission.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Permisiion";
         // False means DoWork gets the permissions grouped per client, not one call per
         // connection.
         isScalarCmdlet = false;
      }

      protected override List<Task_Interop> DoWork(Client_Interop client, List<Core_Interop.VIObjectCoreInterop> moList)
      {
         string actionMsg = Strings.Core_RemoveVIPermission_DoWork_ActionCaption;
         // Each permission is confirmed and removed on its own, so declining one does not skip the
         // rest.
         foreach (PermissionInterop permission in moList)
         {
            string actionCaption = string.Format(Strings.Core_RemoveVIPermission_DoWork_ActionMessage, 
               permission.EntityId, permission.Principal, permission.Role);
            
            if (ShouldProcess(actionCaption, actionCaption, actionMsg))
            {
               try
               {
                  client.InventoryService.RemovePermission(permission);
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }

         // Removal is synchronous here, so no tasks are handed back to the base class.
         return new List<Task_Interop>();
      }
   }
}
