/*
 * Takes the bundles that the base class resolves and checks once per record that the destination
 * can hold a bundle. It then asks for confirmation for each bundle and starts a move for each
 * approved one, collecting the returned tasks for the base class. A server error on one bundle is
 * written as a non-terminating error, and the loop goes on with the next bundle. ShouldRunAsync is
 * passed unchanged to every move call.
 */
using System;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Moves application bundles into a folder, resource pool, another bundle, host, cluster or
   /// datacenter; VAppCmdletBase gives the bundles, DoWork moves each through the vApp service.
   /// </summary>
   [Cmdlet(VerbsCommon.Move, "VApp",
           SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(new Type[] { typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp) })]
   public class MoveVApp : VAppCmdletBase
   {
      #region Parameters

      // Accepts a container object or a name that the transformation resolves against the six
      // listed container types; null is rejected by validation before binding.
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      [Alias("Location")]
      [ObnArgumentTransformation(
         typeof(Folder),
         typeof(ResourcePool),
         typeof(VApp),
         typeof(VMHost),
         typeof(Cluster),
         typeof(Datacenter),
         Critical = false)]
      [ViParameter(Mandatory = true)]
      public VIContainer Destination
      {
         get
         {
            return _destination;
         }
         set
         {
            _destination = value;
         }
      }
      private VIContainer _destination;
      
      #endregion

      #region ctor

      public MoveVApp()
      {
         // The operation name is read from resources and is also the action label in each
         // confirmation prompt in DoWork.
         _opName = ResourceHelper.ResourceService.GetString("Core_MoveVApp_Ctor_OperationName");
      }

      #endregion

      #region Cmdlet Processing methods

      // Only the destination is checked here; the base class's per-record checks are not called.
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Fails when the destination cannot hold an application bundle.
         SharedParameterHelper.TryValidateVAppParentContainer(_destination.ConvertToVersion<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop>());
         // The result is always true, so rejection can come only from the helper call above.
         return true;
      }

      protected override System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(
         EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>();
         // NullToDefault guards against a null list before the items are downcast to bundle
         // interop objects.
         foreach (var vapp in CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VAppInterop>(CommonUtil.NullToDefault(moList)))
         {
            // Declining the prompt for one bundle skips only that bundle; the remaining bundles
            // are still asked.
            if (ShouldProcess(vapp.Name, _opName))
            {
               try
               {
                  var task = client.VappService.MoveVApp(vapp, _destination.ConvertToVersion<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop>(), ShouldRunAsync);
                  // A null task is not added, so the list holds only moves that produced a task.
                  if (task != null)
                  {
                     tasks.Add(task);
                  }
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
               {
                  // Only VimException is caught here; any other exception leaves the loop, and the
                  // later bundles are not moved.
                  _messageHelper.WriteNonTerminatingError(e);
               }
            }
         }
         // For example, three bundles with one declined and one failing give a list with one task.
         return tasks;
      }

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Moving a bundle changes its member machines and also the old and new parent
            // containers, so all these types are listed.
            return new Type[] { 
                typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine), 
                typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost), 
                typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster),
                typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder), 
                typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.ResourcePool),
                typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp), };
         }
      }

   }
}
