using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Formatters;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Formatters;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.Metadata.Impl;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.Sdk.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Datastore;
using EvteTo.VimAutomation.Sdk.Interop.V1.Datastore;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;

using Resources = EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Gets information about a specific SCSI LUN.</para>
   /// <para type="description">The Get-ScsiLun cmdlet retrieves information about a SCSI LUN. This cmdlet can take as input host(s), HBA(s), or datastore(s). If input is given to more than one of these parameters a union will be taken among the three of them. If no VMHost, Hba or datastore is specified, the cmdlet will return the SCSI LUNs for all hosts.</para>
   /// </summary>
   /// <example>
   ///   <para>C:\PS> Get-ScsiLun -Hba $hba</para>
   ///   <para>This command retrieves SCSI storage LUNs known to a specific HBA.</para>
   /// </example>
   /// <example>
   ///   <para>C:\PS> Get-ScsiLun -VMHost $vmhost</para>
   ///   <para>This command retrieves SCSI storage LUNs known to a specific host.</para>
   /// </example>
   /// <example>
   ///   <para>C:\PS> Get-ScsiLun -Datastore $datastore</para>
   ///   <para>This command retrieves SCSI storage LUNs corresponding to a specified ESX datastore</para>
   /// </example>
   /// <para type="link">Get-IScsiHbaTarget</para>
   /// <para type="link">Get-VMHostStorage</para>
   /// <para type="link">Set-VMHostStorage</para>
   [Cmdlet(VerbsCommon.Get, "ScsiLun", ConfirmImpact = ConfirmImpact.None,
       DefaultParameterSetName = HOST_PARAMETER_SET)]
   [OutputType(typeof(ScsiLun))]
   public class GetScsiLun : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      /// <summary>
      /// Parameter set name for VMHost parameters.
      /// </summary>
      private const string HOST_PARAMETER_SET = "HostParameterSet";

      /// <summary>
      /// Parameter set name for Hba parameters.
      /// </summary>
      private const string HBA_PARAMETER_SET = "HbaParameterSet";

      /// <summary>
      /// Parameter set name for Datastore parameters.
      /// </summary>
      private const string DATASTORE_PARAMETER_SET = "DatastoreParameterSet";

      /// <summary>
      /// Parameter set name for Id parameters.
      /// </summary>
      private const string ID_PARAMETER_SET = "IdParameterSet";

      /// <summary>
      /// <para type="description">VMHost that this operation will be performed upon.</para>
      /// </summary>
      [Parameter(Position = 1, ParameterSetName = HOST_PARAMETER_SET, ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [VmHostContextParameter]
      [ProviderContext(SearchUp = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VmHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }
      private VMHost[] _vmHost;

      /// <summary>
      /// <para type="description">Key of the SCSI LUN.</para>
      /// </summary>
      [Parameter(ParameterSetName = HOST_PARAMETER_SET)]
      [Parameter(ParameterSetName = HBA_PARAMETER_SET)]
      [Parameter(ParameterSetName = DATASTORE_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Key
      {
         get { return _key; }
         set { _key = value; }
      }
      private string[] _key;

      /// <summary>
      /// <para type="description">ID of the SCSI LUN.</para>
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }
      private string[] _id;

      /// <summary>
      /// <para type="description">Canonical Name of the SCSI LUN.</para>
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = HOST_PARAMETER_SET)]
      [Parameter(Position = 0, ParameterSetName = HBA_PARAMETER_SET)]
      [Parameter(Position = 0, ParameterSetName = DATASTORE_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] CanonicalName
      {
         get { return _canonicalName; }
         set { _canonicalName = value; }
      }
      private string[] _canonicalName;

      /// <summary>
      /// <para type="description">SCSI LUN Type.</para>
      /// </summary>
      [Parameter(ParameterSetName = HOST_PARAMETER_SET)]
      [Parameter(ParameterSetName = HBA_PARAMETER_SET)]
      [Parameter(ParameterSetName = DATASTORE_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ValidateSet(
          "cdrom",
          "communications",
          "disk",
          "enclosure",
          "mediaChanger",
          "opticalDevice",
          "printer",
          "processor",
          "scanner",
          "storageArrayController",
          "tape",
          "unknown",
          "worm"
          )]

      public string[] LunType
      {
         get { return _lunType; }
         set { _lunType = value; }
      }

      private string[] _lunType;
      /// <summary>
      /// <para type="description">Host bus adapters whose SCSI LUNs are retrieved.</para>
      /// </summary>
      [Parameter(ParameterSetName = HBA_PARAMETER_SET, ValueFromPipeline = true, Position = 1)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Hba))]
      public Hba[] Hba
      {
         get { return _hba; }
         set { _hba = value; }
      }
      private Hba[] _hba = null;

      /// <summary>
      /// <para type="description">Filter SCSI LUNs to be associated with a specific ESX datastore(s).</para>
      /// </summary>
      [Parameter(ParameterSetName = DATASTORE_PARAMETER_SET, ValueFromPipeline = true, Position = 1)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Datastore))]
      public Datastore[] Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }
      private Datastore[] _datastore;

      /// <summary>
      /// <para type="description">Server on which to perform the action. If no value is passed to this parameter, the command runs against the default servers.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      #endregion

      public GetScsiLun()
      {
         // Ids are kept in full form, so the LUN Id values given in -Id are matched against the
         // complete identifier.
         _uidDispatchHelper.SimplifyIds = false;
      }

      #region Resolving parameters

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Host, HBA and datastore inputs are merged into one target list, giving the union of LUNs
      /// the help text describes.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, 
         out bool isServerParameterObnOnly)
      {
         List<VIObjectCoreInterop> targets = new List<VIObjectCoreInterop>();
         // When several inputs are given, the name reported is the last non-null one: Datastore,
         // then Hba, then VMHost.
         parameterName = "";
         if (_vmHost != null)
         {
            targets.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost));
            parameterName = nameof(VMHost);
         }
         if (_hba != null)
         {
            targets.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(_hba));
            parameterName = nameof(Hba);
         }
         if (_datastore != null)
         {
            targets.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(_datastore));
            parameterName = nameof(Datastore);
         }
         // A null list rather than an empty one lets the base class choose its default targets;
         // with no host, HBA or datastore input, every host's LUNs are returned.
         moList = (targets.Count > 0 ? targets : null);
         // A name-only lookup of the inputs is limited to the servers given by -Server when it is
         // present.
         isServerParameterObnOnly = true;
      }

      #endregion

      /// <summary>
      /// Not used; the cmdlet logic runs in the worker created by <see cref="CreateWorker"/>.
      /// </summary>
      /// <param name="client">The established connection to a specific server</param>
      /// <param name="moList">Objects passed from input but already converted in this connection's flavor</param>
      /// <returns>Never returns</returns>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetScsiLunWorker class");
      }

      /// <summary>
      /// <para type="description">
      /// See <see cref="EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor.CreateWorker" />
      /// </para>
      /// </summary>
      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // The filters are handed to the worker as they are; a null filter means no filtering on
         // that property.
         return new GetScsiLunWorker(
            outputSink,
            connectionId,
            CommonUtil.DowncastList<VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList),
            _id,
            _key,
            _canonicalName,
            _lunType);
      }

      /// <summary>
      /// <para type="description">
      /// See <see cref="EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor.WriteOutput" />
      /// </para>
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #region Core cmdlet logic

      /// <summary>
      /// Runs after all workers have finished, so every LUN that was returned can be checked
      /// against the requested values.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Each filter value that matched no returned LUN is reported as an error; a null filter
         // is skipped.
         _outputHelper.ReportErrorIfNotFound(CanonicalName, typeof(ScsiLun).GetProperty(nameof(ScsiLun.CanonicalName)));
         _outputHelper.ReportErrorIfNotFound(Id, typeof(ScsiLun).GetProperty(nameof(ScsiLun.Id)));
         _outputHelper.ReportErrorIfNotFound(Key, typeof(ScsiLun).GetProperty(nameof(ScsiLun.Key)));
         _outputHelper.ReportErrorIfNotFound(LunType, typeof(ScsiLun).GetProperty(nameof(ScsiLun.LunType)));
         // Called last so the base class finishes its own end processing after these reports.
         base.EndProcessingErrorHandled();
      }
      #endregion
   }
}
