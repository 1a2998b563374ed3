/*
 * Moves resource pools under another resource pool, a vApp, a host or a cluster. The Destination
 * setter checks the container as a resource pool parent when it is bound, and DoWork then uses
 * _destination without checking it again. The base cmdlet resolves the ResourcePool input through
 * GetMoListFromCmdletParameter and AffectedObjectTypes, and DoWork confirms each pool, calls the
 * compute resource service and keeps the tasks it gets back. A server error for one pool is
 * written as a non-terminating error and the remaining pools still run.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   #region move ResourcePool cmdlet
   /// <summary>
   /// The destination is checked when the parameter is bound, not per record as in the other move
   /// cmdlets.
   /// </summary>
   [Cmdlet(VerbsCommon.Move, "ResourcePool", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(ResourcePool))]
   public class MoveResourcePool : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constructors
      public MoveResourcePool()
      {
         // Used as the action text of each ShouldProcess call in DoWork.
         _opName = ResourceHelper.ResourceService.GetString("Core_MoveResourcePool_Ctor_OperationName");
      }
      #endregion
      #region Parameters

      /// <summary>
      /// The default array lets the base cmdlet tell an omitted pipeline value from a supplied one.
      /// </summary>
      private ResourcePool[] _resourcePools = DefaultResourcePoolValue.ArrayInstance;

      /// <summary>
      /// The Pool alias lets callers bind this parameter as -Pool as well.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [Alias("Pool")]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[]
      {
         typeof(ResourcePool),
      })]
      public ResourcePool[] ResourcePool
      {
         get { return _resourcePools; }
         set { _resourcePools = value; }
      }

      /// <summary>
      /// Within this class the field is written only by the Destination setter, after the parent
      /// check has run.
      /// </summary>
      private VIContainer _destination;

      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      [Alias(new string[]{"Location"})]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[]
      {
         typeof (ResourcePool),
         typeof (VApp),
         typeof (VMHost),
         typeof (Cluster),
      }, Critical = true)]
      public VIContainer Destination
      {
         get { return _destination; }
         set 
         {
            // Validation runs before the value is stored, so if it throws the field keeps its old
            // value; value must not be null, which ValidateNotNullOrEmpty enforces before the
            // setter is called.
            SharedParameterHelper.TryValidateResourcePoolParentContainer(value.ConvertToVersion<VIContainerInterop>());
            _destination = value; 
         }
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
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                   out string parameterName, out bool isServerParameterObnOnly)
      {
         // Reads the field directly; it holds the same array that the ResourcePool property
         // returns.
         moList = _resourcePools.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "ResourcePool";
         // True means Server only resolves names; resource pool objects passed in directly are not
         // filtered by server.
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         // Only ResourcePool is listed, matching the single type accepted by the ResourcePool
         // transformation; a vApp is accepted as a destination but not as an object to move.
         get { return new [] { typeof(ResourcePool) }; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();
         // NullToDefault keeps a null list from reaching DowncastList, and each resulting element
         // is typed as ResourcePoolInterop for the service call.
         foreach (ResourcePoolInterop resourcePool in Sdk.Util10.CommonUtil.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, ResourcePoolInterop>(Sdk.Util10.CommonUtil.NullToDefault(moList)))
         {
            // Under -WhatIf this returns false, so no move is started and no task is added for
            // that pool.
            if (ShouldProcess(resourcePool.Name, _opName))
            {
               try
               {
                  // ShouldRunAsync comes from the base cmdlet, because this class declares no
                  // RunAsync parameter of its own.
                  TaskInterop task = client.ComputeResourceService.MoveResourcePool(resourcePool, _destination.ConvertToVersion<VIContainerInterop>(), ShouldRunAsync);
                  // A null task adds nothing, so the returned list holds only started tasks and
                  // may be empty.
                  if (task != null)
                  {
                     tasks.Add(task);
                  }
               }
               catch (VimException ex)
               {
                  // The error is reported for this pool only, and the loop continues with the next
                  // one.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         return tasks;
      }
      #endregion
   }
   #endregion
}
