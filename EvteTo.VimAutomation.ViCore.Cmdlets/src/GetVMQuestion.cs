/*
 * Implements Get-VMQuestion, whose work runs per server connection in GetVMQuestionWorker. The VM
 * parameter, or its default value when unbound, is used to decide which servers to contact. The
 * question id and text are handed to each worker, which writes results back through WriteOutput.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
	[Cmdlet(VerbsCommon.Get, "VMQuestion",
	  ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(VMQuestion))]
	public class GetVMQuestion : BaseCmdlet, ParallelConnectionExecutor {

		#region Parameters

		[Parameter(Mandatory = false, ValueFromPipeline = true)]
		[ObnArgumentTransformation(typeof(VirtualMachine), Critical = false)]
		[ProviderContext(SearchUp = false, AcceptableType = typeof(VirtualMachine))]
		public VirtualMachine[] VM {
			get { return _vm; }
			set { _vm = value; }
		}

		/// <summary>
		/// Position 0, so the first positional argument is the question text; ValidateNotNull
		/// rejects an explicit null.
		/// </summary>
		[Parameter(Position = 0)]
		[Alias("Text")]
		[ValidateNotNull]
		public string QuestionText {
			get { return _questionText; }
			set { _questionText = value; }
		}

		/// <summary>
		/// Named only; left null when unbound and passed to the worker that way.
		/// </summary>
		[Parameter()]
		[ValidateNotNull]
		public string QuestionId {
			get { return _questionId; }
			set { _questionId = value; }
		}

		[Parameter()]
		[ObnArgumentTransformation(typeof(VIServer), Critical = true)]
		public VIServer[] Server {
			get { return _server; }
			set { _server = value; }
		}

		#endregion

		#region Data Members

		/// <summary>
		/// Starts with a default instance array, so GetMoListFromCmdletParameter has a VM list to
		/// convert even when VM is not bound.
		/// </summary>
		private VirtualMachine[] _vm = Framework.DefaultValue.DefaultVmValue.ArrayInstance;
		private string _questionId;
		private string _questionText;
		private VIServer[] _server;

		List<VirtualMachineInterop> vmList = new List<VirtualMachineInterop>();
		#endregion

		protected override Type[] AffectedObjectTypes {
			get { return null; }
		}

		/// <summary>
		/// isServerParameterObnOnly is true, so by the base contract described on the Get-VMHost
		/// override the VMs only pick the servers, and the operation is not run on them as targets.
		/// </summary>
		protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
			moList = _vm.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
			parameterName = "VM";
			isServerParameterObnOnly = true;
		}

		/// <summary>
		/// Any call throws; per-connection work is supplied through CreateWorker.
		/// </summary>
		protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList) {
			throw new NotImplementedException("The cmdlet logic is implemented in GetVMQuestionWorker class");
		}

		/// <summary>
		/// Passes this connection's list downcast to ViCore interop types, plus the question id and
		/// text, either of which may be null when not bound.
		/// </summary>
		public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList) {
			return new GetVMQuestionWorker(outputSink, connectionId, moList.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(), _questionId, _questionText);
		}

		// This method is called from the worker context for each output item in order to write the output
		// This method is supposed to be called in a reentrant way from multiple threads
		// Note that this method should not do anything but write its input to the output stream.
		// This is required in order to maintain the order of the output objects through the output handling
		// pipeline.
		public void WriteOutput(Object obj) {
			WriteObject(obj);
		}
	}
}
