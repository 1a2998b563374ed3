/*
 * Tests SNMP configuration objects given by position or through the pipeline.
 * GetMoListFromCmdletParameter passes them to the base class as managed objects. DoWork then calls
 * the system management service's TestVmHostSnmp on each one and writes what it returns. A failing
 * object produces a non-terminating error and the rest are still tested.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System.Collections.Generic;
   using System.Management.Automation;

   #region Using Directives

   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Util10;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   using EvteTo.VimAutomation.ViCore.Interop.V1.Host;

   #endregion

   [Cmdlet(VerbsDiagnostic.Test, "VMHostSnmp")]
   [OutputType(typeof(VmHostSnmp))]
   public class TestVmHostSnmp : BaseCmdlet
   {
      #region Parameters

      private VmHostSnmp[] _hostSNMP;

      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      public VmHostSnmp[] HostSnmp
      {
         get { return _hostSNMP; }
         set { this._hostSNMP = value; }
      }

      #endregion
      
      #region IDetailedCmdletSteps

      protected override System.Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Reports HostSnmp as the source of the managed objects, with isServerParameterObnOnly set
      /// to false.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(HostSnmp);
         parameterName = "HostSnmp";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Each element of moList is cast to VmHostSnmpInterop, so the list is expected to hold
         // only the converted HostSnmp objects.
         foreach (VmHostSnmpInterop vmHsInteropObject in moList) {
            try {
               WriteObject(client.SystemManagementService.TestVmHostSnmp(vmHsInteropObject));
            } catch (VimException vimException) {
               // Only VimException is caught here. A failed test becomes a non-terminating error
               // and the loop moves on to the next object; other exceptions are not caught.
               _messageHelper.WriteNonTerminatingError(vimException);
            }
         }

         // An empty task list is returned because every result has already been written above.
         return new List<TaskInterop>();
      }


      #endregion
   }
}
