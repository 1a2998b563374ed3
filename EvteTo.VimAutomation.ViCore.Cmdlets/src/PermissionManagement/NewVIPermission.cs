namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
   using EvteTo.VimAutomation.ViCore.Util10.CommandMetadata;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using ErrorHandlingException = Sdk.Types.V1.ErrorHandling.VimException.VimException;
   using ValidateNotDeprecatedArrayAttribute = ViCore.Cmdlets.Utilities.ValidateNotDeprecatedArrayAttribute;

   /// <summary>
   /// Assigns a permission to an inventory item.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "VIPermission", SupportsShouldProcess = true, 
      ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Permission))]
   public class NewVIPermission : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region fields
      private Sdk.Types.V1.VIObject _entity;

      private VIAccount _principal;

      private Role _role;

      private VIServer[] _server;

      /// <summary>
      /// Defaults to true, so the permission is inherited by child items unless Propagate is set to
      /// false.
      /// </summary>
      private bool _propagate = true;

      #endregion

      #region Parameters

      /// <summary>
      /// <para type="description">Specifies an inventory item, such as a folder or vApp.</para>
      /// </summary>
      [Parameter(
           Position = 2,
           ValueFromPipeline = true)]
      [ObnArgumentTransformation(
          typeof(Cluster), typeof(Datacenter), typeof(Folder),
          typeof(VirtualMachine), typeof(Template),
          typeof(Folder), typeof(VApp), typeof(VMHost),
          typeof(ResourcePool), typeof(Datastore), typeof(DatastoreCluster))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ValidateNotDeprecatedArray]
      public Sdk.Types.V1.VIObject Entity
      {
         get { return this._entity; }
         set { this._entity = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the permission principal as an account type object.</para>
      /// </summary>
      [Parameter(
           Position = 0,
           ValueFromPipeline = false)]
      [ObnArgumentTransformation(typeof(VIAccount), ContextPrincipalName = "AccountFullName")]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ValidateNotDeprecatedArray]
      public VIAccount Principal
      {
         get { return this._principal; }
         set { this._principal = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a role.</para>
      /// </summary>
      [Parameter(
           Position = 1,
           ValueFromPipeline = false)]
      [ObnArgumentTransformation(typeof(Role))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public Role Role
      {
         get { return this._role; }
         set { this._role = value; }
      }

      /// <summary>
      /// <para type="description">Indicates whether the permission is defined to be inherited by the children of the inventory item to which the permission is assigned. If the parameter is not set, the default value is true.  If the parameter is set to false, the permission applies only to the inventory item.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool Propagate
      {
         get { return this._propagate; }
         set { this._propagate = value; }
      }

      #endregion

      #region Properties
      /// <summary>
      /// Gives the raw text of a principal entered as a string, not yet resolved, and is named by
      /// the Principal argument transformation as its ContextPrincipalName. It is null for a
      /// resolved account.
      /// </summary>
      public string AccountFullName
      {
         get
         {
            string accountFullName = null;
            if (this._principal != null && this._principal is StringWrapper)
            {
               accountFullName = ((StringWrapper) this._principal).String;
            }
            return accountFullName;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems for which the cmdlet runs. If no  server is specified, the command runs for the default servers specified by $DefaultVIServers. If a server is specified and you have already connected to it using Connect-VIServer, the server is still connected to when the cmdlet completes running. If you did not specify a server but you are connected to just one server,  that server is used for the cmdlet. If you did not specify a server and you are connected to more than one server, the command prompts you for a valid server. If you specify a server and you are not connected to it, the command prompts you for a valid server.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return this._server; }
         set { this._server = value; }
      }
      #endregion

      #region BaseCmdlet Overrides

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <inheritdoc />
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isScalarCmdlet)
      {
         // The single Entity is wrapped in a one-element list, so DoWork's Single() sees exactly
         // one item.
         moList = new List<Sdk.Interop.V1.VIObjectCoreInterop> { Sdk.Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(this._entity) };
         parameterName = "Entity";
         isScalarCmdlet = false;
      }

      /// <inheritdoc />
      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // The role is checked first, so a role from another server gives only the role error, and
         // the principal check is skipped.
         if (this.TryValidateRoleClient(client))
         {
            string cmdletName = Resources.Strings.Core_NewVIPermission_DoWork_ActionCaption;
            // Single() throws unless the list holds exactly one item, which the one-element list
            // built above keeps true.
            VIObjectInterop vic = (VIObjectInterop) moList.Single();

            // The principal must come from this same connection; its connection DN is taken from
            // its Uid and compared with the client's.
            if (client.ConnectionId == Sdk.Types.V1.DistinguishedName.GetConnectionDn(this._principal.Uid))
            {
               string target = string.Format(
                  Resources.Strings.Core_NewVIPermission_DoWork_ActionMessage,
                  vic.Name, this._principal.Name, this._role.Name);
               // Honors -WhatIf and -Confirm; when it is declined, no permission is created and
               // nothing is written.
               if (this.ShouldProcess(target, target, cmdletName))
               {
                  Permission resultPermission = null;
                  try
                  {
                     resultPermission = client.InventoryService.NewPermission(
                        vic,
                        Sdk.Util10.MoHelper.ConvertToVersion<VIAccountInterop>(this._principal),
                        Sdk.Util10.MoHelper.ConvertToVersion<RoleInterop>(this._role),
                        this._propagate);
                  }
                  catch (Types.V1.ErrorHandling.NotFound exc)
                  {
                     // A not-found server error ends the whole command on every connection instead
                     // of being reported for this item alone.
                     throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(exc);
                  }
                  catch (ErrorHandlingException exc)
                  {
                     // Other server errors are reported as non-terminating, so resultPermission
                     // stays null and nothing is written.
                     this._messageHelper.WriteNonTerminatingError(exc);
                  }
                  
                  if (null != resultPermission)
                  {
                     this.WriteObject(resultPermission, true);
                  }
               }
            }
            else
            {
               this._messageHelper.WriteNonTerminatingError(Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Core_NewVIPermission_DoWork_PrincipalFromDifferentServerSpecified",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ConnectionError,
               targetObject: this._principal,
               innerException: null,
               errorType: typeof(ErrorHandlingException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: client.ConnectionId,
               messageArgs: this._principal.Name));
            }
         }

         // An empty list, not null, is returned; no tasks need awaiting.
         return new List<TaskInterop>();
      }

      private bool TryValidateRoleClient(VIAutomation client)
      {
         bool result = true;
         // The role must belong to this connection, so a role taken from one server cannot be
         // assigned on another.
         if (client.ConnectionId != Sdk.Types.V1.DistinguishedName.GetConnectionDn(this._role.Uid))
         {
            result = false;
            this._messageHelper.WriteNonTerminatingError(Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Core_NewVIPermission_DoWork_RoleFromDifferentServerSpecified",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ConnectionError,
               targetObject: this._role,
               innerException: null,
               errorType: typeof(ErrorHandlingException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: client.ConnectionId));
         }

         return result;
      }

      #endregion
   }
}
