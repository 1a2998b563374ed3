/*
 * Implements the New-TagCategory cmdlet, which creates a tag category from a name, description,
 * cardinality and entity types on the server of the client it is handed. Before the call,
 * ShouldProcess asks for confirmation with a message naming the server address. An InvalidArgument
 * from the tagging service is rethrown as a distributed terminating error.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using ViBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using ParameterAttribute = System.Management.Automation.ParameterAttribute;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   [Cmdlet(VerbsCommon.New, "TagCategory", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(TagCategory))]
   public class NewTagCategory : TaggingBaseCmdlet
   {
      #region Parameters

      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }
      [Parameter]
      public string Description { get; set; }

      /// <summary>
      /// Cardinality is passed to the service from this field even when the parameter was not
      /// bound.
      /// </summary>
      private Cardinality _cardinality;
      [Parameter]
      public Cardinality Cardinality
      {
         get { return _cardinality; }
         set { _cardinality = value; }
      }

      /// <summary>
      /// EntityType is passed as is, null when not given.
      /// </summary>
      [Parameter]
      public string[] EntityType { get; set; }      

      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      #endregion

      public NewTagCategory()
      {
         _opName = Resources.Strings.ViCore_NewTagCategory_OperationName;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Connections are validated before the base parameter-list validation runs.
         ValidateConnectionList();
         return base.TryValidateParameterListEx_OnProcessRecord();
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var caption = Strings.ViCore_NewTagCategory_DoWork_Caption;
         // The message includes the server address, so with several servers each creation is
         // confirmed separately.
         var message = String.Format(Strings.ViCore_NewTagCategory_DoWork_ActionMessage, Name, client.ConnectivityService.ServerAddress);
         if (ShouldProcess(message, message, caption))
         {
            try
            {
               // Description and EntityType may be null here.
               WriteObject(client.InventoryService.TaggingService.NewCategory(Name, Description, Cardinality, EntityType));
            }
            catch (InvalidArgument ex)
            {
               // Only InvalidArgument is converted; other exceptions propagate unchanged.
               throw ExceptionHelper.MakeDistributedTerminatingError(ex);
            }
         }

         // No tasks are returned, since the created category is already written.
         return null;
      }
   }
}
