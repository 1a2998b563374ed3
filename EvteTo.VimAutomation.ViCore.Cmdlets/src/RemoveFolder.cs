/*
 * Removes inventory folders, asking for confirmation once per folder. GetMoListFromCmdletParameter
 * turns the Folder argument into interop objects. DoWork gets those objects with a client, drops
 * any folder nested under another selected folder, and calls InventoryService.RemoveFolder for
 * each folder the user confirms. It collects the tasks that come back. A VimException on one
 * folder goes to the error service, and the loop moves on to the next folder.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
   using System;
   using System.Management.Automation;
   using System.Collections.Generic;

   using EvteTo.VimAutomation.ViCore.ObjectWrappers.Extensions;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Validation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10.ProxyFactory;
   using EvteTo.VimAutomation.Sdk.Util10.Validation.Validator;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

   [Cmdlet(VerbsCommon.Remove, "Folder",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveFolder : BaseCmdlet {
      private Folder[] _folder = DefaultFolderValue.ArrayInstance;
      private SwitchParameter _deletePermanently;
      private VIServer[] _server;

      public RemoveFolder() {
         _opName =
            ResourceHelper.ResourceService.GetString(
               "Core_RemoveFolder_Ctor_OperationName");
      }

      /// <summary>
      /// The first positional argument, also bound from the pipeline. ValidateNotNullOrEmpty
      /// rejects a null or empty array at binding time.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false,
         AcceptableType=typeof(Folder))]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Folder))]
      [ValidateNotNullOrEmpty]
      public Folder[] Folder {
         get { return _folder; }
         set { _folder = value; }
      }

      /// <summary>
      /// Can also be given as -DeleteFromDisk. It picks which confirmation message is shown, and
      /// its IsPresent value is passed straight to RemoveFolder.
      /// </summary>
      [Parameter]
      [Alias("DeleteFromDisk")]
      public SwitchParameter DeletePermanently {
         get { return _deletePermanently; }
         set { _deletePermanently = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_folder);
         parameterName = "Folder";
         // RemoveInventory sets this flag to false, but folder removal sets it to true.
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes => new[] { typeof(Folder) };

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
         // NullToDefault keeps a null moList from reaching the downcast. After the filter, a
         // selection of a folder and one of its subfolders leaves only the outer folder.
         var entityList = CommonUtil.DowncastList<VIObjectCoreInterop,FolderInterop>(CommonUtil.NullToDefault(moList)).ExcludeChildInventoryItems(); // Excluding Child Folders
         var taskList = new List<TaskInterop>();
         foreach (var entity in entityList) {
            var actionCaption = Resources.Strings.Core_RemoveFolder_ActionCaption;
            // The message names the folder, and says whether it will be deleted permanently.
            string actionMessage =DeletePermanently.IsPresent? String.Format(Resources.Strings.Core_RemoveFolder_ActionMessage_DeletePermanently, entity.Name) : String.Format(Resources.Strings.Core_RemoveFolder_ActionMessage, entity.Name);
            // With ConfirmImpact High, PowerShell prompts by default. A declined folder adds no
            // task.
            if (ShouldProcess(actionMessage, actionMessage, actionCaption)) {
               try {
                  // ShouldRunAsync is not overridden here, so the base class value decides whether
                  // the removal runs asynchronously.
                  taskList.Add(client.InventoryService.RemoveFolder(entity, DeletePermanently.IsPresent, ShouldRunAsync));
               } catch (Sdk.Types.V1.ErrorHandling.VimException.VimException vimException) {
                  // The error is handled per folder, so the other confirmed folders are still
                  // removed.
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }
         // The list is empty when every folder was declined or failed.
         return taskList;
      }
   }
}
