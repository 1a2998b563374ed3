/*
 * Loads the CIS core implementation assembly by name when the factory type is first used, then
 * creates the core component service through reflection and hands out that one instance. The
 * interfaces describe what the service exposes. A client manager connects to a server in three
 * ways, lists clients and disconnects them. Each client carries a registry of binding, invocation,
 * metadata, server API and connection parts, which a customizations provider can supply per
 * client.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
using EvteTo.VimAutomation.Cis.Core.Types.V1;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1
{
    #region CisServiceFactory

    public static class CisServiceFactory
    {
        /// <summary>
        /// Assigned only in the static constructor and never reassigned, so every caller of
        /// CisCoreService shares the same instance.
        /// </summary>
        private static readonly CisCoreComponentServiceInterop _cisCoreService;

        private const string ImplAssemblyName = "EvteTo.VimAutomation.Cis.Core.Impl";
        private const string CoreServiceImplType = "EvteTo.VimAutomation.Cis.Core.Impl.V1.Service.CisCoreComponentServiceImpl";

        static CisServiceFactory()
        {
            // Loading by name means the interop assembly needs no compile-time reference to the
            // implementation. If the assembly or type is missing, or the cast fails, the exception
            // surfaces as a TypeInitializationException, and the factory stays unusable for the
            // rest of the application domain.
            _cisCoreService = (CisCoreComponentServiceInterop)Activator.CreateInstance(Assembly.Load(new AssemblyName(ImplAssemblyName)).GetType(CoreServiceImplType));
        }

        public static CisCoreComponentServiceInterop CisCoreService
        {
            [DebuggerStepThrough]
            get { return _cisCoreService; }
        }
    }

    #endregion

    #region CisCoreComponentServiceInterop

    public interface CisCoreComponentServiceInterop : ComponentServiceInterop
    {
        CisClientManager ClientManager { get; }
    }

    #endregion

    #region CisClientManager

    public interface CisClientManager:CisClientManagerBase
    {
        CisServerInterop ConnectCisServer(string server, int port, string username, System.Security.SecureString password, IServerCertificateValidationHandler certificateValidationCallback);

        CisServerInterop ConnectCisServer(string server, int port, string sessionId, IServerCertificateValidationHandler certificateValidationCallback);

        /// <summary>
        /// Unlike the other two overloads, this one takes a full service URL instead of a host and
        /// port, and pairs the raw SSO token with a private key.
        /// </summary>
        CisServerInterop ConnectCisServer(Uri vapiServiceUrl, System.Xml.XmlElement rawSsoToken, System.Security.Cryptography.AsymmetricAlgorithm privateKey, IServerCertificateValidationHandler certificateValidationCallback);
    }

    #endregion

    #region CisClientManagerBase

    public interface CisClientManagerBase
    {
        List<CisClient> ClientList { get; }

        List<CisClientBase> BaseClientList { get; }

        CisClient GetClientByConnectionId(string connectionId);

        CisClientBase GetBaseClientByConnectionId(string connectionId);

        void DisconnectCisServer(CisServerInterop server, bool force);
    }
    #endregion

    #region CisClient

    public interface CisClient : CisClientBase
    {
        CisConnectionService ConnectionService { get; }
    }
    #endregion

    #region CisClientBase

    public interface CisClientBase
    {
        CisCoreService CoreService { get; }

        CisClientComponentsRegistry Components { get; }

        string Uid { get; }

        int RefCount { get; set; }
    }

    #endregion

    #region CisClientComponentsRegistry

    public interface CisClientComponentsRegistry
    {
        BindingTypeManager BindingTypeManager { get; }

        InvocationHandler InvocationHandler { get; }

        ApiMetadataManager MetadataManager { get; }

        ServerApi ServerApi { get; }

        CisConnectionServiceBase ConnectionBase { get; }
    }

    #endregion

    #region CisClientCustomizationsProvider

    /// <summary>
    /// Each getter mirrors one property of CisClientComponentsRegistry and takes the client that
    /// the part is built for.
    /// </summary>
    public interface CisClientCustomizationsProvider 
    {
        BindingTypeManager GetBindingTypeManager(CisClientBase client);

        InvocationHandler GetInvocationHandler(CisClientBase client);

        ApiMetadataManager GetApiMetadataManager(CisClientBase client);

        ServerApi GetServerApi(CisClientBase client);

        CisConnectionServiceBase GetConnectionServiceBase(CisClientBase client);

        string[] GetHiddenServiceIds();
    }

    #endregion
}
