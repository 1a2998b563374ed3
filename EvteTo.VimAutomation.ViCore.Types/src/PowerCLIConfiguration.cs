namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents a PowerCLI configuration.
   /// </summary>
   public interface PowerCLIConfiguration
   {
      /// <summary>
      /// Gets the ProxyPolicy -it determines whether to use a Web proxy specified in Microsoft 
      /// Internet Explorer configuration or whether to use no Web proxy at all.
      /// </summary>
      ProxyPolicy? ProxyPolicy { get; }

      /// <summary>
      /// Gets the DefaultVIServerMode - determines whether the PowerCLI Connect-VIServer cmdlet operation adds a 
      /// new connection or removes the connections, and then adds anew connection.
      /// </summary>
      DefaultVIServerMode? DefaultVIServerMode { get; }

      /// <summary>
      /// Gets the InvalidCertificateAction - a value to determines what action PowerCLI takes when a SSL certificate is invalid.
      /// </summary>
      BadCertificateAction? InvalidCertificateAction { get; }

      /// <summary>
      /// Gets the ParticipateInCEIP - a value to  determione whether to participate in the EvteTo Customer Experience Improvement Program (CEIP)
      /// for Cloud Infrastructure Products.
      /// <para>
      /// If it's a printed version: 
      /// <example>
      /// Set-PowerCLIConfiguration -Scope Session -ParticipateInCEIP $true
      /// Set-PowerCLIConfiguration -Scope AllUsers -ParticipateInCEIP $false
      /// </example>
      /// </para>
      /// </summary>
      bool? ParticipateInCEIP { get; }

      /// <summary>
      /// Gets the CEIP data transfer proxy policy
      /// </summary>
      ProxyPolicy? CEIPDataTransferProxyPolicy { get; }

      /// <summary>
      /// Gets the DisplayDeprecationWarnings - a value to enable/disable deprecation warnings.
      /// Shows PowerCLI deprecation warnings if they are enabled and do not display them if they are disabled.
      /// </summary>
      bool? DisplayDeprecationWarnings { get; }

      /// <summary>
      /// Gets the WebOperationTimeoutSeconds - timeout period for the PowerCLI cmdlet connection.
      /// </summary>
      int? WebOperationTimeoutSeconds { get; }

      /// <summary>
      /// Browser used to open a virtual machine console window; null when not set.
      /// </summary>
      string VMConsoleWindowBrowser { get; }

      /// <summary>
      /// Gets the Scope - defines the scope to which the new configuration item applies.
      /// </summary>
      ConfigurationScope Scope { get; }
   }
}
