/*
 * Wraps exactly one child QueryFilter, stored as given, so another QueryFilterNot or a combining
 * filter can be nested inside it.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryFilterNot : QueryFilter
    {
        
        protected QueryFilter _filter;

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
    }
}
