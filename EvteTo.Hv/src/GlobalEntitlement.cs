/*
 * Models global entitlements as data. GlobalEntitlementInfo joins a GlobalEntitlementId with a
 * GlobalEntitlementBase of settings and a GlobalEntitlementData of counts and member pods.
 * GlobalEntitlementSummaryView carries only the id and base, leaving out the data part. Properties
 * assign and return protected fields with no validation, so any combination of values, including
 * nulls, can be stored.
 */
using System;
using System.ServiceModel;

namespace EvteTo.Hv
{

   /// <summary>
   /// Settings of one global entitlement. It overlaps with GlobalApplicationEntitlementBase and
   /// adds members such as Dedicated, AllowUsersToResetMachines, AllowMultipleSessionsPerUser and
   /// EnableCollaboration. The two classes share no base type, so code cannot treat one as the
   /// other.
   /// </summary>
   public class GlobalEntitlementBase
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
      /// Scope is a free string with no allowed values enforced here.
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

      protected Boolean _dedicated;
      /// <summary>
      /// Dedicated is a plain Boolean, so an unset instance reads as false rather than as
      /// unspecified.
      /// </summary>
      public Boolean Dedicated
      {
         get
         {
            return _dedicated;
         }
         set
         {
            _dedicated = value;
         }
      }

      protected Boolean _fromHome;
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
      /// <summary>
      /// MultipleSessionAutoClean, Enabled and EnableHTMLAccess are plain Booleans defaulting to
      /// false.
      /// </summary>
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
      /// <summary>
      /// DefaultDisplayProtocol is not checked against SupportedDisplayProtocols; each is stored as
      /// given.
      /// </summary>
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

      protected Nullable<System.Boolean> _allowUsersToChooseProtocol;
      /// <summary>
      /// In GlobalApplicationEntitlementBase this flag is a plain Boolean, but here it is nullable,
      /// so code copying between the two classes has to decide what null maps to.
      /// </summary>
      public Nullable<System.Boolean> AllowUsersToChooseProtocol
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

      protected Nullable<System.Boolean> _allowUsersToResetMachines;
      public Nullable<System.Boolean> AllowUsersToResetMachines
      {
         get
         {
            return _allowUsersToResetMachines;
         }
         set
         {
            _allowUsersToResetMachines = value;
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

      protected Nullable<System.Boolean> _allowMultipleSessionsPerUser;
      /// <summary>
      /// Nullable flags such as this one and AllowUsersToResetMachines keep null as a third state,
      /// apart from true and false.
      /// </summary>
      public Nullable<System.Boolean> AllowMultipleSessionsPerUser
      {
         get
         {
            return _allowMultipleSessionsPerUser;
         }
         set
         {
            _allowMultipleSessionsPerUser = value;
         }
      }

      protected string[] _connectionServerRestrictions;
      /// <summary>
      /// ConnectionServerRestrictions and ShortcutLocations are arrays held by reference: later
      /// changes to the caller's array show through, and null stays distinct from empty.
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
      /// <summary>
      /// ClientRestrictions is nullable here, as in the application class.
      /// </summary>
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

      protected Nullable<System.Boolean> _enableCollaboration;
      /// <summary>
      /// EnableCollaboration has no counterpart in GlobalApplicationEntitlementBase.
      /// </summary>
      public Nullable<System.Boolean> EnableCollaboration
      {
         get
         {
            return _enableCollaboration;
         }
         set
         {
            _enableCollaboration = value;
         }
      }

      protected string[] _shortcutLocations;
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

   } // end class GlobalEntitlementBase

   
   /// <summary>
   /// Counts and member pods for a global entitlement. The Int32 counters accept any value, read 0
   /// when unset and are not derived from one another; LocalDesktopCount and RemoteDesktopCount,
   /// for instance, are not summed here.
   /// </summary>
   public class GlobalEntitlementData
   {
      protected Int32 _localDesktopCount;
      public Int32 LocalDesktopCount
      {
         get
         {
            return _localDesktopCount;
         }
         set
         {
            _localDesktopCount = value;
         }
      }

      protected Int32 _remoteDesktopCount;
      public Int32 RemoteDesktopCount
      {
         get
         {
            return _remoteDesktopCount;
         }
         set
         {
            _remoteDesktopCount = value;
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
      /// Pod ids kept by reference as supplied; null, empty and duplicate entries are all stored
      /// unchanged.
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

   } // end class GlobalEntitlementData

   
   /// <summary>
   /// Separate id type deriving from EntityId with no added members; it is a sibling of
   /// GlobalApplicationEntitlementId, not a subtype of it.
   /// </summary>
   public class GlobalEntitlementId : EntityId
   {
   } // end class GlobalEntitlementId

   
   /// <summary>
   /// Full view of one entitlement: id, settings and counts, each set independently and each
   /// possibly null.
   /// </summary>
   public class GlobalEntitlementInfo
   {
      protected GlobalEntitlementId _id;
      public GlobalEntitlementId Id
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

      protected GlobalEntitlementBase _base;
      public GlobalEntitlementBase Base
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

      protected GlobalEntitlementData _data;
      public GlobalEntitlementData Data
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

   } // end class GlobalEntitlementInfo

   
   /// <summary>
   /// Like GlobalEntitlementInfo without the Data part. The classes are unrelated types, so a
   /// summary view cannot be passed where an Info is expected even though its members match by
   /// name.
   /// </summary>
   public class GlobalEntitlementSummaryView
   {
      protected GlobalEntitlementId _id;
      public GlobalEntitlementId Id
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

      protected GlobalEntitlementBase _base;
      public GlobalEntitlementBase Base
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

   } // end class GlobalEntitlementSummaryView

} // end namespace EvteTo.Hv
