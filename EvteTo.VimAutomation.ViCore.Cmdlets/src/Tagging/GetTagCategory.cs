/*
 * Implements the Get-TagCategory cmdlet, which reads tag categories by name or by id from one or
 * more servers. As a ParallelConnectionExecutor it does no querying itself: CreateWorker is called
 * per connection, checks that the server supports tagging, and builds a GetTagCategoryWorker
 * carrying the Name and Id values. Results come back through WriteOutput, which writes them to the
 * pipeline. The cmdlet's own DoWork only throws. After all output is in, EndProcessingErrorHandled
 * reports each requested id or name that produced nothing.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using System.Reflection;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using ParameterAttribute = System.Management.Automation.ParameterAttribute;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   [Cmdlet(VerbsCommon.Get, "TagCategory", DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(TagCategory))]
   public class GetTagCategory : TaggingBaseCmdlet, ParallelConnectionExecutor
   {
      #region Cmdlet parameters

      /// <summary>
      /// Name belongs to the Default set and Id to ById, so a call filters by names or by ids,
      /// never both; Id is mandatory only within its own set.
      /// </summary>
      protected const string DEFAULT_PARAMETER_SET = "Default";
      protected const string ID_PARAMETER_SET = "ById";

      [Parameter(Position = 0, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Name { get; set; }

      [Parameter(ParameterSetName = ID_PARAMETER_SET, Mandatory = true)]
      public string[] Id { get; set; }

      /// <summary>
      /// Servers may also arrive from the pipeline.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }
      
      #endregion

      public GetTagCategory()
      {
         _opName = Resources.Strings.ViCore_GetTagCategory_OperationName;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Connections are validated before the base parameter-list validation runs.
         ValidateConnectionList();
         return base.TryValidateParameterListEx_OnProcessRecord();
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // We use the DoWork on GetTagCategoryWorker, not on GetTagCategory cmdlet
         throw new NotImplementedException("The cmdlet logic is implemented in GetTagCategoryWorker class");
      }
      protected override void EndProcessingErrorHandled()
      {
         // No object is fetched from an unconnected server but no error is returned
         // To overcome this limitation, we have to verify that we have output for each passed MO
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name);
         // Base end-processing runs only after the missing-object errors have been reported.
         base.EndProcessingErrorHandled();
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, 
         System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Tagging support is checked against this connection's client before the worker exists.
         SharedParameterHelper.TryValidateServerSupportsTagging(EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId));
         
         // The Name and Id arrays are shared by every worker, and moList is downcast from the Sdk
         // interop type to the ViCore one.
         return new GetTagCategoryWorker(outputSink, connectionId, moList.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(), Name, Id);
      }

      /// <summary>
      /// Writes an output object to the appropriate pipeline.
      /// This method is called by ConnectionParallelExecutor and its invocations are serialized.
      /// </summary>
      /// <param name="obj">Object for this cmdlet's output pipeline.</param>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
   }
}
