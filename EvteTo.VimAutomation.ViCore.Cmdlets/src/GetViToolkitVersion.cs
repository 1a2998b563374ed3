/*
 * Reports the PowerCLI version of the assembly that holds this cmdlet and, at the start of the
 * run, registers a warning that the command is obsolete.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "PowerCLIVersion")]
   [OutputType(typeof(PowerCLIVersion))]
   public class GetViToolkitVersion : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override ConnectionDispatchHelper CreateConnectionDispatchHelper(
        WriteNonTerminatingErrorDelegate writeNonTerminatingErrorDelegate)
      {
         return new ConnectionDispatchHelper(writeNonTerminatingErrorDelegate, throwOriginalErrorWhenSingle: false);
      }

      protected override void BeginProcessingErrorHandled()
      {
         // The warning text names the command as invoked, taken from MyInvocation, and is
         // registered before the base begin step.
         string msg = String.Format(ViCore.Cmdlets.Resources.Strings.Core_GetPowerCLIVersion_Obsolete, MyInvocation.MyCommand.Name);
         RegisterObsoleteWarning(msg, false);

         base.BeginProcessingErrorHandled();
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // GetExecutingAssembly returns the assembly containing this code, so the version reported
         // is that of the cmdlets assembly. No tasks are returned.
         WriteObject(ViCoreServiceFactory.ViCoreService.GetViToolkitVersion(System.Reflection.Assembly.GetExecutingAssembly()));
         return null;
      }
   }
}
