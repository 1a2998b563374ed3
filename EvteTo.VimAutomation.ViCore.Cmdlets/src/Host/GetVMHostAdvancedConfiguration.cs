/*
 * Reads the advanced configuration settings of hosts, optionally limited to given setting names.
 * This cmdlet is marked obsolete. GetMoListFromCmdletParameter turns the VMHost parameter into the
 * inventory list. BeforeDoWork registers the obsolete warning on top of the base step.
 * CreateWorker builds a GetVMHostAdvancedConfigurationWorker carrying the names. That worker walks
 * its hosts one at a time, asks the system management service for each host's configuration by
 * host id, and writes each result. A server error for one host is passed to the error service and
 * does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.MethodResults;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VMHostAdvancedConfiguration", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
   [OutputType(typeof(System.Collections.Hashtable))]
   [Obsolete("Use Get-AdvancedSetting cmdlet instead.")]
   public class GetVMHostAdvancedConfiguration : Util10Ps.BaseCmdlet.BaseCmdlet, Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor
   {
      #region private members

      /// <summary>
      /// The field starts as the shared DefaultVmHostValue.ArrayInstance rather than null when
      /// VMHost is not bound.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private string[] _name;
      private VIServer[] _server;
      #endregion

      #region Public properties
      /// <summary>
      /// ValidateNotNullOrEmpty rejects a null or empty array only when Name is bound. If Name is
      /// omitted, _name stays null and null is what each host lookup receives.
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [Util10Ps.BaseCmdlet.VmHostContextParameter]
      [ProviderContext(SearchUp = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // The cmdlet doesn't change objects on the server.
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Every supplied host goes into the list under the label "VMHost". The server flag is set
         // to true here, while GetVirtualSwitch sets it to false.
         parameterName = "VMHost";
         moList = Sdk.Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vmHost);
         isServerParameterObnOnly = true;
      }

      protected override void BeforeDoWork(Sdk.Types.V1.VIConnection connection, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The base step runs first, then the obsolete warning is registered on each BeforeDoWork
         // call, with the flag false.
         base.BeforeDoWork(connection, moList);
         RegisterObsoleteWarning(Strings.ViCore_GetVMHostAdvancedConfiguration_ObsoleteWarning, false);
      }

      protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostAdvancedConfigurationWorker class");
      }

      #region ParallelConnectionExecutor methods

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         return new GetVMHostAdvancedConfigurationWorker(outputSink, connectionId, Sdk.Util10.CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop,VIObjectCoreInterop>(moList), _name);
      }

      #endregion

      #region CmdletWorker interface

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   public class GetVMHostAdvancedConfigurationWorker : Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Private members

      private readonly string[] _name;

      #endregion

      #region Constructors

      public GetVMHostAdvancedConfigurationWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
      }

      #endregion

      protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // The foreach casts each list entry to VMHostInterop, and the host id is then read
         // through its VIObject view.
         foreach (VMHostInterop h in moList)
         {
            try
            {
               WriteOutput(Client.SystemManagementService.GetVmHostAdvancedConfiguration(((Sdk.Types.V1.VIObject)h).Id,_name));
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
            {
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         return null;
      }

   }
}
