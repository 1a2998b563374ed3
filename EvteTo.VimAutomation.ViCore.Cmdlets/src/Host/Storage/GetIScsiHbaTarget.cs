/*
 * Implements a cmdlet that lists iSCSI HBA targets, optionally filtered by target type and by
 * address endpoint. It can run across several connections in parallel: ConnectionListFromParameter
 * picks the servers, and CreateWorker builds one GetIScsiHbaTargetWorker per connection, carrying
 * the HBAs and both filters. The worker queries the storage service once per HBA or, when no HBA
 * was given, once across all of them. Objects reach the pipeline through WriteOutput.
 * EndProcessingErrorHandled then reports any requested endpoint that matched no target.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Repositories;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkCmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   [Cmdlet(VerbsCommon.Get, "IScsiHbaTarget",
      ConfirmImpact=ConfirmImpact.None)]
   [OutputType(typeof(IScsiHbaTarget))]
   public class GetIScsiHbaTarget : BaseCmdlet, ParallelConnectionExecutor
   {
      private IScsiHba[] _iScsiHba;

      private IScsiHbaTargetType[] _type;

      private String[] _ipEndPoint;

      private VIServer[] _server;
      #region Parameters

      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ObnArgumentTransformation(new[] { typeof(IScsiHba) }, Critical = true)]      
      public IScsiHba[] IScsiHba
      {
         get { return _iScsiHba; }
         set { _iScsiHba = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public IScsiHbaTargetType[] Type
      {
         get { return _type; }
         set { _type = value; }
      }

      [Parameter(Position = 0)]
      [Alias("Address")]
      [ValidateNotNullOrEmpty]
      public String[] IPEndPoint
      {
         get { return _ipEndPoint; }
         set { _ipEndPoint = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]      
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      #region BaseCmdlet implementation
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         var moListTemp = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_iScsiHba);
         // When no IScsiHba is bound, moList stays null, and the worker takes that as "query all
         // HBAs" through the overload that takes no HBA.
         moList = moListTemp == null ? null : moListTemp.ToArray();
         parameterName = "IScsiHba";
         isServerParameterObnOnly = false;
      }
      #endregion

      #region ParallelCommandExecuter implementation
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         // The work runs per connection in GetIScsiHbaTargetWorker.DoWork, so the cmdlet's own
         // DoWork is not meant to be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetIScsiHbaTargetWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         _outputHelper.ReportErrorIfNotFound(_ipEndPoint, "<Address:Port>", GetIScsiTargetIpEndpointString);
         base.EndProcessingErrorHandled();
      }

      private string GetIScsiTargetIpEndpointString(object targetAsObject)
      {
         // This cast requires every object given to the formatter to be an IScsiHbaTarget.
         var target = (IScsiHbaTarget)targetAsObject;
         return String.Format("{0}:{1}", target.Address, target.Port);
      }

      #endregion ParallelCommandExecuter implementation

      #region GetIScsiHbaTargetExecutor implementation
   public SdkCmdletWorker CreateWorker(ThreadSafeList outputSink, String connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         // moList is downcast from the Sdk interop type to the ViCore one, and the filter arrays
         // are handed to the worker as they are.
         return new GetIScsiHbaTargetWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList), _type, _ipEndPoint); 
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion GetIScsiHbaTargetExecuter implementation

   }

   /// <summary>
   /// Runs the target query for one connection. It keeps the type and endpoint filters the cmdlet
   /// passed in and applies them to every storage service call it makes.
   /// </summary>
   public class GetIScsiHbaTargetWorker : CmdletWorker
   {
      private readonly IScsiHbaTargetType[] _type;

      private readonly String[] _ipEndPoint;

      public GetIScsiHbaTargetWorker(ThreadSafeList outputSink,
         String connectionId, List<VIObjectCoreInterop> moList,
         IScsiHbaTargetType[] type, String[] ipEndPoint)
         : base(outputSink, connectionId, moList)
      {
         _type = type;
         _ipEndPoint = ipEndPoint;
      }

      #region BaseCmdletWorker Implementation

      override protected List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         if (moList != null)
         {
            // Each element is cast to IScsiHbaInterop, so the list must hold only HBAs.
            foreach (IScsiHbaInterop iScsiHba in moList)
            {
					// The try block sits inside the loop, so a VimException on one HBA goes to the
					// error service and the remaining HBAs are still queried.
					try
					{
                  WriteOutput(Client.StorageService.GetIScsiHbaTarget(iScsiHba, _type, _ipEndPoint), true);
					}
               catch (VimException e)
					{
						CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
					}
            }
         }
         else
         {
				try
				{
               // With no HBA list, the same filters are applied in a single call across all HBAs.
               WriteOutput(Client.StorageService.GetIScsiHbaTarget(_type, _ipEndPoint), true);
				}
            catch (VimException e)
				{
					CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
				}
         }

         // Results are written directly, so there are no tasks to return.
         return null;
      }

      #endregion BaseCmdletWorker implementation

   }
}
