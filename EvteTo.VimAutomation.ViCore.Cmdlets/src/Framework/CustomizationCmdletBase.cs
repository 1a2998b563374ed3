/*
 * Defines the shared parameter surface for cmdlets that build guest OS customization
 * specifications. Each PowerShell parameter is stored in a backing field. Windows-only parameters
 * are scoped to WINDOWS_PARAMETER_SET, and parameters usable on both platforms also carry
 * LINUX_PARAMETER_SET. The value-type parameters Type, AutoLogonCount, LicenseMode and
 * LicenseMaxConnections set a companion Specified flag in their setters, so code can tell a value
 * the caller gave from the field's default. Derived cmdlets call GetDomainUsernameAndPasswrd to
 * settle which domain-join credentials apply, and ValidateLicenseInfo to reject a per-server
 * license with no connection count.
 */
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Provides properties for customizing a guest OS.
   /// </summary>
   public abstract class CustomizationCmdletBase : BaseCmdlet
   {
      /// <summary>
      /// The set names below are used in Parameter attributes. A parameter tagged only with
      /// WINDOWS_PARAMETER_SET, such as AdminPassword, makes PowerShell resolve a call that binds
      /// it to the Windows set.
      /// </summary>
      protected const string CLONE_PARAMETERSET_NAME = "Cloning";
      protected const string WINDOWS_PARAMETER_SET = "WindowsParameterSet";
      protected const string LINUX_PARAMETER_SET = "Linux";
      /// <summary>
      /// Declaring this as const lets it appear as an argument of the ValidateSet attribute on
      /// NamingScheme, because attribute arguments must be compile-time constants.
      /// </summary>
      protected const string NAMING_SCHEME_VM = "vm";

      private string _name;
      private string _adminPassword;
      /// <summary>
      /// The Specified flag records that the caller set the value, since a value-type field cannot
      /// tell an explicit zero from the default.
      /// </summary>
      protected int _autoLogonCount;
      protected bool _autoLogonCountSpecified;
      private string _description;
      private string[] _dnsServer;
      private string[] _dnsSuffix;
      private string _domain;
      private PSCredential _domainCredentials;
      private string _domainUsername;
      private string _domainPassword;
      private string[] _guiRunOnce;
      private string _namingPrefix;
      private string _namingScheme;
      private string _productKey;
      protected string _timeZone;
      private string _workgroup;
      private LicenseMode _licenseMode;
      /// <summary>
      /// No member of this class resets these flags. Once a setter has run, ValidateLicenseInfo
      /// treats that value as caller-given for the rest of the cmdlet instance.
      /// </summary>
      protected bool _licenseModeSpecified;
      private int _licenseMaxConnections;
      protected bool _licenseMaxConnectionsSpecified;
      /// <summary>
      /// Type follows the same pattern as the other flagged fields. On an enum,
      /// ValidateNotNullOrEmpty cannot show whether a value was bound, so _typeSpecified is what
      /// records it.
      /// </summary>
      protected OSCustomizationSpecType _type;
      protected bool _typeSpecified;

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // No affected object types are declared at this level, and the property returns null
            // rather than an empty array.
            return null;
         }
      }

      /// <summary>
      /// Reference-type parameters need no Specified flag. Their backing field stays null until
      /// PowerShell binds a value, and ValidateNotNullOrEmpty rejects a null or empty argument at
      /// binding time.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public OSCustomizationSpecType Type
      {
         get { return _type; }
         set
         {
            _type = value;
            // The flag is set on every assignment, so passing the enum's default value explicitly
            // still counts as specified.
            _typeSpecified = true;
         }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [Parameter(ParameterSetName = LINUX_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] DnsServer
      {
         get { return _dnsServer; }
         set { _dnsServer = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [Parameter(ParameterSetName = LINUX_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] DnsSuffix
      {
         get { return _dnsSuffix; }
         set { _dnsSuffix = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] GuiRunOnce
      {
         get { return _guiRunOnce; }
         set { _guiRunOnce = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string AdminPassword
      {
         get { return _adminPassword; }
         set { _adminPassword = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string TimeZone
      {
         get { return _timeZone; }
         set { _timeZone = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ValidateRange(0, Int32.MaxValue)]
      public int AutoLogonCount
      {
         get { return _autoLogonCount; }
         set
         {
            // For example, -AutoLogonCount 0 passes ValidateRange(0, ...) and sets
            // _autoLogonCountSpecified to true, while omitting the parameter leaves the field at 0
            // with the flag false.
            _autoLogonCount = value;
            _autoLogonCountSpecified = true;
         }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [Parameter(ParameterSetName = LINUX_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Domain
      {
         get { return _domain; }
         set { _domain = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Workgroup
      {
         get { return _workgroup; }
         set { _workgroup = value; }
      }

      /// <summary>
      /// DomainCredentials and DomainUsername/DomainPassword share a parameter set, so a caller can
      /// bind both forms in one call. GetDomainUsernameAndPasswrd decides which one is used.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public PSCredential DomainCredentials
      {
         get { return _domainCredentials; }
         set { _domainCredentials = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string DomainUsername
      {
         get { return _domainUsername; }
         set { _domainUsername = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string DomainPassword
      {
         get { return _domainPassword; }
         set { _domainPassword = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string ProductKey
      {
         get { return _productKey; }
         set { _productKey = value; }
      }

      /// <summary>
      /// The "vm" scheme is shared through NAMING_SCHEME_VM, so derived cmdlets can compare against
      /// the same constant.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [Parameter(ParameterSetName = LINUX_PARAMETER_SET)]
      [ValidateSet("custom",
                 "fixed",
                 "prefix",
                 NAMING_SCHEME_VM,
                 IgnoreCase = true)]
      public string NamingScheme
      {
         get { return _namingScheme; }
         set { _namingScheme = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [Parameter(ParameterSetName = LINUX_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string NamingPrefix
      {
         get { return _namingPrefix; }
         set { _namingPrefix = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [Parameter(ParameterSetName = LINUX_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Description
      {
         get { return _description; }
         set { _description = value; }
      }

      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public LicenseMode LicenseMode
      {
         get { return _licenseMode; }
         set
         {
            _licenseMode = value;
            _licenseModeSpecified = true;
         }
      }

      /// <summary>
      /// Zero is rejected here, while AutoLogonCount accepts zero.
      /// </summary>
      [Parameter(ParameterSetName = WINDOWS_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ValidateRange(1, Int32.MaxValue)]
      public int LicenseMaxConnections
      {
         get { return _licenseMaxConnections; }
         set
         {
            _licenseMaxConnections = value;
            _licenseMaxConnectionsSpecified = true;
         }
      }

      /// <summary>
      /// The skip list is set in the constructor, so it is already in place before PowerShell binds
      /// any parameter onto this instance.
      /// </summary>
      public CustomizationCmdletBase()
      {
         // These four parameters are value types tracked by Specified flags, so they are kept out
         // of the parameter backup handled by the helper.
         _parameterBackupHelper.SetPropertySkipList(new string[] { "Type", "AutoLogonCount", "LicenseMode", "LicenseMaxConnections" });
      }

      /// <summary>
      /// DomainCredentials takes precedence; DomainUsername and DomainPassword are used only when
      /// no credential object was given, and both may then be null.
      /// </summary>
      protected void GetDomainUsernameAndPasswrd(out string username, out string password)
      {
         // If the caller binds both DomainCredentials and DomainUsername, the username and
         // password strings are ignored entirely.
         if (DomainCredentials != null)
         {
            // UserName is passed through exactly as stored in the credential, with no splitting or
            // reformatting.
            username = DomainCredentials.UserName;
            // The secure password is turned into a plain string here, so the caller receives it
            // unprotected.
            password = CommonUtil.ConvertSecureStringToString(DomainCredentials.Password);
         }
         else
         {
            // If only DomainUsername was bound, username is set and password comes back null. If
            // neither was bound, both outputs are null.
            username = DomainUsername;
            password = DomainPassword;
         }
      }

      /// <summary>
      /// Per-server licensing needs a connection count; when the caller sets LicenseMode to
      /// Perserver without LicenseMaxConnections, this throws before any spec is built.
      /// </summary>
      protected void ValidateLicenseInfo()
      {
         // An unspecified LicenseMode passes even if its default value is Perserver, because only
         // values the caller set are checked.
         if (_licenseModeSpecified &&
            _licenseMode == LicenseMode.PerServer &&
            !_licenseMaxConnectionsSpecified)
         {
            // The error is thrown, so the cmdlet stops instead of writing a non-terminating error.
            // The message is looked up by its resource key through ResourceHelper.ResourceService.
            // For example, -LicenseMode PerServer alone throws here, adding -LicenseMaxConnections
            // 5 lets it pass, and any other bound mode passes without a count.
            throw ExceptionHelper.CreateClientSideException(
               "Core_CustomizationCmdletBase_ValidateLicenseInfo_LicenseParametersConflict",
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
               ResourceHelper.ResourceService,
               null);
         }
      }
   }
}
