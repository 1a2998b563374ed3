/*
 * Shared connection contract: logout, a connected check, and server, user, port and connection id
 * details. It also gives access to server services through GetService, the API provider and the
 * stub configuration.
 */
using evteto.vapi.bindings;
using evteto.vapi.core;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
    public interface CisConnectionServiceBase
    {
        #region Methods

        void Logout();

        void AssertConnected();

        #endregion

        #region Properties

        bool IsConnected { get; }

        string ServerName { get; }

        string ServiceUri { get; }

        string User { get; }

        int Port { get; }

        string ConnectionId { get; }

        #endregion

        #region Methods

        /// <summary>
        /// The constraint means only types implementing IService can be requested.
        /// </summary>
        TServiceType GetService<TServiceType>() where TServiceType : IService;

        IApiProvider ApiProvider { get; }

        IStubConfiguration ApiStubConfiguration { get; }

        #endregion
    }
}
