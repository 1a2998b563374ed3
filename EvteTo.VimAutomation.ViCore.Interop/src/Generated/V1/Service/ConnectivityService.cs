using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface ConnectivityService
   {
      /// <summary>
      /// Api Version
      /// </summary>
      /// <value>The API version.</value>
      string ApiVersion { get; }

      /// <summary>
      /// Build Version
      /// </summary>
      /// <value>The build version.</value>
      string BuildVersion { get; }

      /// <summary>
      /// Gets the current user session.
      /// </summary>
      /// <value>The current user session.</value>
      UserSession CurrentUserSession { get; }

      /// <summary>
      /// Disconnect from the service.
      /// </summary>
      void Disconnect();

      /// <summary>
      /// Gets the extension.
      /// </summary>
      /// <param name="filter">The filter.</param>
      /// <returns></returns>
      IEnumerable<VimExtension> FindExtensionsByKeyFilter(System.Predicate<string> filter);

      ///<summary>Returns high level information about the current API</summary>
      ApiInfo GetApiInfo();

      /// <summary>
      /// Implements the GetExtension method - non-generated for 5.0+.
      /// </summary>
      /// <param name="extensionKey">The extension key.</param>
      /// <returns>An extension object or null.</returns>
      VimExtension GetExtension(string extensionKey);

      ///<summary>Returns the highest API version that the client supports</summary>
      ApiInfo GetImplementedApi();

      /// <summary>
      /// Gets the servers linked with the connected vCenter Server.
      /// </summary>
      /// <returns>Arrays of {name, instanceUuid} pairs.</returns>
      string[][] GetLinkedServers();

      /// <summary>
      /// Gets the LS URI from the connected Vcenter authentication configuration setting.
      /// </summary>
      /// <returns>The LS URI.</returns>
      System.Uri GetLookupServiceUri();

      /// <summary>
      /// Used by the SsoService logic to have all required data available for verification process.
      /// This is the preferred way by GSS for SSO data retriveing.
      /// </summary>
      /// <param name="stsUri">The STS URI.</param>
      /// <param name="expectedServerCertificates">The expected server certificates.</param>
      void GetSecurityTokenServiceUriFromLookupService(out System.Uri stsUri, out System.Security.Cryptography.X509Certificates.X509Certificate2[] expectedServerCertificates);

      T GetSetting<T>(string settingKey);

      /// <summary>
      /// Gets the certificate validation handler for the current server.
      /// </summary>
      /// <returns></returns>
      IServerCertificateValidationHandler GetValidationHandlerForCurrentServer();

      /// <summary>
      /// Gets the server uuid.
      /// </summary>
      /// <value>The server uuid.</value>
      string InstanceUuid { get; }

      bool IsApiVersion(int majorVersion);

      bool IsApiVersion(int majorVersion, int minorVersion);

      bool IsApiVersion(int majorVersion, int? minorVersion, int? revision);

      bool IsApiVersionSupported(int majorVersion);

      bool IsApiVersionSupported(int majorVersion, int minorVersion);

      /// <summary>
      /// Checks if the api version of the connected server is supported.
      /// This method will compare the version of the server to which the PowerCLI is connected with the
      /// version requested in the parameter list and will return true if it is EQUAL or GREATER than the
      /// requested version.
      /// <para>
      /// The server build number is ignored during version comparison, i.e. the version test for
      /// compatibility will be based only on the server version triplet (major.minor.patch).
      /// </para>
      /// <para>
      /// NOTE: If the patch is not specified in the input version, it will be treated as ZERO.
      /// </para>
      /// <para>
      /// NOTE: If the <paramref name="minorVersion"/> parameter is absent then it is assumed that there is no REVISION in the
      /// version as well - <i>i.e. it will be up to the client (PowerCLI) if the server would support a version without
      /// a revision or there is need for explicit revision.</i>
      /// </para>
      /// </summary>
      /// <param name="majorVersion">The major version.</param>
      /// <param name="minorVersion">The minor version.</param>
      /// <param name="revision">The revision.</param>
      /// <returns>Tru if the API is supported and false if not.</returns>
      bool IsApiVersionSupported(int majorVersion, int? minorVersion, int? revision);

      /// <summary>
      /// Is Connected
      /// </summary>
      /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
      bool IsConnected { get; }

      /// <summary>
      /// Determines whether the specified host is directly connected.
      /// </summary>
      /// <param name="host">The host to check.</param>
      /// <returns>true if connected directly.</returns>
      bool IsDirectConnectionToHost(VMHostInterop host);

      /// <summary>
      /// Load existing session
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="soapSessionId">SoapSessionId value of the endpoint to connect to</param>
      /// <param name="certificateValidationCallback">Callback function to validate the server certificate</param>
      void LoadSession(string protocol, string server, int port, string soapSessionId, IServerCertificateValidationHandler certificateValidationCallback);

      /// <summary>
      /// Load existing session
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="soapSessionId">SoapSessionId value of the endpoint to connect to</param>
      void LoadSession(string protocol, string server, int port, string soapSessionId);

      /// <summary>
      /// Name of the user of the currently logged in session.
      /// </summary>
      /// <value>The name of the logged in user.</value>
      string LoggedInUser { get; }

      /// <summary>
      /// Login procedure
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="username">Name of the user to connect to this endpoint</param>
      /// <param name="password">Password for the user to connect to this endpoint</param>
      void Login(string protocol, string server, int port, string username, string password);

      /// <summary>
      /// Login procedure with certificate validation
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="username">Name of the user to connect to this endpoint</param>
      /// <param name="password">Password for the user to connect to this endpoint</param>
      /// <param name="certificateValidationCallback">Callback function to validate the server certificate</param>
      void Login(string protocol, string server, int port, string username, string password, IServerCertificateValidationHandler certificateValidationCallback);

      /// <summary>
      /// Login procedure using the client's SSPI
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      void LoginBySspi(string protocol, string server, int port);

      /// <summary>
      /// Login procedure using the client's SSPI with certificate check
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="certificateValidationCallback">Callback function to validate the server certificate</param>
      void LoginBySspi(string protocol, string server, int port, IServerCertificateValidationHandler certificateValidationCallback);

      /// <summary>
      /// Product Line of the connected service;

      /// e.g. embeddedEsx, vpx, gsx
      /// </summary>
      /// <value>The product line.</value>
      string ProductLine { get; }

      /// <summary>
      /// Server Address
      /// </summary>
      /// <value>The server address.</value>
      string ServerAddress { get; }

      /// <summary>
      /// Gets the SSL thumb print.
      /// </summary>
      /// <value>The SSL thumb print.</value>
      string SslThumbPrint { get; }

      void TryValidateApiVersion(int majorVersion, int minorVersion);

      void TryValidateApiVersion(int majorVersion, int minorVersion, string parameterName);

      void TryValidateApiVersionSupported(int majorVersion, int minorVersion);

      void TryValidateApiVersionSupported(int majorVersion, int minorVersion, string parameterName);

      /// <summary>
      /// Fails unless the server supports the earliest version the two values name.
      /// </summary>
      void TryValidateApiVersionSupported(ApiVersion version, ApiVersion otherVersion, string parameterName);

      bool IsApiVersionSupported(ApiVersion version);

      void TryValidateEsxConnection();

      void TryValidateVCConnection();

      void TryValidateVCenterConnection();

      void TryVerifyIsConnected();

      /// <summary>
      /// Gets the VIM client.
      /// </summary>
      /// <value>The VIM client.</value>
      VimClient ViNetClient { get; }
   }
}
