using System;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using Task_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using Task_Types     = EvteTo.VimAutomation.ViCore.Types.V1.Task;
using Client_Interop = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using Core_Interop   = EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using ErrorCategory  = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   /// <summary>
   /// <para type="synopsis">Adds or removes privileges from a role on a vCenter Server system.</para>
   /// <para type="description">You cannot update privileges for any system defined role such as Read-only, Administrator or No access.
   ///              The Set-VIRole cmdlet allows adding and removing privileges from existing roles. 
   ///              It also allows renaming non-system roles.
   ///              In order to update roles that do not contain any of the specified privileges,
   ///              or contain all of the specified privileges, use the PassThru parameter.  
   ///    </para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VIRole", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium, DefaultParameterSetName = ADD_PARAMETER_SET)]
   [OutputType(typeof(Role))]
   public class SetVIRole : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constants

      /// <summary>
      /// Add and Remove are separate parameter sets, so one call cannot both add and remove
      /// privileges. Add is the default, so giving only Name binds to it.
      /// </summary>
      private const string ADD_PARAMETER_SET = "Add";
      private const string REMOVE_PARAMETER_SET = "Remove";

      #endregion

      private Role[] _role; // type[] must be used for binary cmdlet Parameter
      private string _name;
      private Privilege[] _addPrivilege; // type[] must be used for binary cmdlet Parameter
      private Privilege[] _removePrivilege; // type[] must be used for binary cmdlet Parameter
      private VIServer[] _server; // type[] must be used for binary cmdlet Parameter

      /// <summary>
      /// <para type="description">Specifies the role(s) you want to set. The role must be specified as an object returned by the Get-VIRole cmdlet.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Role))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public Role[] Role
      {
         get { return _role; }
         set { _role = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a new name for the role. Role names are not case sensitive.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies privileges you want to add. You can retrieve a list of available privileges with the Get-VIPrivilege cmdlet.</para>
      /// </summary>
      [Parameter(ParameterSetName = ADD_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(Privilege), Critical = true)]
      [ValidateNotNullOrEmpty]
      public Privilege[] AddPrivilege
      {
         get { return _addPrivilege; }
         set { _addPrivilege = value; }
      }

      /// <summary>
      /// <para type="description">Specifies privileges you want to remove. You can retrieve a list of available privileges with the Get-VIPrivilege cmdlet.</para>
      /// </summary>
      [Parameter(ParameterSetName = REMOVE_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(Privilege), Critical = true)]
      [ValidateNotNullOrEmpty]
      public Privilege[] RemovePrivilege
      {
         get { return _removePrivilege; }
         set { _removePrivilege = value; }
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
         // Each role is sent to the connection it came from.
         moList = _role.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Role";
         isScalarCmdlet = false;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // At least one change must be asked for. Otherwise the whole command fails before any
         // server is contacted.
         if (_name == null && _addPrivilege == null && _removePrivilege == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                  "Core_SetVIRole_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified", ErrorCategory.InvalidOperation, null, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
                  ResourceHelper.ResourceService, null);
         }

         // The check is skipped in effect when Name is null, since the call only renames then.
         SharedParameterHelper.TryValidateInventoryItemNameLength(_name);
      }

      protected override List<Task_Interop> DoWork(Client_Interop client, List<Core_Interop.VIObjectCoreInterop> moList)
      {
         // The privs cmdlet no longer support server per entity, but the Server parameter is defined as neessary with it's current type.
         // To make use of the correct types if there is change in it, we are already treating the privs as array.
         var addPrivsCountOnTheClient = _addPrivilege!= null ? SharedParameterHelper.FilterListByClient<PrivilegeInterop>(_addPrivilege.ConvertToVersion<PrivilegeInterop>(), client).Count : 0;
         var removePrivsCountOnTheClient = _removePrivilege != null ? SharedParameterHelper.FilterListByClient<PrivilegeInterop>(_removePrivilege.ConvertToVersion<PrivilegeInterop>(), client).Count : 0;
         if ((_addPrivilege != null && addPrivsCountOnTheClient != _addPrivilege.Length) ||
             (_removePrivilege != null && removePrivsCountOnTheClient != _removePrivilege.Length))
         {
            // Only one of the two lists can be set, because of the parameter sets. The error names
            // whichever one is present.
            _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                  "Core_SetVIRole_DoWork_PrivilegeFromDifferentServerSpecified", ErrorCategory.InvalidArgument, (_addPrivilege ?? (Object)_removePrivilege), null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
                  ResourceHelper.ResourceService, client.ConnectionId, _addPrivilege != null ? "AddPrivilege" : "RemovePrivilege"));
         }
         else
         {
            string actionMsg = Strings.Core_SetVIRole_DoWork_ActionCaption;
            // The same name and privilege changes are applied to every role on this client.
            foreach (RoleInterop role in moList)
            {
               string actionCaption = string.Format(Strings.Core_SetVIRole_DoWork_ActionMessage, role.Name);

               if (ShouldProcess(actionCaption, actionCaption, actionMsg))
               {
                  try
                  {
                     // A null name or privilege list means that part of the role is left
                     // unchanged.
                     WriteObject(client.InventoryService.SetRole(role, _name, 
                        _addPrivilege == null ? null : SharedParameterHelper.FilterListByClient<PrivilegeInterop>(_addPrivilege.ConvertToVersion<PrivilegeInterop>(), client),
                        _removePrivilege == null ? null : SharedParameterHelper.FilterListByClient<PrivilegeInterop>(_removePrivilege.ConvertToVersion<PrivilegeInterop>(), client)));
                  }
                  catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.DuplicateName ex)
                  {
                     // A duplicate name stops the loop for this client, because renaming more
                     // roles to the same name would fail the same way.
                     _messageHelper.WriteNonTerminatingError(ex);
                     break;
                  }
                  catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
                  {
                     _messageHelper.WriteNonTerminatingError(ex);
                  }
               }
            }
         }
         
         return new List<Task_Interop>();
      }
   }
}
