/*
 * Looks up inventory objects for one connection through the Client's MoService. Input is either
 * the UID list built from views or, when that list is empty, the MORef array. Each object found is
 * written out through WriteOutput. Each missing object or VimException goes to the error service
 * and the loop moves on, so one bad entry does not stop the rest.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Datastore;
using EvteTo.VimAutomation.ViCore.Interop.V1.Impl;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
using ThreadSafeList = EvteTo.VimAutomation.Sdk.Util10.ThreadSafeList;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.DotNetInterop
{
   /// <summary>
   /// Resolves inventory objects by UID from the converted views, or else by managed object
   /// reference.
   /// </summary>
   public class GetVIObjectByVIViewCommandWorker : CmdletWorker
   {
      /// <summary>
      /// May be null, in which case the MORef branch is skipped. It is set only in the constructor
      /// and only read afterwards.
      /// </summary>
      readonly ManagedObjectReference[] _moRef;

      /// <summary>
      /// The connection id and UID list go to the base worker, and the references are kept for the
      /// fallback branch.
      /// </summary>
      public GetVIObjectByVIViewCommandWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, ManagedObjectReference[] moRef) : base(outputSink, connectionId, moList)
      {
         _moRef = moRef;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Without views the list is empty (the worker's base turns null into one): the MORef set
         if (moList != null && moList.Count > 0)
         {
            // Every entry is assumed to be a DispatchableUidWrapper as built by the cmdlet, so the
            // cast throws on anything else.
            foreach (var vioId in moList.Cast<DispatchableUidWrapper>())
            {
               try
               {
                  // The MoService is keyed by the last RDN of the UID, the "Type-Value" id, not by
                  // the full UID.
                  var vib = Client.MoService.GetMoById(DistinguishedName.GetRdnValue(vioId.Uid));
                  // A null result means this connection knows no object with that id. It is
                  // reported as not found rather than thrown.
                  if (vib != null)
                  {
                     WriteOutput(vib);
                  }
                  else
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionHelper.CreateClientSideException("Core_GetViObjectByViView_ReportNotFound_ObjectNotFound",
                           ErrorCategory.ObjectNotFound, null, null, typeof(VimException), ResourceHelper.ResourceService, null));
                  }
               }
               catch (VimException exc)
               {
                  // Errors are reported per entry, so the loop continues with the next UID.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(exc);
               }
            }
         }
         else if (_moRef != null)
         {
            // Each reference is resolved on its own, in array order.
            foreach (var moRef in _moRef)
            {
               try
               {
                  // Here the lookup key is the reference's full string form, not an RDN taken from
                  // a UID.
                  var vib = Client.MoService.GetMoById(moRef.ToString());
                  if (vib != null)
                  {
                     WriteOutput(vib);
                  }
                  else
                  {
                     // Unlike the UID branch, this not-found message names the missing reference.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionHelper.CreateClientSideException("Core_ContainerCmdletBase_ObjectNotFoundById",
                           ErrorCategory.ObjectNotFound, null, null, typeof(VimException), 
                           ResourceHelper.ResourceService, null, "Object", moRef.ToString()));
                  }
               }
               catch (VimException exc)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(exc);
               }
            }
         }
         // Objects leave through WriteOutput, so there are no tasks to return.
         return null;
      }
   }
}
