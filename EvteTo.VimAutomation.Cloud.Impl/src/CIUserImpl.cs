/*
 * Models a cloud user that is built either fully populated from a query or as a placeholder
 * holding only id, name and org. Most getters call Initialize. On first use it loads the full user
 * through the client's user service: by id when one is known, otherwise by name within the org. It
 * then copies every field from the loaded instance. Name, Id, Uid and Org trigger loading only
 * when their own value is missing. A user named system, in any letter case, is marked enabled and
 * initialized without a server call.
 */
using System;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   internal class CIUserImpl : CIObjectImpl, CIUserInterop
   {
      #region Fields

      /// <summary>
      /// Initialize compares the name with this value, ignoring case, to skip the server lookup for
      /// the system account.
      /// </summary>
      public static string SystemUserName = "system";

      /// <summary>
      /// Pairs this type with the urn:vcloud:user identifier.
      /// </summary>
      private static readonly ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(typeof(CIUserImpl), "urn:vcloud:user");
      internal static ApiTypeInfo ApiTypeInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _apiTypeInfo; }
      }

      /// <summary>
      /// Query data . Available by default on all query call
      ///
      /// </summary>
      private int? _deployedVMCount;
      private int? _deployedVMQuota;
      private string _email;

      /// <summary>
      /// The raw User view from the server, returned by ExtensionData.
      /// </summary>
      private User _extensionData;
      private string _fullName;
      private bool _hasGroupRole;
      private string _im;
      private bool _enabled;
      private bool _external;
      /// <summary>
      /// Nullable, so null here means no LDAP value was given.
      /// </summary>
      private Boolean? _isLDapUser;
      private bool _locked;
      private string _ldapName;
      private Org _org;
      private string _phone;
      private int? _storedVMCount;
      private int? _storedVMQuota;
      private string _id;
      #endregion Fields

      #region Constructors

      /// <summary>
      /// Constructor for a user whose details are loaded on demand.
      /// </summary>
      public CIUserImpl(string id, string name, Org organization, Cloud.Interop.V1.CIClient client)
         : base(id,  name, null, "CIUser", null, null, client)
      {
         // With a null id, _id and the Uid stay unset. The first read of Id or Uid then triggers a
         // lookup by name and org.
         if (id != null)
         {
            SetId(id);
         }
         _org = organization;
         // Marks the placeholder as not loaded, so the first detail getter fetches the user.
         IsInitialized = false;
      }

      /// <summary>
      /// User Constructor to be used for query where we want to fetch all properties in single query
      /// </summary>
      public CIUserImpl(string id, string name, String description, String href, String type, Cloud.Interop.V1.CIClient client, string fullName,
                    bool enabled, int? deployedVmCount, int? deployedVmQuota, int? storedVmCount, int? storedVmQuota,
                    bool? isLDapUser, string email, string phone, string im, bool locked, string ldapName,
                    bool external, bool hasGroupRole, Org organization, User extensionData)
         : base(id, name, description, "CIUser", href, type, client)
      {
         _fullName = fullName;
         _enabled = enabled;
         _deployedVMCount = deployedVmCount;
         _deployedVMQuota = deployedVmQuota;
         _storedVMCount = storedVmCount;
         _storedVMQuota = storedVmQuota;
         _isLDapUser = isLDapUser;
         _email = email;
         _phone = phone;
         _im = im;
         _locked = locked;
         _ldapName = ldapName;
         _external = external;
         _hasGroupRole = hasGroupRole;
         _org = organization;
         _extensionData = extensionData;
         // Builds the Uid as well, so a fully populated user needs no lookup for Id or Uid.
         SetId(id);
         IsInitialized = true;
      }

      /// <summary>
      /// Set the id and uid
      /// </summary>
      protected void SetId(string id)
      {
         this._id = id;
         // The Uid is the connection id extended with a CIUser RDN holding the id.
         this._uid = DistinguishedName.AppendRdn(this._connectionId, "CIUser", id);
      }
      #endregion Constructors

      #region Properties

      /// <summary>
      /// Href and Type are not passed to the placeholder constructor, so reading either one loads
      /// the user first.
      /// </summary>
      public override string Href
      {
         get
         {
            this.Initialize();
            return base.Href;
         }
         internal set
         {
            base.Href = value;
         }
      }

      internal override string Type
      {
         get
         {
            this.Initialize();
            return base.Type;
         }
         set
         {
            base.Type = value;
         }
      }

      /// <summary>
      /// Each detail getter loads the user on its first read. After that, IsInitialized makes
      /// Initialize return at once.
      /// </summary>
      public int? StoredVMQuota
      {
         get
         {
            this.Initialize();
            return _storedVMQuota;
         }
      }

      public int? StoredVMCount
      {
         get
         {
            this.Initialize();
            return _storedVMCount;
         }
      }

      public string IM
      {
         get
         {
            this.Initialize();
            return _im;
         }
      }

      public int? DeployedVMQuota
      {
         get
         {
            this.Initialize();
            return _deployedVMQuota;
         }
      }

      public int? DeployedVMCount
      {
         get
         {
            this.Initialize();
            return _deployedVMCount;
         }
      }

      public string Phone
      {
         get
         {
            this.Initialize();
            return _phone;
         }
      }

      public Org Org
      {
         get
         {
            // Loads only when no org was supplied; a supplied org is returned without a server
            // call.
            if (this._org == null)
            {
               this.Initialize();
            }
            return _org;
         }
      }

      public string LdapName
      {
         get
         {
            this.Initialize();
            return _ldapName;
         }
      }

      public bool Locked
      {
         get
         {
            this.Initialize();
            return _locked;
         }
      }

      public bool? IsLDapUser
      {
         get
         {
            this.Initialize();
            return _isLDapUser;
         }
      }

      public bool HasGroupRole
      {
         get
         {
            this.Initialize();
            return _hasGroupRole;
         }
      }

      public bool External
      {
         get
         {
            this.Initialize();
            return _external;
         }
      }

      public bool Enabled
      {
         get
         {
            this.Initialize();
            return _enabled;
         }
      }

      public string FullName
      {
         get
         {
            this.Initialize();
            return _fullName;
         }
      }

      public string Email
      {
         get
         {
            this.Initialize();
            return _email;
         }
      }
      /// <summary>
      /// Gets the extension data. This should be of type <see cref="EvteTo.VimAutomation.Cloud.Views.User"/>
      /// </summary>
      public object ExtensionData
      {
         get
         {
            this.Initialize();
            return _extensionData;
         }
      }

      public override string Name
      {
         get
         {
            // Both constructors set the name, so this load happens only when a null name was
            // passed in.
            if (base.Name == null)
            {
               this.Initialize();
            }
            return base.Name;
         }
      }

      public override string Id
      {
         get
         {
            if (this._id == null)
            {
               this.Initialize();
            }
            return this._id;
         }
      }

      internal override string Uid
      {
         get
         {
            // Checks _id rather than _uid because SetId and CopyData always set the two together.
            if (this._id == null)
            {
               this.Initialize();
            }
            return this._uid;
         }
      }
      #endregion Properties

      #region Methods
      
      protected override void Initialize()
      {
         if (IsInitialized)
         {
            return;
         }

         // The system account is never looked up. Only _enabled is set, and no other field is
         // loaded.
         if (base.Name != null && base.Name.Equals(SystemUserName, StringComparison.OrdinalIgnoreCase))
         {
            _enabled = true;
            IsInitialized = true;
            return;
         }
         
         CIUserImpl user;
         // Without an id the user is looked up by name within _org; with an id, by id alone.
         if (_id == null)
         {
            user = base.CIClient.UserService.CreateUserByName(base.Name, _org);
         }
         else
         {
            user = base.CIClient.UserService.CreateUserById(_id);
         }
         Initialize(user);
         // Set only after the copy, so a lookup that throws leaves the user unloaded and the next
         // read tries again.
         IsInitialized = true;
      }

      /// <summary>
      /// Copies every detail field, including _id and _uid, so a user loaded by name gets its id
      /// and Uid here.
      /// </summary>
      private void CopyData(CIUserImpl tempUser)
      {
         this._id = tempUser._id;
         this._uid = tempUser._uid;
         _fullName = tempUser._fullName;
         _enabled = tempUser._enabled;
         _deployedVMCount = tempUser._deployedVMCount;
         _deployedVMQuota = tempUser._deployedVMQuota;
         _storedVMCount = tempUser._storedVMCount;
         _storedVMQuota = tempUser._storedVMQuota;
         _isLDapUser = tempUser._isLDapUser;
         _email = tempUser._email;
         _phone = tempUser._phone;
         _im = tempUser._im;
         _locked = tempUser._locked;
         _ldapName = tempUser._ldapName;
         _external = tempUser._external;
         _hasGroupRole = tempUser._hasGroupRole;
         _org = tempUser._org;
         _extensionData = tempUser._extensionData;
      }

      protected void Initialize(CIUserImpl user)
      {
         // Base fields are copied before this class's own fields.
         base.Initialize(user);
         CopyData(user);
      }
      #endregion Methods
   }
}
