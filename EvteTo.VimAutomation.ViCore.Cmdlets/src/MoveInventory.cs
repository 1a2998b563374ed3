/*
 * Moves inventory items of several kinds, such as virtual machines, hosts, clusters, folders,
 * datacenters, resource pools and vApps, under one destination container. The base cmdlet resolves
 * Item through GetMoListFromCmdletParameter and AffectedObjectTypes, and takes its connections
 * from Server through ConnectionListFromParameter. DoWork then receives a client and the resolved
 * objects, asks for confirmation per item, starts each move through the inventory service and
 * collects the returned tasks. RunAsync reaches the service call through ShouldRunAsync, and
 * _opName, set in the constructor, labels every confirmation message.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   #region move Inventory cmdlet
   /// <summary>
   /// ConfirmImpact is Low, so under default preference settings no prompt appears unless -Confirm
   /// is given.
   /// </summary>
   [Cmdlet(VerbsCommon.Move, "Inventory", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(InventoryItem))]
   public class MoveInventory : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constructors
      public MoveInventory()
      {
          // The name is read once per cmdlet instance and becomes the first argument of every
          // confirmation message built in DoWork.
          _opName = ResourceHelper.ResourceService.GetString("Core_MoveInventory_OperationName");
      }
      #endregion
      #region Parameters

      /// <summary>
      /// Starts as the shared default array rather than null, so an unbound Item can be told apart
      /// from a supplied one.
      /// </summary>
      private InventoryItem[] _item = DefaultInventoryItemValue.ArrayInstance;

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[]
      {
         typeof (Folder),
         typeof (Datacenter),
         typeof (Cluster),
         typeof (ResourcePool),
         typeof (VMHost),
         typeof (VirtualMachine),
         typeof (Template),
         typeof (VApp),
      }, Critical = true)]
      public InventoryItem[] Item
      {
         get { return _item; }
         set { _item = value; }
      }

      private VIContainer _destination;

      /// <summary>
      /// Unlike Destination on the sibling move cmdlets, this one carries no ValidateNotNullOrEmpty
      /// and relies on ViParameter Mandatory alone.
      /// </summary>
      [Parameter(Position = 1)]
      [Alias(new string[]{"Location"})]
      [ObnArgumentTransformation(new[]
      {
         typeof(Folder),
         typeof(Datacenter),
         typeof(Cluster),
         typeof (ResourcePool),
         typeof (VMHost),
         typeof (VApp),
      }, Critical = true)]
      [ViParameter(Mandatory = true)]
      public VIContainer Destination
      {
         get { return _destination; }
         set { _destination = value; }
      }

      /// <summary>
      /// Bound through the implicit conversions between SwitchParameter and bool, so it stays false
      /// when -RunAsync is omitted.
      /// </summary>
      private bool _runAsync;
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// This value is passed as the last argument of InventoryService.MoveInventory in DoWork, so
      /// the switch decides how that service call is made.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      private VIServer[] _server;

      [Parameter]
      [ObnArgumentTransformation(new[]
      {
         typeof (VIServer),
      }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region implementation of abstract properties/methods

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // A new array is built on each read, so no caller can change the list seen by later
            // reads.
            return new [] { 
                        typeof (VirtualMachine), 
                        typeof (VMHost), 
                        typeof (Cluster),
                        typeof (Datacenter), 
                        typeof (Folder),
                        typeof (ResourcePool), 
                        typeof (VApp) 
                    };
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // Reads through the Item property, so with Item unbound this converts the default array.
         moList = Item.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Item";
         // False lets Server also filter the piped inventory objects, not only resolve names,
         // because many item types are accepted.
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
         List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         List<TaskInterop> result = new List<TaskInterop>();
         // The format takes the operation name, the type name and the item name, in that order.
         string actionMessage = ResourceHelper.ResourceService.GetString("Core_MoveInventory_DoWork_ActionMessage");
         string actionCaption = ResourceHelper.ResourceService.GetString("Core_MoveInventory_DoWork_ActionCaption");         
         
         // The foreach casts each element to InventoryItemInterop before the try is entered, so
         // the per-item handlers below do not cover that cast.
         foreach (InventoryItemInterop iMo in moList)
         {
            // For an object whose type is named VirtualMachineImpl the type part reads
            // VirtualMachine; Replace removes every occurrence of Impl, not only a trailing one.
            var itemMessage = string.Format(actionMessage, _opName,
               iMo.GetType().Name.Replace("Impl", ""), iMo.Name);
            // This ShouldProcess overload shows itemMessage both as the WhatIf text and as the
            // confirmation query, under actionCaption.
            if (ShouldProcess(itemMessage, itemMessage, actionCaption))
            {
               try
               {
                  // The destination is converted again for every item, and the same container is
                  // passed each time.
                  var task = client.InventoryService.MoveInventory(iMo,
                  _destination.ConvertToVersion<VIContainerInterop>(), ShouldRunAsync);
                  // The cmdlet waits for the task after DoWork, as Move-VM does, and writes the moved item as it is
                  // then (or the failed task's error).
                  result.Add(task);
               }
               catch (SdrsDisabledOnDatastoreClusterException)
               {
                  // This exception is rethrown on its own so the general handlers below do not
                  // turn it into a non-terminating error.
                  throw;
               }
               catch (VimException ex)
               {
                  // Server errors go through the instance message helper and leave the loop
                  // running for the next item.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
               catch (Exception ex)
               {
                  // Any other failure is tied to this connection and reported for this item only;
                  // the loop goes on with the rest.
                  MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
         }
         // Items that were declined or whose move call threw add no task, so the list can be
         // shorter than moList or empty.
         return result;
      }
      #endregion
   }
   #endregion
}
