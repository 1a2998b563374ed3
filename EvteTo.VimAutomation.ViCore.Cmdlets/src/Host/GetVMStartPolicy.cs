/*
 * Takes either a host list or a VM list, rejecting both and neither, and hands the lookup of their
 * autostart settings to a worker built for a connection id. Both lists start as placeholder
 * arrays, and validation turns an untouched placeholder into null, so later code can treat null as
 * "not chosen". GetMoListFromCmdletParameter converts whichever list remains. CreateWorker then
 * passes a flag telling the worker which kind of list it got. The custom binder stops the host
 * context from being bound while the VM list reads non-null.
 */
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Impl.V1.Provider.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using Sdk.Interop.V1;
   using Sdk.Types.V1.ErrorHandling.VimException;
   using Sdk.Util10;
   using Sdk.Util10.ErrorHandling;
   using Sdk.Util10Ps.BaseCmdlet;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Auth;
   using ViCore.Interop.V1.Inventory;
   using ViCore.Interop.V1.Task;
   using ViCore.Types.V1;
   using ViCore.Types.V1.Inventory;
   using ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using ViCore.Util10Ps.Provider;
   using ErrorCategory = Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
   using VIObjectCoreInterop = Sdk.Interop.V1.VIObjectCoreInterop;

   /// <summary>
   /// Gets the VM autostart configuration.
   /// </summary>
   [CmdletAttribute(VerbsCommon.Get, "VMStartPolicy", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMStartPolicy))]
   public class GetVMStartPolicy : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      [Parameter(ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost))]
      [VmHostContextParameter]
      [ViParameter(Mandatory = false)]
      [ProviderContext]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }
   
      /// <summary>
      /// Starts as the shared placeholder array rather than null, so ParameterBinder.IsDefaultValue
      /// can tell an untouched parameter from a bound one; it is non-null here even when nothing
      /// was given.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
   
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      [ProviderContext(AcceptableType = typeof(VirtualMachine))]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }
   
      /// <summary>
      /// Same placeholder scheme as _vmHost; VM mode is used when this is non-null and _vmHost is
      /// null.
      /// </summary>
      private VirtualMachine[] _vm = DefaultVmValue.ArrayInstance;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      private VIServer[] _server;

      #endregion

      #region BaseCmdlet implementation

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // A null host list means validation cleared it, so the VM list is used instead; this
         // relies on validation leaving exactly one list non-null.
         if (VMHost != null)
         {
            parameterName = "VMHost";
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
         }
         else
         {
            parameterName = "VM";
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vm);
         }

         isServerParameterObnOnly = false;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // A list not given (nor filled from the context) still holds its "not given" placeholder,
         // which means null here.
         if (ParameterBinder.IsDefaultValue(_vmHost)) _vmHost = null;
         if (ParameterBinder.IsDefaultValue(_vm)) _vm = null;
         // Giving both, e.g. -VMHost h1 -VM vm1, throws a terminating InvalidArgument error.
         if (_vmHost != null && _vm != null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_GetVmStartPolicy_TryValidateParameterList_ParameterSetMissmatch",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               null);
         }

         // Both lists were still placeholders and are now null, so nothing was given; this is also
         // terminating.
         if (_vmHost == null && _vm == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_GetVmStartPolicy_TryValidateParameterList_NoParameterSpecified",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               null);
         }

         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Throws if reached; the per-item work lives in GetVMStartPolicyWorker, which
         // CreateWorker builds.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMStartPolicyWorker class");
      }

      #endregion

      #region Constructors and helpers

      public GetVMStartPolicy()
      {
         // Installs the binder below so that host-context binding can be suppressed when VMs are
         // given.
         _parameterBinder = new CustomParameterBinder(_parameterHelper) { Cmdlet = this };
      }

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         var moListInstance = CommonUtil.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList);
         // The flag is true only when validation kept the host list, so the worker treats every
         // item as a host; otherwise it treats every item as a VM.
         return new GetVMStartPolicyWorker(outputSink, connectionId, moListInstance, _vmHost != null);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion

      #region CustomParameterBinder

      class CustomParameterBinder : ParameterBinder
      {
         public CustomParameterBinder(ParameterHelper parameterHelper) : base(parameterHelper) { }

         protected override bool ShouldBindHostContextParameter()
         {
            var result = true;
            // VM is non-null both when VMs were bound and while it still holds the placeholder
            // array, so this returns false in both cases and true only after _vm has been set to
            // null.
            if (((GetVMStartPolicy)Cmdlet).VM != null)
            {
               result = false;
            }
            return result;
         }
      }

      #endregion
   }
}
