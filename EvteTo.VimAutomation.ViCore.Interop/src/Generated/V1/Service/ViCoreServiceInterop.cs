/*
 * Declares the core component service. It exposes the client manager, diagnostics, task provider
 * and object provider. It offers OS customization spec and NIC mapping operations, reading and
 * writing of configuration, certificate validation managers, version lookup and remote console
 * access. Per-client services go through a register, get and unregister trio keyed by a
 * VIAutomation client and a service interop System.Type.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface ViCoreServiceInterop : ComponentServiceInterop
   {
      ClientManager ClientManager { get; }

      /// <summary>
      /// Takes the source spec object rather than an id, and returns a new
      /// OSCustomizationSpecInterop under the given name and spec type for the client.
      /// </summary>
      OSCustomizationSpecInterop CloneCustomizationSpec(OSCustomizationSpecInterop spec, string name, OSCustomizationSpecType specType, VIAutomation client);

      VIProperty CreateVIProperty(string name, string retrievingType, string declaringType, string value);

      DiagnosticService DiagnosticService { get; }

      /// <summary>
      /// Generic form of the lookup below, where T takes the place of the serviceInteropType
      /// argument.
      /// </summary>
      T GetClientService<T>(VIAutomation client);

      object GetClientService(VIAutomation client, System.Type serviceInteropType);

      PowerCLIConfigurationInterop[] GetDefaultViToolkitConfiguration();

      OSCustomizationNicMapping[] GetOSCustomizationNicMapping(OSCustomizationSpecInterop spec);

      List<OSCustomizationSpecInterop> GetOSCustomizationSpec(string[] idList, string[] nameList, OSCustomizationSpecType? osCustomizationSpecType, VIAutomation client);

      /// <summary>
      /// Both overloads take the prompt callback and differ in the second argument: a wait timeout
      /// in milliseconds here, or an IInvalidCertificateMediator in the next one.
      /// </summary>
      IServerCertificateValidationManager GetServerCertificateValidationManager(InvalidCertificatePromptCallback invalidCertificatePromptCallback, int waitTimeoutMs);

      IServerCertificateValidationManager GetServerCertificateValidationManager(InvalidCertificatePromptCallback invalidCertificatePromptCallback, IInvalidCertificateMediator mediator);

      PowerCLIConfigurationInterop[] GetViToolkitConfiguration(ConfigurationScope scope);

      PowerCLIVersionInterop GetViToolkitVersion(System.Reflection.Assembly snapinAssembly);

      string Name { get; }

      /// <summary>
      /// changeSid and deleteAccounts are required bools here, while SetCustomizationSpec takes
      /// them as nullable.
      /// </summary>
      OSCustomizationSpecInterop NewCustomizationSpec(string adminPassword, int? autoLogonCount, bool changeSid, bool deleteAccounts, string description, string[] dnsServer, string[] dnsSuffix, string domain, string domainAdminUsername, string domainAdminPassword, string fullName, string[] guiRunOnce, string name, string namingPrefix, NamingScheme? namingScheme, string orgName, OSType? osType, string productKey, string timeZone, string workgroup, LicenseMode? licenseMode, int? licenseMaxConnections, OSCustomizationSpecType? type, VIAutomation client);

      /// <summary>
      /// ipConfiguration is required here but nullable in SetOSCustomizationNicMapping, and
      /// position is nullable in both.
      /// </summary>
      OSCustomizationNicMapping NewOSCustomizationNicMapping(OSCustomizationSpecInterop spec, string mac, int? position, OSCustomizationIPMode ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask, string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins);

      void OpenRemoteConsole(RemoteConsoleVMInterop remoteConsoleVm, bool fullScreen);

      /// <summary>
      /// Takes the same arguments as OpenRemoteConsole, but returns a string rather than void.
      /// </summary>
      string OpenRemoteConsoleUrlOnly(RemoteConsoleVMInterop remoteConsoleVm, bool fullScreen);

      void RegisterClientService(VIAutomation client, System.Type serviceInteropType, object serviceInstance);

      TaskInterop RemoveCustomizationSpec(OSCustomizationSpecInterop spec);

      /// <summary>
      /// Removes by name, nullable spec type and client instead of by spec object.
      /// </summary>
      TaskInterop RemoveCustomizationSpec(string name, OSCustomizationSpecType? type, VIAutomation client);

      void RemoveOSCustomizationNicMapping(OSCustomizationNicMapping mapping);

      /// <summary>
      /// Identifies the spec by id and also takes name and uid; each setting that may be left out
      /// is nullable or a reference type.
      /// </summary>
      OSCustomizationSpecInterop SetCustomizationSpec(string id, string name, OSCustomizationSpecType? type, string adminPassword, int? autoLogonCount, bool? changeSid, bool? deleteAccounts, string description, string[] dnsServer, string[] dnsSuffix, string domain, string domainAdminUsername, string domainAdminPassword, string fullName, string[] guiRunOnce, string namingPrefix, NamingScheme? namingScheme, string orgName, OSType? osType, string productKey, string timeZone, string workgroup, string uid, LicenseMode? licenseMode, int? licenseMaxConnections, VIAutomation client);

      OSCustomizationNicMapping SetOSCustomizationNicMapping(OSCustomizationNicMapping mapping, string networkAdapterMac, int? position, OSCustomizationIPMode? ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask, string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins);

      /// <summary>
      /// This is the first of three SetVIToolkitConfiguration overloads. It takes every setting
      /// plus a nullable scope; the next takes only the two proxy policies, and the last adds the
      /// console browser.
      /// </summary>
      PowerCLIConfigurationInterop[] SetVIToolkitConfiguration(ProxyPolicy? proxyPolicy, DefaultVIServerMode? defaultServerMode, bool? participateInCEIP, ProxyPolicy? ceipProxyPolicy, bool? displayDeprecationWarnings, BadCertificateAction? invalidCertificateAction, int? webOperationTimeoutSeconds, ConfigurationScope? scope);

      /// <summary>
      /// Applies the two proxy policies to this session only (as the module does at load).
      /// </summary>
      PowerCLIConfigurationInterop[] SetVIToolkitConfiguration(ProxyPolicy? ProxyPolicy, ProxyPolicy? CEIPDataTransferProxyPolicy);

      /// <summary>
      /// vmConsoleWindowBrowser is a plain string, and vmConsoleWindowBrowserSpecified travels
      /// beside it as a separate non-nullable bool.
      /// </summary>
      PowerCLIConfigurationInterop[] SetVIToolkitConfiguration(ProxyPolicy? proxyPolicy, DefaultVIServerMode? defaultServerMode, bool? participateInCEIP, ProxyPolicy? ceipProxyPolicy, bool? displayDeprecationWarnings, BadCertificateAction? invalidCertificateAction, int? webOperationTimeoutSeconds, string vmConsoleWindowBrowser, bool vmConsoleWindowBrowserSpecified, ConfigurationScope? scope);

      /// <summary>
      /// This is the only settable property; the other service properties are get-only.
      /// </summary>
      ViCoreTaskCoreServiceProvider TaskProvider { get; set; }

      /// <summary>
      /// Takes the same client, type and instance arguments as RegisterClientService.
      /// </summary>
      void UnregisterClientService(VIAutomation client, System.Type serviceInteropType, object serviceInstance);

      ViCoreObjectInteropCoreServiceProvider ViCoreObjectInteropCoreServiceProvider { get; }
   }
}
