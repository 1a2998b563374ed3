using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp
{
   /// <summary>
   /// Gets vApp start rules.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "CIVAppStartRule", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(CIVAppStartRule))]
   public class GetCIVAppStartRule : CIBaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// The VAPP for which to get start order rules.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(CIVApp))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public CIVApp[] VApp { get; set; }

      /// <summary>
      /// The VM for which to get the start order rule. If provided the result will contain the start order rule for the VM 
      /// and the VAPP containing it.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIVM), Critical = true, ContextPrincipalName="VApp")]
      [ViParameter(Critical = true)]
      [ValidateNotNullOrEmpty]
      public CIVM[] VM { get; set; }

      /// <summary>
      /// Server against which to execute the cmdlet.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      /// <summary>
      /// This method computes the set of MoRefs or names or other object 
      /// identifiers supplied as cmdlet parameter value. It is called
      /// by the common base CmdLet class before ValidateMoList()
      /// 
      /// Derived cmdlet classes that involve operations on a list of MoRefs
      /// or objects (derived from ViObject_1_0 class) are required to override
      /// this method.
      /// </summary>
      /// <param name="moList">List of MoRefs or names or other object 
      /// identifiers supplied as cmdlet parameter value.
      /// </param>
      /// <param name="parameterName">Name of the cmdlet parameter from which 
      /// the moList is retrieved, used for logging purpose.
      /// </param>
      /// <param name="isServerParameterObnOnly">
      /// Value of the IsServerParameterObnOnly property of the derived cmdlet, 
      /// used later in the ResolveCurrentConnection method.
      /// </param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The cmdlet does not operate on the result of the GetMoListFromCmdletParameter method, 
         // because all logic is implemented in the nested worker class. However, in order to avoid 
         // code duplication, the object list is built here. In the base class the moList is used 
         // to infer the cmdlet connection, while in the derived class it might be also used in the 
         // cmdlet logic (i.e. in upcoming release)
         List<VIObjectCoreInterop> moListAccumulator = new List<VIObjectCoreInterop>();
         // moList stays null when no VApp was given, rather than being an empty array.
         moList = null;
         List<string> sourceNames = new List<string>();

         // VApp is mandatory, but the check still guards against an empty array reaching the
         // conversion.
         if (!CommonUtil.IsEmpty(VApp))
         {
            sourceNames.Add("VApp");
            // Only VApp objects go into the list; VM values reach the worker separately through
            // CreateWorker.
            moListAccumulator.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp));
         }

         // An empty accumulator leaves moList null, so callers must handle null as well as a
         // filled array.
         if (moListAccumulator.Count != 0)
            moList = moListAccumulator.ToArray();

         // Joined with commas, giving "VApp" when one source was used and an empty string when
         // none was.
         parameterName = string.Join(",", sourceNames.ToArray());        

         // This cmdlet always inherits from CIBaseCmdlet which has a Server parameter 
         // of type CIServer (i.e. Server/ServerObn parameter set), so we should always 
         // resolve connection from the supplied Server parameter.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Called for each resolved connection; each worker gets that connection's part of moList
      /// plus the full VM array.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // The downcast expects every item to be a cloud object, which holds because the list is
         // built only from VApp values.
         return new GetCIVAppStartRuleWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), VM);
      }

      /// <summary>
      /// This method will not be called, because the cmdlet implements its logic in a nested worker class
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // Parallel execution uses CreateWorker, so reaching this method means the cmdlet was run
         // through a path it does not support.
         throw new NotImplementedException("The cmdlet logic is implemented in GetCIVAppStartPolicyWorker class");
      }

      /// <summary>
      /// This method provides a function to write the result objects from parallel connections in a thread safe way.
      /// </summary>
      /// <param name="obj">The result from the execution per connection</param>
      public void WriteOutput(object obj)
      {
         // Workers on parallel connections send their results through here, so output is written
         // from a single point.
         WriteObject(obj);
      }

      #region Nested classes
      public class GetCIVAppStartRuleWorker : CICmdletWorker
      {
         private CIVM[] _vm;
         public GetCIVAppStartRuleWorker(ThreadSafeList sink, string connectionId, IList<CIObjectCoreInterop> moList, CIVM[] vm) :
            base(sink, connectionId, moList)
         {
            // The VM array is shared by all workers and is not filtered to this connection.
            _vm = vm;
         }
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            // Conversion gives each vApp the interop version that matches this worker's
            // connection.
            List<CIVAppInterop> vAppsList = MoHelper.ConvertToVersion<CIVAppInterop>(moList);
            // A null VM parameter converts to null, and null is passed on so start rules are read
            // for the whole vApps instead of for particular VMs.
            List<CIVMInterop> vmsList = MoHelper.ConvertToVersion<CIVMInterop>(_vm);

            foreach (CIVAppStartRuleInterop result in Client.VAppService.GetStartPolicy(vAppsList.ToArray(), vmsList != null ? vmsList.ToArray() : null))
            {
               // Each rule is written as soon as it arrives, so output goes through the
               // thread-safe sink rather than being collected.
               base.WriteOutput(result);
            }
            // Returning null marks a read-only operation with no tasks for the base class to
            // track.
            return null;
         }
      }
      #endregion Nested classes
   }
}
