/*
 * Implements a cmdlet that lists statistics intervals, filtered by name and by sampling period in
 * seconds. The cmdlet only binds parameters and chooses connections, taken from Server when that
 * parameter is given. CreateWorker builds a GetStatIntervalWorker for each connection with the two
 * filter arrays. The worker makes one runtime-data query and writes every interval it returns. It
 * then reports each plain name and each sampling period that none of the returned intervals
 * matched. A VimException from the query or from the reporting goes to the shared error service
 * instead of stopping the cmdlet.
 */
#region

using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// <para> 
    /// This cmdlet gets the stat intervals that match the specified names or sampling periods.
    /// </para>
    ///<usage>
    ///Get-StatInterval [[-Name] &lt;string[]&gt;] [[-SamplingPeriodSecs] &lt;int[]&gt;] [-Server &lt;VIServer[]&gt;]
    ///</usage>
    ///<example>
    ///<code>Get-StatInterval -SamplingPeriodSecs 7200</code>
    ///<remarks>Returns the stat interval with a sampling period of 7200 seconds.
    ///</remarks>
    ///</example>
    ///<example>
    ///<code>Get-StatInterval -SamplingPeriodSecs 7200 -Server $myServer</code>
    ///<remarks>
    ///Returns the stat interval with a sampling period of 7200 seconds. The example 
    ///searches only on the specified server.
    ///</remarks>
    ///</example>
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "StatInterval")]
    [OutputType(typeof(StatInterval))]
    public class GetStatsInterval : BaseCmdlet, ParallelConnectionExecutor
    {
        /// <summary>
        /// Stat intervals to get.
        /// </summary>
        private String[] _name;
        /// <summary>
        /// Position 0 lets names be given as the first unnamed argument; unlike SamplingPeriodSecs
        /// there is no validation, and null leaves the name filter unset.
        /// </summary>
        [Parameter(Position = 0)]
        public String[] Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Interval sampling periods. An array containing the sampling period for a specific interval.
        /// </summary>
        private int[] _samplingPeriodSecs;
        /// <summary>
        /// ValidateRange rejects zero and negative values at binding, so the worker only sees
        /// periods of at least 1, e.g. -SamplingPeriodSecs 0 fails before any query.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateRange(1, int.MaxValue)]
        public int[] SamplingPeriodSecs
        {
            get
            {
                return _samplingPeriodSecs;
            }
            set
            {
                _samplingPeriodSecs = value;
            }
        }

        /// <summary>
        /// One or more vCenter Server virtual machine systems, or ESX hosts.
        /// </summary>
        private VIServer[] _server;
        /// <summary>
        /// ValueFromPipeline allows server objects to be piped in, which then pick the connections
        /// to query.
        /// </summary>
        [Parameter(ValueFromPipeline = true)]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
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

        #region implements Some BaseCmdlet abstract methods

        protected override Type[] AffectedObjectTypes
        {
            get { return null; }
        }
        #endregion

        public override List<VIConnection> ConnectionListFromParameter
        {
            get
            {
                // Stays null when -Server is absent, so no connection list is built from the
                // parameter.
                List<VIConnection> connectionList = null;
                // Each server is cast explicitly to VIConnection; a server object of another type
                // would throw InvalidCastException here.
                if (_server != null)
                    connectionList =
                        new List<VIConnection>(Array.ConvertAll(_server, input => (VIConnection)input));
                return connectionList;
            }
        }

        protected override List<TaskInterop> DoWork(VIAutomation client,
                                                    List<VIObjectCoreInterop> refs)
        {
            // This override is never meant to do the work; it throws, and the logic is in the
            // worker returned by CreateWorker.
            throw new NotImplementedException("The cmdlet logic is implemented in GetAdvancedSettingWorker class");
        }

        public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, String connectionId,
                                         List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
        {
            // The incoming Sdk-level list is downcast to the ViCore interop type the worker
            // expects, and both filter arrays are passed as currently bound.
            return new GetStatIntervalWorker(outputSink, connectionId,
                                             CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList), this._name, this._samplingPeriodSecs);
        }

        /// <summary>
        /// Public wrapper around the protected WriteObject.
        /// </summary>
        public void WriteOutput(Object obj)
        {
            base.WriteObject(obj);
        }
    }

    public class GetStatIntervalWorker : CmdletWorker
    {
        private readonly string[] _name;
        private readonly int[] _samplingPeriodSecs;
        public GetStatIntervalWorker(ThreadSafeList outputSink, String connectionId,
                                      List<VIObjectCoreInterop> moList, string[] name, int[] samplingPeriodSecs)
            : base(outputSink, connectionId, moList)
        {
            this._name = name;
            this._samplingPeriodSecs = samplingPeriodSecs;
        }
        /// <summary>
        /// moList is not read; the query depends only on the filters, so each worker makes exactly
        /// one service call for its connection.
        /// </summary>
        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            try
            {
                // Null filter arrays are passed through as null.
                List<StatIntervalInterop> intervals =
                    this.Client.RuntimeDataService.GetStatsInterval(this._name, this._samplingPeriodSecs);

                // Output is written before the not-found check, so found intervals reach the
                // caller even when other filters miss.
                this.WriteOutput(intervals, true);

                // Inside the try, so if the query throws, no not-found errors are raised, only the
                // query error.
                ReportErrorIfNotFound(intervals, this._name, this._samplingPeriodSecs);
            }
            catch (VimException vimException)
            {
                // Report the error
                CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
            return null;
        }

        /// <summary>
        /// Raises one not-found error for each filter value that none of the returned intervals
        /// satisfies, checking names first and then sampling periods; it never throws for a miss.
        /// </summary>
        private static void ReportErrorIfNotFound(List<StatIntervalInterop> intervals,
                                                     string[] names,
                                                     int[] samplingPeriodSecs)
        {
            if (names != null)
            {
                foreach (String name in names)
                {
                    // Wildcard names are skipped, so a pattern like "Day*" that matches nothing is
                    // silent, while a plain name with no match is an error.
                    if (!WildcardPattern.ContainsWildcardCharacters(name))
                    {
                        bool isFound = false;
                        foreach (StatIntervalInterop interval in intervals)
                        {
                            // Exact ordinal, case-insensitive equality, so "day" matches an
                            // interval named "Day" but a partial name does not.
                            if (name.Equals(interval.Name, StringComparison.OrdinalIgnoreCase))
                            {
                                isFound = true;
                                break;
                            }
                        }
                        if (!isFound)
                        {
                            // Did not find any stat interval matching the given name.
                            VimException notFoundException = new VimException("Core_GetStatsInterval_ReportErrorIfNotFound_NotFoundByName",
                                                                              ErrorCategory.ObjectNotFound,
                                                                              string.Format(Strings.Core_GetStatsInterval_ReportErrorIfNotFound_NotFoundByName, name));

                            // Reported through the error service rather than thrown, so the loop
                            // goes on and every missing name gets its own error.
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(notFoundException);
                        }
                    }
                }
            }
            // Each requested period needs an interval with exactly that value; e.g. asking for 300
            // and 7200 when only 300 comes back gives one error, for 7200.
            if (samplingPeriodSecs != null)
            {
                // There is no support for globbing on numerical values, so there is no need to check for that.

                foreach (int specifiesSamplingPeriod in samplingPeriodSecs)
                {
                    bool isFound = false;
                    foreach (StatIntervalInterop interval in intervals)
                    {
                        if (specifiesSamplingPeriod == interval.SamplingPeriodSecs)
                        {
                            isFound = true;
                            break;
                        }
                    }
                    if (!isFound)
                    {
                        // Did not find any stat interval matching the given sampling period.
                        VimException notFoundException = new VimException("Core_GetStatsInterval_ReportErrorIfNotFound_NotFoundBySamplingPeriod",
                                                                          ErrorCategory.ObjectNotFound,
                                                                          string.Format(Strings.Core_GetStatsInterval_ReportErrorIfNotFound_NotFoundBySamplingPeriod, specifiesSamplingPeriod));

                        // As with names, each unmatched period is reported separately and the loop
                        // continues.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(notFoundException);
                    }
                }
            }
        }
    }
}
