using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

   /// <summary>
   /// <para type="synopsis"> Creates a new CD device for a virtual machine. </para>
   /// <para type="description"> The New-CDDrive cmdlet creates a new CD device for a virtual machine. The CD device can be attached to a host CD/DVD drive or to an ISO image file. </para>
   /// </summary>
   /// <example>
   ///   <code>C:\PS&gt; New-VM -Name MyVM -VMHost MyHost | New-CDDrive -IsoPath [DataStore] ISOfolder/sample.iso</code>
   ///   <para>This command added a new CD drive to a new virtual machine. The new CD drive is connected to an ISO image on a datastore.</para>
   /// </example>
   /// <para type="link">(Get-CDDrive)</para>
   /// <para type="link">(Remove-CDDrive)</para>
   /// <para type="link">(Set-CDDrive)</para>
   /// <para type="link">(Get-VIAccount)</para>
   [Cmdlet(VerbsCommon.New, "CDDrive", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true, DefaultParameterSetName = DefaultPrameterSet)]
   [OutputType(typeof(CDDrive))]
   public class NewCDDrive : VirtualDeviceCreator
   {
      #region Constants

      /// <summary>
      /// The default parameter set name.
      /// </summary>
      private const String DefaultPrameterSet = "Default";

      /// <summary>
      /// The Content Library ISO parameter set name.
      /// </summary>
      private const String ContentLibraryPrameterSet = "FromContentLibraryIso";

      #endregion

      #region Parameteres

      /// <summary>
      /// <para type="description">The new CD drive is associated with this ISO file.</para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultPrameterSet)]
      [ValidateNotNull]
      public string IsoPath
      {
         get { return _isoPath; }
         set { _isoPath = value; }
      }
      private string _isoPath;

      /// <summary>
      /// <para type="description">The new CD drive is mapped to this CD/DVD drive on the host.</para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultPrameterSet)]
      [ValidateNotNull]
      public string HostDevice
      {
         get { return _hostDevice; }
         set { _hostDevice = value; }
      }
      private string _hostDevice;

      /// <summary>
      /// <para type="description">Indicates whether the new CD drive is connected to the media when the virtual machine is turned on.</para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultPrameterSet)]
      public SwitchParameter StartConnected
      {
         get { return _startConnected; }
         set { _startConnected = value; }
      }
      private bool _startConnected;

      /// <summary>
      /// <para type="description">The new CD drive is associated with this ISO file.</para>
      /// </summary>
      [Parameter(ParameterSetName = ContentLibraryPrameterSet)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(ContentLibraryItem))]
      public ContentLibraryItem ContentLibraryIso { get; set; }

      #endregion

      #region BaseCmdlet Properties

      /// <summary>
      /// Gets the name of the cmdlet.
      /// The purpose is to support debugging/error handling and logging.
      /// </summary>
      protected override String CmdletName
      {
         get { return "New-CDDrive"; }
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// With an IsoPath, an InvalidDatastore error ends the command, since no other target would
      /// do better; anything else is written and processing goes on.
      /// </summary>
      private bool ErrorCallback(VimException error)
      {
         if (!String.IsNullOrEmpty(IsoPath) && error is InvalidDatastore)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(error);
         }

         _messageHelper.WriteNonTerminatingError(error);

         return true;
      }
      #endregion

      #region BaseCmdlet methods

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var resultTasks = new List<TaskInterop>();
         // The base class hands over exactly one machine per call; Single() throws otherwise.
         var vm = (VirtualMachineInterop)moList.Single();

         // The path, host device and start flag go only with the default set; a content library
         // item uses its own overload.
         if(ParameterSetName == DefaultPrameterSet)
         {
            // The callback is active only inside this block, so only the default set sees the
            // terminating InvalidDatastore rule.
            using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
            {
               string actionMessage = string.Format(
                  ResourceHelper.ResourceService.GetString("Core_NewCDDrive_DoWork_ActionMessage"),
                  vm.Name,
                  IsoPath,
                  HostDevice,
                  _startConnected);

               // The same text is used for the description, the confirm prompt and the caption.
               if (ShouldProcess(actionMessage, actionMessage, actionMessage))
               {
                  try
                  {
                     resultTasks.Add(client.VirtualDeviceService.NewVirtualCDDrive(vm,
                        IsoPath,
                        HostDevice,
                        _startConnected,
                        ShouldRunAsync));
                  }
                  catch (VimException vimException)
                  {
                     _messageHelper.WriteNonTerminatingError(vimException);
                  }
                  catch (Exception ex)
                  {
                     MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                  }
               }
            }
         }
         else if (ParameterSetName == ContentLibraryPrameterSet)
         {
            string actionMessage = string.Format(Resources.Strings.Core_NewCDDrive_DoWork_ContentLibrary_ActionMessage, vm.Name, ContentLibraryIso.Name);

            if (ShouldProcess(vm.Name, actionMessage))
            {
               try
               {
                  resultTasks.Add(client.VirtualDeviceService.NewVirtualCDDrive(vm, MoHelper.ConvertToVersion<ContentLibraryItemInterop>(ContentLibraryIso), ShouldRunAsync));
               }
               catch (VimException vimException)
               {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception ex)
               {
                  MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
         }
         else
         {
            // Reached only if a parameter set is added without a branch here.
            throw new ArgumentException("Unknown parameter set: " + ParameterSetName);
         }

         return resultTasks;
      }
      #endregion
   }
}
