/*
 * Implements the New-Tag cmdlet, which creates one tag with a name and optional description inside
 * a given category. GetMoListFromCmdletParameter turns the Category parameter into a one-element
 * managed object list that the base cmdlet receives. DoWork takes that element back as the
 * category, asks ShouldProcess for confirmation, and creates the tag through the tagging service
 * of the client it is handed. The new tag is written to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using TagCategoryInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Tagging.TagCategoryInterop;
using TagCategory = EvteTo.VimAutomation.ViCore.Types.V1.Tagging.TagCategory;
using ViBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using ParameterAttribute = System.Management.Automation.ParameterAttribute;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   [Cmdlet(VerbsCommon.New, "Tag", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Tag))]
   public class NewTag : TaggingBaseCmdlet
   {
      #region Parameters

      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      /// <summary>
      /// The category may come from the pipeline, either as an object or through the argument
      /// transformation.
      /// </summary>
      [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(TagCategory))]
      [ViParameter(Mandatory = true)]
      public TagCategory Category { get; set; }

      [Parameter] public string Description { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      /// <summary>
      /// Only Category feeds moList, and parameterName names it as the source; DoWork depends on
      /// this list holding exactly that category at index 0.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = new List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
         // The category is converted to the Sdk interop version required by the out list.
         moList.Add(MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Category));
         parameterName = "Category";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }
      #endregion

      public NewTag()
      {
         _opName = Resources.Strings.ViCore_NewTag_OperationName;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         string action = Resources.Strings.ViCore_NewTagCategory_DoWork_Caption;
         // The confirmation text names both the new tag and its category.
         string actionMsg = string.Format(Resources.Strings.ViCore_NewTag_DoWork_ActionMessage, Name, Category.Name);

         if (ShouldProcess(actionMsg, actionMsg, action))
         {
            // The first moList entry is cast back to TagCategoryInterop; Description is passed as
            // is, null when omitted.
            WriteObject(client.InventoryService.TaggingService.NewTag((TagCategoryInterop)moList[0], Name, Description));
         }

         // No tasks are returned, since the created tag is already written.
         return null;
      }
   }
}
