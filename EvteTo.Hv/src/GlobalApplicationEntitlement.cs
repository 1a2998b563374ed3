/*
 * Models global application entitlements as data only. GlobalApplicationEntitlementInfo is the
 * aggregate: it joins a GlobalApplicationEntitlementId with a Base of configurable settings, a
 * Data part of counts and member pods, an ExecutionData part describing the executable, and an
 * array of icon ids. Each part is a separate object set on its own, so any may be null. Properties
 * assign and return protected fields without validation, and arrays are kept by reference.
 */
using System;
using System.ServiceModel;

namespace EvteTo.Hv
{
   
   /// <summary>
   /// Settings of one application entitlement. Plain Boolean fields default to false when unset,
   /// while EnablePreLaunch and ClientRestrictions are nullable and can also be left unspecified as
   /// null.
   /// </summary>
   public class GlobalApplicationEntitlementBase
   {
      protected string _displayName;
      public string DisplayName
      {
         get
         {
            return _displayName;
         }
         set
         {
            _displayName = value;
         }
      }

      protected string _description;
      public string Description
      {
         get
         {
            return _description;
         }
         set
         {
            _description = value;
         }
      }

      protected string _scope;
      /// <summary>
      /// Scope is an unchecked string; no set of allowed values is enforced here.
      /// </summary>
      public string Scope
      {
         get
         {
            return _scope;
         }
         set
         {
            _scope = value;
         }
      }

      protected Boolean _fromHome;
      /// <summary>
      /// FromHome and RequireHomeSite are independent flags; the code accepts RequireHomeSite true
      /// with FromHome false, and every other combination.
      /// </summary>
      public Boolean FromHome
      {
         get
         {
            return _fromHome;
         }
         set
         {
            _fromHome = value;
         }
      }

      protected Boolean _requireHomeSite;
      public Boolean RequireHomeSite
      {
         get
         {
            return _requireHomeSite;
         }
         set
         {
            _requireHomeSite = value;
         }
      }

      protected Boolean _multipleSessionAutoClean;
      public Boolean MultipleSessionAutoClean
      {
         get
         {
            return _multipleSessionAutoClean;
         }
         set
         {
            _multipleSessionAutoClean = value;
         }
      }

      protected Boolean _enabled;
      public Boolean Enabled
      {
         get
         {
            return _enabled;
         }
         set
         {
            _enabled = value;
         }
      }

      protected string[] _supportedDisplayProtocols;
      /// <summary>
      /// SupportedDisplayProtocols and DefaultDisplayProtocol are separate; nothing checks that the
      /// default is one of the supported entries, so a list of two names with a default naming a
      /// third is stored as given.
      /// </summary>
      public string[] SupportedDisplayProtocols
      {
         get
         {
            return _supportedDisplayProtocols;
         }
         set
         {
            _supportedDisplayProtocols = value;
         }
      }

      protected string _defaultDisplayProtocol;
      public string DefaultDisplayProtocol
      {
         get
         {
            return _defaultDisplayProtocol;
         }
         set
         {
            _defaultDisplayProtocol = value;
         }
      }

      protected Boolean _allowUsersToChooseProtocol;
      public Boolean AllowUsersToChooseProtocol
      {
         get
         {
            return _allowUsersToChooseProtocol;
         }
         set
         {
            _allowUsersToChooseProtocol = value;
         }
      }

      protected Boolean _enableHTMLAccess;
      public Boolean EnableHTMLAccess
      {
         get
         {
            return _enableHTMLAccess;
         }
         set
         {
            _enableHTMLAccess = value;
         }
      }

      protected string[] _connectionServerRestrictions;
      /// <summary>
      /// Array stored by reference; null and an empty array are kept as distinct values, and later
      /// changes to the caller's array show through this property.
      /// </summary>
      public string[] ConnectionServerRestrictions
      {
         get
         {
            return _connectionServerRestrictions;
         }
         set
         {
            _connectionServerRestrictions = value;
         }
      }

      protected Nullable<System.Boolean> _enablePreLaunch;
      public Nullable<System.Boolean> EnablePreLaunch
      {
         get
         {
            return _enablePreLaunch;
         }
         set
         {
            _enablePreLaunch = value;
         }
      }

      protected string _categoryFolderName;
      public string CategoryFolderName
      {
         get
         {
            return _categoryFolderName;
         }
         set
         {
            _categoryFolderName = value;
         }
      }

      protected Nullable<System.Boolean> _clientRestrictions;
      public Nullable<System.Boolean> ClientRestrictions
      {
         get
         {
            return _clientRestrictions;
         }
         set
         {
            _clientRestrictions = value;
         }
      }

      protected string[] _shortcutLocations;
      /// <summary>
      /// ShortcutLocations is an unchecked string array with the same reference semantics as the
      /// other arrays in this class.
      /// </summary>
      public string[] ShortcutLocations
      {
         get
         {
            return _shortcutLocations;
         }
         set
         {
            _shortcutLocations = value;
         }
      }

   } // end class GlobalApplicationEntitlementBase

   
   /// <summary>
   /// Counters and member pods for an entitlement. The Int32 counts take any value, negative
   /// included, and read 0 when unset; no code derives one count from another, so UserCount and
   /// UserGroupCount are not summed or compared here.
   /// </summary>
   public class GlobalApplicationEntitlementData
   {
      protected Int32 _localApplicationCount;
      public Int32 LocalApplicationCount
      {
         get
         {
            return _localApplicationCount;
         }
         set
         {
            _localApplicationCount = value;
         }
      }

      protected Int32 _remoteApplicationCount;
      public Int32 RemoteApplicationCount
      {
         get
         {
            return _remoteApplicationCount;
         }
         set
         {
            _remoteApplicationCount = value;
         }
      }

      protected Int32 _userCount;
      public Int32 UserCount
      {
         get
         {
            return _userCount;
         }
         set
         {
            _userCount = value;
         }
      }

      protected Int32 _userGroupCount;
      public Int32 UserGroupCount
      {
         get
         {
            return _userGroupCount;
         }
         set
         {
            _userGroupCount = value;
         }
      }

      protected Int32 _userGroupSiteOverrideCount;
      public Int32 UserGroupSiteOverrideCount
      {
         get
         {
            return _userGroupSiteOverrideCount;
         }
         set
         {
            _userGroupSiteOverrideCount = value;
         }
      }

      protected PodId[] _memberPods;
      /// <summary>
      /// Array of pod ids kept by reference; duplicates and null elements are not filtered.
      /// </summary>
      public PodId[] MemberPods
      {
         get
         {
            return _memberPods;
         }
         set
         {
            _memberPods = value;
         }
      }

   } // end class GlobalApplicationEntitlementData

   
   /// <summary>
   /// Describes the executable behind an application entitlement. All three values are plain
   /// strings; Version is not parsed or compared here.
   /// </summary>
   public class GlobalApplicationEntitlementExecutionData
   {
      protected string _executablePath;
      public string ExecutablePath
      {
         get
         {
            return _executablePath;
         }
         set
         {
            _executablePath = value;
         }
      }

      protected string _publisher;
      public string Publisher
      {
         get
         {
            return _publisher;
         }
         set
         {
            _publisher = value;
         }
      }

      protected string _version;
      public string Version
      {
         get
         {
            return _version;
         }
         set
         {
            _version = value;
         }
      }

   } // end class GlobalApplicationEntitlementExecutionData

   
   /// <summary>
   /// Distinct id type deriving from EntityId with no members of its own.
   /// </summary>
   public class GlobalApplicationEntitlementId : EntityId
   {
   } // end class GlobalApplicationEntitlementId

   
   public class GlobalApplicationEntitlementInfo
   {
      protected GlobalApplicationEntitlementId _id;
      public GlobalApplicationEntitlementId Id
      {
         get
         {
            return _id;
         }
         set
         {
            _id = value;
         }
      }

      protected GlobalApplicationEntitlementBase _base;
      public GlobalApplicationEntitlementBase Base
      {
         get
         {
            return _base;
         }
         set
         {
            _base = value;
         }
      }

      protected GlobalApplicationEntitlementData _data;
      public GlobalApplicationEntitlementData Data
      {
         get
         {
            return _data;
         }
         set
         {
            _data = value;
         }
      }

      protected GlobalApplicationEntitlementExecutionData _executionData;
      public GlobalApplicationEntitlementExecutionData ExecutionData
      {
         get
         {
            return _executionData;
         }
         set
         {
            _executionData = value;
         }
      }

      protected ApplicationIconId[] _icons;
      /// <summary>
      /// Icon ids are held in an array by reference; their order and contents are whatever the
      /// caller supplied.
      /// </summary>
      public ApplicationIconId[] Icons
      {
         get
         {
            return _icons;
         }
         set
         {
            _icons = value;
         }
      }

   } // end class GlobalApplicationEntitlementInfo

} // end namespace EvteTo.Hv
