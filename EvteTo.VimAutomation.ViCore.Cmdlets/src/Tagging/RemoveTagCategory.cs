#region Using Directives

using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;

using CoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   #region Remove-TagCategory

   /// <summary>
   /// <para type="synopsis">Removes a TagCategory.</para>
   /// <para type="description">The Remove-TagCategory cmdlet removes a Category.</para>
   /// <para type="link">Get-TagCategory</para>
   /// <para type="link">Set-TagCategory</para>
   /// <para type="link">Remove-TagCategory</para>
   /// <para type="link">Get-Tag</para>
   /// <para type="link">New-Tag</para>
   /// <para type="link">Set-Tag</para>
   /// <para type="link">Remove-Tag</para>
   /// <para type="link">Get-TagAssignment</para>
   /// <para type="link">New-TagAssignment</para>
   /// <para type="link">Remove-TagAssignment</para>
   /// <example>
   ///   <code>PS C:\> Get-TagCategory -Name "MyTagCategory" | Remove-TagCategory</code>
   ///   <para>Removes TagCategory with name "MyTagCategory".</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "TagCategory",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputTypeAttribute(typeof(void))]
   public class RemoveTagCategory : TaggingBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">The TagCategory to remove.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true,
         ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(TagCategory))]
      [ViParameter(Mandatory = true)]
      public TagCategory[] Category { get; set; }

      /// <summary>
      /// <para type="description">The vCenter Server system(s) on which you want to run the cmdlet. The default is the value of the global variable $DefaultVIServers.
      /// If you are not currently connected to any servers, enter one or more server names for this parameter.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Cmdlet base overrides

      /// <summary>
      /// <para type="externalHelp">
      /// Medium level of validation to be performed in the context of the cmdlet. One can set it
      /// by redefining GetMoListFromCmdletParameter()
      /// </para>
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
      {
         // The category objects are passed to the base class as the managed objects to work on;
         // DoWork later receives them in moList and casts each one back to TagCategoryInterop.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Category);
         parameterName = "Category";
         // True, so the Server parameter is only used to resolve category names, not to choose
         // which servers to run against.
         isServerParameterObnOnly = true;
      }
      #endregion

      #region BaseCmdlet implementation

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Null, so no managed-object types are declared as affected by this cmdlet.
            return null;
         }
      }

      /// <summary>
      /// <para type="synopsis">
      /// Initializes a new instance of the RemoveTagCategory class.
      /// </para>
      /// </summary>
      public RemoveTagCategory()
      {
         _opName = Resources.Strings.ViCore_RemoveTagCategory_OperationName;
      }

      /// <summary>
      /// Removes each category only after confirmation. Nothing is written to the pipeline and no
      /// tasks are returned.
      /// </summary>
      protected override List<CoreInterop.Task.TaskInterop> DoWork(
         CoreInterop.VIAutomation client,
         List<CoreInterop.VIObjectCoreInterop> moList
         )
      {
         // Confirmation title
         var actionTitle = Resources.Strings.ViCore_RemoveTagCategory_DoWork_Caption;

         // Each category is removed through its own client, so categories coming from different
         // servers are handled in one call.
         foreach (TagCategoryInterop cat in moList)
         {
            // Confirmation message
            var actionMessage = string.Format(Resources.Strings.ViCore_RemoveTagCategory_DoWork_ActionMessage, cat.Name);

            // ConfirmImpact is High, so with default preferences a prompt appears for every
            // category unless -Confirm:$false is given.
            if (ShouldProcess(actionMessage, actionMessage, actionTitle))
            {
               try
               {
                  cat.GetClient().InventoryService.TaggingService.RemoveTagCategory(cat);
               }
               catch (VimException e)
               {
                  // A server error on one category is reported without stopping the loop, so the
                  // remaining categories are still processed.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         return null;
      }

      #endregion
   }

   #endregion
}
