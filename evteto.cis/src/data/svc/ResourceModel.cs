using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.cis.data.svc
{
    /// <summary>
    /// Queries the properties of inventory models (tags, categories, tag associations) with a filter.
    /// </summary>
    public interface ResourceModel : IService {
        evteto.cis.data.svc.ResourceModelTypes.ResultSet Query(evteto.cis.data.svc.ResourceModelTypes.QuerySpec spec);
        evteto.cis.data.svc.ResourceModelTypes.ResultSet Query(evteto.cis.data.svc.ResourceModelTypes.QuerySpec spec, Action<evteto.vapi.std.Progress> _progress, InvocationConfig _invocationConfig);
    }
}
