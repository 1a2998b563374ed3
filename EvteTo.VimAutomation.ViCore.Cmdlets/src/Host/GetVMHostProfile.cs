/*
 * Implements Get-VMHostProfile, which collects name, description, Id, entity and reference-host
 * filters and returns the matching host profiles. The cmdlet decides which parameter supplies the
 * object list split per connection: Entity when it is set, otherwise ReferenceHost. CreateWorker
 * hands each worker its connection id, that object list, every filter array and the dispatch flag.
 * The worker turns the list back into entity or reference-host interop lists and passes all
 * filters to SystemManagementService.GetVMHostProfile, writing each result. After processing,
 * names and Ids that matched nothing are reported as errors.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps;

using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   ///    <para type="synopsis">Gets VMHostProfile objects.</para>
   ///    <para type="description">The Get-VMHostProfile gets VMHostProfile objects.</para>
   ///    <para type="inputType">
   ///       <para type="inputType"><see cref="EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost"/></para>
   ///       <para type="inputType"><see cref="EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster"/></para>
   ///    </para>
   ///    <para type="returnValue"><see cref="EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfile"/></para>
   ///    <example>
   ///       <code>C:\PS >Get-VMHostProfile -Name "PROFILE1"</code>
   ///       <para>The example returns the host profile named PROFILE1</para>
   ///    </example>
   ///    <example>
   ///       <code>C:\PS >Get-VMHostProfile -Id "HostProfile-002"</code>
   ///       <para>The example returns the host profile HostProfile-002.</para>
   ///    </example>
   ///    <example>
   ///       <code>C:\PS >Get-Cluster "COMPUTE-1" | Get-VMHostProfile</code>
   ///       <para>The example returns all VMHostProfile objects applied on the cluster COMPUTE-1.</para>
   ///    </example>
   ///    <example>
   ///       <code>C:\PS >Get-VMHost "10.23.112.233" | Get-VMHostProfile | %{ Export-VMHostProfile -FilePath "DRIVE:\AUTHENTICATION_PROFILE.vpf" -Profile $_ }</code>
   ///       <para>The example exports the profile of host 10.23.112.233 to the specified file path.</para>
   ///    </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VMHostProfile")]
   [OutputType(typeof(VMHostProfile))]
   public class GetVMHostProfile : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      #region Parameter Name

      /// <summary>
      /// Name filter, passed unchanged to every worker and checked again in
      /// EndProcessingErrorHandled for values that produced no output.
      /// </summary>
      private string[] _name;

      /// <summary>
      ///    <para type="description">The name.</para>
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get
         {
            return _name;
         }

         set
         {
            _name = value;
         }
      }

      #endregion

      #region Parameter Description

      private string[] _description;

      /// <summary>
      ///    <para type="description">The description.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Description
      {
         get
         {
            return _description;
         }

         set
         {
            _description = value;
         }
      }

      #endregion

      #region Parameter Entity

      /// <summary>
      /// Hosts or clusters the profile is applied to. When set, this is the dispatch parameter even
      /// if ReferenceHost is also given; ReferenceHost then acts only as a plain filter.
      /// </summary>
      private InventoryItem[] _entity;

      /// <summary>
      ///    <para type="description">The entity to which the host profile is applied. This can be either a host or a cluster.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(
            typeof(VMHost),
            typeof(Cluster))]
      public InventoryItem[] Entity
      {
         get
         {
            return _entity;
         }

         set
         {
            _entity = value;
         }
      }

      #endregion
      #region Parameter ReferenceHost

      /// <summary>
      /// Reference hosts used as a filter; they drive dispatch only when Entity is null.
      /// </summary>
      private VMHost[] _referenceHost;

      /// <summary>
      ///    <para type="description">The reference host of the host profiles to retrieve.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(
         typeof(VMHost),
         Critical = true)]
      [ValidateNotNullOrEmpty]
      public VMHost[] ReferenceHost
      {
         get { return _referenceHost; }
         set { _referenceHost = value; }
      }

      #endregion

      #region Parameter Id

      private string[] _id;

      /// <summary>
      ///    <para type="description">The host profile Id.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get
         {
            return _id;
         }

         set
         {
            _id = value;
         }
      }

      #endregion

      #region Parameter Server

      /// <summary>
      /// Server list that ConnectionListFromParameter turns into the connections the cmdlet runs
      /// on.
      /// </summary>
      private VIServer[] _server;

      /// <summary>
      ///    <para type="description">The vCenter Server system (or servers) on which you want to run the cmdlet.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(
            typeof(VIServer),
            Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }

         set
         {
            _server = value;
         }
      }

      #endregion

      #endregion

      #region BaseCmdlet Members

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      /// <summary>
      /// Runs the entity check only when Entity was supplied, once per pipeline record because
      /// Entity can arrive from the pipeline; the method itself always returns true.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (_entity != null)
         {
            SharedParameterHelper.TryValidateVMHostProfileEntity(_entity);
         }
         return true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Chooses which parameter supplies the objects to split across connections. Example: Entity
      /// null and ReferenceHost = [h1] gives moList from h1 and parameterName "ReferenceHost";
      /// Entity = [c1] with ReferenceHost = [h1] gives moList from c1 and "Entity", while h1 still
      /// reaches the worker as a filter.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         if (IsDispatchingByReferenceHost)
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_referenceHost);
            parameterName = "ReferenceHost";
         }
         else
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_entity);
            parameterName = "Entity";
         }
         // Same value in both branches, so the choice of dispatch parameter does not change how
         // the Server parameter is treated.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Read both here and in CreateWorker, so the worker knows whether its moList holds reference
      /// hosts or entities.
      /// </summary>
      private bool IsDispatchingByReferenceHost
      {
         get
         {
            return (Entity == null && ReferenceHost != null);
         }
      }

      /// <summary>
      /// Never used for this cmdlet; the per-connection work is done by
      /// GetVMHostProfileWorker.DoWork.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetVMHostProfileWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Passes null as the property, unlike the Id check below, which compares against
         // VIObject.Id.
         _outputHelper.ReportErrorIfNotFound(Name, null);
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         base.EndProcessingErrorHandled();
      }
      #endregion

      #region IParallelCmdlet Members

      /// <summary>
      /// Downcasts the list to the ViCore interop type the worker expects and passes the filter
      /// fields as they are, together with the dispatch flag.
      /// </summary>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink,
                                       string connectionId,
                                       List<VIObjectCoreInterop> moList)
      {
         return new GetVMHostProfileWorker(outputSink, connectionId, moList.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(), _name, _description, _referenceHost, _entity, IsDispatchingByReferenceHost, _id);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }

   /// <summary>
   /// Runs the profile query for one connection. Its filter values are set once in the constructor
   /// and are readonly afterwards.
   /// </summary>
   public class GetVMHostProfileWorker : CmdletWorker
   {
      private readonly string[] _name;
      private readonly string[] _id;
      private readonly string[] _description;
      private readonly VMHost[] _referenceHost;
      private readonly InventoryItem[] _entity;
      private readonly bool _isDispatchingByReferenceHost;

      public GetVMHostProfileWorker(ThreadSafeList outputSink, string connectionId, List<ViCore.Interop.V1.VIObjectCoreInterop> moList, string[] name,
                                    string[] description, VMHost[] referenceHost, InventoryItem[] entity, bool isDispatchingByReferenceHost,
                                    string[] id) : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
         _isDispatchingByReferenceHost = isDispatchingByReferenceHost;
         _entity = entity;
         _referenceHost = referenceHost;
         _description = description;
      }

      protected override List<TaskInterop> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         try
      {
            IList<ViCore.Interop.V1.VIObjectInterop> entityIopList = null;
            IList<ViCore.Interop.V1.Inventory.VMHostInterop> referenceHostIopList = null;
            // With a null moList both interop lists stay null, so only name, Id and description
            // reach the service.
            if (moList != null)
         {
               // In this branch Entity is null, since the flag requires it, so entityIopList comes
               // from converting null and moList holds this connection's reference hosts.
               if (_isDispatchingByReferenceHost)
               {
                  entityIopList = MoHelper.ConvertToVersion<ViCore.Interop.V1.VIObjectInterop>(_entity);
               referenceHostIopList = moList.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.Inventory.VMHostInterop>().ToArray();
            }
            else
            {
               // Here moList holds the entities of this connection, and the reference-host filter
               // is rebuilt from the cmdlet's ReferenceHost array.
               entityIopList = moList.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectInterop>().ToArray();
                  referenceHostIopList = MoHelper.ConvertToVersion<ViCore.Interop.V1.Inventory.VMHostInterop>(_referenceHost);
            }
         }

            // All filtering happens in this service call; the worker only forwards the filters.
            IEnumerable<VMHostProfileInterop> propFiltered = Client.SystemManagementService.GetVMHostProfile(_name, _id, _description, entityIopList, referenceHostIopList);

            // A null result writes nothing; otherwise each profile is written as a separate output
            // object.
            if (propFiltered != null)
         {
               foreach (VMHostProfileInterop x in propFiltered)
            {
                  WriteOutput(x);
               }
            }
         }
         catch (VimException vex)
         {
            // A VimException raised by the conversions or the query goes to the error service
            // instead of propagating, so one failing connection does not stop the others; other
            // exception types are not caught here.
            EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vex);
         }
         // Nothing here creates a task, so there is no task list to return.
         return null;
      }
   }
}
