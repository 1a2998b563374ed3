#region

using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using VIObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para> 
   /// This cmdlet gets the list of statistics that are available for 
   /// the specified entities. Please note that many statistics are hidden 
   /// at interval levels greater than 300 and will not appear during the results
   /// when specifying a non-realtime interval.
   /// </para>
   /// &gt;See also:&lt;a href=vSphere_SDK_Statistics_User_Guide.html#finding_out_what_statistics_are_available_for_an_entity
   /// &gt;Finding Out What Statistics are Available
   /// &lt;/a&gt;
   ///<usage>
   ///Get-StatType [[-Name] &lt;string[]&gt;] [-Entity] &lt;VIObject[]&gt; [-Start &lt;DateTime&gt;] 
   /// [-Finish &lt;DateTime&gt;] [-Interval &lt;StatInterval[]&gt;] [-Realtime] [-Server &lt;VIServer[]&gt;]
   ///</usage>
   ///<example>
   ///	<code>PS C:\&gt;$VM | Get-StatType -Interval (Get-StatInterval -Name '5 minutes')</code>
   ///	<remarks>
   ///	This example returns all stats available for the VM objects in $VM for the 
   ///	'5 minutes' interval.
   ///	</remarks>
   ///</example>
   ///<example>
   ///	<code>PS C:\&gt;Get-VMHost | Get-StatType -Start $Start -Finish $Finish -Interval $StatInterval</code>
   ///	<remarks>
   ///	This example returns the stats available for the hosts in the specified 
   ///	time period and interval.
   ///	</remarks>
   ///</example>
   ///<example>
   ///	<code>PS C:\&gt; Get-Cluster -Name "Cluster 1" | Get-StatType</code>
   ///	<remarks>
   ///	This example returns a list of available statistics on the cluster.
   ///	</remarks>
   ///</example>
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "StatType")]
   [OutputType(typeof(String))]
   public class GetStatType : BaseCmdlet, ParallelConnectionExecutor
   {
       /// <summary>
       /// The resource object to retrieve statistics for.
       /// </summary>
       private VIObject[] _entity;
       [Parameter(Position = 1, ValueFromPipeline = true)]
       [ViParameter(Mandatory = true)]
       [ValidateNotNullOrEmpty]
       [ObnArgumentTransformation(typeof(Cluster), typeof(VMHost),
                  typeof(VirtualMachine), typeof(ResourcePool),
                  typeof(Datastore), typeof(DatastoreCluster), typeof(Datacenter), typeof(VApp), typeof(VIServer), Critical = true)]
       [VmHostContextParameter]
       public VIObject[] Entity
       {
           get
           {
               return this._entity;
           }
           set
           {
               this._entity = value;
           }
       }

       /// <summary>
       /// The start time for statitistics.
       /// </summary>
       private Nullable<DateTime> _start = null;
       /// <summary>
       /// Unset start reads as DateTime.MinValue, but the worker gets the nullable field, so the
       /// server sees null rather than that value.
       /// </summary>
       [Parameter]
       public DateTime Start
       {
           get
           {
               return this._start ?? DateTime.MinValue;
           }
           set
           {
               this._start = value;
           }
       }

       /// <summary>
       /// The end time for statistics.
       /// </summary>
       private Nullable<DateTime> _finish = null;
       /// <summary>
       /// Unset finish reads as DateTime.MaxValue; the worker likewise gets the nullable field.
       /// </summary>
       [Parameter]
       public DateTime Finish
       {
           get
           {
               return this._finish ?? DateTime.MaxValue;
           }
           set
           {
               this._finish = value;
           }
       }

       /// <summary>
       /// A collection of intervals for which to filter the output of the cmdlet.
       /// </summary>
       private StatInterval[] _interval;
       [Parameter]
       [ValidateNotNullOrEmpty]
       [ObnArgumentTransformation(typeof(StatInterval), Critical = true)]
       public StatInterval[] Interval
       {
           get
           {
               return this._interval;
           }
           set
           {
               this._interval = value;
           }
       }

       /// <summary>
       /// Specifies whether statistics should be real-time.
       /// </summary>
       private bool _realtime;
       [Parameter]
       public SwitchParameter Realtime
       {
           get
           {
               return this._realtime;
           }
           set
           {
               this._realtime = value;
           }
       }

       /// <summary>
       /// Statistics names. The specified names can contain the wildcard characters * and ?.
       /// </summary>
       private String[] _name;
       [Parameter(Position = 0)]
       [ValidateNotNullOrEmpty]
       public String[] Name
       {
           get
           {
               return this._name;
           }
           set
           {
               this._name = value;
           }
       }

       /// <summary>
       /// List of statistics to send to the user when the call to the server is done.
       /// </summary>
       private List<string> _statTypes = new List<string>();

       /// <summary>
       /// The set of vSphere Server systems to connect to.
       /// </summary>
       private VIServer[] _server;
       [Parameter]
       [ValidateNotNullOrEmpty]
       [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
       public VIServer[] Server
       {
           get
           {
               return this._server;
           }
           set
           {
               this._server = value;
           }
       }

       protected override Type[] AffectedObjectTypes
       {
           get { return null; }
       }
       public override List<VIConnection> ConnectionListFromParameter
       {
           get
           {
               return GetConnectionListFromParameter(this.Server);
           }
       }

       public GetStatType()
           : base()
       {
           // Start and Finish are skipped by the parameter backup, since reading them would give
           // MinValue or MaxValue in place of "not set".
           this._parameterBackupHelper.SetPropertySkipList(new[] { "Start", "Finish" });
       }

       protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                               out String parameterName,
                                                               out bool isServerParameterObnOnly)
       {
           // Entity objects become the work list; names given as strings are resolved only against
           // the Server parameter.
           moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(this._entity);
           parameterName = "Entity";
           isServerParameterObnOnly = true;
       }
       protected override List<TaskInterop> DoWork(VIAutomation client,
                                                   List<VIObjectCoreInterop> refs)
       {
           throw new NotImplementedException("The cmdlet logic is implemented in GetStatTypeWorker class");
       }

       /// <summary>
       /// Runs after every worker finishes, so the shared list holds the stat types from all
       /// connections.
       /// </summary>
       protected override void EndProcessingErrorHandled()
       {
           // Check for all names that were not globbed whether they were found
           if (this.Name != null)
           {
               foreach (String name in this.Name)
               {
                   if (!WildcardPattern.ContainsWildcardCharacters(name))
                   {
                       // The pattern has no wildcards here, so it acts as a case-insensitive exact
                       // match.
                       WildcardPattern pattern = new WildcardPattern(name, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);

                       bool isFound = false;
                       foreach (String returnedStatType in this._statTypes)
                       {
                           if (pattern.IsMatch(returnedStatType))
                           {
                               isFound = true;
                               break;
                           }
                       }
                       if (!isFound)
                       {
                           // Did not find any stat types matching the given name.
                           VimException notFoundException = new VimException("Core_EndProcessingErrorHandled_WriteNotFoundError",
                                                                             ErrorCategory.ObjectNotFound,
                                                                             string.Format(Strings.Core_EndProcessingErrorHandled_WriteNotFoundError, name));
                           this.MessageHelper.WriteNonTerminatingError(notFoundException);
                       }
                   }
               }
           }

           base.EndProcessingErrorHandled();
       }

       public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink,
                                        String connectionId,
                                        List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
       {
           // The shared list goes by reference so all workers fill the same list the end check
           // reads.
           return new GetStatTypeWorker(outputSink, connectionId,
                                        CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList),
                                        this._finish, this._interval, this._realtime, this._name, this._start, ref this._statTypes
                                        );
       }
       public void WriteOutput(Object obj)
       {
           base.WriteObject(obj);
       }

   }

    public class GetStatTypeWorker : CmdletWorker
    {
        private readonly Nullable<DateTime> _finish;
        private readonly StatInterval[] _interval;
        private readonly bool _realtime;
        private readonly string[] _name;
        private readonly Nullable<DateTime> _start;
        private readonly List<string> _returnedStatTypes;

        public GetStatTypeWorker(ThreadSafeList outputSink,
                                 String connectionId,
                                 List<VIObjectCoreInterop> moList,
                                 Nullable<DateTime> finish,
                                 StatInterval[] interval,
                                 bool realtime,
                                 String[] name,
                                 Nullable<DateTime> start,
                                 ref List<string> statTypes) : base(outputSink, connectionId, moList)
        {
            this._finish = finish;
            this._returnedStatTypes = statTypes;
            this._start = start;
            this._name = name;
            this._realtime = realtime;
            this._interval = interval;
        }
        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            // Null when no interval is given, meaning no interval filter.
            int[] intervalRefreshRates = null;
            if (this._interval != null)
            {
                // retrieve the sampling periods from StatInterval
                intervalRefreshRates = Array.ConvertAll(this._interval, input => input.SamplingPeriodSecs);
            }

            // A foreach cast to VIObjectInterop throws if an item is of another type; the type
            // check below only covers VIObjectInterop items.
            foreach (VIObjectInterop objInterop in moList)
            {
                // Only these entity kinds have stat types; any other kind is reported and skipped.
                if (objInterop is Cluster || objInterop is VMHost ||
                    objInterop is VirtualMachine || objInterop is ResourcePool ||
                    objInterop is Datastore || objInterop is DatastoreCluster || objInterop is Datacenter || objInterop is VApp || objInterop is VIServer)
                {
                    try
                    {
                        List<string> statList =
                            this.Client.RuntimeDataService.GetStatType(objInterop,
                                                                  this._name,
                                                                  this._start,
                                                                  this._finish,
                                                                  intervalRefreshRates,
                                                                  this._realtime);

                        // Retain the original order of the returned stat types and write each one only once.
                        lock (_returnedStatTypes)
                        {
                            foreach (String statTypeFromList in statList)
                            {
                                // Contains is a linear search and case-sensitive, so names
                                // differing only in case are both written.
                                if (!_returnedStatTypes.Contains(statTypeFromList))
                                {
                                    this.WriteOutput(statTypeFromList);
                                    _returnedStatTypes.Add(statTypeFromList);
                                }
                            }
                        }
                    }
                    catch (VimException vimException)
                    {
                        // Report the error
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                    }
                }
                else
                {
                    // A non-terminating error; the rest of the entities still get processed.
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.NewInvalidArgument("Core_GetStatType_DoWork_InvalidType", "Entity"));
                }
            }

            return null;
        }
    }
}
