using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using VmHostContextParameterAttribute = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.VmHostContextParameterAttribute;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   #region remove-datastore

   /// <summary>
   /// <para type="synopsis">Removes one or more datastores from the inventory.</para>
   /// <para type="description">The Remove-Datastore cmdlet removes one or more datastores from the inventory. Only NFS and VMFS datastores can be removed.</para>
   /// <para type="link">Get-Datastore</para>
   /// <para type="link">Add-Datastore</para>
   /// <para type="link">Rename-Datastore</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-Datastore -name NFS-Datastore-01 | Remove-Datastore -VMHost host1.example</code>
   ///   <para>This command removes a datastore named NFS-Datastore-01.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Remove-Datastore -Datastore (Get-Datastore -Name NFS-Datastore-01) -Host host1.example</code>
   ///   <para>This command removes a datastore named NFS-Datastore-01.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Remove-Datastore -Datastore (Get-Datastore -Server server01 -Name NFS-Datastore-01) -VMHost (Get-VMHost -Server server01 -name host01.example)</code>
   ///   <para>This command removes a datastore named NFS-Datastore-01.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Remove, "Datastore",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveDatastore : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constants and Fields

      /// <summary>
      /// Datastores of these two types skip the extra VMFS warning in the confirmation prompt; any
      /// other type gets it appended.
      /// </summary>
      private const string DATASTORE_TYPE_NFS = "nfs";
      private const string DATASTORE_TYPE_CIFS = "cifs";

      /// <summary>
      /// Backing fields for the parameters; DoWork reads _runAsync directly and the moList comes
      /// from _datastore.
      /// </summary>
      private Datastore[] _datastore;
      private VMHost _host;
      private VIServer[] _server;
      private bool _runAsync;

      #endregion

      #region Parameters

      /// <summary>
      /// <para type="description">The datastore to be removed.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ValidateNotNull]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Datastore))]
      public Datastore[] Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }

      /// <summary>
      /// <para type="description">Host that has this datastore attached. The operation will fail if VMHost is not in the datastore host mount list.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 1)]
      [ValidateNotNull]
      [Alias("Host")]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost VMHost
      {
         get { return _host; }
         set { _host = value; }
      }

      /// <summary>
      /// <para type="description">The servers on which the operation is performed.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// <para type="description">Runs the cmdlet asynchronously.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      #endregion

      #region Cmdlet cycle

      /// <summary>
      /// With RunAsync set, the base cmdlet treats the returned tasks as output instead of waiting
      /// on them.
      /// </summary>
      protected override bool ShouldRunAsync => RunAsync;

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // ToArray makes a fixed copy of the converted datastores, so the list handed back does
         // not depend on later changes to the parameter.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Datastore).ToArray();
         parameterName = "Datastore";
         // The Server parameter is used only to resolve datastores given by name, not to filter
         // objects passed in directly.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// VMHost is listed as affected because removal changes the host's mounts, not the datastore
      /// object itself.
      /// </summary>
      protected override Type[] AffectedObjectTypes => new[] { typeof(VMHost) };

      public RemoveDatastore()
      {
         // The operation name is read once per cmdlet instance and reused in every confirmation
         // message.
         _opName = ResourceHelper.ResourceService.GetString("Core_RemoveDatastore_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The host is converted once and shared by every datastore in the batch.
         var hostInterop = MoHelper.ConvertToVersion<VMHostInterop>(VMHost);

         // All datastores are checked against the host's connection before any removal starts, so
         // a mismatch fails the whole batch without removing anything.
         foreach (DatastoreInterop datastore in moList)
         {
            if (!hostInterop.GetClient().Equals(datastore.GetClient()))
            {
               // Throwing here is terminating, unlike the per-datastore errors below, because a
               // host from another server cannot unmount any of these datastores.
               throw ExceptionHelper.CreateClientSideException("Core_RemoveDatastore_DoWork_RequiredParameters",
                                               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                                               null,
                                               null,
                                               typeof (ViError),
                                               ResourceHelper.ResourceService,
                                               client.ConnectionId,
                                               null
               );
            }
         }
         var result = new List<TaskInterop>();
         foreach (DatastoreInterop datastore in moList)
         {
            string actionMessage = string.Format(Strings.Core_RemoveDatastore_DoWork_ActionMessage,
                                                 _opName, datastore.Name);
            // The comparison ignores case, so "NFS" and "nfs" are treated the same; a null Type
            // would throw here.
            if (!datastore.Type.Equals(DATASTORE_TYPE_NFS, StringComparison.OrdinalIgnoreCase) &&
                !datastore.Type.Equals(DATASTORE_TYPE_CIFS, StringComparison.OrdinalIgnoreCase))
            {
               actionMessage += Strings.Core_RemoveDatastore_DoWork_RemoveVmfsDatastoreWarning;
            }

            // Each datastore is confirmed on its own, so declining one does not stop the others.
            if (ShouldProcess(actionMessage, actionMessage,
                              Strings.Core_RemoveDatastore_DoWork_ActionCaption))
            {
               try
               {
                  // A failed removal is reported and the loop continues with the next datastore.
                  var aTask = client.StorageService.RemoveDatastore(datastore, hostInterop);
                  // Tasks are collected only in async mode; in sync mode the list stays empty and
                  // nothing is written.
                  if (aTask != null && _runAsync)
                     result.Add(aTask);
               }
               catch (VimException exception)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
               }
            }
         }
         return result;
      }

      #endregion
   }

   #endregion

   #region remove-datastorecluster

   /// <summary>
   /// <para type="synopsis">Removes one or more datastore clusters from the inventory.</para>
   /// <para type="description">The Remove-DatastoreCluster cmdlet removes one or more datastore clusters from the inventory.</para>
   /// <para type="link">Set-DatastoreCluster</para>
   /// <para type="link">Get-DatastoreCluster</para>
   /// <para type="link">New-DatastoreCluster</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-DatastoreCluster -name DscDemo | Remove-DatastoreCluster</code>
   ///   <para>This command removes a datastore cluster named DscDemo.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Remove-DatastoreCluster -DatastoreCluster (Get-DatastoreCluster -Name DscDemo) -Confirm:$false</code>
   ///   <para>This command removes a datastore cluster named DscDemo.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Remove, "DatastoreCluster",
           ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveDatastoreCluster : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(DatastoreCluster))]
      [ViParameter(Mandatory = true)]
      public DatastoreCluster[] DatastoreCluster { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Cmdlet cycle

      /// <summary>
      /// Connections come only from Server; when it is empty the base cmdlet's own connection rules
      /// apply.
      /// </summary>
      public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter => GetConnectionListFromParameter(Server);

      protected override Type[] AffectedObjectTypes => new[] { typeof(DatastoreCluster) };

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // No ToArray here, unlike Remove-Datastore; the converted sequence is passed as is.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(DatastoreCluster);
         parameterName = "DatastoreCluster";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         string actionCaption = Strings.Core_RemoveDatastoreCluster_DoWork_ActionCaption;
         string actionMsgFormat = Strings.Core_RemoveDatastoreCluster_DoWork_ActionMessage;

         // Clusters are removed one at a time, each after its own confirmation; a VimException is
         // reported and the loop goes on.
         foreach (DatastoreClusterInterop datastoreCluster in moList)
         {
            string actionMsg = string.Format(actionMsgFormat, datastoreCluster.Name);
            if (ShouldProcess(actionMsg, actionMsg, actionCaption))
            {
               try
               {
                  client.StorageService.RemoveDatastoreCluster(datastoreCluster);
               }
               catch (VimException exception)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
               }
            }
         }

         // No tasks are produced because this cmdlet has no RunAsync; null tells the base that
         // there is nothing to output.
         return null;
      }
      #endregion
   }

   #endregion
}
