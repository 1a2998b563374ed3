/*
 * Moves one or more templates into a folder or datacenter. It is a PowerShell cmdlet whose
 * processing phases are driven by BaseCmdlet. The bound templates reach the base class through
 * GetMoListFromCmdletParameter. The destination is checked for existence once at begin-processing,
 * then on every record for presence and for being a valid template parent. DoWork then calls the
 * move service once for each template the user confirms and returns the collected tasks. An error
 * on one template is written as non-terminating, so the remaining templates are still moved.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using VimExceptionUtil = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Move, "Template",
            SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(new System.Type[] { typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template) })]
   public class MoveTemplate : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region ctor
      public MoveTemplate()
      {
         _opName = Resources.Strings.Core_MoveTemplate_Ctor_OperationName;
      }
      #pragma warning disable 169
      #endregion

      #region parameters

      // Mandatory is declared through ViParameter rather than the PowerShell Parameter attribute,
      // so PowerShell's own binder neither prompts for the template nor rejects a call without it.
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false,
         AcceptableType = typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template))]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template))]
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template[] Template
      {
         get { return _template; }
         set { _template = value; }
      }
      // Starts at a shared default array rather than null, so GetMoListFromCmdletParameter always
      // has a value to convert even when nothing was bound.
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template[] _template = DefaultTemplateValue.ArrayInstance;

      // ValidateNotNull only rejects an explicit null; if Destination is never bound it stays
      // null, and the per-record check below reports that.
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNull]
      [Alias("Location")]
      [ObnArgumentTransformation(
         typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder),
         typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Datacenter))]
      [ViParameter(Mandatory = true)]
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer Destination
      {
         get { return _destination; }
         set { _destination = value; }
      }
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer _destination;

      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private bool _runAsync;

      // Gives the base class and DoWork the RunAsync switch; it is passed unchanged to every move
      // call.
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(EvteTo.VimAutomation.ViCore.Types.V1.VIServer), Critical = true)]
      public EvteTo.VimAutomation.ViCore.Types.V1.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private EvteTo.VimAutomation.ViCore.Types.V1.VIServer[] _server;

      #endregion

      #region Cmdlet Processing Methods
      // Supplies the base class with the templates to process, converted to their interop form,
      // together with the name of the parameter they came from.
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList =
            MoHelper.ConvertToVersion<VIObjectCoreInterop>(_template);
         parameterName = "Template";
         isServerParameterObnOnly = true;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();

         // Stays null unless IsMoExisting fills it in through its out parameter.
         Exception ex = null;
         // Checks up front that the destination still exists on its server, so a stale destination
         // fails once before any template is processed; one from the pipeline is not bound yet.
         if (_destination != null && !((EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop)_destination).GetClient().MoService.IsMoExisting(_destination.Id, out ex))
         {
            // Throws the error reported by the existence check.
            throw ex;
         }
      }

      // Runs for every record because Destination may arrive through the pipeline, so a check made
      // only at begin-processing could miss it.
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         base.TryValidateParameterListEx_OnProcessRecord();

         // The destination parameter was not specified.
         if (_destination == null)
         {
            // Raised as a terminating error, so the remaining records are not processed without a
            // destination.
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
               VimExceptionUtil.NewInvalidArgument("Core_MoveTemplate_TryValidateParameterList_OnProcessRecord_DestinationNotSpecified", "Destination"));
         }

         // Rejects a destination container that cannot hold templates before any move is attempted
         // for this record.
         SharedParameterHelper.AssertTemplateParentContainer(_destination.ConvertToVersion<VIContainerInterop>());
         
         // Every failure above leaves by exception, so reaching this line means both checks
         // passed.
         return true;
      }
      #endregion

      protected override System.Type[] AffectedObjectTypes
      {
         get { return null; }
      }


      // Builds the task list template by template. For example, with three templates where the
      // user declines one at the -Confirm prompt, two move calls are made and two tasks are
      // returned.
      protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>();
         string cmdletName = MyInvocation.MyCommand.Name;

         // Each element of moList is cast to TemplateInterop; it comes from the template array
         // supplied by GetMoListFromCmdletParameter.
         foreach (EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.TemplateInterop template in moList)
         {
            string shouldProcessStr = string.Format(Resources.Strings.Core_MoveTemplate_DoWork_ActionMessage, template.Name);
            // Because the cmdlet declares SupportsShouldProcess, this honours -WhatIf and -Confirm
            // for each template separately.
            if (ShouldProcess(shouldProcessStr, cmdletName))
            {
               try
               {
                  // The destination is converted again on every iteration and is the same for all
                  // templates in this call.
                  tasks.Add(client.VmService.
                     MoveTemplate(template, Destination.ConvertToVersion<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop>(), ShouldRunAsync));
               }
               catch (ManagedObjectNotFound ex)
               {
                  MessageHelper.WriteNonTerminatingError(ex);
               }
               catch (VimException.VimException ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
               catch (Exception ex)
               {
                  // Any other failure is tagged with the connection id of the template's own
                  // client, so the error identifies which server it came from.
                  MessageHelper.WriteNonTerminatingError(ex, 
                     template.GetClient().ConnectionId);
               }
            }
         }

         return tasks;
      }
   }
}
