using System;
using System.Management.Automation;
using System.IO;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Settings.Common;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Configures general EvteTo PowerCLI options.</para>
   /// 
   /// <para type="description">The Set-PowerCLIConfiguration cmdlet configures various settings affecting PowerCLI's behavior.
   /// The selected settings can apply as default (the default setting) for all users on this machine, or as (local) default only for the current user.
   /// The list of the supported settings is given in the parameters section of the cmdlet. The settings have a default value.
   /// In order to set a setting to its default value you need to explicitly specify it on the command line.
   /// On the other hand, optional parameters that represent settings that do not have a default value are updated only when specified on the command line.</para>
   /// </summary>
   ///
   /// <example>
   /// <code>PS C:\> Set-PowerCLIConfiguration -Scope AllUsers -ProxyPolicy NoProxy -InvalidCertificateAction Unset -ParticipateInCeip $false -DisplayDeprecationWarnings $false</code>
   /// <para>This command configures various PowerCLI settings. The scope specified is AllUsers, meaning that the settings selected will apply as a default configuration for all users on the machine.</para>
   /// </example>
   /// <example>
   /// <code>PS C:\> Set-PowerCLIConfiguration -ProxyPolicy NoProxy</code>
   /// <para>This command configures the application's behaviour when selecting a proxy policy for connecting to remote hosts. The configuration will be for the current user only.</para>
   /// </example>
   /// <example>
   /// <code>PS C:\> Set-PowerCLIConfiguration -ParticipateInCeip $false</code>
   /// <para>This command configures whether your machine will participate in CEIP. The configuration will be for the current user only.</para>
   /// </example>
   ///
   /// <para type="link" uri="(%px_cmdlethelp_url%)/Get-PowerCLIConfiguration.html">Get-PowerCLIConfiguration</para>
   /// <para type="link">Get-PowerCLIConfiguration</para>
   ///
   [Cmdlet("Set", "PowerCLIConfiguration", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(PowerCLIConfiguration))]
   public class SetVIToolkitConfiguration : PSCmdlet
   {
      #region Private members

      // The settings
      private ProxyPolicy _proxyPolicy;
      /// <summary>
      /// Each setting's value is paired with a "specified" flag, so a setting the user did not pass
      /// is sent on as null and left unchanged, while an explicitly passed default value is still
      /// written.
      /// </summary>
      private bool _proxyPolicySpecified;
      private DefaultVIServerMode _defaultServerMode;
      private bool _defaultServerModeSpecified;
      /// <summary>
      /// Nullable instead of a flag: null means not given on the command line, which keeps an
      /// explicit $false distinct from an omitted switch.
      /// </summary>
      private bool? _participateInCeip;
      private ProxyPolicy _ceipProxyPolicy;
      private bool _ceipProxyPolicySpecified;
      private bool? _displayDeprecationWarnings;
      private BadCertificateAction _invalidCertificateAction;
      private bool _invalidCertificateActionSpecified;
      private int _webOperationTimeoutSeconds;
      private bool _webOperationTimeoutSecondsSpecified;
      private string _vmConsoleWindowBrowser;
      private bool _vmConsoleWindowBrowserSpecified;
      // Configuration
      private ConfigurationScope _scope;
      /// <summary>
      /// Without this flag ProcessRecord falls back to ConfigurationScope.Default rather than the
      /// enum's zero value.
      /// </summary>
      private bool _scopeSpecified;

      #endregion

      #region Parameters

      /// <summary>
      /// <para type="description">Specifies the behaviour of PowerCLI when selecting a proxy for contacting remote hosts.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public ProxyPolicy ProxyPolicy
      {
         // Reads back whatever was last assigned; the value only takes effect when
         // _proxyPolicySpecified is set.
         get { return _proxyPolicy; }
         set
         {
            // Assigning through the setter is what marks the setting as given, so even the enum's
            // default value is applied when passed.
            _proxyPolicy = value;
            _proxyPolicySpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Sets the mode that will be used when working with multiple connections to the same product to connect the command automatically to that connection.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public DefaultVIServerMode DefaultVIServerMode
      {
         get { return _defaultServerMode; }
         set
         {
            _defaultServerMode = value;
            _defaultServerModeSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the behaviour of PowerCLI when attempting to connect to a machine with an invalid certificate.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public BadCertificateAction InvalidCertificateAction
      {
         get { return _invalidCertificateAction; }
         set
         {
            _invalidCertificateAction = value;
            _invalidCertificateActionSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the user's decision to participate in the CEIP.</para>
      /// </summary>
      [Parameter]
      public bool ParticipateInCeip
      {
         // An omitted parameter reads as false here, but the null in _participateInCeip is what is
         // passed to the service, so nothing is changed.
         get { return _participateInCeip == null ? false : _participateInCeip.Value; }
         set { _participateInCeip = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the behaviour of the CEIP service when selecting a proxy policy for sending CEIP data to the EvteTo Customer Experience Improvement Program servers provided that the user has chosen to participate in the program.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public ProxyPolicy CEIPDataTransferProxyPolicy
      {
         get { return _ceipProxyPolicy; }
         set
         {
            _ceipProxyPolicy = value;
            _ceipProxyPolicySpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies whether PowerCLI should display deprecation warnings or not.</para>
      /// </summary>
      [Parameter]
      public bool DisplayDeprecationWarnings
      {
         // Same as ParticipateInCeip: false when omitted, while the stored null leaves the current
         // setting alone.
         get { return _displayDeprecationWarnings == null ? false : _displayDeprecationWarnings.Value; }
         set { _displayDeprecationWarnings = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the timeout in seconds for executing a web operation. Supported operation: Invoke-EsxCli.</para>
      /// </summary>
      [Parameter]
      [Alias("EsxcliOperationTimeoutSeconds")]
      [ValidateNotNullOrEmpty]
      public int WebOperationTimeoutSeconds
      {
         get { return _webOperationTimeoutSeconds; }
         set
         {
            // Zero is rejected during binding; any positive value is a timeout in seconds and any
            // negative value asks for an infinite timeout.
            if (value == 0)
            {
               throw new ParameterBindingException(
                  "0 is not a valid timeout value. " +
                  "Please, specify a positive value or " +
                  "(in case you want to specify an infinite timeout) " +
                  "a negative value.");
            }

            // The flag is set only after the zero check, so a rejected value never reaches the
            // service.
            _webOperationTimeoutSeconds = value;
            _webOperationTimeoutSecondsSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the path to the browser executable used for opening VM console windows.</para>
      /// </summary>
      [Parameter]
      public string VMConsoleWindowBrowser
      {
         get { return _vmConsoleWindowBrowser; }
         set
         {
            // Null or empty is accepted and still counts as specified; the path check in
            // TryValidateVMConsoleWindowBrowser skips it, and the flag travels to the service
            // separately from the value.
            _vmConsoleWindowBrowser = value;
            _vmConsoleWindowBrowserSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the scope of this setting.</para>
      /// </summary>
      [Parameter]
      public ConfigurationScope Scope
      {
         get { return _scope; }
         set
         {
            _scope = value;
            _scopeSpecified = true;
         }
      }

      #endregion

      #region Cmdlet processing methods

      /// <summary>
      /// The BeginProcessing will be overridden because the cmdlet 
      /// does not requires session.
      /// </summary>
      protected override void BeginProcessing()
      {
         // A call that sets only Scope passes this check, because _scopeSpecified counts as one of
         // the accepted arguments.
         base.BeginProcessing();

         // Verify the cmdlet has been used correctly
         if (!_proxyPolicySpecified && !_defaultServerModeSpecified && _participateInCeip == null &&
            !_ceipProxyPolicySpecified && _displayDeprecationWarnings == null &&
            !_invalidCertificateActionSpecified && !_webOperationTimeoutSecondsSpecified && !_scopeSpecified && !_vmConsoleWindowBrowserSpecified)
         {
            // At least one of the settings needs to be specified and the scope...
            throw ExceptionHelper.NewInvalidArgument("Core_SetVIToolkitConfiguration_ProcessRecord_InvalidArgument", null, new string[1]);
         }

         // The browser path is checked here, before ShouldProcess, so a missing executable fails
         // the command before any confirmation prompt or write.
         TryValidateVMConsoleWindowBrowser();
      }

      /// <summary>
      /// Process the cmdlet.
      /// </summary>
      protected override void ProcessRecord()
      {
         string productName = ProductInfo.PowerCLIProductName;
         string operationName = string.Format(Strings.Core_SetVIToolkitConfiguration_DoWork_OperationName, productName);
         string actionMessage = string.Format(Strings.Core_SetVIToolkitConfiguration_DoWork_ActionMessage, operationName);
         // The CEIP text is added to the confirmation message only when participation is
         // explicitly turned on, not when it is turned off or omitted.
         if (_participateInCeip == true)
         {
            actionMessage += "\n" + Strings.Core_SetVIToolkitConfiguration_DoWork_JoinCeipDescription;
         }
         string actionCaption = Strings.Core_SetVIToolkitConfiguration_DoWork_ActionCaption;

         // ConfirmImpact is High, so by default this asks for confirmation; when it is declined,
         // nothing is saved and the default server list is left as it is.
         if (ShouldProcess(actionMessage, operationName, actionCaption))
         {
            // Process the cmdlet.
            ConfigurationScope scope = _scopeSpecified ? Scope : ConfigurationScope.Default;
            try
            {
               // The service receives nullable values; null means leave that setting untouched in
               // the chosen scope.
               var viCoreServiceInterop = ViCoreServiceFactory.ViCoreService;
               WriteObject(viCoreServiceInterop.SetVIToolkitConfiguration(
                  _proxyPolicySpecified ? (ProxyPolicy?)_proxyPolicy : null,
                  _defaultServerModeSpecified ? (DefaultVIServerMode?)_defaultServerMode : null,
                  _participateInCeip,
                  _ceipProxyPolicySpecified ? (ProxyPolicy?)_ceipProxyPolicy : null,
                  _displayDeprecationWarnings,
                  _invalidCertificateActionSpecified ? (BadCertificateAction?)_invalidCertificateAction : null,
                  _webOperationTimeoutSecondsSpecified ? (int?)_webOperationTimeoutSeconds : null,
                  _vmConsoleWindowBrowser, _vmConsoleWindowBrowserSpecified,
                  scope));
            }
            catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.UnauthorizedAccessException ex)
            {
               // A scope can combine flags, so the privilege message is used whenever AllUsers is
               // among them, even together with other scopes.
               if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
               {
                  // The user requested AllUsers scope, but appropriate privileges are missing
                  throw new CannotAccessFile("Core_SetVIToolkitConfiguration_ProcessRecord_InvalidScope",
                                             Strings.Core_SetVIToolkitConfiguration_ProcessRecord_InvalidScope, ex.InnerException, ex.Path);
               }
               else
               {
                  // A different reason for authorization failure - just process normally with this message
                  throw new CannotAccessFile("Core_SetVIToolkitConfiguration_ProcessRecord_UnauthorizedAccess",
                                             string.Format(Strings.Core_SetVIToolkitConfiguration_ProcessRecord_UnauthorizedAccess, scope, ex.Path), ex.InnerException, ex.Path);
               }
            }

            // Removing all but the first server from the default servers variable, since it should always be using the first one in the list
            if (_defaultServerModeSpecified && _defaultServerMode == DefaultVIServerMode.Single)
            {
               // This runs only after the settings were written without an exception, so a failed
               // save leaves the session's default servers untouched.
               var defaultServers = ViCore.Util10Ps.BaseCmdlet.SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
               if (defaultServers != null)
               {
                  // Starting at 1 keeps only the first default server, which Single mode always
                  // uses; for example, with three servers the entries at 1 and 2 are removed.
                  for (int i = 1; i < defaultServers.Length; i++)
                     ViCore.Util10Ps.BaseCmdlet.SessionStateManager.RemoveServerFromDefaultVISeversPSVariable(defaultServers[i], SessionState, Host);
               }
            }
         }
      }

      #endregion

      #region Private helper methods
      /// <summary>
      /// Validates whether the VM Console window browser executable exists in the file system.
      /// </summary>
      private void TryValidateVMConsoleWindowBrowser()
      {
         // An empty or null path is let through without a file check, and an unspecified browser
         // is never checked at all.
         if (_vmConsoleWindowBrowserSpecified
            && !string.IsNullOrEmpty(_vmConsoleWindowBrowser)
            && !System.IO.File.Exists(_vmConsoleWindowBrowser))
         {
            // The path is passed as the message argument so the error names the missing file.
            throw ExceptionHelper.NewInvalidArgument("ViCore_SetVIToolkitConfiguration_TryValidateVMConsoleWindowBrowser_FileNotFound", "VMConsoleWindowBrowser", null, _vmConsoleWindowBrowser);
         }
      }
      #endregion
   }
}
