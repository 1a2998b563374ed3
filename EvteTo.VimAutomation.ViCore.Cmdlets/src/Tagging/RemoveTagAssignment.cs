/*
 * Removes tag assignments as a PowerShell cmdlet. GetMoListFromCmdletParameter converts the whole
 * TagAssignment array to interop objects. DoWork walks that list, builds a prompt from each
 * assignment's tag name and entity, and removes each confirmed assignment through the client it
 * came from. Nothing is written to output, and a VimException on one removal goes to the error
 * service while the loop moves on.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using ViBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using ParameterAttribute = System.Management.Automation.ParameterAttribute;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   /// <summary>
   /// High impact, so every assignment removal asks for confirmation by default.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "TagAssignment", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveTagAssignment : ViBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// An array, so one call can pass several assignments by position, while pipeline input also
      /// binds here.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true)]
      public TagAssignment[] TagAssignment { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Unlike New-TagAssignment, the whole array is converted in one call, and every
         // assignment becomes an element of the list.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(TagAssignment);
         parameterName = "TagAssignment";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion
      
      public RemoveTagAssignment()
      {
         _opName = Resources.Strings.ViCore_RemoveTagAssignment_OperationName;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Each item is both the interop object and the public TagAssignment, so it is cast both
         // ways to reach Tag and Entity.
         foreach (TagAssignmentInterop tagAssignment in moList)
         {
            // Formatted inside the loop, because each assignment may carry a different tag.
            string actionMsg = string.Format(Resources.Strings.ViCore_RemoveTagAssignment_DoWork_ActionMessage,
               ((TagAssignment) tagAssignment).Tag.Name);

            // The entity is the target in the prompt, and the tag name is in the action text.
            if (ShouldProcess(((TagAssignment)tagAssignment).Entity.ToString(), actionMsg))
            {
               try
               {
                  // Uses the assignment's own client, not the client argument of DoWork, so
                  // assignments from different servers are each removed on their own server.
                  tagAssignment.GetClient().InventoryService.TaggingService.RemoveTagAssignment(tagAssignment);
               }
               catch (VimException ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }

         // Returns null and writes nothing, matching the void output type declared on the class.
         return null;
      }
   }
}
