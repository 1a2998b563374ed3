/*
 * Defines the value objects for performance statistics. Float and long samples share an abstract
 * base that holds the timestamp, metric, unit, description, entity, interval and instance. Each
 * concrete sample then sets its own Uid from the entity's Uid plus a metric, instance and
 * timestamp key. The base also maps server unit names to short display units through a static
 * table, and finds its client again from the connection part of that Uid. StatIntervalImpl checks
 * and stores one statistics interval under a connection, and StatMetricInfo groups a metric id
 * with its unit, counter and description.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Server;
using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
using EvteTo.VimAutomation.ViCore.Util10;
using Strings = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Stat
{
    public class FloatSampleImpl : SampleImpl, FloatSample, EvteTo.VimAutomation.Client20.FloatSampleImpl {
        protected float _value;

        internal FloatSampleImpl(DateTime timestamp, string metricId, string unit, float value, string description, VIObject entity, int intervalSecs, string instance)
            : base(timestamp, metricId, unit, description, entity, intervalSecs, instance) {

            _value = value;
            // The key joins metric id, instance and timestamp ticks with backslashes. For example,
            // "cpu.usage.average", instance "0" and ticks 5 give cpu.usage.average\0\5, and an
            // empty instance leaves two backslashes side by side. Two float samples of one entity
            // and metric therefore get distinct Uids only when the instance or the timestamp
            // differs.
            string suffix = string.Format("{0}\\{1}\\{2}", metricId, instance, timestamp.Ticks);
            // _uid is set here because the base constructor leaves it unset, and GetClient later
            // reads the connection back out of it; the "FloatSample" type keeps a float sample
            // apart from a long sample with the same key.
            _uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(entity.Uid, "FloatSample", suffix);
        }

        public float Value {
            get { return _value; }
        }

        public override string ToString() {
            // Formats the number with the current culture, so the decimal separator of the text
            // depends on the thread's culture.
            return Value.ToString();
        }
    }

    public class LongSampleImpl : SampleImpl, LongSample, EvteTo.VimAutomation.Client20.LongSampleImpl {
        protected long _value;

        internal LongSampleImpl(DateTime timestamp, string metricId, string unit, long value, string description, VIObject entity, int intervalSecs, string instance)
            : base(timestamp, metricId, unit, description, entity, intervalSecs, instance) {

            _value = value;
            // Same key as the float sample; only the "LongSample" type in the next step tells the
            // two kinds apart.
            string suffix = string.Format("{0}\\{1}\\{2}", metricId, instance, timestamp.Ticks);
            _uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(entity.Uid, "LongSample", suffix);
        }

        public long Value {
            get { return _value; }
        }

        public override string ToString() {
            return Value.ToString();
        }

    }

    /// <summary>
    /// Base for all samples: it stores the shared sample data, while each derived constructor must
    /// assign _uid after this constructor has run.
    /// </summary>
    public abstract class SampleImpl : SampleInterop, EvteTo.VimAutomation.Client20.SampleImpl {
        protected string _entityId;
        protected string _metricId;
        protected DateTime _timestamp;
        protected string _unit;
        protected string _description;
        protected VIObject _entity;
        protected int _intervalSecs;
        protected string _instance;
        protected string _uid;

        public DateTime Timestamp {
            [DebuggerStepThrough]
            get { return _timestamp; }
        }

        public string MetricId {
            [DebuggerStepThrough]
            get { return _metricId; }
        }

        public string Unit {
            [DebuggerStepThrough]
            get { return _unit; }
        }

        public string Description {
            [DebuggerStepThrough]
            get { return _description; }
        }

        /// <summary>
        /// Gets the associated VIObject.
        /// </summary>
        public VIObject Entity {
            [DebuggerStepThrough]
            get { return _entity; }
        }


        [System.Obsolete("Please use Entity property instead.")]
        public string EntityId {
            [DebuggerStepThrough]
            get {
                // A warning is written on every read of this property, before the stored id is
                // returned.
                BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_SampleImpl_EntityId_Obsolete, true);
                return _entityId;
            }
        }

        public int IntervalSecs {
            [DebuggerStepThrough]
            get { return _intervalSecs; }
        }

        public string Instance {
            [DebuggerStepThrough]
            get { return _instance; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        internal SampleImpl(DateTime timestamp, string metricId, string unit, string description, VIObject entity, int intervalSecs, string instance) {
            _timestamp = timestamp;
            _metricId = metricId;
            _unit = unit;
            _description = description;
            _entity = entity;
            // The entity's Id is copied once at construction, and entity must not be null or this
            // step throws NullReferenceException.
            _entityId = entity.Id;
            _intervalSecs = intervalSecs;
            _instance = instance;
        }


        #region private members

        /// <summary>
        /// Filled once by the static constructor before any sample code can read it; entries are
        /// never added later.
        /// </summary>
        private static readonly Dictionary<string, string> _systemToUserUnits = new Dictionary<string,string>();

        static SampleImpl()
        {
            _systemToUserUnits.Add("megaHertz", "MHz");
            _systemToUserUnits.Add("percent", "%");
            _systemToUserUnits.Add("kiloBytes", "KB");
            _systemToUserUnits.Add("kiloBytesPerSecond", "KBps");
            _systemToUserUnits.Add("megaBytes", "MB");
        }

        /// <summary>
        /// Returns null for any unit not in the table. For example, "megaHertz" gives "MHz", while
        /// "number" gives null. A null systemUnit makes ContainsKey throw ArgumentNullException.
        /// </summary>
        internal static string MapSystemToUserUnit(string systemUnit)
        {
            string userUnit = null;
            if (_systemToUserUnits.ContainsKey(systemUnit))
            {
                userUnit = _systemToUserUnits[systemUnit];
            }
            return userUnit;
        }

        #endregion

        #region VIObjectCore implementation

        VIAutomation VIObjectCoreInterop.GetClient()
        {
            // The sample's Uid starts with the connection it was read from.
            return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(_uid));
        }

        /// <summary>
        /// Casts through object, so an unsupported T throws InvalidCastException rather than
        /// converting.
        /// </summary>
        T Sdk.Interop.VersionedObjectInterop.ConvertToVersion<T>()
        {
            return (T)(object)this;
        }

        bool Sdk.Interop.VersionedObjectInterop.IsConvertableTo(Type toType)
        {
            // Uses the same runtime type test as the cast above, so true means ConvertToVersion
            // can return this object as that type.
            return toType.IsInstanceOfType(this);
        }

        #endregion

        public string Uid
        {
            get { return _uid; }
        }
    }

    /// <summary>
    /// Holds one statistics interval of a server connection, keeping the connection id rather than
    /// the client so that Server and GetClient look up the live objects on each call.
    /// </summary>
    public class StatIntervalImpl : EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl, StatIntervalInterop {
        private readonly string _connectionId;
        private readonly string _name;
        private readonly int _samplingPeriodSecs;
        private readonly int _storageTimeSecs;
        private readonly string _uid;
        private readonly PerfInterval _extensionData;

        internal StatIntervalImpl(VIAutomation client, string name, int samplingPeriodSecs, int storageTimeSecs, PerfInterval extensionData)
        {
            if (client == null)
                throw new ArgumentNullException("client");

            if (String.IsNullOrEmpty(name))
                throw new ArgumentException("Name cannot be empty.", "name");

            // Zero or negative periods are rejected here, so SamplingPeriodSecs and
            // StorageTimeSecs are always positive afterwards.
            if (samplingPeriodSecs <= 0)
                throw new ArgumentException("SamplingPeriodSecs must be positive.", "samplingPeriodSecs");

            if (storageTimeSecs <= 0)
                throw new ArgumentException("StorageTimeSecs must be positive.", "storageTimeSecs");

            _connectionId = client.ConnectionId;
            _name = name;
            _samplingPeriodSecs = samplingPeriodSecs;
            _storageTimeSecs = storageTimeSecs;
            // Only the sampling period goes into the Uid, so two intervals on one connection with
            // the same period share a Uid. For example, period 300 appends a StatInterval
            // component with value "300".
            _uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(client.ConnectionId, "StatInterval", samplingPeriodSecs.ToString());
            _extensionData = extensionData;
        }


        public string ServerId
        {
            [DebuggerStepThrough]
            get { return _connectionId; }
        }

        public VIServer Server
        {
            // Looked up again on every read, so the result follows the connection's current state
            // in the client manager.
            get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId); }
        }

        public string Name
        {
            [DebuggerStepThrough]
            get { return _name; }
        }

        public int SamplingPeriodSecs
        {
            [DebuggerStepThrough]
            get { return _samplingPeriodSecs; }
        }

        public int StorageTimeSecs
        {
            [DebuggerStepThrough]
            get { return _storageTimeSecs; }
        }

        #region VIObjectCore implementation

        VIAutomation VIObjectCoreInterop.GetClient()
        {
            return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
        }
        #endregion


        public string Uid
        {
            [DebuggerStepThrough]
            get { return _uid; }
        }


        #region ExtensionData implementation

        public object ExtensionData { get { return _extensionData; } }

        /// <summary>
        /// The extension data field is readonly and never replaced, so there is nothing to lock and
        /// both methods do nothing.
        /// </summary>
        void ExtensionData.LockUpdates() { }
        void ExtensionData.UnlockUpdates() { }

        #endregion

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// A struct with public fields, so assigning or passing it copies all four fields, and a change
    /// to a copy does not reach the original.
    /// </summary>
    public struct StatMetricInfo : EvteTo.VimAutomation.Client20.StatMetricInfo{
        public PerfMetricId Id;
        public string Unit;
        public string UserCounter;
        public string Description;

        public StatMetricInfo(PerfMetricId id, string unit, string userCounter, string description )
        {
            Id = id;
            Unit = unit;
            UserCounter = userCounter;
            Description = description;
        }
    }
}
