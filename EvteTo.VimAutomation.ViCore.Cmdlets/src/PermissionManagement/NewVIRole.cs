using System;
using System.Management.Automation;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

using Task_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using Task_Types     = EvteTo.VimAutomation.ViCore.Types.V1.Task;
using Client_Interop = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using Core_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using ErrorCategory  = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   /// <summary>
   /// <para>
   /// <para type="synopsis">Creates a new role on a server.</para>
   /// <para type="description">The New-VIRole cmdlet creates a new role with the supplied privileges. 
   ///    Privileges can be acquired via the Get-VIPrivilege cmdlet.</para>
   /// </para>
   /// </summary>
   /// 
   /// <example>
   ///    <para>
   ///       <code>PS C:\> New-VIRole -Name 'Power User' -Privilege (Get-VIPrivilege -Name "Datastore.*", "Task.*", "Network.*", "Host.*", "Global.*", "ServiceManager.*", "Extension.*")</code> 
   ///       <para>This command creates a new role with the name "Power User" on the connected server.</para></para>
   /// </example>
   [Cmdlet(VerbsCommon.New, "VIRole", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Role))]
   public class NewVIRole : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private string _name;
      private Privilege[] _privilege; // type[] must be used for binary cmdlet Parameter
      private VIServer[] _server; // type[] must be used for binary cmdlet Parameter

      /// <summary>
      /// <para type="description">A name for a new role. A role name must be unique. Role names are not case sensitive.</para>
      /// </summary>      
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value;}         
      }

      /// <summary>
      /// <para type="description">An array of privileges.</para>
      /// </summary>   
      [Parameter(Position = 1)]
      [ObnArgumentTransformation(typeof(Privilege), Critical = true)]
      public Privilege[] Privilege
      {
         get { return _privilege; }
         set { _privilege = value; }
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
      /// Convert parameters to MoRefs.
      /// </summary>
      /// <param name="moList">The MoRefs</param>
      /// <param name="parameterName">The name of the property holding the MoRef</param>
      /// <param name="isScalarCmdlet">Indicates whether the cmdlet should be executed for every server in the list - when the cmdlet supports the Server parameter, or just once - for scalar cmdlets</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isScalarCmdlet)
      {
         // With no Server argument the list stays null; the cmdlet is scalar, so it runs once per
         // connection rather than once per listed object.
         moList = _server != null ? _server.ConvertToVersion<VIObjectCoreInterop>() : null;
         parameterName = "Server";
         // True means DoWork is called once per client, not once per item in moList.
         isScalarCmdlet = true;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Runs once before any server is contacted, so a name that is too long stops the whole
         // command before any role is created.
         SharedParameterHelper.TryValidateInventoryItemNameLength(_name);
      }

      protected override List<Task_Interop> DoWork(Client_Interop client, List<Core_Interop.VIObjectCoreInterop> moList)
      {         
         // The privs cmdlet no longer support server per entity, but the Server parameter is defined as neessary with it's current type.
         // To make use of the correct types if there is change in it, we are already treating the privs as array.
         var privsCountOnTheClient = _privilege != null ? SharedParameterHelper.FilterListByClient<PrivilegeInterop>(_privilege.ConvertToVersion<PrivilegeInterop>(), client).Count : 0;
         // The count is taken after filtering by this client, so any privilege that belongs to
         // another connection makes the counts differ. For example, with 5 privileges passed and 4
         // on this server, no role is created here and one error is reported.
         if (_privilege != null && privsCountOnTheClient != _privilege.Length)
         {
            // The error is non-terminating, so the other servers are still processed.
            _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                  "Core_NewVIRole_DoWork_PrivilegeFromDifferentServerSpecified", ErrorCategory.InvalidArgument, _privilege, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
                  ResourceHelper.ResourceService, client.ConnectionId));            
         }
         else
         {         
            string actionMsg = Strings.Core_NewVIRole_DoWork_ActionCaption;
            string actionCaption = string.Format(Strings.Core_NewVIRole_DoWork_ActionMessage, _name, client.ServerUri);
            // Nothing is created when -WhatIf is given or the user declines the confirmation.
            if (ShouldProcess(actionCaption, actionCaption, actionMsg))
            {
               try
               {
                  // The privileges are filtered by client again, so the role gets only this
                  // server's privileges. The check above already made sure that this is all of
                  // them.
                  WriteObject(client.InventoryService.NewRole(Name, SharedParameterHelper.FilterListByClient<PrivilegeInterop>(_privilege.ConvertToVersion<PrivilegeInterop>(), client)));
               }
               catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.DuplicateName ex)
               {
                  // A duplicate name on one server is reported and the run goes on; other errors
                  // are not caught here.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         // An empty list means the base class has no server tasks to wait on; the role is written
         // directly.
         return new List<Task_Interop>();
      }
   }
}
