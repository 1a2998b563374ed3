/*
 * Wraps farm health records from a service in helper objects that expose their fields through
 * getters. read calls FarmHealth_Get, which asks service.FarmHealth for the record with a given
 * id, and wraps a non-null result in a FarmHealthInfoHelper. Each nested helper holds one data
 * object, a prefix string and an updates dictionary, and it replaces a null prefix or dictionary
 * with an empty one. A farm record's server list and a server record's missing-application list
 * come back as fresh lists, and their items can be wrapped by the matching helper. getMob returns
 * a fixed object reference for farm health.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace EvteTo.Hv
{
    /// <summary>
    /// Holds no fields of its own, so each factory method returns a new, independent helper.
    /// </summary>
    public class FarmHealthService
    {

        /// <summary>
        /// The helper wraps a newly created record with no fields set, an empty prefix and an empty
        /// updates dictionary.
        /// </summary>
        public FarmHealthMissingApplicationInfoHelper getFarmHealthMissingApplicationInfoHelper()
        {
            return new FarmHealthMissingApplicationInfoHelper();
        }

        public FarmHealthRDSServerHealthInfoHelper getFarmHealthRDSServerHealthInfoHelper()
        {
            return new FarmHealthRDSServerHealthInfoHelper();
        }

        public FarmHealthInfoHelper getFarmHealthInfoHelper()
        {
            return new FarmHealthInfoHelper();
        }

        /// <summary>
        /// Returns null, not an empty helper, when FarmHealth_Get finds nothing, so callers must
        /// test the result before calling getters on it.
        /// </summary>
        public FarmHealthInfoHelper read(Services service, FarmId entityId)
        {
            FarmHealthInfo entityInfo = FarmHealth_Get(service, entityId);
            if (entityInfo == null)
            {
                return null;
            }
            else
            {
                return new FarmHealthInfoHelper(entityInfo);
            }
        }

        /// <summary>
        /// Forwards the lookup to service.FarmHealth, so a null service throws
        /// NullReferenceException here before any request is made.
        /// </summary>
        public FarmHealthInfo FarmHealth_Get(Services service, FarmId id)
        {
            return service.FarmHealth.FarmHealth_Get(id);
        }

        public class FarmHealthMissingApplicationInfoHelper
        {

            /// <summary>
            /// Every getter except getDataObject dereferences this record, so a helper built with a
            /// null record throws on those getters.
            /// </summary>
            private FarmHealthMissingApplicationInfo vlsi;
            private string prefix;
            /// <summary>
            /// Public and reassignable, but the constructors and setUpdates never leave it null.
            /// </summary>
            public IDictionary<string, object> updates;

            /// <summary>
            /// Chains through create(), so a helper built this way always starts with a non-null
            /// record.
            /// </summary>
            public FarmHealthMissingApplicationInfoHelper() : this(create(), null, null)
            { }

            public FarmHealthMissingApplicationInfoHelper(FarmHealthMissingApplicationInfo vlsi) : this(vlsi, null, null)
            { }

            /// <summary>
            /// A supplied dictionary is kept by reference, so the caller and the helper see the
            /// same entries; only a null one is swapped for a new empty dictionary.
            /// </summary>
            public FarmHealthMissingApplicationInfoHelper(FarmHealthMissingApplicationInfo vlsi, string prefix, IDictionary<string, object> updates)
            { try
                {
                    this.vlsi = vlsi;
                    this.prefix = (prefix == null) ? "" : prefix;
                    this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
                } catch (Exception e) {
                throw;
              }

            }

            /// <summary>
            /// Returns a default-constructed record; the empty block sets nothing, so every field
            /// keeps its type's default.
            /// </summary>
            public static FarmHealthMissingApplicationInfo create()
            {
                FarmHealthMissingApplicationInfo _entityInfo = new FarmHealthMissingApplicationInfo();
                {
                }
                return _entityInfo;
            }

            /// <summary>
            /// Applies the same null rule as the constructor, so passing null clears the updates to
            /// a new empty dictionary.
            /// </summary>
            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }

            public FarmHealthMissingApplicationInfo getDataObject()
            {
                return vlsi;
            }

            public ApplicationId getId()
            {
                return vlsi.Id;
            }

            public string getName()
            {
                return vlsi.Name;
            }

            public string getExecutablePath()
            {
                return vlsi.ExecutablePath;
            }
        }

        public class FarmHealthRDSServerHealthInfoHelper
        {

            private FarmHealthRDSServerHealthInfo vlsi;
            private string prefix;
            public IDictionary<string, object> updates;

            /// <summary>
            /// Like the other helpers, the parameterless form wraps an empty record from create().
            /// </summary>
            public FarmHealthRDSServerHealthInfoHelper() : this(create(), null, null)
            { }

            public FarmHealthRDSServerHealthInfoHelper(FarmHealthRDSServerHealthInfo vlsi) : this(vlsi, null, null)
            { }

            /// <summary>
            /// These are instance fields, so they are read through a helper object. Some values
            /// repeat across groups: STATUS_UNKNOWN and LOAD_PREFERENCE_UNKNOWN are both "UNKNOWN",
            /// and STATUS_DISABLED equals HEALTH_DISABLED, so compare a value only within its own
            /// group.
            /// </summary>
            public readonly string STATUS_WAIT_FOR_AGENT = "WAIT_FOR_AGENT";
            public readonly string STATUS_AGENT_UNREACHABLE = "AGENT_UNREACHABLE";
            public readonly string STATUS_AGENT_CONFIG_ERROR = "AGENT_CONFIG_ERROR";
            public readonly string STATUS_AVAILABLE = "AVAILABLE";
            public readonly string STATUS_DISABLED = "DISABLED";
            public readonly string STATUS_DISABLE_IN_PROGRESS = "DISABLE_IN_PROGRESS";
            public readonly string STATUS_UNKNOWN = "UNKNOWN";

            public readonly string HEALTH_OK = "OK";
            public readonly string HEALTH_WARNING = "WARNING";
            public readonly string HEALTH_ERROR = "ERROR";
            public readonly string HEALTH_DISABLED = "DISABLED";

            public readonly string LOAD_PREFERENCE_BLOCK = "BLOCK";
            public readonly string LOAD_PREFERENCE_HEAVY = "HEAVY";
            public readonly string LOAD_PREFERENCE_NORMAL = "NORMAL";
            public readonly string LOAD_PREFERENCE_LIGHT = "LIGHT";
            public readonly string LOAD_PREFERENCE_UNKNOWN = "UNKNOWN";
            /// <summary>
            /// Same null handling as the other helpers: prefix null becomes "" and updates null
            /// becomes a new dictionary.
            /// </summary>
            public FarmHealthRDSServerHealthInfoHelper(FarmHealthRDSServerHealthInfo vlsi, string prefix, IDictionary<string, object> updates)
            { try
                {
                    this.vlsi = vlsi;
                    this.prefix = (prefix == null) ? "" : prefix;
                    this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
                } catch (Exception e) {
                throw;
              }

            }

            public static FarmHealthRDSServerHealthInfo create()
            {
                FarmHealthRDSServerHealthInfo _entityInfo = new FarmHealthRDSServerHealthInfo();
                {
                }
                return _entityInfo;
            }

            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }

            public FarmHealthRDSServerHealthInfo getDataObject()
            {
                return vlsi;
            }

            public RDSServerId getId()
            {
                return vlsi.Id;
            }

            public string getName()
            {
                return vlsi.Name;
            }

            public string getStatus()
            {
                return vlsi.Status;
            }

            public string getHealth()
            {
                return vlsi.Health;
            }

            /// <summary>
            /// Returns the record's flag as stored; it is not derived from getStatus or getHealth.
            /// </summary>
            public bool getAvailable()
            {
                return vlsi.Available;
            }

            /// <summary>
            /// Builds a new list in the record's order, so adding or removing entries does not
            /// touch the record's collection. A null collection yields an empty list, so callers
            /// can loop without a null check; a record holding three entries gives a three-entry
            /// list.
            /// </summary>
            public List<FarmHealthMissingApplicationInfo> getMissingApplications()
            {
                List<FarmHealthMissingApplicationInfo> _list = new List<FarmHealthMissingApplicationInfo>();

                if (vlsi.MissingApplications == null) {
                    return _list;
                }
                foreach (FarmHealthMissingApplicationInfo _item in vlsi.MissingApplications)
                {
                    _list.Add(_item);
                }
                return _list;
            }

            /// <summary>
            /// The returned string is not checked against the LOAD_PREFERENCE fields.
            /// </summary>
            public string getLoadPreference()
            {
                return vlsi.LoadPreference;
            }
        }

        public class FarmHealthInfoHelper
        {

            private FarmHealthInfo vlsi;
            private string prefix;
            public IDictionary<string, object> updates;

            public FarmHealthInfoHelper() : this(create(), null, null)
            { }

            public FarmHealthInfoHelper(FarmHealthInfo vlsi) : this(vlsi, null, null)
            { }

            /// <summary>
            /// Farm type strings for comparison with getType; like the health values, nothing here
            /// validates the record against them.
            /// </summary>
            public readonly string TYPE_AUTOMATED = "AUTOMATED";
            public readonly string TYPE_MANUAL = "MANUAL";

            public readonly string HEALTH_OK = "OK";
            public readonly string HEALTH_WARNING = "WARNING";
            public readonly string HEALTH_ERROR = "ERROR";
            public readonly string HEALTH_DISABLED = "DISABLED";
            public FarmHealthInfoHelper(FarmHealthInfo vlsi, string prefix, IDictionary<string, object> updates)
            { try
                {
                    this.vlsi = vlsi;
                    this.prefix = (prefix == null) ? "" : prefix;
                    this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
                } catch (Exception e) {
                throw;
              }

            }

            public static FarmHealthInfo create()
            {
                FarmHealthInfo _entityInfo = new FarmHealthInfo();
                {
                }
                return _entityInfo;
            }

            /// <summary>
            /// Runs the parameterless constructor first, which creates an empty record, then sets
            /// only its Id; name, type, health and servers stay at their defaults.
            /// </summary>
            public FarmHealthInfoHelper(FarmId id) : this()
            {
                vlsi.Id = id;
            }

            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }

            /// <summary>
            /// Returns the wrapped record itself, so changes made through it show up in later
            /// getter calls.
            /// </summary>
            public FarmHealthInfo getDataObject()
            {
                return vlsi;
            }

            public FarmId getId()
            {
                return vlsi.Id;
            }

            public string getName()
            {
                return vlsi.Name;
            }

            public string getType()
            {
                return vlsi.Type;
            }

            public string getHealth()
            {
                return vlsi.Health;
            }

            /// <summary>
            /// Copies the per-server records into a new list and returns an empty list when the
            /// record has none; each item can be passed to FarmHealthRDSServerHealthInfoHelper for
            /// field access.
            /// </summary>
            public List<FarmHealthRDSServerHealthInfo> getRdsServerHealth()
            {
                List<FarmHealthRDSServerHealthInfo> _list = new List<FarmHealthRDSServerHealthInfo>();

                if (vlsi.RdsServerHealth == null) {
                    return _list;
                }
                foreach (FarmHealthRDSServerHealthInfo _item in vlsi.RdsServerHealth)
                {
                    _list.Add(_item);
                }
                return _list;
            }
        }

        /// <summary>
        /// Builds a new reference on each call, with Type and Value both set to "FarmHealth"
        /// whatever the service's state.
        /// </summary>
        public ManagedObjectReference getMob()
        {
           return new ManagedObjectReference{Type="FarmHealth", Value="FarmHealth"};
        }

    }
}
