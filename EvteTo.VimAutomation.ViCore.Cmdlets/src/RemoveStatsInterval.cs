/*
 * Removes statistics intervals from servers, asking for confirmation on each interval.
 * GetMoListFromCmdletParameter passes the bound intervals to the base class.
 * ConnectionListFromParameter supplies connections from Server when it is given. DoWork calls the
 * runtime data service for each confirmed interval. The removal returns no task, and each error is
 * written as non-terminating so the later intervals are still processed.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10.ProxyFactory;
   using EvteTo.VimAutomation.Sdk.Util10.Validation.Validator;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Validation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Stat;

   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

   /// <summary>
   /// Removes statistics intervals from the chosen servers.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "StatInterval",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveStatsInterval : BaseCmdlet
   {
      /// <summary>
      /// Backs Interval. The parameter attributes make it mandatory and non-empty before DoWork
      /// runs.
      /// </summary>
      private StatInterval[] _interval;
      private VIServer[] _server;

      /// <summary>
      /// Mandatory is declared both on Parameter and through ViParameter, and names are turned into
      /// StatInterval objects.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(StatInterval))]
      public StatInterval[] Interval {
         get { return _interval; }
         set { _interval = value; }
      }

      /// <summary>
      /// Server also binds from the pipeline, at position 1, beside Interval.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 1)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }

      protected override Type[] AffectedObjectTypes => null;

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         // Intervals are converted to the common core interop type, and DoWork casts them to
         // StatIntervalInterop.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_interval);
         parameterName = "Interval";
         // False here goes together with the ConnectionListFromParameter override below, so Server
         // is not limited to resolving interval names.
         isServerParameterObnOnly = false;
      }

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter {
         get {
            // Null, not an empty list, is returned when Server is not given, leaving the base
            // class to choose connections.
            List<Sdk.Types.V1.VIConnection> connections = null;

            if (_server != null)
            {
               // ConvertAll with an identity lambda converts each VIServer to VIConnection in a
               // new list. For example, a two-server array gives a two-item list in the same
               // order.
               connections =
                  new List<Sdk.Types.V1.VIConnection>(
                     Array.ConvertAll(_server, input => input));
            }
            return connections;
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                               List<VIObjectCoreInterop> moList)
      {
         // Every item is cast to StatIntervalInterop; another type in moList would throw here.
         foreach (StatIntervalInterop entity in moList) {
            // The interval name is formatted into the message, so each prompt names the interval
            // it removes.
            var actionMessage = string.Format(Resources.Strings.Core_RemoveStatsInterval_DoWork_ActionMessage, entity.Name);
            // This overload shows only the message, with no separate caption.
            if (ShouldProcess(actionMessage)) {
               try {
                  // The removal runs within this call and yields no task.
                  client.RuntimeDataService.RemoveStatsInterval(entity);
               } catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e) {
                  // A VimException goes to the instance message helper and the loop continues.
                  _messageHelper.WriteNonTerminatingError(e);
               } catch (Exception e) {
                  // Any other exception is written with the client's connection id, which tells
                  // the user which server failed.
                  MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
               }
            }
         }
         // Null is returned here, unlike the empty lists of the other cmdlets.
         return null;
      }
   }
}
