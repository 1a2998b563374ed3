/*
 * Holds a read-only snapshot of configuration settings for one ConfigurationScope. The internal
 * constructor copies every argument into readonly fields, and each property only returns its
 * field, so a built instance never changes. Most settings are nullable, so a value can be absent
 * rather than defaulted. VMConsoleWindowBrowser is a plain string with a private setter, and Scope
 * is required. ToString joins seven of the values into one line for display.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class PowerCLIConfigurationImpl : PowerCLIConfigurationInterop
   {
      #region Constructors
      /// <summary>
      /// Only code in this assembly can create instances. Arguments are stored as given with no
      /// checks, so a null argument stays null in the matching property.
      /// </summary>
      internal PowerCLIConfigurationImpl(
         ProxyPolicy? proxySettings, 
         DefaultVIServerMode? defaultVIServerMode,
         bool? participateInCeip,
         ProxyPolicy? ceipProxyPolicy,
         bool? displayDeprecationWarnings, 
         BadCertificateAction? invalidCertificateAction,
         int? webOperationTimeoutSeconds,
         string vmConsoleWindowBrowser,
         ConfigurationScope scope)
      {
         _proxyPolicy = proxySettings;
         _displayDeprecationWarnings = displayDeprecationWarnings;
         _defaultVIServerMode = defaultVIServerMode;
         _invalidCertificateAction = invalidCertificateAction;
         _participateInCEIP = participateInCeip;
         _ceipProxyPolicy = ceipProxyPolicy;
         _webOperationTimeoutSeconds = webOperationTimeoutSeconds;
         VMConsoleWindowBrowser = vmConsoleWindowBrowser;
         _scope = scope;
      }
      #endregion

      #region Properties
      public DefaultVIServerMode? DefaultVIServerMode
      {
         get { return _defaultVIServerMode; }
      }

      public ProxyPolicy? ProxyPolicy 
      {
         get { return _proxyPolicy; }
      }

      public bool? ParticipateInCEIP
      {
         get { return _participateInCEIP; }
      }

      public ProxyPolicy? CEIPDataTransferProxyPolicy
      {
         get { return _ceipProxyPolicy; }
      }

      public bool? DisplayDeprecationWarnings 
      {
         get { return _displayDeprecationWarnings; }
      }

      public BadCertificateAction? InvalidCertificateAction 
      {
         get { return _invalidCertificateAction; }
      }

      public int? WebOperationTimeoutSeconds 
      {
         get { return _webOperationTimeoutSeconds; }
      }

      /// <summary>
      /// Set once by the constructor; the private setter keeps it read-only from outside, like the
      /// readonly fields below.
      /// </summary>
      public string VMConsoleWindowBrowser { get; private set; }

      public ConfigurationScope Scope 
      {
         get { return _scope; }
      }

      /// <summary>
      /// String.Format writes a null argument as an empty string, so an unset ProxyPolicy shows as
      /// "ProxyPolicy:,". DisplayDeprecationWarnings and CEIPDataTransferProxyPolicy are not part
      /// of this text.
      /// </summary>
      public override string ToString()
      {
         return string.Format("ProxyPolicy:{0}, DefaultServerMode:{1}, InvalidCertificateAction:{2}, WebOperationTimeoutSeconds:{3}, VMConsoleWindowBrowser:{4}, ParticipateInCEIP:{5}, Scope:{6}",
            ProxyPolicy, DefaultVIServerMode, InvalidCertificateAction, WebOperationTimeoutSeconds, VMConsoleWindowBrowser, ParticipateInCEIP, Scope);
      }
      #endregion

      #region Data members
      private readonly ProxyPolicy? _proxyPolicy;
      private readonly DefaultVIServerMode? _defaultVIServerMode;
      private readonly BadCertificateAction? _invalidCertificateAction;
      private readonly bool? _participateInCEIP;
      private readonly ProxyPolicy? _ceipProxyPolicy;
      private readonly bool? _displayDeprecationWarnings;
      private readonly int? _webOperationTimeoutSeconds;
      private readonly ConfigurationScope _scope;
      
      #endregion
   }
}
