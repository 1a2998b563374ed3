/*
 * Holds one shared instance that lazily builds six lookup tables relating element names, schema
 * types, view types, media types, query types and API detail levels. Each property builds its
 * table on first read through its Init method using double-checked locking: an unlocked null
 * check, then a lock on that table's own sync object, then a second check. Concurrent first
 * readers therefore build a table once, and later reads take no lock. GetSchemaTypeByElementName
 * goes through the ElementNameToSchemaTypeMap property, so its first call also builds that table.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Schema.Service;
using EvteTo.VimAutomation.Cloud.Schema.Service.VAdc;
using EvteTo.VimAutomation.Cloud.Schema.Service.VPod;
using EvteTo.VimAutomation.Cloud.Schema.Gateway;

namespace EvteTo.VimAutomation.Cloud.Views.Util
{
    public partial class DataHelper : EvteTo.VimAutomation.Cloud.Shared.DataHelper
    {
        /// <summary>
        /// Volatile so that the unlocked null check in each getter only sees a reference once the
        /// dictionary it points to is fully built and assigned. Each field stays null until its
        /// getter first runs.
        /// </summary>
        private volatile Dictionary<string, Type> _elementNameToSchemaTypeMap;
        private volatile Dictionary<string, Type> _schemaTypeNameToViewTypeMap;
        private volatile Dictionary<string, Type> _mediaTypeToViewTypeMap;
        private volatile Dictionary<Type, string> _schemaTypeToMediaTypeMap;
        private volatile Dictionary<QueryType, Type> _queryTypeToQueryResultRecordMap;
        private volatile Dictionary<string, CIViewLevel> _mediaTypeToApiTypeMap;

        /// <summary>
        /// Each table has its own lock, so building one table never blocks a thread that is
        /// building another.
        /// </summary>
        private object _elementNameToSchemaTypeMapSyncRoot = new object();
        private object _schemaTypeNameToViewTypeMapSyncRoot = new object();
        private object _mediaTypeToViewTypeMapSyncRoot = new object();
        private object _schemaTypeToMediaTypeMapSyncRoot = new object();
        private object _queryTypeToQueryResultRecordMapSyncRoot = new object();
        private object _mediaTypeToApiTypeMapSyncRoot = new object();

        /// <summary>
        /// Private, so the class cannot be constructed from outside; callers use Instance.
        /// </summary>
        private DataHelper()
        {

        }

        /// <summary>
        /// Returns the shared _instance; every table is cached on that one object.
        /// </summary>
        public static DataHelper Instance
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return DataHelper._instance;
            }
        }

        public Dictionary<QueryType, Type> QueryTypeToQueryResultRecordMap
        {
            get
            {
                if (_queryTypeToQueryResultRecordMap == null)
                {
                    lock (_queryTypeToQueryResultRecordMapSyncRoot)
                    {
                        // Checked again inside the lock because another thread may have built the
                        // table while this one waited. Without this check the table would be built
                        // a second time and the published reference swapped. If InitQueryTypeMap
                        // throws, the field stays null and the next read tries again.
                        if (_queryTypeToQueryResultRecordMap == null)
                        {
                            _queryTypeToQueryResultRecordMap = InitQueryTypeMap();
                        }
                    }
                }

                return _queryTypeToQueryResultRecordMap;
            }
        }

        public Dictionary<string, System.Type> ElementNameToSchemaTypeMap
        {
            get
            {
                if (_elementNameToSchemaTypeMap == null)
                {
                    lock (_elementNameToSchemaTypeMapSyncRoot)
                    {
                        // This is the same second check as above. A thread that blocked on the
                        // lock finds the table already assigned and returns it.
                        if (_elementNameToSchemaTypeMap == null)
                        {
                            _elementNameToSchemaTypeMap = InitElementNameToSchemaTypeMap();
                        }
                    }
                }

                return this._elementNameToSchemaTypeMap;
            }
        }

        public Dictionary<string, System.Type> SchemaTypeNameToViewTypeMap
        {
            get
            {
                if (_schemaTypeNameToViewTypeMap == null)
                {
                    lock (_schemaTypeNameToViewTypeMapSyncRoot)
                    {
                        if (_schemaTypeNameToViewTypeMap == null)
                        {
                            _schemaTypeNameToViewTypeMap = InitSchemaTypeNameToViewTypeMap();
                        }
                    }
                }

                return this._schemaTypeNameToViewTypeMap;
            }
        }

        public Dictionary<string, System.Type> MediaTypeToViewTypeMap
        {
            get
            {
                if (_mediaTypeToViewTypeMap == null)
                {
                    lock (_mediaTypeToViewTypeMapSyncRoot)
                    {
                        if (_mediaTypeToViewTypeMap == null)
                        {
                            _mediaTypeToViewTypeMap = InitMediaTypeToViewTypeMap();
                        }
                    }
                }

                return this._mediaTypeToViewTypeMap;
            }
        }

        public Dictionary<Type, string> SchemaTypeToMediaTypeMap
        {
            get
            {
                if (_schemaTypeToMediaTypeMap == null)
                {
                    lock (_schemaTypeToMediaTypeMapSyncRoot)
                    {
                        if (_schemaTypeToMediaTypeMap == null)
                        {
                            _schemaTypeToMediaTypeMap = InitSchemaTypeToMediaTypeMap();
                        }
                    }
                }

                return this._schemaTypeToMediaTypeMap;
            }
        }

        /// <summary>
        /// A map between media types and API detail levels.
        /// </summary>
        public Dictionary<string, CIViewLevel> MediaTypeToApiTypeMap
        {
            // Built on first read under the same locking pattern as the other tables.
            get
            {
                if (_mediaTypeToApiTypeMap == null)
                {
                    lock (_mediaTypeToApiTypeMapSyncRoot)
                    {
                        if (_mediaTypeToApiTypeMap == null)
                        {
                            _mediaTypeToApiTypeMap = InitMediaTypeToApiTypeMap();
                        }
                    }
                }

                return this._mediaTypeToApiTypeMap;
            }
        }

        public Type GetSchemaTypeByElementName(string elementName, string namespaceURI)
        {
            Type schemaType = null;
            // Keys combine namespace and element name with one space, so namespace "urn:x" and
            // element "Vm" give "urn:x Vm". A null namespace formats as empty, which gives " Vm".
            var key = string.Format("{0} {1}", namespaceURI, elementName);
            // TryGetValue leaves schemaType null when the key is absent, so an unknown element
            // yields null rather than an exception.
            this.ElementNameToSchemaTypeMap.TryGetValue(key, out schemaType);

            return schemaType;
        }
    }
}
