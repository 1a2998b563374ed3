/*
 * Changes the backing and connection settings of CD drives that arrive by position or from the
 * pipeline. GetMoListFromCmdletParameter hands the drives to the inherited VirtualDeviceSetter as
 * interop objects, and DoWork later receives a client and an interop list to act on. DoWork builds
 * one confirmation message with JoinPassedParameters, asks ShouldProcess for each drive, and
 * passes each confirmed drive to the virtual device service. It collects the task returned for
 * each drive. StartConnected and Connected each carry a specified flag, so an omitted value
 * reaches the service as null rather than false.
 */
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using SdkVirtualDevice = EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using SdkTask = EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   /// <summary>
   /// Reconfigures the state of an existing CD drive.
   /// An ISO image can be attached by specifying its datastore path in the IsoPath parameter.
   /// A host device can be connected by specifiying it in the HostDevice parameter.
   /// A CD drive can be disconnected completely, by specifying the NoMedia parameter.        
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-VirtualMachine -Name "Server02" | Get-CDDrive | Set-CDDrive -IsoPath [Datastore]\ISOs\Win2k.iso -StartConnected $true</code>
   ///   <para>Attaches an ISO image to the existing CD drive of the virtual machine Server02.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VirtualMachine -Name "Server02" | Get-CDDrive | Set-CDDrive -HostDevice /sr0 -Connected $false</code>
   ///   <para>Detaches the CD drive of the virtual machine Server02 from a host device and attaches 
   ///         the device to the existing CD drive.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Set, "CDDrive", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess=true)]
   [OutputType(typeof(CDDrive))]
   public class SetCDDrive : VirtualDeviceSetter
   {
      #region Parameters
      /// <summary>
      /// The drives to reconfigure. GetMoListFromCmdletParameter converts them to the general
      /// interop type under the parameter name "CD".
      /// </summary>
      [Parameter(Position=0, Mandatory=true, ValueFromPipeline=true)]
      [ValidateNotNull]
      public CDDrive[] CD
      {
         get { return _cd; }
         set { _cd = value; }
      }
      private CDDrive[] _cd;

      [Parameter]
      [ValidateNotNull]
      public string IsoPath
      {
         get { return _isoPath; }
         set { _isoPath = value; }
      }
      private string _isoPath;

      [Parameter]
      [ValidateNotNull]
      public string HostDevice
      {
         get { return _hostDevice; }
         set { _hostDevice = value; }
      }
      private string _hostDevice;

      /// <summary>
      /// Only a set switch reaches the service, as true; when it is off, DoWork passes null, never
      /// false.
      /// </summary>
      [Parameter]
      public SwitchParameter NoMedia
      {
         get { return _noMedia; }
         set { _noMedia = value; }
      }
      private bool _noMedia;

      /// <summary>
      /// The setter also raises _startConnectedSpecified, because a plain bool cannot tell an
      /// omitted parameter from an explicit $false. DoWork and JoinPassedParameters rely on that
      /// flag.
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
      /// Tracked the same way as StartConnected, through _connectedSpecified.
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

      public SetCDDrive()
      {
         // These are the two parameters whose setters record a specified flag.
         _parameterBackupHelper.SetPropertySkipList("Connected", "StartConnected");
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = CD.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "CD";
         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // The owning virtual machine type is reported as affected, not the drive type.
            return new[] { typeof(VirtualMachine) };
         }
      }

      protected override List<SdkTask.TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client,
                                                          List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var taskMoRefList = new List<SdkTask.TaskInterop>();
         // The list arrives as the general interop type and is downcast to CD drive interop
         // objects for the service call.
         var objectToProcess = moList.NullToDefault().DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, SdkVirtualDevice.CDDriveInterop>();
         // The message is built once from the passed parameters and shared by the ShouldProcess
         // prompt of every drive.
         var actionMessage = String.Format(ResourceHelper.ResourceService.GetString("Core_SetCDDrive_DoWork_ActionMessage"), JoinPassedParameters(", "));

         foreach (var moref in objectToProcess)
         {
            // A drive declined under -WhatIf or -Confirm is skipped and adds no task.
            if (ShouldProcess(moref.Name, actionMessage))
            {
               try
               {
                  // Unset optional values go in as null. ShouldRunAsync is passed straight through
                  // to the service.
                  taskMoRefList.Add(client.VirtualDeviceService.
                                    SetVirtualCDDrive(moref,
                                                      _isoPath,
                                                      _hostDevice,
                                                      _startConnectedSpecified ? (bool?)_startConnected : null,
                                                      _connectedSpecified ? (bool?)_connected : null,
                                                      _noMedia ? (bool?)_noMedia : null,
                                                      ShouldRunAsync));
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
               {
                  // Errors are written as non-terminating, so the loop goes on with the next drive
                  // and a failed drive adds no task. VIM exceptions are reported without the
                  // connection id, and others with it.
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception exception)
               {
                  this.MessageHelper.WriteNonTerminatingError(exception, client.ConnectionId);
               }
            }
         }

         // Holds one task for each drive that was confirmed and did not throw; it is empty if none
         // qualified.
         return taskMoRefList;
      }

      /// <summary>
      /// Builds "Name: value" pairs in a fixed order. For example, with IsoPath "[ds] a.iso",
      /// Connected $true and separator ", ", it yields "IsoPath: [ds] a.iso, Connected: True,
      /// NoMedia: False, ", then cuts the trailing separator.
      /// </summary>
      private string JoinPassedParameters(string separator)
      {
         var sb = new System.Text.StringBuilder();

         // An empty IsoPath is still handed to the service by DoWork but is left out of this
         // message.
         if (!string.IsNullOrEmpty(IsoPath))
         {
            sb.AppendFormat("{0}: {1}{2}", "IsoPath", IsoPath, separator);
         }
         if (!string.IsNullOrEmpty(HostDevice))
         {
            sb.AppendFormat("{0}: {1}{2}", "HostDevice", HostDevice, separator);
         }
         if (_startConnectedSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", "StartConnected", StartConnected, separator);
         }
         if (_connectedSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", "Connected", Connected, separator);
         }

         // NoMedia is written whether or not it was passed, so the text always holds at least this
         // pair.
         sb.AppendFormat("{0}: {1}{2}", "NoMedia", NoMedia, separator);

         // Strips the separator left by the last append. Because the NoMedia pair is always
         // present, this branch always runs.
         if (sb.Length > separator.Length)
         {
            sb.Remove(sb.Length - separator.Length, separator.Length);
         }

         return sb.ToString();
      }
   }
}
