/*
 * Assigns one tag to one or more inventory entities as a PowerShell cmdlet.
 * GetMoListFromCmdletParameter wraps the current pipeline Entity in a one-element list. DoWork
 * takes a list of entities and, for each one, checks that the tag and the entity share a server
 * and asks ShouldProcess. It then creates the assignment through the entity's own tagging service.
 * Each new assignment is written to output at once, and a VimException goes to the error service
 * so the remaining entities are still processed.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using ViBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using ParameterAttribute = System.Management.Automation.ParameterAttribute;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   /// <summary>
   /// Low impact means the default confirmation preference does not prompt; -Confirm or a lowered
   /// $ConfirmPreference makes ShouldProcess in DoWork ask for each entity.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "TagAssignment", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(TagAssignment))]
   public class NewTagAssignment : ViBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Positional first, so New-TagAssignment $tag $vm binds $tag here and $vm to Entity.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ObnArgumentTransformation(typeof(Tag))]
      [ViParameter(Mandatory = true)]
      public Tag Tag { get; set; }

      /// <summary>
      /// Takes pipeline input; the transformation attribute lists twelve entity types, from virtual
      /// machines to distributed port groups, and the property holds them as the common
      /// VIObjectCore base.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true)]
      [ObnArgumentTransformation(
         typeof(VirtualMachine),
         typeof(VMHost),
         typeof(VApp),
         typeof(Datacenter),
         typeof(Folder),
         typeof(ResourcePool),
         typeof(Cluster),
         typeof (Datastore),
         typeof (DatastoreCluster),
         typeof (VirtualPortGroup),
         typeof (DistributedSwitch),
         typeof (DistributedPortGroup)
         )]
      [ViParameter(Mandatory = true)]
      public VIObjectCore Entity { get; set; }

      /// <summary>
      /// DoWork never reads this; the server for each assignment comes from the entity's own
      /// client.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      /// <summary>
      /// Entity goes through the pipeline one object at a time, and its server picks the
      /// connection.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Holds exactly one element, the current pipeline Entity converted to the SDK interop
         // version that the out parameter expects.
         moList = new List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
         moList.Add(MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Entity));
         parameterName = "Entity";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion

      public NewTagAssignment()
      {
         _opName = Resources.Strings.ViCore_NewTagAssignment_OperationName;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Converted once outside the loop, since the same tag is assigned to every entity.
         var tag = MoHelper.ConvertToVersion<TagInterop>(Tag);
         // Built once with the tag name, so the same action text appears in every prompt.
         string actionMsg = string.Format(Resources.Strings.ViCore_NewTagAssignment_DoWork_ActionMessage, tag.Name);

         foreach (var entity in moList)
         {
            // A tag can only be assigned to an entity on the same server; a mismatch stops the
            // call before the prompt.
            SharedParameterHelper.AssertSameClient(tag, entity.GetClient());

            // Each entity is confirmed on its own, so declining one skips only that one.
            if (ShouldProcess(entity.ToString(), actionMsg))
            {
               // A server error on one entity is reported and the loop goes on with the next.
               try
               {
                  // Output is written for each entity as soon as its assignment is created, rather
                  // than collected and returned.
                  WriteObject(entity.GetClient().InventoryService.TaggingService.NewTagAssignment(entity, tag));
               }
               catch (VimException ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }

         // Returns null instead of a task list, because each assignment has already been written
         // to output above.
         return null;
      }
   }
}
