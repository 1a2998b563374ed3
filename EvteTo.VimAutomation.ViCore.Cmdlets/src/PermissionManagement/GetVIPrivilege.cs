namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

   /// <summary>
   /// <para>VIServer Parameter Set : Gets all privileges on the server.</para><para>Role Parameter Set : Gets the privileges included in the role specified.</para><para>Group Parameter Set : Gets the list of privileges in the group specified.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VIPrivilege", DefaultParameterSetName=GetVIPrivilege.SERVER_PARAMETER_SET)]
   [OutputType(new Type[] {typeof(Privilege)})]
   public class GetVIPrivilege : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region Constants

      /// <summary>
      /// Parameter set for retrieving privileges on a VIServer.
      /// </summary>
      internal const string SERVER_PARAMETER_SET = "Server";
      
      /// <summary>
      /// Parameter set for retrieving privileges on a Role.
      /// </summary>
      internal const string ROLE_PARAMETER_SET = "Role";

      /// <summary>
      /// Parameter set for retrieving privileges that is contained in a special privilege group.
      /// </summary>
      internal const string GROUP_PARAMETER_SET = "Group";
      
      #endregion

      #region Vars

      /// <summary>
      /// PrivilegeGroup param value.
      /// </summary>
      private SwitchParameter _privilegeGroup;
      
      /// <summary>
      /// PrivilegeItem param value.
      /// </summary>
      private SwitchParameter _privilegeItem;
      
      /// <summary>
      /// Name param value.
      /// </summary>
      private string[] _name;
      
      /// <summary>
      /// Role param value.
      /// </summary>
      private Role[] _role;
      
      /// <summary>
      /// Group param value.
      /// </summary>
      private PrivilegeGroup[] _group;
      
      /// <summary>
      /// Id param value.
      /// </summary>
      private string[] _id;
      
      /// <summary>
      /// Server param value.
      /// </summary>
      private VIServer[] _server;

      #endregion

      #region Parameters

      /// <summary>
      /// <para type="description">If PrivilegeGroup is set to true, the cmdlet will return only the special privileges that are divided  into groups and which can be redefined if necessary. If the PrivilegeGroup and the PrivilegeItem parameters are not set, the default value of the PrivilegeGroup is true.</para>
      /// </summary>
      [Parameter(ParameterSetName=SERVER_PARAMETER_SET)]
      public SwitchParameter PrivilegeGroup
      {
         get { return this._privilegeGroup; }
         set { this._privilegeGroup = value; }
      }

      /// <summary>
      /// <para type="description">If PrivilegeItem is set to true, the cmdlet will return only the defined privileges that are set to the vSphere system. If PrivilegeGroup and PrivilegeItem are not set, the default value of the PrivilegeGroup parameter is true.</para>
      /// </summary>
      [Parameter(ParameterSetName=SERVER_PARAMETER_SET)]
      public SwitchParameter PrivilegeItem
      {
         get { return this._privilegeItem; }
         set { this._privilegeItem = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a privilege by name.</para>
      /// </summary>
      [Parameter(Position = 0)]
      public string[] Name
      {
         get { return this._name; }
         set { this._name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the role containing the privileges to be retrieved.</para>
      /// </summary>
      [Parameter(
            Position = 1,
            ValueFromPipeline = true,
            ParameterSetName = ROLE_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(Role))]
      [ViParameter(Mandatory = true)]
      public Role[] Role
      {
         get { return this._role; }
         set { this._role = value; }
      }

      /// <summary>
      /// <para type="description">Specified the group containing the privileges to be extracted.</para>
      /// </summary>
      [Parameter(
            Position = 1,
            ValueFromPipeline = true,
            ParameterSetName = GROUP_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(PrivilegeGroup))]
      [ViParameter(Mandatory = true)]
      public PrivilegeGroup[] Group
      {
         get { return this._group; }
         set { this._group = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a privilege by ID.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return this._id; }
         set { this._id = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems for which the cmdlet runs. If no  server is specified, the command runs for the default servers specified by $DefaultVIServers. If a server is specified and you have already connected to it using Connect-VIServer, the server is still connected to when the cmdlet completes running. If you did not specify a server but you are connected to just one server,  that server is used for the cmdlet. If you did not specify a server and you are connected to more than one server, the command prompts you for a valid server. If you specify a server and you are not connected to it, the command prompts you for a valid server.</para>
      /// </summary>
      [Parameter(ParameterSetName=SERVER_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return this._server; }
         set { this._server = value; }
      }

      #endregion

      #region BaseCmdlet Overrides

      /// <inheritdoc />
      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            // When Server is not bound, the base class decides which connections to use; the
            // parameter only narrows them.
            return GetConnectionListFromParameter(this.Server);
         }
      }

      /// <inheritdoc />
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Null means the cmdlet declares no affected object types for the base class to
            // handle.
            return null;
         }
      }

      /// <inheritdoc />
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isScalarCmdlet)
      {
         // Only the Role and Group sets feed piped objects through moList; the Server set returns
         // null, so the worker gets a null list for that set.
         if (this.ParameterSetName == GROUP_PARAMETER_SET)
         {
             moList = Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(this._group);
            // The parameter name is set to the set name, which matches the Group parameter's own
            // name.
            parameterName = GROUP_PARAMETER_SET;
         }
         else if (this.ParameterSetName == ROLE_PARAMETER_SET)
         {
             moList = Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(this._role);
            parameterName = ROLE_PARAMETER_SET;
         }
         else
         {
            moList = null;
            parameterName = null;
         }

         // False for every set, so input is treated as a collection even when a single role or
         // group is given.
         isScalarCmdlet = false;
      }

      /// <inheritdoc />
      protected override List<Interop.V1.Task.TaskInterop> DoWork(Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // Work runs through CreateWorker on each connection, so this override must never be
         // reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVIPrivilegeWorker class");
      }

      /// <inheritdoc />
      protected override void EndProcessingErrorHandled()
      {
         // Ids and names are checked after all connections have finished, so a value is reported
         // only if no server returned a match for it.
         this._outputHelper.ReportErrorIfNotFound(this.Id, typeof(Privilege).GetProperty("Id"));
         this._outputHelper.ReportErrorIfNotFound(this.Name);

         base.EndProcessingErrorHandled();
      }

      #endregion

      #region ParallelConnectionExecutor implementation

      /// <summary>
      /// Creates the CmdletWorker instance.
      /// </summary>
      /// <param name="outputSink">The output sink to add the received results to.</param>
      /// <param name="connectionId">The connection identifier.</param>
      /// <param name="moList">The MO list.</param>
      /// <returns>
      /// New instance of EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker.
      /// </returns>
      public CmdletWorker CreateWorker(
      ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
          // The switches, filters and set name are copied into the worker, because the worker runs
          // apart from the cmdlet instance.
          return new GetVIPrivilegeWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList), 
             this._privilegeGroup, this._privilegeItem, this._name, this.ParameterSetName, this._id);
      }

      /// <summary>
      /// <para>Write an object to the output sink</para>
      /// </summary>
      /// <param name="obj">
      /// <para>
            /// The object to write to the output sink
            /// </para>
      /// </param>
      public void WriteOutput(object obj)
      {
         // Used by the parallel executor to send worker results back into the pipeline.
         this.WriteObject(obj);
      }

      #endregion
   }

   /// <summary>
   /// The worker class containing the cmdlet logic.
   /// </summary>
   public class GetVIPrivilegeWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Vars

      /// <summary>
      /// The privilegeGroup param.
      /// </summary>
      private readonly SwitchParameter _privilegeGroup;

      /// <summary>
      /// The privilegeItem param.
      /// </summary>
      private readonly SwitchParameter _privilegeItem;

      /// <summary>
      /// The name param.
      /// </summary>
      private readonly string[] _name;

      /// <summary>
      /// The id param.
      /// </summary>
      private readonly string[] _id;

      /// <summary>
      /// The name of the parameter set.
      /// </summary>
      private readonly string _parameterSetName;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="GetVIPrivilegeWorker" /> class.
      /// </summary>
      /// <param name="outputSink">The output sink.</param>
      /// <param name="connectionId">The connection identifier.</param>
      /// <param name="moList">The mo list.</param>
      /// <param name="privilegeGroup">The value of privilegeGoup</param>
      /// <param name="privilegeItem">The privilegeItem param value.</param>
      /// <param name="name">The name param value.</param>
      /// <param name="parameterSetName">The name of the parameter set.</param>
       /// <param name="id">The id param value.</param>
       public GetVIPrivilegeWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<Interop.V1.VIObjectCoreInterop> moList,
         SwitchParameter privilegeGroup,
         SwitchParameter privilegeItem,
         string[] name,
         string parameterSetName,
         string[] id)
         : base(outputSink, connectionId, moList)
      {
         this._privilegeGroup = privilegeGroup;
         this._id = id;
         this._parameterSetName = parameterSetName;
         this._name = name;
         this._privilegeItem = privilegeItem;
      }

      #endregion

      #region CmdletWorker implementation

      /// <summary>
      /// Execute the cmdlet logic.
      /// </summary>
      /// <param name="moList">The managed objects list or null in case there is no input entities specified.</param>
      /// <returns>Execution tasks that should be awaited or null if there are none invoked.</returns>
      protected override List<Interop.V1.Task.TaskInterop> DoWork(List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // The parameter set name decides which server query runs; an unknown set writes nothing.
         if (this._parameterSetName == GetVIPrivilege.SERVER_PARAMETER_SET)
         {
            bool privilegeGroup = this._privilegeGroup;
            bool privilegeItem = this._privilegeItem;

            // With neither switch set, both are enabled, so a plain call returns groups and items
            // alike, for example (false, false) becomes (true, true). When one switch is given, it
            // stays as given and the other stays false.
            if ((!this._privilegeGroup) && (!this._privilegeItem))
            {
               privilegeGroup = true;
               privilegeItem = true;
            }

            this.WriteOutput(this.Client.InventoryService.GetPrivilege(privilegeGroup, privilegeItem, this._name, this._id), true);
         }
         else if (this._parameterSetName == GetVIPrivilege.ROLE_PARAMETER_SET)
         {
            // moList is cast per element to RoleInterop; in this set it holds only converted Role
            // values.
            foreach (Interop.V1.PermissionManagement.RoleInterop role in moList)
            {
               // A failure on one role is passed to the error service and the loop moves on to the
               // remaining roles.
               try
               {
                  this.WriteOutput(this.Client.InventoryService.GetPrivilege(role, this._name, this._id), true);
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
               {
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);               
               }
            }
         }
         else if (this._parameterSetName == GetVIPrivilege.GROUP_PARAMETER_SET)
         {
            // The same per-element handling as the role branch, so one bad group does not stop the
            // others.
            foreach (Interop.V1.PermissionManagement.PrivilegeGroupInterop group in moList)
            {
               try
               {
                  this.WriteOutput(this.Client.InventoryService.GetPrivilege(group, this._name, this._id), true);
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
               {
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);               
               }
            }
         }

         // Queries run synchronously, so no tasks are returned.
         return null;
      }

      #endregion
   }
   
}
