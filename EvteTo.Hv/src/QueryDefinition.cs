/*
 * Describes one query request: the name of the entity type to query, an optional filter tree built
 * from QueryFilter subclasses, a sort member and direction, and the paging figures. It only holds
 * these values; no property checks that SortBy names a real member or that the numbers are
 * non-negative.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryDefinition
    {
        
        protected string _queryEntityType;

        /// <summary>
        /// Holds the root of the filter tree; null here means no filter object is attached.
        /// </summary>
        protected QueryFilter _filter;

        protected string _sortBy;

        /// <summary>
        /// The sort direction and the three paging figures are nullable, so null means not
        /// supplied, which differs from false or 0; for example, Limit = null leaves the limit
        /// unset, while Limit = 0 passes an explicit zero.
        /// </summary>
        protected Nullable<bool> _sortDescending;

        protected Nullable<int> _startingOffset;

        protected Nullable<int> _limit;

        protected Nullable<int> _maxPageSize;

        public string QueryEntityType
        {
            get
            {
                return this._queryEntityType;
            }
            set
            {
                this._queryEntityType = value;
            }
        }

        public QueryFilter Filter
        {
            get
            {
                return this._filter;
            }
            set
            {
                this._filter = value;
            }
        }

        public string SortBy
        {
            get
            {
                return this._sortBy;
            }
            set
            {
                this._sortBy = value;
            }
        }

        public Nullable<bool> SortDescending
        {
            get
            {
                return this._sortDescending;
            }
            set
            {
                this._sortDescending = value;
            }
        }

        public Nullable<int> StartingOffset
        {
            get
            {
                return this._startingOffset;
            }
            set
            {
                this._startingOffset = value;
            }
        }

        public Nullable<int> Limit
        {
            get
            {
                return this._limit;
            }
            set
            {
                this._limit = value;
            }
        }

        public Nullable<int> MaxPageSize
        {
            get
            {
                return this._maxPageSize;
            }
            set
            {
                this._maxPageSize = value;
            }
        }
    }
}
