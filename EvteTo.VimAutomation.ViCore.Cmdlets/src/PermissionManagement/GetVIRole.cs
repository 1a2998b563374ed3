namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// <para>Finds roles that match the specified criteria.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VIRole")]
   [OutputType(new Type[] {typeof(EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Role)})]
   public class GetVIRole : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region Vars

      /// <summary>
      /// Name param value.
      /// </summary>
      private string[] _name;
      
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
      /// <para type="description">Specifies the roles to be retrieved by name.</para>
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return this._name; }
         set { this._name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the role by ID.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return this._id; }
         set { this._id = value; }
      }
      
      /// <summary>
      /// <para type="description">Used to specify one or more vCenter Server systems for accessing vSphere. The vSphere server is the vCenter Server system or ESXi system  that this cmdlet runs against. If no value is specified for this parameter, EvteTo PowerCLI uses the default servers. To set the default servers, use the Connect-VIServer cmdlet. To run the cmdlet for all servers on which the specified inventory item exists, specify the full array of servers for the value of this parameter. You can use this parameter instead of piping.</para>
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

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            // When Server is not bound, the base class picks the connections.
            return GetConnectionListFromParameter(this.Server);
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Null means no affected object types are declared.
            return null;
         }
      }

      /// <inheritdoc />
      protected override List<Interop.V1.Task.TaskInterop> DoWork(Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // Work runs through CreateWorker on each connection, so this override must never be
         // reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVIRoleWorker class");
      }

      /// <inheritdoc />
      protected override void EndProcessingErrorHandled()
      {
         // Only Name is checked for results that were not found; Id values that match nothing give
         // no error here.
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
          // The name and id filters are copied into the worker; moList is downcast to the ViCore
          // interop type that the worker expects.
          return new GetVIRoleWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                                     this._name, this._id);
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
   public class GetVIRoleWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Vars

      /// <summary>
      /// The name param.
      /// </summary>
      private readonly string[] _name;

      /// <summary>
      /// The id param.
      /// </summary>
      private readonly string[] _id;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="GetVIRoleWorker" /> class.
      /// </summary>
      /// <param name="outputSink">The output sink.</param>
      /// <param name="connectionId">The connection identifier.</param>
      /// <param name="moList">The mo list.</param>
      /// <param name="name">The name param value.</param>
      /// <param name="id">The id param value.</param>
      public GetVIRoleWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<Interop.V1.VIObjectCoreInterop> moList,
         string[] name,
         string[] id)
         : base(outputSink, connectionId, moList)
      {
         this._name = name;
         this._id = id;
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
         // A single query per connection, with moList unused; the name and id filters are applied
         // by the inventory service.
         this.WriteOutput(this.Client.InventoryService.GetRole(this._name, this._id), true);
 
         // Nothing asynchronous is started, so there are no tasks to await.
         return null;
      }

      #endregion
   
   }

}
