using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
	/// <summary>
	/// <para type="synopsis">Creates a new virtual floppy drive and attaches it to a virtual machine.</para>
	/// <para type="description">The New-FloppyDrive cmdlet creates a new virtual floppy drive and attaches it to a virtual machine. </para>
	/// <para>The cmdlet takes an optional floppy image as a parameter and uses it to back the device. It also allows you to create and initialize an image during device creation.</para>
	/// <para>The cmdlet allows you to connect the device when you create it.</para>
	/// <para>If the virtual machine for which you create the virtual floppy drive is powered on, the BIOS discovers the device during next boot.</para>
	/// <para>If the virtual machine for which you create the virtual floppy drive is powered off, PowerCLI powers the device automatically as soon as you power on the virtual machine.</para>
	/// </summary>
	/// <example>
	///   <code>C:\PS>new-floppydrive -VM myVM -NewFloppyImagePath "[datastore1] myFolder/myNewImage.flp" -Confirm:$false</code>
	///   <para>This command creates a new floppe drive which disk is a file with the specified name.</para>
	/// </example>
	/// <example>
	///   <code>C:\PS>$vm = Get-Vm -Name MyVm</code>
	///   <code>C:\PS>$newFloppyDrive = New-FloppyDrive -VM $vm -FloppyImagePath "[datastore1] myFolder/existingImage.flp" -Confirm:$false</code>
	///   <para>This command creates a new virtual floppy drive and attaches the provided floppy image from a datastore to the drive.</para>
	/// </example>
	/// <example>
	///   <code>C:\PS>new-floppydrive -VM myVm -HostDevice floppy0 -StartConnected -Confirm:$false</code>
	///   <para>This command creates and connects a new virtual floppy drive and attaches it to a floppy drive in the physical host.</para>
	/// </example>
	/// <para type="link">Get-FloppyDrive</para>
	/// <para type="link">Get-HardDisk</para>
	/// <para type="link">New-HardDisk</para>
	[Cmdlet(VerbsCommon.New, "FloppyDrive", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
	[OutputType(typeof(FloppyDrive))]
	public class NewFloppyDrive : VirtualDeviceCreator
	{
		#region NewFloppyDrive specific cmdlet params

		/// <summary>
		/// <para type="description">Specifies a floppy image file to attach to the virtual floppy drive. Multiple invocations of the cmdlet create multiple virtual floppy drives, each one with a different floppy image.</para>
		/// </summary>
		[Parameter]
		[ValidateNotNull]
		public string FloppyImagePath
		{
			get { return _floppyImagePath; }
			set { _floppyImagePath = value; }
		}
		private string _floppyImagePath;

		/// <summary>
		/// <para type="description">Specifies a new floppy image file to attach to the virtual floppy drive. Multiple invocations of the cmdlet create multiple virtual floppy drives, each one with a different floppy image.</para>
		/// </summary>
		[Parameter]
		[ValidateNotNull]
		public string NewFloppyImagePath
		{
			get { return _newFloppyImagePath; }
			set { _newFloppyImagePath = value; }
		}
		private string _newFloppyImagePath;

		/// <summary>
		/// <para type="description">Specifies a device located on the physical device to which you want to connect the virtual floppy drive.</para>
		/// </summary>
		[Parameter]
		[ValidateNotNull]
		public string HostDevice
		{
			get { return _hostDevice; }
			set { _hostDevice = value; }
		}
		private string _hostDevice;

		/// <summary>
		/// <para type="description">Connects the device when you create it. By default, the device is not connected.</para>
		/// </summary>
		[Parameter]
		public SwitchParameter StartConnected
		{
			get { return _startConnected; }
			set { _startConnected = value; }
		}
		private bool _startConnected;

		#endregion

		#region BaseCmdlet overrides

		protected override string CmdletName
		{
			get { return "New-FloppyDrive"; }
		}

		#endregion

		#region VirtualDeviceCreator overrides

		private bool ErrorCallback(VimException error)
		{
			if (!string.IsNullOrEmpty(FloppyImagePath) || !string.IsNullOrEmpty(NewFloppyImagePath))
			{
				if (error is InvalidDatastore)
				{
					// An invalid datastore is fatal only when an image path was given, because
					// every invocation would name the same bad datastore; it is thrown as a
					// terminating error instead of being reported per machine.
					throw ExceptionHelper.MakeDistributedTerminatingError(error);
				}
			}
			// Any other error is written as non-terminating so the pipeline goes on with the
			// remaining input.
			_messageHelper.WriteNonTerminatingError(error);
			// Returning true marks the error as handled by this callback.
			return true;
		}

		protected override bool TryValidateParameterListEx_OnProcessRecord()
		{
			// FloppyImagePath, NewFloppyImagePath and HostDevice each name a backing for the
			// drive, so at most one may be set. Setting none is allowed and creates a drive with
			// no backing.
			int distributionCount = 0;
			if (!string.IsNullOrEmpty(_floppyImagePath))
			{
				distributionCount++;
			}
			if (!string.IsNullOrEmpty(_newFloppyImagePath))
			{
				distributionCount++;
			}
			if (!string.IsNullOrEmpty(_hostDevice))
			{
				distributionCount++;
			}
			// More than one of the parameters FloppyImagePath, HostDevice and NewFloppyImagePath are provided:
			if (distributionCount > 1)
			{
				// A binding error is thrown rather than returning false, so the conflict stops the
				// command instead of being skipped for one record.
				throw new ParameterBindingException(Strings.Core_NewFloppyDrive_TryValidateParameterList_IncompatibleParameters);
			}
			return true;
		}

		protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
		{
			var tasks = new List<TaskInterop>();

			// The callback is active only inside this scope, so an InvalidDatastore error can
			// become terminating only while the drive is being created.
			using (new ErrorCallbackScope(new CustomErrorCallback(new ErrorHandler(ErrorCallback))))
			{

				// Single throws unless exactly one object is passed, which enforces that each call
				// creates a drive on one machine. The cast gives null if that object is not a
				// virtual machine.
				var vm = moList.Single() as VirtualMachineInterop;

				// The confirmation message is given the existing image path and the host device,
				// but not NewFloppyImagePath.
				var actionMessage = String.Format(ResourceHelper.ResourceService.GetString("Core_NewFloppyDrive_DoWork_ActionMessage"),
									vm.Name, _floppyImagePath, _hostDevice, _startConnected);

				// The same text is passed as the description, the warning and the caption of the
				// confirmation prompt.
				if (ShouldProcess(actionMessage, actionMessage, actionMessage))
				{
					try
					{
						// When ShouldRunAsync is set, the returned task may still be running when
						// it is added to the list.
						tasks.Add(client.VirtualDeviceService.NewVirtualFloppyDrive(vm,
													_floppyImagePath, _newFloppyImagePath, _hostDevice,
													_startConnected, ShouldRunAsync));
					}
					catch (VimException vex)
					{
						// A VimException is reported through the error helper without a connection
						// id. Any other exception is reported together with the client's
						// connection id.
						this._messageHelper.WriteNonTerminatingError(vex);
					}
					catch (Exception ex)
					{
						this.MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
					}
				}
			}

			// The list is empty if the user declined the prompt or the creation call failed.
			return tasks;
		}

		#endregion
	}
}
