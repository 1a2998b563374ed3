/*
 * Moves virtual machine hard disks to another datastore as a PowerShell cmdlet, optionally
 * changing their disk format. GetMoListFromCmdletParameter turns the piped disks into interop
 * objects. TryValidateParameterListEx_OnProcessRecord rejects unusable formats and a datastore its
 * server no longer knows. DoWork then asks for confirmation per disk and collects one move task
 * per confirmed disk. _storageFormatSpecified is set only by the StorageFormat setter, and it
 * decides whether any format reaches the move call.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using Sdk.Util10Ps.BaseCmdlet;
   using Sdk.Util10.ErrorHandling;
   using Sdk.Util10;

   /// <summary>
   /// <para type="synopsis">Move a hard disk to a different datastore.</para>
   /// <para type="description">The Move-HardDisk cmdlet moves virtual machine hard disks
   /// to another datastore.</para>
   /// </summary>
   /// <example>
   /// <code>PS C:\> Get-HardDisk -VM "foo*" | Move-HardDisk -Datastore (Get-Datastore -Name "newDatastore")</code>
   /// <para>Get the hard disks from all virtual machines starting with foo, move them to datastore named newDatastore.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Move, "HardDisk", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true, DefaultParameterSetName = CHANGEDATASTORE_PARAMSET)]
   [OutputType(typeof(HardDisk))]
   public class MoveHardDisk : VirtualDeviceSetter
   {
      #region Constants

      private const String CHANGEDATASTORE_PARAMSET = "UpdateHardDisk";

      #endregion

      #region Properties

      /// <summary>
      /// <para type="description">Hard disk to update.</para>
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ValidateNotNull]
      [Alias("Disk")]
      public HardDisk[] HardDisk
      {
         get { return _hardDisk; }
         set { _hardDisk = value; }
      }
      private HardDisk[] _hardDisk;

      /// <summary>
      /// <para type="description">New datastore for the hard disk.</para>
      /// </summary>
      [Parameter(Position = 1, ParameterSetName = CHANGEDATASTORE_PARAMSET)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Datastore), Critical = true)]
      public Datastore Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }
      private Datastore _datastore;

      /// <summary>
      /// <para type="description">Virtual disk format of the hard disk.</para>
      /// </summary>
      [Parameter(ParameterSetName = CHANGEDATASTORE_PARAMSET)]
      [ValidateNotNull]
      public VirtualDiskStorageFormat StorageFormat
      {
         get { return _storageFormat; }
         set
         {
            _storageFormat = value;
            // An enum field cannot tell a chosen value from its default, so this flag records that
            // the user passed StorageFormat explicitly.
            _storageFormatSpecified = true;
         }
      }
      private VirtualDiskStorageFormat _storageFormat;
      private bool _storageFormatSpecified;

      /// <summary>
      /// <para type="description">The vCenter Server or ESXi host on which the hard disk is located.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">Run the cmdlet asynchronously.</para>
      /// </summary>
      [Parameter(ParameterSetName = CHANGEDATASTORE_PARAMSET)]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private bool _runAsync;

      /// <summary>
      /// Feeds the RunAsync switch both to the base class and to each MoveHardDisk call in DoWork.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      #endregion

      #region Constructors

      public MoveHardDisk()
      {
         _parameterBackupHelper.SetPropertySkipList(new[] { "StorageFormat" });
      }

      #endregion

      #region BaseCmdlet Methods

      protected override void GetMoListFromCmdletParameter(
       out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
       out string parameterName,
       out bool isServerParameterObnOnly)
      {
         // The whole HardDisk array is converted, so each piped disk becomes one entry. It is
         // reported under the "HardDisk" parameter name, with the Server parameter not restricted
         // to name lookup only.
         moList =
            Sdk.Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(HardDisk);
         parameterName = "HardDisk";
         isServerParameterObnOnly = false;
      }

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return (new Type[] { typeof(VirtualMachine) }); }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Check that the StorageFormat option is not string Native or null
         if (_storageFormatSpecified)
         {
            // Only an explicitly given format is checked. For example, -StorageFormat Native
            // throws an invalid-argument error carrying "Native" before any disk is touched. A
            // format that was never set skips this check entirely.
            if (_storageFormat == VirtualDiskStorageFormat.Native
                || _storageFormat == VirtualDiskStorageFormat.Unknown)
            {
               throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_MoveHardDisk_TryValidateParameterListEx_OnProcessRecord_InvalidStorageFormat", "StorageFormat", new[] { _storageFormat.ToString() });
            }
         }

         // The datastore is checked by Id on the connection it came from, so a datastore removed
         // after it was fetched is caught here rather than during the move.
         DatastoreInterop datastore = Sdk.Util10.MoHelper.ConvertToVersion<DatastoreInterop>(_datastore);
         Exception mERefException;

         if (!datastore.GetClient().MoService.IsMoExisting(_datastore.Id, out mERefException))
         {
            // A missing datastore becomes a terminating error. It carries the ObjectNotFound
            // category, the lookup's inner exception and the connection id, so no disk is
            // processed.
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<VimException>( 
               Sdk.Util10.ErrorHandling.ExceptionHelper.CreateServerWrapperException("Core_SetHardDisk_BeginProcessing_InvalidDatastore",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
               _datastore,
               mERefException,
               typeof(VimException),
               ResourceHelper.ResourceService,
               datastore.GetClient().ConnectionId));
         }

         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var vmTaskList = new List<TaskInterop>();
         // Cast the Interop VIObject to HardDisk objects
         var hardDiskInteropList = CommonUtil.DowncastList<VIObjectCoreInterop, HardDiskInterop>(CommonUtil.NullToDefault(moList));
         // The message is built once from the destination datastore's name and reused for every
         // disk's confirmation prompt. It relies on Datastore being set, which its ViParameter
         // attribute marks as mandatory.
         var actionMessage = String.Format(ResourceHelper.ResourceService.GetString("Core_MoveHardDisk_DoWork_ActionMessage"), Datastore.Name);

         foreach (var hardDiskInterop in hardDiskInteropList)
         {
            // Confirmation is asked per disk, so declining one disk still lets the others move.
            if (ShouldProcess(hardDiskInterop.Name, actionMessage))
            {
               // Call the MoveHardDisk method and pass the parameters for original hard disk, the destination
               // datastore and the respective virtual disk sparse format or null
               try
               {
                  // When no format was given, null is passed instead of the enum's default value.
                  // The service therefore receives no format request for that disk.
                  vmTaskList.Add(client.VirtualDeviceService.MoveHardDisk(hardDiskInterop,
                                                        Sdk.Util10.MoHelper.ConvertToVersion<DatastoreInterop>(_datastore),
                                                        _storageFormatSpecified ? new VirtualDiskStorageFormat?(StorageFormat) : null,
                                                        ShouldRunAsync));
               }
               catch (VimException vimException)
               {
                  // Each disk's call has its own try, so an error from one disk is handled before
                  // the loop moves on to the next.
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
               catch (Exception ex)
               {
                  // Errors that are not VimException are passed to the client's error service
                  // under the move-disk error key.
                  client.ErrorService.ConvertRawServerException("Core_MoveHardDisk_DoWork_Error", ex);
               }
            }
         }

         // Holds only the tasks for disks that were confirmed and whose call returned without
         // throwing. It is empty when the list is empty or every disk was declined.
         return vmTaskList;
      }
      #endregion
   }
}
