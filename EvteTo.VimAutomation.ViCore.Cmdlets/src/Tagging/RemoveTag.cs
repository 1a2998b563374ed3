/*
 * Implements the Remove-Tag cmdlet, which deletes tags and carries a high confirmation impact.
 * GetMoListFromCmdletParameter converts the Tag parameter into the managed object list. DoWork
 * walks that list one tag at a time, asking ShouldProcess for each with the tag's name and
 * category. It removes each tag through the tagging service of the tag's own client. A
 * VimException on one tag is passed to the error service, so the remaining tags are still
 * processed.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using ViBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using ParameterAttribute = System.Management.Automation.ParameterAttribute;
using TagCategoryInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Tagging.TagCategoryInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   [Cmdlet(VerbsCommon.Remove, "Tag", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveTag : TaggingBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Tags may come from the pipeline as objects or through the argument transformation.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Tag))]
      [ViParameter(Mandatory = true)]
      public Tag[] Tag { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The whole Tag array is converted; DoWork later treats each entry as a TagInterop.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Tag);
         parameterName = "Tag";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion

      public RemoveTag()
      {
         _opName = Resources.Strings.ViCore_RemoveTag_OperationName;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var caption = Resources.Strings.ViCore_RemoveTag_DoWork_Caption;

         // The foreach casts each element, so every entry must be a TagInterop or the loop throws.
         foreach (TagInterop tag in moList)
         {
            // Each tag gets its own confirmation, naming the tag and its category.
            var message = String.Format(Resources.Strings.ViCore_RemoveTag_DoWork_ActionMessage, tag.Name, tag.Category);
            if (ShouldProcess(message, message, caption))
            {
               try
               {
                  // The tag's own client is used here rather than the client argument.
                  tag.GetClient().InventoryService.TaggingService.RemoveTag(tag);
               }
               catch (VimException ex)
               {
                  // Handling the error here instead of rethrowing lets the loop continue with the
                  // next tag.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }

         // Nothing is returned; removal has no output.
         return null;
      }
   }
}
