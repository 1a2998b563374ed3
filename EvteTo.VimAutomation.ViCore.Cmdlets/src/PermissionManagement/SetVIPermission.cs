using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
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
using ErrorCategory  = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   /// <summary>
   /// <para type="synopsis">Changes permissions on an inventory object.</para>
   /// <para type="description">The Set-VIPermission cmdlet changes the existing permission on a given entity to use a new role
   ///    and/or to be propagable down the hierarchy branch.</para>
   /// </summary>      
   [Cmdlet(VerbsCommon.Set, "VIPermission", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(Permission))]
   public class SetVIPermission : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private Permission[] _permission; // type[] must be used for binary cmdlet Parameter
      /// <summary>
      /// The field is nullable so that "not given" can be told apart from false. When null, the
      /// permission's current propagation is left as it is.
      /// </summary>
      private bool? _propagate;
      private Role _role;
      private VIServer[] _server; // type[] must be used for binary cmdlet Parameter

      public SetVIPermission()
      {
         // Propagate is left out of the parameter backup, so its unset (null) state is not
         // replaced between pipeline records.
         _parameterBackupHelper.SetPropertySkipList("Propagate");         
      }
      
      /// <summary>
      /// <para type="description">The permission that is to be set.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public Permission[] Permission
      {
         get { return _permission; }
         set { _permission = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the role to be set.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(Role), Critical = true)]
      [ValidateNotNullOrEmpty]
      public Role Role
      {
         get { return _role; }
         set { _role = value; }
      }

      /// <summary>
      /// <para type="description">A switch for whether the permission will propagate down the entity hierarchy beneath the specified entity.</para>
      /// </summary>      
      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool Propagate
      {
         // The getter shows false when the value is unset, but DoWork reads the nullable field,
         // not this property.
         get { return _propagate.GetValueOrDefault(); }
         set { _propagate = value; }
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
         // Each permission decides its own target connection.
         moList = _permission.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Permission";
         isScalarCmdlet = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Connections come from Server; when it is null, the base class chooses the default.
            return GetConnectionListFromParameter(_server); 
         }
      }

      protected override List<Task_Interop> DoWork(Client_Interop client, List<Core_Interop.VIObjectCoreInterop> moList)
      {
         // The role must live on the same connection as the permissions. Its Uid holds the
         // connection DN, which is compared with the client.
         if (_role != null && DistinguishedName.GetConnectionDn(_role.Uid) != client.ConnectionId)
         {
            // A role from another server makes this client skip all of its permissions, while
            // other clients still run.
            _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                              "Core_SetVIPermission_DoWork_RoleFromDifferentServerSpecified", ErrorCategory.InvalidArgument, _role, null, typeof(VimException),
                              ResourceHelper.ResourceService, client.ConnectionId));
         }
         else
         {
            string actionMsg = Strings.Core_SetVIPermission_DoWork_ActionCaption;
            foreach (PermissionInterop permission in moList)
            {
               string actionCaption = string.Format(Strings.Core_SetVIPermission_DoWork_ActionMessage,
                  permission.EntityId, permission.Principal, (_role == null ? permission.Role : _role.Name));

               if (ShouldProcess(actionCaption, actionCaption, actionMsg))
               {
                  Permission result = null;
                  try
                  {
                     // A null propagate value leaves propagation as it is on the server.
                     result = client.InventoryService.SetPermission(permission, _role.ConvertToVersion<RoleInterop>() , _propagate);
                  }
                  catch (VimException ex)
                  {
                     _messageHelper.WriteNonTerminatingError(ex);
                  }
                  
                  // The result is still null when the call threw, so nothing is written for a
                  // failed permission.
                  if (result != null)
                  {
                     // True enumerates the result, so each item goes down the pipeline on its own.
                     WriteObject(result, true);
                  }
               }
            }
         }

         return new List<Task_Interop>();
      }
   }
}
