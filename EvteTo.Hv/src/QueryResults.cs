/*
 * Carries one page of query output: the query's identifier, the offset of this page, a count of
 * items still left, and the items themselves as an untyped array.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryResults
    {
        
        protected QueryId _id;

        /// <summary>
        /// A plain int, unlike the nullable offset in QueryDefinition, so an unset instance reports
        /// 0.
        /// </summary>
        protected int _startingOffset;

        /// <summary>
        /// Nullable, so null means no count was given, which is distinct from 0 remaining.
        /// </summary>
        protected Nullable<int> _remainingCount;

        /// <summary>
        /// Typed as object[], so callers must cast each element to the entity type they expect.
        /// </summary>
        protected object[] _results;

        public QueryId Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public int StartingOffset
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

        public Nullable<int> RemainingCount
        {
            get
            {
                return this._remainingCount;
            }
            set
            {
                this._remainingCount = value;
            }
        }

        public object[] Results
        {
            get
            {
                return this._results;
            }
            set
            {
                this._results = value;
            }
        }
    }
}
