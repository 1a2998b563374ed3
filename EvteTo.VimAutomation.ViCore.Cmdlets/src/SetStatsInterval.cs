/*
 * Changes the sampling period, the storage time or both for each given performance statistics
 * interval. Both settings are held as nullable fields, so an unspecified setting stays null and is
 * passed on as null. Validation rejects the call if neither setting is given or either one is
 * below 1. GetMoListFromCmdletParameter hands the Interval objects to the base cmdlet, and the
 * -Server values are exposed as connections. DoWork then asks for confirmation for each interval,
 * applies the new values, and writes the interval as read back from the server.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
using EvteTo.VimAutomation.ViCore.Util10;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// <para type="synopsis">The SetStatsInterval cmdlet changes the sampling period and the storage time of performance statistics intervals.</para>
    /// <para type="description">The SetStatsInterval cmdlet changes the sampling period and the storage time of performance statistics intervals.</para>
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "StatInterval", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(typeof(StatInterval))]
    public class SetStatsInterval : BaseCmdlet
    {
        private StatInterval[] _interval;
        /// <summary>
        /// A null value here means the setting was not specified. The getters turn null into 0, so
        /// validation and DoWork read these fields rather than the properties.
        /// </summary>
        private Nullable<int> _samplingPeriodSecs = null;
        private Nullable<int> _storageTimeSecs = null;
        private VIServer[] _server;

        [Parameter(Position = 0)]
        public int SamplingPeriodSecs
        {
            get { return _samplingPeriodSecs ?? default(int); }
            set { _samplingPeriodSecs = value; }
        }

        [Parameter(Position = 1)]
        public int StorageTimeSecs
        {
            get { return _storageTimeSecs ?? default(int); }
            set { _storageTimeSecs = value; }
        }

        [Parameter(Position = 2, Mandatory = true, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(StatInterval))]
        public StatInterval[] Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        [Parameter(ValueFromPipeline = true, Position = 3)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }

        // Array parameter not needed for this cmdlet. 
        /// <summary>
        /// Object type which will be used by batch process records generator functionality.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            get { return null; }
        }
        
        /// <summary>
        /// Validates the parameters and throws an exception if they are not acceptable.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // Supplying one setting is enough. The other one stays null, and the confirmation
            // message shows it as "<no change>".
            if ((_samplingPeriodSecs == null) && (_storageTimeSecs == null))
            {
                // some parameters should be specified.
                throw ExceptionHelper.CreateClientSideException(
                    "Core_SetStatsInterval_TryValidateParameterList_NotEnoughParams",
                    ErrorCategory.InvalidArgument,
                    null, null, typeof(VimException),
                    ResourceHelper.ResourceService,
                    null);
            }

            // Only settings that were given are checked. For example, SamplingPeriodSecs 0 is
            // rejected, while SamplingPeriodSecs 300 with no StorageTimeSecs passes.
            if ((_samplingPeriodSecs != null && _samplingPeriodSecs < 1) || (_storageTimeSecs != null && _storageTimeSecs < 1))
            {
                // zero or negative value passed.
                throw ExceptionHelper.CreateClientSideException(
                    "Core_RemoveStatsInterval_TryValidateParameterList_InvalidSetting",
                    ErrorCategory.InvalidArgument,
                    null, null, typeof(VimException),
                    ResourceHelper.ResourceService,
                    null);
            }

            return true;
        }

        protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            isServerParameterObnOnly = false;
            // Passing false here lets the Server parameter accept more than primary server
            // aliases.
            moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_interval);
            parameterName = "Interval";
        }

        /// <summary>
        /// A shortcut to the list of target servers passed to the -Server parameter of the cmdlet.
        /// </summary>
        public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
        {
            get
            {
                // When -Server is not given, this returns null rather than an empty list.
                // Otherwise each VIServer is cast to a VIConnection.
                List<Sdk.Types.V1.VIConnection> result = null;
                if (_server != null)
                {
                    result =
                        new List<Sdk.Types.V1.VIConnection>(Array.ConvertAll(_server,
                                                                         input => (Sdk.Types.V1.VIConnection)input));
                }
                return result;
            }
        }

        /// <summary>
        /// The real implementation of the cmdlet.
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            // Each resolved object is cast to StatIntervalInterop, so moList is expected to hold
            // only stat intervals.
            foreach (StatIntervalInterop interval in moList)
            {
                // The message is built from the interval name and each new value. For example,
                // with SamplingPeriodSecs 300 and no storage time, it shows "300" and "<no
                // change>".
                string actionMessage = string.Format(
                    Strings.Core_SetStatsInterval_DoWork_ActionMessage,
                    interval.Name,
                    (_samplingPeriodSecs == null) ? "<no change>" : _samplingPeriodSecs.ToString(),
                    (_storageTimeSecs == null) ? "<no change>" : _storageTimeSecs.ToString()
                    );

                // ask for confirmation
                if (ShouldProcess(actionMessage))
                {
                    try
                    {
                        // The nullable fields are passed as they are, so a setting left out
                        // arrives as null.
                        client.RuntimeDataService.SetStatsInterval(interval, _samplingPeriodSecs, _storageTimeSecs);
                        // if no exception - write the updated interval

                        WriteObject(client.RuntimeDataService.GetStatsInterval(new[] { interval.Name }, null), enumerateCollection: true);
                    }
                    catch (VimException ex)
                    {
                        // A failure on one interval is reported as a non-terminating error, so the
                        // loop goes on to the remaining intervals.
                        _messageHelper.WriteNonTerminatingError(ex);
                    }
                    catch (Exception ex)
                    {
                        // Other exceptions are reported together with the client's connection id.
                        MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                    }
                }
            }
            // No task objects are returned, because results are written directly inside the loop.
            return null;
        }
    }
}
