/*
 * Holds an array of child filters of any QueryFilter subclass, nested ones included, kept by
 * reference exactly as given.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class QueryFilterAnd : QueryFilter
    {
        
        protected QueryFilter[] _filters;

        public QueryFilter[] Filters
        {
            get
            {
                return this._filters;
            }
            set
            {
                this._filters = value;
            }
        }
    }
}
