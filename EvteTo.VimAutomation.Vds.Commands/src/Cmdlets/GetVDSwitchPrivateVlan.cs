/*
 * Gets the private VLANs defined on one or more distributed switches, optionally filtered by
 * primary VLAN ID, secondary VLAN ID and private VLAN type. The cmdlet gathers the switches from
 * the VDSwitch parameter into an object list. CreateWorker builds a GetVDSwitchPrivateVlanWorker
 * for a connection id and its object list, carrying the current filter values. The worker then
 * queries each switch and writes the results to the shared output sink. The cmdlet's own DoWork
 * throws, so all querying goes through the worker. At the end, requested secondary VLAN IDs are
 * checked against the output before the base end-of-processing runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Events;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   /// <summary>
   /// <para type="synopsis">Gets private VLANs defined on a distributed switch.</para>
   /// <para type="description">The Get-VDSwitchPrivateVlan cmdlet retrieves all private VLANs defined on distributed switches.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VDSwitchPrivateVlan", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = "Default")]
   [OutputType(typeof(VDSwitchPrivateVlan))]
   public class GetVDSwitchPrivateVlan : VDCmdletBase, ParallelConnectionExecutor
   {

      #region GetVDSwitchPrivateVlanWorker class

      /// <summary>
      /// Runs the query for one connection's objects, using the filter arrays captured when
      /// CreateWorker built it.
      /// </summary>
      public class GetVDSwitchPrivateVlanWorker : VDCmdletWorker
      {
         /// <summary>
         /// Each filter array is null when its parameter was not bound, and it is passed to the
         /// switch service unchanged.
         /// </summary>
         readonly private int[] _primaryVlanId;
         readonly private int[] _secondaryVlanId;
         readonly private PrivateVlanType[] _privateVlanType;

         /// <summary>
         /// Only stores the filters; the output sink, connection id and object list go to the
         /// VDCmdletWorker base.
         /// </summary>
         public GetVDSwitchPrivateVlanWorker(List<VIObjectCoreInterop> moList, int[] primaryVlanId, int[] secondaryVlanId, PrivateVlanType[] privateVlanTypes, string connectionId, ThreadSafeList outputSink)
            : base(outputSink, connectionId, moList)
         {
            _primaryVlanId = primaryVlanId;
            _secondaryVlanId = secondaryVlanId;
            _privateVlanType = privateVlanTypes;
         }

         #region VDCmdletWorker abstract methods

         /// <summary>
         /// Queries switches one at a time and ignores any object that is not a VDSwitchInterop. A
         /// VimException from one switch goes to the error service, so the remaining switches are
         /// still queried.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
         {
            // cmdlet-specific
            if (!(moList.IsEmpty()))
            {
               foreach (VIObjectCoreInterop current in moList)
               {
                  if (current is VDSwitchInterop)
                  {
                     try 
                     { 
                        // Results are written through the worker's own WriteOutput overload into
                        // the output sink, not directly to the pipeline.
                        WriteOutput(Client.VDSwitchService.GetVDSwitchPrivateVlan((VDSwitchInterop)current, _primaryVlanId, _secondaryVlanId, _privateVlanType), true);
                     }
                     catch (VimException ex) 
                     { 
                        // Reports the error and carries on with the next object in the list.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(ex); 
                     }
                  }
               }
            }

            // Results are already written, so there are no tasks to return.
            return null;
         }

         #endregion
      }

      #endregion

      /// <summary>
      /// Switches can come from the pipeline or by position; the transformation turns names into
      /// VDSwitch objects.
      /// </summary>
      [Parameter(ParameterSetName="Default", ValueFromPipeline=true, Position=0)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VDSwitch), Critical=true)]
      [ViParameter(Mandatory=true)]
      public VDSwitch[] VDSwitch { get; set; }

      /// <summary>
      /// Each of the three filters is optional and is handed to the worker as an array.
      /// </summary>
      [Parameter(ParameterSetName="Default")]
      [ValidateNotNullOrEmpty]
      public int[] PrimaryVlanId { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateNotNullOrEmpty]
      public int[] SecondaryVlanId { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ValidateNotNullOrEmpty]
      public PrivateVlanType[] PrivateVlanType { get; set; }

      [Parameter(ParameterSetName="Default")]
      [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
      public VIServer[] Server { get; set; }

      #region VDCmdletBase abstract methods

      /// <summary>
      /// Builds the object list from VDSwitch only. When no switches are given, moList stays null
      /// and parameterName is an empty string; otherwise parameterName is "VDSwitch".
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
          // get MoList
          List<VIObjectCoreInterop> theList = new List<VIObjectCoreInterop>();
          // The out parameter has to be assigned on every path; null here stands for "no
          // switches".
          moList = null;

          List<string> errorIdList = new List<string>();      

          // fill MoList with data from VDSwitch parameter
          if (!VDSwitch.IsEmpty())
          {
              errorIdList.Add("VDSwitch");
              theList.AddRange(VDSwitch.ConvertToVersion<VIObjectCoreInterop>());
          }

          if (theList.Count != 0)
          {
              // Copied to an array only when at least one switch was converted.
              moList = theList.ToArray();
          }

          // update ErrorId string
          parameterName =  String.Join(",", errorIdList.ToArray());

          // False: for this cmdlet the Server parameter is not limited to object-by-name
          // resolution.
          isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Single-argument wrapper that writes straight to the PowerShell pipeline.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      /// <summary>
      /// Always throws, because the querying is done in the worker's DoWork instead.
      /// </summary>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
          throw new System.NotImplementedException("The cmdlet logic is implemented in GetVDPortgroupWorker class");
      }

      #endregion

      #region ParallelConnectionExecutor Members

      /// <summary>
      /// Reads the filter parameters at creation time, so each worker gets the values bound to this
      /// invocation.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVDSwitchPrivateVlanWorker(moList, PrimaryVlanId, SecondaryVlanId, PrivateVlanType, connectionId, outputSink);
      }

      #endregion

      #region Event handlers

      protected override void EndProcessingErrorHandled()
      {
         // Has _outputHelper check each requested SecondaryVlanId against the SecondaryVlanId
         // property of the VDSwitchPrivateVlan output; this runs before the base end handling.
         _outputHelper.ReportErrorIfNotFound(SecondaryVlanId, typeof(VDSwitchPrivateVlan).GetProperty("SecondaryVlanId"));
         // Now the base behavior
         base.EndProcessingErrorHandled();
      }

      #endregion
   }
}
