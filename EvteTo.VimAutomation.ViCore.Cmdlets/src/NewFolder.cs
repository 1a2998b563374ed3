using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Creates a new folder.</para>
   /// <para type="description">The New-Folder cmdlet creates a new folder in a specified vCenter Server inventory. The new folder is placed within the specified parent folder.</para>
   /// <para type="description">If there is a possibility that a newly created folder has to be moved later to a different location within the inventory use the 'Get-View' command passing the name of the folder and then use the 'MoveIntoFolder_Task' method to move the folder to its new location.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> New-Folder -Name TestFolder -Location DC1 -Server (Connect-VIServer -Server 10.23.112.235 -User administrator@vsphere.local -Password password)</code>
   ///   <para>This command creates a folder named TestFolder, which is located in a parent folder with name DC1.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> $location = Get-Folder -Name DC1 -Server (Connect-VIServer -Server 10.23.112.235 -User administrator@vsphere.local -Password password)</code>
   ///   <code>PS C:\> C:\PS>New-Folder -Name TestFolder -Location $location -Server $location.Uid.Substring($location.Uid.IndexOf('@')).TrimStart('@')</code>
   ///   <para>The first command gets the DC1 folder object by using the Get-Folder cmdlet. The object is passed to the Location parameter, and then the vCenter Server system that was used to retrieve that object is passed to the Server parameter to create a folder named TestFolder in the specified location.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> $managementServer = Connect-ViServer -Server 10.23.112.235 -User administrator@vsphere.local -Password password</code>
   ///   <code>PS C:\> $managementServer | New-Folder -Name TestFolder -Location (Get-Folder -Name DC1 -Server $managementServer)</code>
   ///   <para>The first command use the Connect-VIServer cmdlet to connect to a vCenter Server system and stores the connection object in the $managementServer variable. The second command uses the Get-Folder cmdlet to retrieve the DC1 folder object from the same vCenter Server system. This folder could be anywhere in the vCenter Server inventory, as long as it is on the same vCenter Server instance as the specified management server. The folder is passed to the Location parameter, and the vCenter Server system is passed from the pipe to create the new folder.</para>
   /// </example>
   [Cmdlet(VerbsCommon.New, "Folder", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low), OutputType(typeof(Folder))]
   public class NewFolder : BaseCmdlet
   {
      #region parameters

      /// <summary>
      /// <para type="description">The name of the new folder.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = false, Mandatory = true)]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">An existing folder or datacenter in which the folder will be created.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new Type[] { typeof(Datacenter), typeof(Folder) }, Critical = true)]
      public VIContainer Location 
      { 
         get { return _location; }
         set { _location = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Server systems on which the folder will be created.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      #region constructors

      public NewFolder()
      {
         // The operation name is loaded once here and reused as the ShouldProcess action text in
         // DoWork.
         _opName = ResourceHelper.ResourceService.GetString("Core_NewFolder_Ctor_OperationName");
      }

      #endregion

      #region protected methods

      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Location is the only object the base class resolves, so moList always holds exactly one
         // parent container and DoWork reads only index zero.
         moList = new SdkInterop.VIObjectCoreInterop[] { MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(Location) };
         parameterName = "Location";
         // False means the Server parameter also scopes which connections are searched when
         // Location is resolved, not only name-based lookups.
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         // When Server is null the base helper decides which connections apply; this property only
         // forwards the parameter.
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new Type[] { typeof(Folder) }; }
      }

      /// <summary>
      /// Implementation for the abstract class method which provides
      /// the functionality of the current cmdlet.
      /// </summary>
      /// <param name="client">The vim client in interop to be used for communication with the vCenter Server</param>
      /// <param name="moList">The list of parent folder interop objects found by the database algorithm</param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         try
         {
            // The confirm prompt names the parent container, not the new folder, because the
            // folder does not exist yet.
            if (ShouldProcess(Location.Name + " folder", _opName))
            {
               // The folder is created through the client that owns the resolved parent, so it
               // lands on the same server as Location even when several servers are connected.
               Folder folder = moList[0].GetClient().InventoryService.NewFolder((VIContainerInterop)moList[0], Name);
               // A null result writes nothing to the pipeline and raises no error.
               if (folder != null)
               {
                  WriteObject(folder);
               }
            }
         }
         catch (VimException vimException)
         {
            // A parent that vanished after resolution only fails this record, so piped input
            // continues with the next container.
            if (vimException is ManagedObjectNotFound)
            {
               _messageHelper.WriteNonTerminatingError(vimException);
            }
            else if (vimException is InvalidName)
            {
               // An invalid folder name would fail the same way for every record and server, so it
               // stops the whole command rather than being reported per item.
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(vimException);
            }
            else
            {
               throw;
            }
         }

         // Folder creation here is synchronous, so there are no tasks for the base class to wait
         // on.
         return null;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Runs per record before DoWork so that a Location that is not a folder or datacenter is
         // rejected before any server call; the helper reports failure itself, so this always
         // returns true.
         SharedParameterHelper.TryValidateFolderParentContainer(MoHelper.ConvertToVersion<VIContainerInterop>(_location));
         return true;
      }

      #endregion

      #region fields

      private string _name;

      private VIServer[] _server;

      /// <summary>
      /// Starts as the default container marker so an omitted Location still resolves through the
      /// provider context instead of being null.
      /// </summary>
      private VIContainer _location = DefaultContainerValue.Instance;

      #endregion

   }
}
