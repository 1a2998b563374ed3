/*
 * Removes vSphere templates, either from the inventory only or also from disk, as a confirmable
 * cmdlet built on the shared BaseCmdlet pipeline. The base class gets the objects to act on from
 * GetMoListFromCmdletParameter, calls DoWork for each client with the converted list, and passes
 * each result to DoWrite. The operation name in _opName is set by the constructor and can be
 * replaced by the DeletePermanently setter. DoWork puts that name into every confirmation prompt,
 * so the wording follows whichever was assigned last.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using InventoryTemplate = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Remove, "Template", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveTemplate : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      [Parameter(ValueFromPipeline = true,
                 Position = 0)]
      [ProviderContext(SearchUp = false,
                       AcceptableType = typeof(InventoryTemplate))]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new Type[] { typeof(InventoryTemplate) })]
      public InventoryTemplate[] Template
      {
         get
         {
            return _template;
         }
         set
         {
            _template = value;
         }
      }

      [Parameter]
      [Alias("DeleteFromDisk")]
      public SwitchParameter DeletePermanently
      {
         get
         {
            return _deletePermanently;
         }
         set
         {
            _deletePermanently = value;
            // The setter replaces the prompt wording with the delete-from-disk text that DoWork
            // then shows for each template.
            _opName = ResourceHelper.ResourceService.GetString("Core_RemoveTemplate_OperationName_DeleteFromDisk");
         }
      }

      [Parameter]
      public SwitchParameter RunAsync
      {
         get
         {
            return _runAsync;
         }
         set
         {
            _runAsync = value;
         }
      }

      /// <summary>
      /// Mirrors the RunAsync switch; DoWork passes this value to the removal service call for each
      /// template.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get
         {
            return _runAsync; 
         }
      }

      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }

      #endregion

      #region Fields

      private bool _deletePermanently;
      private bool _runAsync;

      /// <summary>
      /// Starts from DefaultTemplateValue.ArrayInstance rather than null, so the field holds that
      /// value when no Template argument is bound.
      /// </summary>
      private InventoryTemplate[] _template = DefaultTemplateValue.ArrayInstance;

      private VIServer[] _server;

      #endregion

      public RemoveTemplate()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_RemoveTemplate_OperationName_RemoveFromInventory");
      }

      #region Overrides

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[1] { typeof(InventoryTemplate) };
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Converts the bound templates into TemplateInterop objects for the base class, and the
         // name "Template" tells it which parameter the list came from.
         moList = MoHelper.ConvertToVersion<TemplateInterop>(_template).ToArray();
         parameterName = "Template";
         isServerParameterObnOnly = true;
         return;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> result = new List<TaskInterop>();
         string actionDescription = ResourceHelper.ResourceService.GetString("Core_RemoveTemplate_DoWork_ActionMessage");
         string actionName = ResourceHelper.ResourceService.GetString("Core_RemoveTemplate_DoWork_ActionCaption");

         // The foreach casts each item to TemplateInterop, so the list must hold only templates,
         // as GetMoListFromCmdletParameter produces.
         foreach (TemplateInterop moItem in moList)
         {
            // The description resource is formatted with the operation name first and the template
            // name second, giving one prompt text per template.
            string moId = String.Format(actionDescription, _opName, moItem.Name);

            // A template that is declined, or that only runs under WhatIf, is skipped and adds no
            // task.
            if (ShouldProcess(moId, moId, actionName))
            {
               try
               {
                  result.Add(client.VmService.RemoveTemplate(moItem, DeletePermanently, ShouldRunAsync));
               }
               catch (VimException vimException)
               {
                  // VIM faults go through the instance message helper and other exceptions through
                  // the static helper with the connection id. Both are non-terminating, so the
                  // loop moves on and the result holds tasks only for successful calls.
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception e)
               {
                  MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
               }
            }
         }

         return result;
      }

      protected override void DoWrite(object obj, string connectionId)
      {
         // Only task objects reach the pipeline; anything else handed to DoWrite is dropped.
         if (obj is TaskInterop)
         {
            WriteObject(obj);
         }
      }
      #endregion
   }
}
