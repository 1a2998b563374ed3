/*
 * Exposes a pipeline-friendly PowerShell command that emits the NIC mappings of one or more OS
 * customization specs. GetMoListFromCmdletParameter turns the bound specs into interop objects for
 * the base cmdlet to distribute. CreateWorker receives a connection id and that connection's
 * objects and builds a GetOSCustomizationNicMappingWorker, which writes its results into the
 * shared output sink. WriteOutput is the route by which objects reach the PowerShell pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "OSCustomizationNicMapping", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
   [OutputType(typeof(OSCustomizationNicMapping))]
   public class GetOSCustomizationNicMapping : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformationAttribute(typeof(OSCustomizationSpec))]
      [Alias(new String[] {"Spec"})]
      public OSCustomizationSpec[] OSCustomizationSpec
      {
         get { return _spec; }
         set { _spec = value; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // Converts the bound specs to SDK interop objects and reports them under the parameter
         // name OSCustomizationSpec, with isServerParameterObnOnly false.
         moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(_spec);
         parameterName = "OSCustomizationSpec";
         isServerParameterObnOnly = false;
      }


      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformationAttribute(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         // Null means the command declares no affected object types.
         get { return null; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Throws if it is ever reached; per-connection work is done by the worker that
         // CreateWorker builds.
         throw new NotImplementedException("The cmdlet logic is implemented in " +
                                           "GetOSCustomizationNicMappingWorker class");
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkInterop.VIObjectCoreInterop> moList)
      {
         // Downcasts the SDK-level list to ViCore interop objects, which the worker then iterates
         // as OSCustomizationSpecInterop.
         return new GetOSCustomizationNicMappingWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkInterop.VIObjectCoreInterop, VIObjectCoreInterop>(moList));
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #region Fields
      private OSCustomizationSpec[] _spec;
      private VIServer[] _server;
      #endregion
   }
}
