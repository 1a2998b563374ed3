/*
 * Holds one guest OS customization spec as a set of nullable fields, with public getters and
 * mostly internal setters. It is built either from a server item, which gives only the name and
 * the raw item, or from a full argument list that sets every field. Some members are explicit
 * interface implementations, so callers that hold only the class type cannot see them. The server
 * object is looked up lazily from the connection id and then cached. Clone rebuilds a spec through
 * the interop interface, shares most values by reference and makes new NIC mapping entries.
 */
#region Usings

using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using System.Diagnostics;

using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using DistinguishedName = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;
using VIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.Sdk.Util10Ps;

#endregion

namespace EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization
{
   /// <summary>
   /// Implements the interop interface on top of VIObjectImpl, which supplies _name and
   /// _connectionId, used here for Name, ServerId, Server and GetClient.
   /// </summary>
   public class OSCustomizationSpecImpl :
      VIObjectImpl,
      OSCustomizationSpecInterop
   {
      #region Private fields

      private string _adminPassword;
      private int? _autoLogonCount;
      private bool? _changeSID;
      private bool? _deleteAccounts;
      private string _description;
      private string[] _dnsServer;
      private string[] _dnsSuffix;
      private string _domain;
      private string _domainPassword;
      private string _domainUsername;
      private string _fullName;
      private string[] _guiRunOnce;
      /// <summary>
      /// Stays null when no update time is known; the constructor writes it only for a non-null
      /// argument.
      /// </summary>
      private DateTime? _lastUpdate;
      private string _namingPrefix;
      private NamingScheme? _namingScheme;
      private string _orgName;
      private OSType? _osType;
      private string _productKey;
      private string _timeZone;
      private string _workgroup;
      private LicenseMode? _licenseMode;
      private int? _licenseMaxConnections;
      private OSCustomizationSpecType _type;
      private CustomizationAdapterMapping[] _nicMapping;

      /// <summary>
      /// Cache for the Server getter, filled on the first successful lookup.
      /// </summary>
      private VIServerInterop _server;

      /// <summary>
      /// Exposed through EncryptionKey and passed on unchanged by Clone.
      /// </summary>
      private sbyte[] _encryptionKey;

      /// <summary>
      /// Internal rather than private because Clone reads both flags from the source spec after
      /// casting it to this class.
      /// </summary>
      internal bool _isDomainPasswordPlainText;
      internal bool _isAdminPasswordPlainText;
      /// <summary>
      /// Readonly, so ExtensionData returns the same item for the life of the object, and Clone
      /// passes that item to the copy.
      /// </summary>
      private readonly CustomizationSpecItem _extensionData;

      #endregion
         
      #region Constructors

      /// <summary>
      /// Uses Info.Name as both the uid and the display name, so extensionData and its Info must
      /// not be null. All other settings keep their defaults until a caller fills them through the
      /// internal setters.
      /// </summary>
      internal OSCustomizationSpecImpl(VIAutomation client, CustomizationSpecItem extensionData)
         : base(extensionData.Info.Name, extensionData.Info.Name, "OSCustomizationSpec", client)
      {
         this._extensionData = extensionData;
      }

      /// <summary>
      /// The argument order matches the Clone call below, so a change to this list must be made in
      /// both places.
      /// </summary>
      internal OSCustomizationSpecImpl(
         string adminPassword,
         bool isAdminPasswordPlainText,
         int? autoLogonCount,
         bool? changeSID,
         bool? deleteAccounts,
         string description,
         string[] dnsServer,
         string[] dnsSuffix,
         string domain,
         string domainUsername,
         string domainPassword,
         bool isDomainPasswordPlainText,
         string fullName,
         string[] guiRunOnce,
         DateTime? lastUpdate,
         string name,
         string namingPrefix,
         NamingScheme? namingScheme,
         string orgName,
         OSType? osType,
         string productKey,
         string timeZone,
         string workgroup,
         VIAutomation client,
         string uid,
         LicenseMode? licenseMode,
         int? licenseMaxConnections,
         OSCustomizationSpecType type,
         CustomizationSpecItem extensionData,
         sbyte[] encryptionKey
         )
         : base(
            uid != null ? DistinguishedName.GetRdnValue(uid) : Guid.NewGuid().ToString(),
            name,
            "OSCustomizationSpec",
            client
            )
      {
         this._adminPassword = adminPassword;
         this._isAdminPasswordPlainText = isAdminPasswordPlainText;
         this._autoLogonCount = autoLogonCount;
         this._changeSID = changeSID;
         this._deleteAccounts = deleteAccounts;
         this._description = description;
         this._dnsServer = dnsServer;
         this._dnsSuffix = dnsSuffix;
         this._domain = domain;
         this._domainPassword = domainPassword;
         this._isDomainPasswordPlainText = isDomainPasswordPlainText;
         this._domainUsername = domainUsername;
         this._fullName = fullName;
         this._guiRunOnce = guiRunOnce;
         // When lastUpdate is null the field keeps its default of null, so both branches leave the
         // same value.
         if (lastUpdate != null)
            this._lastUpdate = lastUpdate.Value;
         this._namingPrefix = namingPrefix;
         this._namingScheme = namingScheme;
         this._orgName = orgName;
         this._osType = osType;
         this._productKey = productKey;
         this._timeZone = timeZone;
         this._workgroup = workgroup;
         this._licenseMode = licenseMode;
         this._licenseMaxConnections = licenseMaxConnections;
         this._type = type;
         this._extensionData = extensionData;
         this._encryptionKey = encryptionKey;
      }

      #endregion

      #region Properties

      /// <summary>
      /// Gets the name of the current instance.
      /// </summary>
      public new string Name
      {
         get { return base.Name; }
         internal set { this._name = value; }
      }

      /// <summary>
      /// Returns the spec name, so a spec with a null name prints as null.
      /// </summary>
      public override string ToString()
      {
         return this.Name;
      }

      public OSCustomizationSpecType Type
      {
         [DebuggerStepThrough]
         get { return _type; }
         internal set { _type = value; }
      }
      /// <summary>
      /// The raw connection id from the base class. No lookup is done.
      /// </summary>
      public string ServerId
      {
         [DebuggerStepThrough]
         get { return this._connectionId; }
      }

      public VIServer Server
      {
         // If the client manager finds no server, _server stays null and the lookup runs again on
         // the next read.
         get
         {
            if (_server == null)
            {
               _server = ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId);
            }

            return _server;
         }
      }

      public DateTime? LastUpdate
      {
         [DebuggerStepThrough]
         get { return _lastUpdate; }
         [DebuggerStepThrough]
         internal set { _lastUpdate = value; }
      }
      
      /// <summary>
      /// Reads and writes the same field as DomainPassword. Each get writes the obsolete warning
      /// before returning. The set writes no warning.
      /// </summary>
      [Obsolete("Use DomainPassword instead.")]
      string OSCustomizationSpec.DomainAdminPassword
      {
         [DebuggerStepThrough]
         get
         {
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_OSCustomizationSpecImpl_DomainAdminPassword_Obsolete, true);
            return this._domainPassword;
         }
         [DebuggerStepThrough]
         set { this._domainPassword = value; }
      }

      /// <summary>
      /// Backed by the same field as DomainUsername. Only the getter writes the obsolete warning.
      /// </summary>
      [Obsolete("Use DomainUsername instead.")]
      public string DomainAdminUsername
      {
         [DebuggerStepThrough]
         get
         {
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_OSCustomizationSpecImpl_DomainAdminUsername_Obsolete, true);
            return this._domainUsername;
         }
         [DebuggerStepThrough]
         internal set { this._domainUsername = value; }
      }

      /// <summary>
      /// Explicit interface member, reached only through an OSCustomizationSpec reference. The
      /// internal DomainPassword below gives code in this assembly the same field.
      /// </summary>
      string OSCustomizationSpec.DomainPassword
      {
         [DebuggerStepThrough]
         get { return this._domainPassword; }
         [DebuggerStepThrough]
         set { this._domainPassword = value; }
      }

      public string DomainUsername
      {
         [DebuggerStepThrough]
         get { return this._domainUsername; }
         [DebuggerStepThrough]
         internal set { this._domainUsername = value; }
      }

      public string Description
      {
         [DebuggerStepThrough]
         get { return this._description; }
         [DebuggerStepThrough]
         internal set { this._description = value; }
      }

      /// <summary>
      /// The same fields as the interface's AdminPassword and DomainPassword, for the service that
      /// fills a spec read from the server.
      /// </summary>
      internal string AdminPassword
      {
         get { return this._adminPassword; }
         set { this._adminPassword = value; }
      }

      internal string DomainPassword
      {
         get { return this._domainPassword; }
         set { this._domainPassword = value; }
      }

      /// <summary>
      /// Explicit interface member over the same field as the internal AdminPassword property.
      /// </summary>
      string OSCustomizationSpec.AdminPassword
      {
         [DebuggerStepThrough]
         get { return this._adminPassword; }
         [DebuggerStepThrough]
         set { this._adminPassword = value; }
      }

      public int? AutoLogonCount
      {
         [DebuggerStepThrough]
         get { return this._autoLogonCount; }
         [DebuggerStepThrough]
         internal set { this._autoLogonCount = value; }
      }

      public bool? ChangeSid
      {
         [DebuggerStepThrough]
         get { return this._changeSID; }
         [DebuggerStepThrough]
         internal set { this._changeSID = value; }
      }

      public bool? DeleteAccounts
      {
         [DebuggerStepThrough]
         get { return this._deleteAccounts; }
         [DebuggerStepThrough]
         internal set { this._deleteAccounts = value; }
      }

      /// <summary>
      /// Returns the stored array itself, so a caller that changes an element also changes this
      /// spec and any clone made from it.
      /// </summary>
      public string[] DnsServer
      {
         [DebuggerStepThrough]
         get { return this._dnsServer; }
         [DebuggerStepThrough]
         internal set { this._dnsServer = value; }
      }

      public string[] DnsSuffix
      {
         [DebuggerStepThrough]
         get { return this._dnsSuffix; }
         [DebuggerStepThrough]
         internal set { this._dnsSuffix = value; }
      }
      public string Domain
      {
         [DebuggerStepThrough]
         get { return this._domain; }
         [DebuggerStepThrough]
         internal set { this._domain = value; }
      }

      public string FullName
      {
         [DebuggerStepThrough]
         get { return this._fullName; }
         [DebuggerStepThrough]
         internal set { this._fullName = value; }
      }

      public string[] GuiRunOnce
      {
         [DebuggerStepThrough]
         get { return this._guiRunOnce; }
         [DebuggerStepThrough]
         internal set { this._guiRunOnce = value; }
      }

      public string NamingPrefix
      {
         [DebuggerStepThrough]
         get { return this._namingPrefix; }
         [DebuggerStepThrough]
         internal set { this._namingPrefix = value; }
      }

      public NamingScheme? NamingScheme
      {
         [DebuggerStepThrough]
         get { return this._namingScheme; }
         [DebuggerStepThrough]
         internal set { this._namingScheme = value; }
      }
      public string OrgName
      {
         [DebuggerStepThrough]
         get { return this._orgName; }
         [DebuggerStepThrough]
         internal set { this._orgName = value; }
      }

      public OSType? OSType
      {
         [DebuggerStepThrough]
         get { return this._osType; }
         [DebuggerStepThrough]
         internal set { this._osType = value; }
      }
      public string ProductKey
      {
         [DebuggerStepThrough]
         get { return this._productKey; }
         [DebuggerStepThrough]
         internal set { this._productKey = value; }
      }
      public string TimeZone
      {
         [DebuggerStepThrough]
         get { return this._timeZone; }
         [DebuggerStepThrough]
         internal set { this._timeZone = value; }
      }
      public string Workgroup
      {
         [DebuggerStepThrough]
         get { return this._workgroup; }
         [DebuggerStepThrough]
         internal set { this._workgroup = value; }
      }
      #endregion

      #region Interop implementations

      /// <summary>
      /// Returns null when there is no connection id or when the id's RDN key is "Local". In those
      /// cases the client manager is not asked at all. Otherwise it returns whatever
      /// TryGetClientByConnectionId gives, which may also be null.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         if (_connectionId == null || DistinguishedName.GetRdnKey(_connectionId) == "Local")
         {
            return null;
         }
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      #endregion

      public LicenseMode? LicenseMode
      {
         [DebuggerStepThrough]
         get { return _licenseMode; }
         [DebuggerStepThrough]
         internal set { _licenseMode = value; }
      }

      public int? LicenseMaxConnections
      {
         [DebuggerStepThrough]
         get { return _licenseMaxConnections; }
         [DebuggerStepThrough]
         internal set { _licenseMaxConnections = value; }
      }

      /// <summary>
      /// Internal only. Clone reads it from the source by casting the source to this class, and
      /// writes it through the object initializer.
      /// </summary>
      internal CustomizationAdapterMapping[] NicMapping
      {
         get { return _nicMapping; }
         set { _nicMapping = value; }
      }

      public sbyte[] EncryptionKey
      {
         [DebuggerStepThrough]
         get { return this._encryptionKey; }
         [DebuggerStepThrough]
         internal set { this._encryptionKey = value; }
      }

      /// <summary>
      /// Typed as object. Clone casts it back to CustomizationSpecItem.
      /// </summary>
      public object ExtensionData
      {
         get { return this._extensionData; }
      }
      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         // no-op
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         // no-op
      }

      /// <summary>
      /// The spec must be an OSCustomizationSpecImpl, and its ExtensionData must be a
      /// CustomizationSpecItem; otherwise the casts throw InvalidCastException. Strings, the DNS
      /// and GuiRunOnce arrays, the encryption key and the extension item are passed by reference.
      /// NicMapping entries are recreated. The client comes from GetClient, so a local spec is
      /// cloned with a null client.
      /// </summary>
      internal static OSCustomizationSpecImpl Clone(OSCustomizationSpecInterop spec)
      {
         return new OSCustomizationSpecImpl(
            spec.AdminPassword,
            ((OSCustomizationSpecImpl)spec)._isAdminPasswordPlainText,
            spec.AutoLogonCount,
            spec.ChangeSid,
            spec.DeleteAccounts,
            spec.Description,
            spec.DnsServer,
            spec.DnsSuffix,
            spec.Domain,
            spec.DomainUsername,
            spec.DomainPassword,
            ((OSCustomizationSpecImpl)spec)._isDomainPasswordPlainText,
            spec.FullName,
            spec.GuiRunOnce,
            spec.LastUpdate,
            spec.Name,
            spec.NamingPrefix,
            spec.NamingScheme,
            spec.OrgName,
            spec.OSType,
            spec.ProductKey,
            spec.TimeZone,
            spec.Workgroup,
            spec.GetClient(),
            ((VIObjectCore)spec).Uid,
            spec.LicenseMode,
            spec.LicenseMaxConnections,
            spec.Type,
            (CustomizationSpecItem)spec.ExtensionData,
            spec.EncryptionKey
         )
         {
            // Set after construction because the constructor has no NIC mapping parameter.
            NicMapping = CloneNicMapping(((OSCustomizationSpecImpl)spec).NicMapping)
         };
      }

      /// <summary>
      /// A null input returns null and an empty array returns a new empty array. For two mappings
      /// the result is a new two-element array of new objects, each with the source's Adapter and
      /// MacAddress assigned as they are. Any other members of CustomizationAdapterMapping keep
      /// their defaults in the copies.
      /// </summary>
      private static CustomizationAdapterMapping[] CloneNicMapping(CustomizationAdapterMapping[] nicMapping)
      {
         if (nicMapping == null)
         {
            return null;
         }

         var result = new List<CustomizationAdapterMapping>();

         foreach (var mapping in nicMapping)
         {
            var clone = new CustomizationAdapterMapping
            {
               Adapter = mapping.Adapter,
               MacAddress = mapping.MacAddress
            };

            result.Add(clone);
         }

         return result.ToArray();
      }
   }
}
