/*
 * Renames templates and can turn them back into virtual machines, one service call per template.
 * GetMoListFromCmdletParameter exposes the Template parameter values as core interop objects under
 * the name "Template". DoWork takes a client and an interop list. It first rejects a call that
 * sets neither Name nor ToVM. It then asks for confirmation for each template and collects the
 * task returned for each confirmed one. A failure on one template is written as a non-terminating
 * error, so the loop carries on with the rest. RunAsync reaches the service only through
 * ShouldRunAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// ConfirmImpact High makes ShouldProcess prompt under PowerShell's default confirmation
   /// preference, and -WhatIf makes it return false without doing any work.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "Template", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(Types.V1.Inventory.Template))]
   public class SetTemplate : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [EvteTo.VimAutomation.ViCore.Util10Ps.Provider.ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.Template))]
      public Types.V1.Inventory.Template[] Template
      {
         get { return _template; }
         set { _template = value; }
      }
      private Types.V1.Inventory.Template[] _template =
         DefaultTemplateValue.ArrayInstance;

      /// <summary>
      /// Because of ValidateNotNullOrEmpty, Name can be null only when it was not given, and DoWork
      /// relies on that null to mean that no rename was asked for.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public String Name
      {
         get { return _name; }
         set { _name = value; }
      }
      private string _name;

      [Parameter]
      public SwitchParameter ToVM
      {
         get { return _toVM; }
         set { _toVM = value; }
      }
      private Boolean _toVM;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;
      
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private Boolean _runAsync;

      /// <summary>
      /// This is the only place RunAsync is read, and DoWork passes the value straight to the
      /// service call.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get
         {
            return _runAsync;
         }
      }
      #endregion

      public SetTemplate()
      {
         // The operation name is loaded once per cmdlet instance and placed in each template's
         // confirmation message.
         this._opName = ResourceHelper.ResourceService.GetString("Core_SetTemplate_OperationName");
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new[] { typeof(Types.V1.Inventory.Template) };
         }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Name may still be null here when only ToVM is given, so the length check is left to the
         // shared helper.
         SharedParameterHelper.TryValidateInventoryItemNameLength(_name);

         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, 
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_template).ToArray();
         parameterName = "Template";
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Renames templates and/or converts them to virtual machines.
      /// </summary>
      /// <param name="client">The client interop object used to get the desired template and set
      /// its settings</param>

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // With no Name and no ToVM there is nothing to change, so the whole command stops before
         // any template is touched; Name plus ToVM is accepted and handled in a single call.
         if (Name == null && !(bool)ToVM)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
               ExceptionHelper.CreateClientSideException("Core_SetTemplate_DoWork_NoParameterSpecified",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  null, null, typeof(ViError), ResourceHelper.ResourceService, client.ConnectionId));
         }

         List<TaskInterop> tasks = new List<TaskInterop>();

         // The foreach casts each element to TemplateInterop, so the list must hold only
         // templates, or the cast throws.
         foreach (TemplateInterop templateImpl in moList)
         {
            string actionMessageString =
               ResourceHelper.ResourceService.GetString(
                  "Core_SetTemplate_DoWork_ActionMessage");
            string actionCaptionString =
               ResourceHelper.ResourceService.GetString(
                  "Core_SetTemplate_DoWork_ActionCaption");

            String whatIfStr =
               String.Format(actionMessageString, _opName, templateImpl.Name);

            // This is the three-argument overload: the same text serves as both the verbose
            // description and the warning, and the resource string is the caption.
            if (ShouldProcess(whatIfStr, whatIfStr, actionCaptionString))
            {
               try
               {
                  // Name goes through as given, null when it was not set, together with the ToVM
                  // flag and the async choice, and the returned task is kept.
                  tasks.Add(client.VmService.SetTemplate(templateImpl, Name, (bool)ToVM, ShouldRunAsync));
               }
               catch (VimException vimException)
               {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception ex)
               {
                  // Non-VIM exceptions carry the client's connection id so the error can be tied
                  // to its server.
                  _messageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
         }
         // The list is empty when every template was declined, skipped by -WhatIf, or failed.
         return tasks;
      }
   }
}
