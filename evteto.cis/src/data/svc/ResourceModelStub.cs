/*
 * Client proxy for the resource model query. Query turns a QuerySpec into an input struct
 * described by ResourceModelDefinitions.query_Input and hands it to the base Stub's InvokeMethod,
 * which returns a ResultSet typed by query_Output. The interface id set in the constructor is
 * paired with the operation name query to address the call.
 */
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
    /// Client stub of com.evteto.cis.data.svc.resource_model: every call goes through the base Stub with this interface id.
    /// </summary>
    public class ResourceModelStub : Stub, ResourceModel {
        public ResourceModelStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.cis.data.svc.resource_model"), config)
        {
        }
        /// <summary>
        /// Passes null as the type converter and leaves how that is handled to the base Stub.
        /// </summary>
        public ResourceModelStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public evteto.cis.data.svc.ResourceModelTypes.ResultSet Query(evteto.cis.data.svc.ResourceModelTypes.QuerySpec spec) {
            // The short overload sends no progress callback and no invocation config.
            return Query(spec, null, null);
        }
        public evteto.cis.data.svc.ResourceModelTypes.ResultSet Query(evteto.cis.data.svc.ResourceModelTypes.QuerySpec spec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.data.svc.ResourceModelDefinitions.query_Input.Value, converter);
            // The field name spec must match the single field declared in query_Input.
            inputValueBuilder.AddStructField("spec", spec);
            return InvokeMethod<evteto.cis.data.svc.ResourceModelTypes.ResultSet>(
                    new MethodIdentifier(interfaceId, "query"),
                    inputValueBuilder, evteto.cis.data.svc.ResourceModelDefinitions.query_Input.Value, evteto.cis.data.svc.ResourceModelDefinitions.query_Output.Value, null, _invocationConfig, _progress);
        }
    }
}
