/*
 * Moves one or more datastores into a destination folder, datacenter or datastore cluster, and
 * returns the tasks from the storage service, one service call per datastore.
 * GetMoListFromCmdletParameter hands out the datastores from the Datastore parameter, which also
 * takes pipeline input, as core interop objects. DoWork walks the list it receives, asks for
 * confirmation for each datastore and collects each returned task. The destination is first
 * checked as a datastore parent container, and the connections come from the Server parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.Sdk.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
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
   [Cmdlet(VerbsCommon.Move, "Datastore", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(Datastore))]
   public class MoveDatastore : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Starts as DefaultDatastoreValue.ArrayInstance rather than null, so the field holds that
      /// default until the parameter is bound.
      /// </summary>
      private Datastore[] _datastore = DefaultDatastoreValue.ArrayInstance;

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[]
      {
         typeof (Datastore),
      })]
      public Datastore[] Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }

      private VIObject _destination;

      /// <summary>
      /// Names given here are resolved only to a Folder, Datacenter or DatastoreCluster, and
      /// ValidateNotNullOrEmpty rejects a null value at binding.
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[]
      {
         typeof (Folder),
         typeof (Datacenter),
         typeof (DatastoreCluster),
      }, Critical = true)]
      public VIObject Destination
      {
         get { return _destination; }
         set { _destination = value; }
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

      public override List<VIConnection> ConnectionListFromParameter
      {
         // Connections come only from Server; _server has no initializer, so when the parameter is
         // unset a null array is passed on.
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // The check is done by the helper call alone; this method returns true in every case, so
         // it never signals failure through its return value.
         SharedParameterHelper.TryValidateDatastoreParentContainer(_destination.ConvertToVersion<VIObjectInterop>());
         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Datastore";
         // The Datastore array is converted to core interop objects, and the name "Datastore" is
         // returned with it.
         moList = _datastore.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new [] { typeof(DatastoreInterop) }; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> result = new List<TaskInterop>();

         List<VIObjectCoreInterop> iMoList = moList.NullToDefault<List<VIObjectCoreInterop>>();

         var actionCaption = Strings.Core_MoveDatastore_DoWork_ActionCaption;
         // The foreach casts each element to DatastoreInterop, so an element of another type would
         // throw InvalidCastException.
         foreach (DatastoreInterop iMo in iMoList)
         {
            // The destination's friendly name is the same on every pass; together with the
            // datastore name it fills the confirmation message.
            var destination = GenericServerCallHelper.GetViObjectFriendlyName((VIObjectInterop)_destination);
            var actionMessage = string.Format(Strings.
               Core_MoveDatastore_DoWork_ActionMessage, iMo.Name, destination);
            // The same text is used as both description and warning; when ShouldProcess returns
            // false, for example under -WhatIf, no move is made and no task is added for that
            // datastore.
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               try
               {
                  // A DestinationNotFoundException is rethrown as a terminating error, which ends
                  // the whole command instead of moving on to the next datastore.
                  result.Add(client.StorageService.MoveDatastore(iMo,
                                                _destination.ConvertToVersion<VIObjectInterop>()));
               }
               catch (DestinationNotFoundException ex)
               {
                  //Invalid (not found) destinations are detected in the service,while valid destinations are detected here in the cmdlet
                  throw ex.MakeDistributedTerminatingError();
               }
               catch (VimException vException)
               {
                  // Any other VimException is handed to the error service, and the loop goes on,
                  // so tasks already started stay in result.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vException);
               }
            }
         }
         // Holds one entry per confirmed datastore whose move call returned, in input order, and
         // is empty if none did.
         return result;
      }
      #endregion
   }
}
