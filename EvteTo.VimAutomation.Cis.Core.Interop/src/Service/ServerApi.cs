/*
 * Invokes one operation of a service by id with a data-value input.
 */
using evteto.vapi.core;
using evteto.vapi.data;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
    public interface ServerApi
    {
        MethodResult InvokeOperation(string serviceId, string operationId, IDataValue input);
    }
}
