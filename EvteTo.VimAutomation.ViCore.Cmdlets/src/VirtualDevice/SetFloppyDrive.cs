/*
 * Changes the backing and connection settings of floppy drives that arrive by position or from the
 * pipeline. GetMoListFromCmdletParameter gives the drives to the inherited VirtualDeviceSetter as
 * interop objects. TryValidateParameterListEx_OnProcessRecord throws if more than one of
 * FloppyImagePath, HostDevice and NoMedia is given. DoWork builds one confirmation message with
 * JoinPassedParameters, confirms each drive with ShouldProcess, and sends it to the virtual device
 * service, collecting the returned tasks. Omitted StartConnected and Connected values reach the
 * service as null through their specified flags.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using SdkVirtualDevice = EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using SdkTask = EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   /// <summary>
   /// Reconfigures the state of an existing floppy drive.
   /// An floppy image can be attached by specifying its datastore path in the FloppyImagePath parameter.
   /// A host device can be connected by specifiying it in the HostDevice parameter.
   /// A floppy drive can be disconnected completely, by specifying the NoMedia parameter.    
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-VirtualMachine -Name "Server02" | Get-FloppyDrive | Set-FloppyDrive -FloppyImagePath [Datastore]\Floppies\floppy.flp -StartConnected $true</code>
   ///   <para>Attaches a Floppy image to the existing floppy drive of the virtual machine Server02.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VirtualMachine -Name Server02 | Get-FloppyDrive | Set-FloppyDrive -HostDevice \\.\fdc1 -Connected $false</code>
   ///   <para>Detaches floppy drive of the virtual machine Server02 from a host device and attaches 
   ///         the device to the existing floppyr drive.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Set, "FloppyDrive", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(FloppyDrive))]
   public class SetFloppyDrive : VirtualDeviceSetter
   {
      #region Parameters
      /// <summary>
      /// The drives to reconfigure, handed to the base class under the parameter name "Floppy".
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNull]
      public FloppyDrive[] Floppy
      {
         get { return _floppy; }
         set { _floppy = value; }
      }
      private FloppyDrive[] _floppy;

      [Parameter]
      [ValidateNotNull]
      public string FloppyImagePath
      {
         get { return _floppyImagePath; }
         set { _floppyImagePath = value; }
      }
      private string _floppyImagePath;

      [Parameter]
      [ValidateNotNull]
      public string HostDevice
      {
         get { return _hostDevice; }
         set { _hostDevice = value; }
      }
      private string _hostDevice;

      /// <summary>
      /// When off, DoWork passes null instead of false. It counts as one backing choice in the
      /// validation.
      /// </summary>
      [Parameter]
      public SwitchParameter NoMedia
      {
         get { return _noMedia; }
         set { _noMedia = value; }
      }
      private bool _noMedia;

      /// <summary>
      /// The setter raises _startConnectedSpecified so that an explicit $false can be told apart
      /// from an omitted parameter.
      /// </summary>
      [Parameter]
      public bool StartConnected
      {
         get { return _startConnected; }
         set { _startConnected = value; _startConnectedSpecified = true; }
      }
      private bool _startConnected;
      private bool _startConnectedSpecified = false;

      /// <summary>
      /// Same specified-flag tracking as StartConnected, through _connectedSpecified.
      /// </summary>
      [Parameter]
      public bool Connected
      {
         get { return _connected; }
         set { _connected = value; _connectedSpecified = true; }
      }
      private bool _connected;
      private bool _connectedSpecified = false;
      #endregion

      public SetFloppyDrive()
      {
         // Connected and StartConnected are the parameters that track a specified flag.
         _parameterBackupHelper.SetPropertySkipList("Connected", "StartConnected");
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = (Floppy).ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Floppy";
         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // The owning virtual machine is reported as the affected type rather than the drive.
            return new[] { typeof(VirtualMachine) };
         }
      }

      /// <summary>
      /// Counts how many of the three backing choices were passed and throws a
      /// ParameterBindingException when the count exceeds one. For example, FloppyImagePath plus
      /// NoMedia gives 2 and throws, HostDevice alone gives 1 and returns true, and passing none
      /// gives 0 and is accepted.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         var setNewBackingCount = 0;

         // The test is against null rather than empty, so an empty FloppyImagePath still counts as
         // a choice, though JoinPassedParameters leaves it out of the message.
         if (_floppyImagePath != null)
         {
            setNewBackingCount++;
         }
         if (_hostDevice != null)
         {
            setNewBackingCount++;
         }
         if (_noMedia)
         {
            setNewBackingCount++;
         }

         if (setNewBackingCount > 1)
         {
            throw new System.Management.Automation.ParameterBindingException(Strings.Core_SetFloppyDrive_TryValidateParameterList_InvalidParameters);
         }

         return true;
      }

      protected override List<SdkTask.TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client,
                                                          List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var taskMoRefList = new List<SdkTask.TaskInterop>();
         // The general interop list is downcast to floppy drive interop objects for the service
         // call.
         var objectToProcess = moList.NullToDefault().DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, SdkVirtualDevice.FloppyDriveInterop>();
         // Built once and reused for the ShouldProcess prompt of every drive.
         var actionMessage = String.Format(ResourceHelper.ResourceService.GetString("Core_SetFloppyDrive_DoWork_ActionMessage"), JoinPassedParameters(", "));

         foreach (var moref in objectToProcess)
         {
            // A drive declined under -WhatIf or -Confirm adds no task.
            if (ShouldProcess(moref.Name, actionMessage))
            {
               try
               {
                  // Each unset optional value is sent as null, and ShouldRunAsync is passed
                  // straight through.
                  taskMoRefList.Add(client.VirtualDeviceService.
                                    SetVirtualFloppyDrive(moref,
                                                          _floppyImagePath,
                                                          _hostDevice,
                                                          _startConnectedSpecified ? (bool?)_startConnected : null,
                                                          _connectedSpecified ? (bool?)_connected : null,
                                                          _noMedia ? (bool?)_noMedia : null,
                                                          ShouldRunAsync));
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
               {
                  // Errors are non-terminating, so the remaining drives are still processed. VIM
                  // exceptions go out without the connection id, and other exceptions with it.
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception exception)
               {
                  this.MessageHelper.WriteNonTerminatingError(exception, client.ConnectionId);
               }
            }
         }

         // Holds one task for each confirmed drive whose call did not throw.
         return taskMoRefList;
      }

      /// <summary>
      /// Builds the parameter summary for the confirmation prompt. For example, with HostDevice
      /// "fd0", StartConnected $false and separator ", ", it yields "HostDevice: fd0,
      /// StartConnected: False, NoMedia: False".
      /// </summary>
      private string JoinPassedParameters(string separator)
      {
         var sb = new System.Text.StringBuilder();

         if (!string.IsNullOrEmpty(FloppyImagePath))
         {
            sb.AppendFormat("{0}: {1}{2}", "FloppyImagePath", FloppyImagePath, separator);
         }
         if (!string.IsNullOrEmpty(HostDevice))
         {
            sb.AppendFormat("{0}: {1}{2}", "HostDevice", HostDevice, separator);
         }
         // Appended only when the parameter was actually passed, so an explicit $false shows up
         // but an omitted value does not.
         if (_startConnectedSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", "StartConnected", StartConnected, separator);
         }
         if (_connectedSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", "Connected", Connected, separator);
         }

         // Always appended, so the summary is never empty.
         sb.AppendFormat("{0}: {1}{2}", "NoMedia", NoMedia, separator);

         // Removes the trailing separator from the last pair. Because NoMedia is always written,
         // the condition always holds.
         if (sb.Length > separator.Length)
         {
            sb.Remove(sb.Length - separator.Length, separator.Length);
         }

         return sb.ToString();
      }
   }
}
