/*
 * Moves one or more folders into a destination folder or datacenter, and returns the tasks the
 * inventory service produces. The constructor loads the operation name used in every confirmation
 * prompt. GetMoListFromCmdletParameter supplies the folders from the Folder parameter, which also
 * accepts pipeline input. DoWork moves each folder it is given once confirmed, passing
 * ShouldRunAsync on to the service. The destination is first checked as a folder parent container.
 * A VimException on one folder is written as a non-terminating error, so the remaining folders are
 * still processed.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Move, "Folder", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(Folder))]
   public class MoveFolder : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constructors
      public MoveFolder()
      {
         // _opName becomes the action text for ShouldProcess in DoWork, so it must be set here,
         // before any folder is handled.
         _opName = ResourceHelper.ResourceService.GetString("Core_MoveFolder_Ctor_OperationName");         
      }
      #endregion
      #region Parameters

      /// <summary>
      /// Starts as DefaultFolderValue.ArrayInstance rather than null until the parameter is bound.
      /// </summary>
      private Folder[] _folder = DefaultFolderValue.ArrayInstance;

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[] { typeof(Folder), })]
      public Folder[] Folder
      {
         get { return _folder; }
         set { _folder = value; }
      }

      private VIContainer _destination;

      /// <summary>
      /// Also bound through the Location alias; names resolve only to a Folder or Datacenter, and
      /// null is rejected at binding.
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      [Alias(new string[]{"Location"})]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[]
      {
         typeof (Folder),
         typeof (Datacenter),
      }, Critical = true)]
      public VIContainer Destination
      {
         get { return _destination; }
         set { _destination = value; }
      }

      private VIServer[] _server;

      [Parameter]
      [ObnArgumentTransformation(new[]
      {
         typeof (VIServer),
      }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region implementation of abstract properties/methods

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // The helper call does the check; the method itself returns true in every case.
         SharedParameterHelper.TryValidateFolderParentContainer(_destination.ConvertToVersion<VIContainerInterop>());
         return true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new [] { typeof (Folder) }; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // The Folder array is converted to core interop objects and returned together with the
         // name "Folder".
         moList = Folder.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Folder";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();
         // moList goes through NullToDefault and is then downcast to FolderInterop elements before
         // the loop.
         foreach (FolderInterop folder in Sdk.Util10.CommonUtil.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, FolderInterop>(Sdk.Util10.CommonUtil.NullToDefault(moList)))
         {
            // The prompt shows the folder name as target and _opName as action; a declined folder
            // is skipped with no service call.
            if (ShouldProcess(folder.Name, _opName))
            {
               try
               {
                  TaskInterop task = client.InventoryService.MoveFolder(folder, _destination.ConvertToVersion<VIContainerInterop>(), ShouldRunAsync);
                  // A null task is not added, so the returned list can hold fewer entries than the
                  // folders that were moved.
                  if (task != null)
                  {
                     tasks.Add(task);
                  }
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  // The error is reported without stopping the command, and the loop continues
                  // with the next folder.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         // Holds the non-null tasks in input order, and is empty when no folder yields one.
         return tasks;
      }
      #endregion
   }
}
