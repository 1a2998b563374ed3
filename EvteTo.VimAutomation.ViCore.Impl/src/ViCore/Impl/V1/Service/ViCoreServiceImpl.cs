/*
 * Reads and writes toolkit configuration across the Session, User and AllUsers scopes, reports
 * product version data, and builds server certificate validation managers. It also keeps a
 * per-client registry of service instances, and forwards OS customization spec, NIC mapping and
 * remote console requests to VmGuestServiceImpl and a console window service. Configuration writes
 * go through the static SettingsManager under one static lock, and the User and AllUsers stores
 * are saved only after all requested values are added. The client service registry is a list of
 * struct entries guarded by locking the list itself and keyed by client reference and interop
 * type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using EvteTo.VimAutomation.ViCore.Util10.Settings.Common;
using EvteTo.VimAutomation.ViCore.Util10.Data.Common;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization;
using Vim25Api = EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Data;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Certificate; -- no such namespace: one of that name would hide the names the code means by its last part
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10.Certificate;
using EvteTo.VimAutomation.Logging.AdapterInterfaces;
using EvteTo.VimAutomation.ViCore.Interop.V1.Vim.View;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Vim.View; -- no such namespace: one of that name would hide the names the code means by its last part
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
using EvteTo.VimAutomation.ViCore.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10.VersionedObjectSupport;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// ViCore Service implementation class.
   /// This class implements all the core VI functionality. 
   /// </summary>
   public class ViCoreServiceImpl : ViCoreServiceInterop, ComponentServiceInterop
   {
      #region Declarations
      /// <summary>
      /// Static, so this lock serializes configuration writes across every instance of the class;
      /// the settings stores and the process default web proxy it guards are shared by the whole
      /// process.
      /// </summary>
      private static object lockObject = new Object();
      /// <summary>
      /// Created once per instance in the constructor and handed out through the ClientManager
      /// property.
      /// </summary>
      private readonly ClientManagerImpl _clientManager;
      /// <summary>
      /// Gets the list of VI clients connected to this service.
      /// </summary>
      private List<ClientServiceAssociation> _clientServiceAssociationList = new List<ClientServiceAssociation>();
      /// <summary>
      /// System defined HTTP proxy object retrieved from Windows Internet settings.
      /// </summary>
      private static System.Net.IWebProxy s_systemProxy;
      /// <summary>
      /// Static but assigned in the instance constructor, so each new instance replaces the object
      /// that the DiagnosticService property returns for all instances.
      /// </summary>
      private static DiagnosticServiceImpl _diagnosticService;
      /// <summary>
      /// Supplies the configuration arrays returned by the two Get methods and by
      /// SetVIToolkitConfiguration after each write.
      /// </summary>
      private readonly PowerCLIConfigurationService _configurationService;
      /// <summary>
      /// Receives both remote console calls at the end of the class.
      /// </summary>
      private VMConsoleWindowServiceImpl _vmConsoleWindowService;

      /// <summary>
      /// Builds every collaborator eagerly; the shown code assigns none of these fields anywhere
      /// else.
      /// </summary>
      public ViCoreServiceImpl()
      {
         _clientManager = new ClientManagerImpl();
         _diagnosticService = new DiagnosticServiceImpl();
         _configurationService = new PowerCLIConfigurationServiceImpl();
         _vmConsoleWindowService = new VMConsoleWindowServiceImpl();
      }

      /// <summary>
      /// One registry entry. A client may hold several entries as long as each has a different
      /// ServiceInteropType. Being a struct, an entry is copied when read from the list, so entries
      /// are added or removed by index, never edited in place.
      /// </summary>
      private struct ClientServiceAssociation
      {
         /// <summary>
         /// Compared with ReferenceEquals in every lookup, so two client objects that are equal by
         /// value still get separate entries.
         /// </summary>
         public VIAutomation Client;
         public Type ServiceInteropType;
         public object ServiceInstance;
      }
      #endregion

      #region ViCoreServiceInterop Members

      /// <summary>
      /// Read from the component singleton on each access rather than cached in this instance.
      /// </summary>
      public ViCoreObjectInteropCoreServiceProvider ViCoreObjectInteropCoreServiceProvider
      {
         get { return ViCoreComponentImpl.Instance.ObjectInteropProvider; }
      }

      public ViCoreTaskCoreServiceProvider TaskProvider { get; set; }

      public ClientManager ClientManager
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _clientManager; }
      }

      public string Name
      {
         get { return "ViCoreService"; }
      }

      /// <summary>
      /// Uses the configuration service overload that takes no scope; SetVIToolkitConfiguration
      /// returns this same result after each write.
      /// </summary>
      public PowerCLIConfigurationInterop[] GetDefaultViToolkitConfiguration()
      {
         return _configurationService.GetConfiguration();
      }

      /// <summary>
      /// Passes the scope straight to the configuration service.
      /// </summary>
      public PowerCLIConfigurationInterop[] GetViToolkitConfiguration(ConfigurationScope scope)
      {
         return _configurationService.GetConfiguration(scope);
      }

      private static ProxyPolicy? GetProxyPolicy()
      {
         // Retrieves the default web proxy object.
         // When no proxy settings are specified in the app config, this property must return WebProxy.
         // When proxy setttings are specified, this property must return GlobalProxySelection.Select.
         if (System.Net.WebRequest.DefaultWebProxy is System.Net.WebProxy)
         {
            return ProxyPolicy.NoProxy;
         }

         return ProxyPolicy.UseSystemProxy;
      }
      
      /// <summary>
      /// Overload without the console browser setting: it forwards null with the specified flag
      /// false, so the browser setting is left unchanged.
      /// </summary>
      public PowerCLIConfigurationInterop[] SetVIToolkitConfiguration(ProxyPolicy? proxyPolicy, DefaultVIServerMode? defaultServerMode, bool? participateInCEIP, ProxyPolicy? ceipProxyPolicy, bool? displayDeprecationWarnings, BadCertificateAction? invalidCertificateAction, int? webOperationTimeoutSeconds, ConfigurationScope? scope)
      {
          return this.SetVIToolkitConfiguration(proxyPolicy, defaultServerMode, participateInCEIP, ceipProxyPolicy, displayDeprecationWarnings, invalidCertificateAction, webOperationTimeoutSeconds, null, false, scope);
      }

      /// <summary>
      /// Changes only the two proxy policies with the scope fixed to Session; every other argument
      /// is null, so its block in the full overload is skipped.
      /// </summary>
      public PowerCLIConfigurationInterop[] SetVIToolkitConfiguration(ProxyPolicy? ProxyPolicy, ProxyPolicy? CEIPDataTransferProxyPolicy)
      {
         return SetVIToolkitConfiguration(ProxyPolicy, null, null, CEIPDataTransferProxyPolicy, null, null, null, ConfigurationScope.Session);
      }

      /// <summary>
      /// Applies each non-null argument to every scope that IsFlagSpecified finds in scope. Session
      /// values go straight to SettingsManager properties or session settings. User and AllUsers
      /// values are added to their stores, and those stores are saved once at the end. A null
      /// argument leaves its setting untouched. Example: participateInCEIP = true with scope
      /// Session|User adds the value to the session and user stores, then saves only the user
      /// store.
      /// </summary>
      public PowerCLIConfigurationInterop[] SetVIToolkitConfiguration(ProxyPolicy? proxyPolicy, DefaultVIServerMode? defaultServerMode, bool? participateInCEIP, ProxyPolicy? ceipProxyPolicy, bool? displayDeprecationWarnings, BadCertificateAction? invalidCertificateAction, int? webOperationTimeoutSeconds, string vmConsoleWindowBrowser, bool vmConsoleWindowBrowserSpecified, ConfigurationScope? scope)
      {
         // All writes run under the static lock so that two callers cannot interleave additions
         // and saves to the shared stores, or the proxy swap.
         lock (lockObject)
         {            
            if (defaultServerMode.HasValue)
            {
               // Single turns multiple connections off; every other mode value takes the else
               // branch and turns them on. The prompt flag is set to false in both branches.
               if (defaultServerMode == DefaultVIServerMode.Single)
               {
                  // Session changes are SettingsManager properties that take effect at once and
                  // are never saved.
                  if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
                  {
                     SettingsManager.AllowMultipleServerConnections = false;
                     SettingsManager.PromptForAllowingMultipleServerConnections = false;
                  }

                  if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
                  {
                     // User and AllUsers values are only added to the stores here; they are
                     // persisted by the Save calls near the end of the method.
                     SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.AllowMultipleServerConnections.ToString(), false);
                     SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.PromptForAllowingMultipleServerConnections.ToString(), false);
                  }

                  if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
                  {
                     SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.AllowMultipleServerConnections.ToString(), false);
                     SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.PromptForAllowingMultipleServerConnections.ToString(), false);
                  }
               }
               else
               {
                  if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
                  {
                     // Same three-scope pattern as the Single branch, with multiple connections
                     // allowed.
                     SettingsManager.AllowMultipleServerConnections = true;
                     SettingsManager.PromptForAllowingMultipleServerConnections = false;
                  }
                  if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
                  {
                     SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.AllowMultipleServerConnections.ToString(), true);
                     SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.PromptForAllowingMultipleServerConnections.ToString(), false);
                  }
                  if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
                  {
                     SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.AllowMultipleServerConnections.ToString(), true);
                     SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.PromptForAllowingMultipleServerConnections.ToString(), false);
                  }
               }
            }

            // Proxy policy
            if (proxyPolicy.HasValue)
            {
               // First, store the value of the system's proxy setting - we will need it later
               if (s_systemProxy == null)
               {
                  // Captured only once per process, on the first proxy change and before this
                  // method replaces DefaultWebProxy. As a result, UseSystemProxy restores the
                  // original proxy: if NoProxy is set first and UseSystemProxy later, the saved
                  // object is the original, not the empty proxy.
                  s_systemProxy = System.Net.WebRequest.DefaultWebProxy;
               }
               if (proxyPolicy == ProxyPolicy.UseSystemProxy)
               {
                  // Unlike the other settings, the proxy swap is process-wide and happens whatever
                  // scope is given, even one without the Session flag.
                  System.Net.WebRequest.DefaultWebProxy = s_systemProxy;
               }
               else
               {
                  // If the application is executed under other user account, while there exists a proxy 
                  // defined into the app.Config file, then the following code will bypass it and set
                  // the Environment to use no proxy.
                  System.Net.IWebProxy emptyProxy = new System.Net.WebProxy();
                  // A WebProxy built with no address sends requests directly, without going
                  // through any proxy.
                  System.Net.WebRequest.DefaultWebProxy = emptyProxy;
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
               {
                  // The Session scope only records the policy value; the live proxy was already
                  // switched above.
                  SettingsManager.WebRequestDefaultProxyPolicy = proxyPolicy.Value;
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
               {
                  SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.WebRequestDefaultProxyPolicy.ToString(), proxyPolicy.Value);
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
               {
                  SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.WebRequestDefaultProxyPolicy.ToString(), proxyPolicy.Value);
               }
            }

            // CEIP participation.
            if (participateInCEIP.HasValue)
            {
               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
               {
                  // CEIP participation is the only Session value written to SessionSettings
                  // through AddSetting rather than through a SettingsManager property.
                  SettingsManager.SessionSettings.AddSetting(SettingsManager.SettingName.ParticipateInCEIP.ToString(), participateInCEIP.Value);
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
               {
                  SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.ParticipateInCEIP.ToString(), participateInCEIP.Value);
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
               {
                  SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.ParticipateInCEIP.ToString(), participateInCEIP.Value);
               }
            }

            // CEIP proxy policy.
            if (ceipProxyPolicy.HasValue)
            {
               // The CEIP proxy policy is only stored; unlike proxyPolicy, it does not change
               // DefaultWebProxy here.
               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
               {
                  SettingsManager.CEIPDataTransferProxyPolicy = ceipProxyPolicy.Value;
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
               {
                  SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.CEIPDataTransferProxyPolicy.ToString(), ceipProxyPolicy.Value);
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
               {
                  SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.CEIPDataTransferProxyPolicy.ToString(), ceipProxyPolicy.Value);
               }
            }

            if (displayDeprecationWarnings.HasValue)
            {
               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
               {
                  // The displayDeprecationWarnings argument is stored under the
                  // DisplayObsoleteWarnings setting name in every scope.
                  SettingsManager.DisplayObsoleteWarnings = displayDeprecationWarnings.Value;
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
               {
                  SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.DisplayObsoleteWarnings.ToString(), displayDeprecationWarnings.Value);
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
               {
                  SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.DisplayObsoleteWarnings.ToString(), displayDeprecationWarnings.Value);
               }
            }

            // Certificate invalid operation
            if (invalidCertificateAction.HasValue)
            {
               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
               {
                  // Stored per scope like the other settings; this method does not act on
                  // certificates itself.
                  SettingsManager.InvalidCertificateAction = invalidCertificateAction.Value;
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
               {
                  SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.InvalidCertificateAction.ToString(), invalidCertificateAction.Value);
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
               {
                  SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.InvalidCertificateAction.ToString(), invalidCertificateAction.Value);
               }
            }

            // web operation timeout value.
            if (webOperationTimeoutSeconds.HasValue)
            {
               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
               {
                  // The number of seconds is stored as given; this method does not check its
                  // range.
                  SettingsManager.WebOperationTimeoutSeconds = webOperationTimeoutSeconds.Value;
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
               {
                  SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.WebOperationTimeoutSeconds.ToString(), webOperationTimeoutSeconds.Value);
               }

               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
               {
                  SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.WebOperationTimeoutSeconds.ToString(), webOperationTimeoutSeconds.Value);
               }
            }

            // The separate flag, not a null test, decides whether to write. A null browser with
            // the flag set is still written to each chosen scope, and an unset flag leaves the
            // setting alone.
            if (vmConsoleWindowBrowserSpecified)
            {
               this.SetVMConsoleWindowBrowserSetting(vmConsoleWindowBrowser, scope);
            }

            // Each store is saved at most once per call, after all of its values have been added.
            if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
            {
               // persist settings
               SettingsManager.UserSettings.Save();
            }

            if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
            {
               // persist settings
               SettingsManager.AllUsersSettings.Save();
            }
         }

         // Read after leaving the lock, through the unscoped overload rather than the scope just
         // written.
         return GetDefaultViToolkitConfiguration();
      }

      /// <summary>
      /// Same per-scope pattern as the other settings. It does not save anything; the calling
      /// method saves the User and AllUsers stores after this returns.
      /// </summary>
      private void SetVMConsoleWindowBrowserSetting(string vmConsoleWindowBrowser, ConfigurationScope? scope)
      {
         if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
         {
            SettingsManager.VMConsoleWindowBrowser = vmConsoleWindowBrowser;
         }

         if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
         {
            SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.VMConsoleWindowBrowser.ToString(), vmConsoleWindowBrowser);
         }

         if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
         {
            SettingsManager.AllUsersSettings.AddSetting(SettingsManager.SettingName.VMConsoleWindowBrowser.ToString(), vmConsoleWindowBrowser);
         }
      }
      
      public PowerCLIVersionInterop GetViToolkitVersion(System.Reflection.Assembly snapinAssembly)
      {
         string productCopyright = "";
         string productCompany = "";
         foreach (var attribute in snapinAssembly.GetCustomAttributes(true))
         {
            if (attribute is System.Reflection.AssemblyCopyrightAttribute)
            {
               productCopyright = (attribute as System.Reflection.AssemblyCopyrightAttribute).Copyright;
            }
            else if (attribute is System.Reflection.AssemblyCompanyAttribute)
            {
               productCompany = (attribute as System.Reflection.AssemblyCompanyAttribute).Company;
            }
         }

         return new PowerCLIVersionImpl(
            ProductInfo.MajorVersion,
            ProductInfo.MinorVersion,
            ProductInfo.BuildNumber,
            ProductInfo.Revision,
            productCopyright,
            productCompany,
            ProductInfo.PowerCLIFriendlyVersion,
            CoreServiceFactory.CoreService.GetSnapinVersionList().ToArray());
      }

      /// <summary>
      /// Returns the static instance, which the most recent constructor call set.
      /// </summary>
      public DiagnosticService DiagnosticService
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _diagnosticService; }
      }

      /// <summary>
      /// Builds a new mediator from the timeout in milliseconds, so each call gets its own mediator
      /// and manager.
      /// </summary>
      public IServerCertificateValidationManager GetServerCertificateValidationManager(InvalidCertificatePromptCallback invalidCertificatePromptCallback, int waitTimeoutMs)
      {
         return new ServerCertificateValidationManager(invalidCertificatePromptCallback, new InvalidCertificateMediator(waitTimeoutMs));
      }
      /// <summary>
      /// Uses the mediator the caller passes in instead of building one from a timeout.
      /// </summary>
      public IServerCertificateValidationManager GetServerCertificateValidationManager(InvalidCertificatePromptCallback invalidCertificatePromptCallback, IInvalidCertificateMediator mediator)
      {
         return new ServerCertificateValidationManager(invalidCertificatePromptCallback, mediator);
      }

      /// <summary>
      /// Casts the registry lookup result; if the stored instance is not a T, the cast throws
      /// InvalidCastException.
      /// </summary>
      public T GetClientService<T>(VIAutomation client)
      {
         return (T)this.GetClientService(client, typeof(T));
      }

      /// <summary>
      /// Finds the entry whose client is the same object and whose interop type is exactly the Type
      /// given; a base type or interface of the registered type does not match.
      /// RegisterClientService allows at most one entry per pair, so the scan finds zero entries or
      /// one.
      /// </summary>
      public object GetClientService(VIAutomation client, Type serviceInteropType)
      {
         object serviceInstance = null;
         // Locks the list itself, the same object that RegisterClientService and
         // UnregisterClientService lock.
         lock (_clientServiceAssociationList)
         {
            foreach (ClientServiceAssociation item in _clientServiceAssociationList)
            {
               if (ReferenceEquals(item.Client, client) &&
                  item.ServiceInteropType == serviceInteropType)
               {
                  serviceInstance = item.ServiceInstance;
               }
            }

            // Both no match and a match registered with a null instance end here with
            // IndexOutOfRangeException.
            if (serviceInstance == null)
            {
               throw new IndexOutOfRangeException();
            } 
         }

         return serviceInstance;
      }

      /// <summary>
      /// Adds one entry per client and interop type. A second registration for the same pair throws
      /// ArgumentException even when the instance is the same, so a service can only be replaced
      /// after UnregisterClientService.
      /// </summary>
      public void RegisterClientService(VIAutomation client, Type serviceInteropType, object serviceInstance)
      {
         lock (_clientServiceAssociationList)
         {
         // search to see if there is an equivalent association in list
         foreach (ClientServiceAssociation item in _clientServiceAssociationList)
         {
            if (ReferenceEquals(item.Client, client) &&
                  item.ServiceInteropType == serviceInteropType)
            {
               throw new ArgumentException();
            }
         }
         ClientServiceAssociation clientServiceAssociation = new ClientServiceAssociation();
         clientServiceAssociation.Client = client;
         clientServiceAssociation.ServiceInteropType = serviceInteropType;
         clientServiceAssociation.ServiceInstance = serviceInstance;
         _clientServiceAssociationList.Add(clientServiceAssociation);
         }
      }

      /// <summary>
      /// Removes the entry for the client and interop type only if it holds this exact instance,
      /// compared by reference because both sides are typed object. A different instance throws
      /// ArgumentException and keeps the entry; a missing entry throws IndexOutOfRangeException.
      /// </summary>
      public void UnregisterClientService(VIAutomation client, Type serviceInteropType, object serviceInstance)
      {
         lock (_clientServiceAssociationList)
         {
         bool removed = false;

         for (int i = 0; i < _clientServiceAssociationList.Count; i++)
         {
            if (ReferenceEquals(_clientServiceAssociationList[i].Client, client) &&
               _clientServiceAssociationList[i].ServiceInteropType == serviceInteropType)
            {
               if (_clientServiceAssociationList[i].ServiceInstance != serviceInstance)
               {
                  throw new ArgumentException();
               }
               // Stopping at the first match is enough because registration allows one entry per
               // pair. Breaking right after RemoveAt also keeps the loop from reading the shifted
               // elements.
               _clientServiceAssociationList.RemoveAt(i);
               removed = true;
               break;
            }
         }

         if (!removed)
         {
            throw new IndexOutOfRangeException();
         }
         }
      }

      /// <summary>
      /// Passes the spec, new name, target type and client to VmGuestServiceImpl unchanged.
      /// </summary>
      public OSCustomizationSpecInterop CloneCustomizationSpec(OSCustomizationSpecInterop spec, string name, OSCustomizationSpecType specType, VIAutomation client)
      {
         return VmGuestServiceImpl.CloneOSCustomizationSpec(spec, name, specType, client);
      }

      /// <summary>
      /// Non-persistent specs exist only in the client-side registry keyed by name, so they are
      /// removed locally and the method returns a null task. Persistent specs are removed through
      /// the client the spec came from, and that call supplies the returned task.
      /// </summary>
      public TaskInterop RemoveCustomizationSpec(OSCustomizationSpecInterop spec)
      {
         TaskInterop task;
         if (spec.Type == OSCustomizationSpecType.NonPersistent)
         {
            if (ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.ContainsKey(spec.Name))
            {
               ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.Remove(spec.Name);
            }
            else
            {
               // A missing name raises an ObjectNotFound client-side error, with the spec name as
               // the message argument.
               throw ExceptionHelper.CreateClientSideException("Client20_ViCoreServiceImpl_RemoveCustomizationSpec_ObjectDoesNotExist", ErrorCategory.ObjectNotFound, null, null, typeof(ViError), ResourceHelper.ResourceService, null, new object[] { spec.Name });
            }
            task = null;
         }
         else
         {
            // Uses the spec's own client, because this overload has no client parameter.
            task = VmGuestServiceImpl.RemoveCustomizationSpec(spec.Name, spec.Type, spec.GetClient());
         }
         return task;
      }

      /// <summary>
      /// The spec type picks the source: non-persistent specs are read locally by
      /// VmGuestServiceImpl, and persistent ones through the VmGuestService of the client that owns
      /// the spec.
      /// </summary>
      public OSCustomizationNicMapping[] GetOSCustomizationNicMapping(OSCustomizationSpecInterop spec)
      {
         // If the the spec is non persistent, we don't want to deal with the VIM API in C# so we'll extract the information from the spec itself locally
         if (spec.Type == OSCustomizationSpecType.NonPersistent)
         {
            return VmGuestServiceImpl.GetOSCustomizationNicMappingFromClienSideSpec(spec);
         }

         // Otherwise, the spec is persistent, and we can use the Interop that will end up using the VIM API in C#
         else
         {
            return spec.GetClient().VmGuestService.GetOSCustomizationNicMapping(spec);
         }
      }

      /// <summary>
      /// ipConfiguration is required here, while the modify variant below takes it as nullable.
      /// </summary>
      public OSCustomizationNicMapping NewOSCustomizationNicMapping(OSCustomizationSpecInterop spec, string mac, int? position, OSCustomizationIPMode ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask, string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins)
      {
         return VmGuestServiceImpl.CreateOSCustomizationNicMapping(spec, mac, position, ipConfiguration, vcApplicationArgument, ipAddress, subnetMask, defaultGateway, alternateGateway, dnsServer, wins);
      }

      /// <summary>
      /// Nullable and null arguments are passed to VmGuestServiceImpl unchanged.
      /// </summary>
      public OSCustomizationNicMapping SetOSCustomizationNicMapping(OSCustomizationNicMapping mapping, string networkAdapterMac, int? position, OSCustomizationIPMode? ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask, string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins)
      {
         return VmGuestServiceImpl.ModifyOSCustomizationNicMapping(mapping, networkAdapterMac, position, ipConfiguration, vcApplicationArgument, ipAddress, subnetMask, defaultGateway, alternateGateway, dnsServer, wins);
      }

      public void RemoveOSCustomizationNicMapping(OSCustomizationNicMapping mapping)
      {
         VmGuestServiceImpl.DeleteOSCustomizationNicMapping(mapping);
      }

      /// <summary>
      /// Both lists and the type filter are passed to VmGuestServiceImpl as given.
      /// </summary>
      public List<OSCustomizationSpecInterop> GetOSCustomizationSpec(string[] idList, string[] nameList, OSCustomizationSpecType? osCustomizationSpecType, VIAutomation client)
      {
         return VmGuestServiceImpl.GetOSCustomizationSpec(idList, nameList, osCustomizationSpecType, client);
      }

      public OSCustomizationSpecInterop SetCustomizationSpec(string id, string name, OSCustomizationSpecType? type, string adminPassword, int? autoLogonCount, bool? changeSid, bool? deleteAccounts, string description, string[] dnsServer, string[] dnsSuffix, string domain, string domainAdminUsername, string domainAdminPassword, string fullName, string[] guiRunOnce, string namingPrefix, NamingScheme? namingScheme, string orgName, OSType? osType, string productKey, string timeZone, string workgroup, string uid, LicenseMode? licenseMode, int? licenseMaxConnections, VIAutomation client)
      {
         // Passes all arguments through in the same order, including the client.
         return VmGuestServiceImpl.SetCustomizationSpec(id, name, type, adminPassword, autoLogonCount, changeSid, deleteAccounts, description, dnsServer, dnsSuffix, domain, domainAdminUsername, domainAdminPassword, fullName, guiRunOnce, namingPrefix, namingScheme, orgName, osType, productKey, timeZone, workgroup, uid, licenseMode, licenseMaxConnections, client);
      }

      /// <summary>
      /// Forwards the caller's values and fills the extra parameters of
      /// VmGuestServiceImpl.NewCustomizationSpec that this interface does not expose with fixed
      /// literals: two true flags, then null, false and null.
      /// </summary>
      public OSCustomizationSpecInterop NewCustomizationSpec(string adminPassword, int? autoLogonCount, bool changeSid, bool deleteAccounts, string description, string[] dnsServer, string[] dnsSuffix, string domain, string domainAdminUsername, string domainAdminPassword, string fullName, string[] guiRunOnce, string name, string namingPrefix, NamingScheme? namingScheme, string orgName, OSType? osType, string productKey, string timeZone, string workgroup, LicenseMode? licenseMode, int? licenseMaxConnections, OSCustomizationSpecType? type, VIAutomation client)
      {
         return VmGuestServiceImpl.NewCustomizationSpec(adminPassword, true, autoLogonCount, changeSid, deleteAccounts, description, dnsServer, dnsSuffix, domain, domainAdminUsername, domainAdminPassword, true, fullName, guiRunOnce, name, namingPrefix, namingScheme, orgName, osType, productKey, timeZone, workgroup, licenseMode, licenseMaxConnections, type, null, false, null, client);
      }

      /// <summary>
      /// Name-based overload. Unlike the spec-based one, it checks no local registry and passes the
      /// nullable type straight to VmGuestServiceImpl.
      /// </summary>
      public TaskInterop RemoveCustomizationSpec(string name, OSCustomizationSpecType? type, VIAutomation client)
      {
         return VmGuestServiceImpl.RemoveCustomizationSpec(name, type, client);
      }

      public VIProperty CreateVIProperty(string name, string retrievingType, string declaringType, string value)
      {
         // Builds a VIPropertyImpl from the four strings as given.
         return new VIPropertyImpl(name, retrievingType, declaringType, value);
      }

      public void OpenRemoteConsole(RemoteConsoleVMInterop remoteConsoleVm, bool fullScreen)
      {
         // Hands the VM to the console window service.
         this._vmConsoleWindowService.OpenRemoteConsole(remoteConsoleVm);
      }

      public string OpenRemoteConsoleUrlOnly(RemoteConsoleVMInterop remoteConsoleVm, bool fullScreen)
      {
         // Takes the same VM as OpenRemoteConsole but returns the string that the console window
         // service produces.
         return this._vmConsoleWindowService.OpenRemoteConsoleUrlOnly(remoteConsoleVm);
      }

      #endregion
   }
}
