using evteto.vapi.core;
using evteto.vapi.data;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;


namespace EvteTo.VimAutomation.Cis.Core.Impl.V1.Service
{
    /// <summary>
    /// Calls any operation of the server by its ids over the client's connection.
    /// </summary>
    public class ServerApiImpl : ServerApi
    {
        private readonly CisConnectionServiceBaseImpl _connection;

        public ServerApiImpl(CisConnectionServiceBaseImpl connection)
        {
            _connection = connection;
        }

        public MethodResult InvokeOperation(string serviceId, string operationId, IDataValue input)
        {
            _connection.AssertConnected();
            return _connection.Invoke(serviceId, operationId, input);
        }
    }
}
