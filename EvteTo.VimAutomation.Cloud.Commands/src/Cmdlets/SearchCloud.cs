/*
 * Runs a typed query against the cloud and emits each result record as a search-result object
 * whose properties hold the record's values. The cmdlet stores QueryType, Filter, Name and
 * Property. CreateWorker passes those values, with the connection id, output sink and object list,
 * to a SearchCloudWorker. The cmdlet's own DoWork always throws, so the query runs only in the
 * worker. The worker adds the names to the filter, fetches the records and reads their values by
 * reflection on the record type mapped from the query type, caching those lookups.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using System.Reflection;

using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    [Cmdlet(VerbsCommon.Search, Nouns.Cloud, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(CISearchResult))]
    public class SearchCloud : CIBaseCmdlet, ParallelConnectionExecutor
    {
        private string[] _name;
        private string _filter;
        private QueryType _queryType;
        private string[] _property;
        private CIServer[] _server;

        #region Parameters

        [Parameter]
        [ValidateNotNullOrEmpty]
        public string[] Name
        {
            [DebuggerStepThrough]
            get { return _name; }
            set { _name = value; }
        }

        [Parameter(Position = 1)]
        [ValidateNotNullOrEmpty]
        public string Filter
        {
            [DebuggerStepThrough]
            get { return _filter; }
            set { _filter = value; }
        }

        /// <summary>
        /// Mandatory. It selects the query and, through DataHelper's map, the record type whose
        /// properties are read.
        /// </summary>
        [Parameter(Mandatory = true, Position = 0)]
        [ValidateNotNullOrEmpty]
        public QueryType QueryType
        {
            [DebuggerStepThrough]
            get { return _queryType; }
            set { _queryType = value; }
        }

        /// <summary>
        /// When set, this limits both the fields requested from the query service and the values
        /// copied into each result. When unset, every public instance property of the record type
        /// is copied.
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public string[] Property
        {
            [DebuggerStepThrough]
            get { return _property; }
            set { _property = value; }
        }
        #endregion
        
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server
        {
            [DebuggerStepThrough]
            get { return _server; }
            set { _server = value; }
        }

        #region Overrides of CIBaseCmdlet

        /// <summary>
        /// Always throws; the search is done by SearchCloudWorker.DoWork, which CreateWorker
        /// builds.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in SearchCloudWorker class");
        }

        #endregion

        #region Implementation of ParallelConnectionExecutor

        /// <summary>
        /// The worker gets the parameter values as they stand at this call, plus the connection id
        /// and the object list downcast to CIObjectCoreInterop.
        /// </summary>
        public BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            return new SearchCloudWorker(outputSink, 
                                         connectionId, 
                                         CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList),
                                         _queryType, _filter, _name, _property);
        }

        /// <summary>
        /// Passes the object straight to WriteObject.
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #endregion

        #region CmdletWorker

        /// <summary>
        /// One worker holds the search settings and two reflection caches, so each lookup is done
        /// once and then reused for every record of its query.
        /// </summary>
        public class SearchCloudWorker : CICmdletWorker
        {
            private readonly string[] _name;
            private readonly string _filter;
            private readonly QueryType _type;
            private readonly string[] _properties;
            /// <summary>
            /// Maps each requested property name, exactly as the user typed it, to the matched
            /// PropertyInfo, or to null when nothing matched. Misses are cached as well.
            /// </summary>
            private readonly Dictionary<String, PropertyInfo> _propertyDictionary = new Dictionary<string, PropertyInfo>();
            /// <summary>
            /// All public instance properties of the record type, filled on first use by
            /// GetAllProperties.
            /// </summary>
            private PropertyInfo[] _propertyList;

            public SearchCloudWorker(ThreadSafeList outputSink, string connectionId, IList<CIObjectCoreInterop> moList, QueryType type, string filter, string[] name, string[] properties)
                : base(outputSink, connectionId, moList)
            {
                _type = type;
                _filter = filter;
                _name = name;
                _properties = properties;
            }

            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                var filter = _filter;

                // Append the 'name' query filter to any existing filter
                filter = QueryUtil.AppendQueryFilter(filter, "name", _name);

                // The same _properties array goes to the query service and is used below to pick
                // values, so both follow the Property parameter.
                var queryResultRecordList = Client.QueryService.GetRecords(_type, filter, _properties);

                foreach (var record in queryResultRecordList)
                {
                    // Each record gets a new result object and dictionary, so values from one
                    // record never carry into the next.
                    var cloudSearchResult = Client.RuntimeDataService.CreateCloudSearchResult();
                    var pcl = new Dictionary<String, Object>();

                    if (_properties != null)
                    {
                        foreach (var property in _properties)
                        {
                            // Requested names match without regard to case and are stored under
                            // the property's declared name. For example, "name" and "NAME" both
                            // end up under the one declared key, and the later write wins. A name
                            // that matches nothing is left out without any error.
                            var pi = GetPropertyInfo(property);
                            if (pi != null)
                            {
                                pcl[pi.Name] = pi.GetValue(record, new Object[] {});
                            }
                        }
                    }
                    else
                    {
                        foreach (var pi in GetAllProperties())
                        {
                            pcl[pi.Name] = pi.GetValue(record, new Object[] { });
                        }
                    }

                    ((CISearchResultInterop)(object)cloudSearchResult).PropertyList = pcl;

                    // The extended object, not the bare result, is what goes to the output.
                    var pcso = ObjectCustomizationUtil.ExtendObject(cloudSearchResult, pcl);
                    
                    WriteOutput(pcso);
                }

                // Results are written through WriteOutput as they are built, so no tasks are
                // returned.
                return null;
            }

            /// <summary>
            /// Resolves lazily: the first request for a name does the reflection lookup on the
            /// record type for _type, and later requests read the cache.
            /// </summary>
            private PropertyInfo GetPropertyInfo(string propertyName)
            {
                if (!_propertyDictionary.ContainsKey(propertyName))
                {
                    var currentType = DataHelper.Instance.QueryTypeToQueryResultRecordMap[_type];
                    _propertyDictionary[propertyName] = currentType.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                }

                return _propertyDictionary[propertyName];
            }

            /// <summary>
            /// Lazily loads and caches the record type's public instance properties, with their
            /// names in the case they are declared.
            /// </summary>
            private PropertyInfo[] GetAllProperties()
            {
                if (_propertyList == null)
                {
                    var currentType = DataHelper.Instance.QueryTypeToQueryResultRecordMap[_type];
                    _propertyList = currentType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                }

                return _propertyList;
            }
        }

        #endregion
    }
}
