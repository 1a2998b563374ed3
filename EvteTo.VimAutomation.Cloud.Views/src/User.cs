/*
 * Wraps a vCloud user record in an editable view and carries it in both directions.
 * PopulateFromSchemaObject copies a received UserType into private fields. GetSchemaObject builds
 * a fresh UserType from the current properties for sending. The REST methods join the two:
 * UpdateViewData reloads this instance from its Href, UpdateServerData PUTs the current properties
 * and returns a new User built from the reply, and the remaining actions address URLs derived from
 * the Href. Every REST call here passes any exception through ExceptionUtil.ConvertException with
 * this view's client before rethrowing it.
 */
using System;
using System.Xml.Serialization;

using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Optional booleans and quotas are held as nullable values, so an element the server left out
   /// can be told apart from an explicit false or zero.
   /// </summary>
   public class User : Entity
   {
      /// <summary>
      /// Built from a UserType received from the server: the schema object goes to the base
      /// constructor and then through PopulateFromSchemaObject, so the new view starts out holding
      /// the server's values.
      /// </summary>
      internal User(UserType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Fills the inherited Entity fields first, then the User fields. A boolean or quota is
      /// copied only when its Specified flag is set, so an omitted element leaves the field as it
      /// was: null on a new view, but the earlier value when UpdateViewData repopulates an existing
      /// one. Strings, Role and GroupReferences are assigned unconditionally and are replaced on
      /// every call.
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast requires a UserType; any other object throws InvalidCastException here, before
         // any User field is touched.
         var schemaObject = (UserType) schemaObjectData;
         this._fullName = schemaObject.FullName;
         this._emailAddress = schemaObject.EmailAddress;
         this._telephone = schemaObject.Telephone;
         if (schemaObject.IsEnabledSpecified)
         {
            this._isEnabled = schemaObject.IsEnabled;
         }
         if (schemaObject.IsLockedSpecified)
         {
            this._isLocked = schemaObject.IsLocked;
         }
         this._iM = schemaObject.IM;
         this._nameInSource = schemaObject.NameInSource;
         if (schemaObject.IsAlertEnabledSpecified)
         {
            this._isAlertEnabled = schemaObject.IsAlertEnabled;
         }
         this._alertEmailPrefix = schemaObject.AlertEmailPrefix;
         this._alertEmail = schemaObject.AlertEmail;
         if (schemaObject.IsExternalSpecified)
         {
            this._isExternal = schemaObject.IsExternal;
         }
         this._providerType = schemaObject.ProviderType;
         if (schemaObject.IsDefaultCachedSpecified)
         {
            this._isDefaultCached = schemaObject.IsDefaultCached;
         }
         if (schemaObject.IsGroupRoleSpecified)
         {
            this._isGroupRole = schemaObject.IsGroupRole;
         }
         if (schemaObject.StoredVmQuotaSpecified)
         {
            this._storedVmQuota = schemaObject.StoredVmQuota;
         }
         if (schemaObject.DeployedVmQuotaSpecified)
         {
            this._deployedVmQuota = schemaObject.DeployedVmQuota;
         }
         // Nested schema objects become view objects, with the same client passed along to the
         // conversion.
         this._role = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.Role, client);
         this._password = schemaObject.Password;
         this._groupReferences = SchemaConvertable.ConvertFromSchemaObject<GroupsList>(schemaObject.GroupReferences, client);

         // Called last, so it sees every field already assigned.
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Nothing in this constructor fetches or fills the User fields; UpdateViewData loads them
      /// from the Href.
      /// </summary>
      public User(string href, CloudClient client) : base(href, client)
      {
      }

      /// <summary>
      /// Parameterless constructor, which XmlSerializer needs in order to create instances while
      /// deserializing.
      /// </summary>
      public User()
      {
      }

      private String _fullName;
      private String _emailAddress;
      private String _telephone;
      /// <summary>
      /// Null means the value was not specified; PopulateFromSchemaObject and GetSchemaObject map
      /// it to and from the matching Specified flag on UserType.
      /// </summary>
      private Boolean? _isEnabled;
      private Boolean? _isLocked;
      private String _iM;
      private String _nameInSource;
      private Boolean? _isAlertEnabled;
      private String _alertEmailPrefix;
      private String _alertEmail;
      private Boolean? _isExternal;
      private String _providerType;
      private Boolean? _isDefaultCached;
      private Boolean? _isGroupRole;
      private Int32? _storedVmQuota;
      private Int32? _deployedVmQuota;
      private Reference _role;
      private String _password;
      private GroupsList _groupReferences;

      public String FullName
      {
         get { return _fullName; }
         set { this._fullName = value; }
      }

      public String EmailAddress
      {
         get {  return _emailAddress;}
         set { this._emailAddress = value; }
      }

      public String Telephone
      {
         get {  return _telephone;}
         set { this._telephone = value; }
      }

      public Boolean? IsEnabled
      {
         get {  return _isEnabled;}
         set { this._isEnabled = value; }
      }

      public Boolean? IsLocked
      {
         get {  return _isLocked;}
         set { this._isLocked = value; }
      }

      public String IM
      {
         get {  return _iM;}
         set { this._iM = value; }
      }

      public String NameInSource
      {
         get {  return _nameInSource;}
         set { this._nameInSource = value; }
      }

      public Boolean? IsAlertEnabled
      {
         get {  return _isAlertEnabled;}
         set { this._isAlertEnabled = value; }
      }

      public String AlertEmailPrefix
      {
         get {  return _alertEmailPrefix;}
         set { this._alertEmailPrefix = value; }
      }

      public String AlertEmail
      {
         get {  return _alertEmail;}
         set { this._alertEmail = value; }
      }

      public Boolean? IsExternal
      {
         get {  return _isExternal;}
         set { this._isExternal = value; }
      }

      public String ProviderType
      {
         get {  return _providerType;}
         set { this._providerType = value; }
      }

      public Boolean? IsDefaultCached
      {
         get {  return _isDefaultCached;}
         set { this._isDefaultCached = value; }
      }

      public Boolean? IsGroupRole
      {
         get {  return _isGroupRole;}
         set { this._isGroupRole = value; }
      }

      public Int32? StoredVmQuota
      {
         get {  return _storedVmQuota;}
         set { this._storedVmQuota = value; }
      }

      public Int32? DeployedVmQuota
      {
         get {  return _deployedVmQuota;}
         set { this._deployedVmQuota = value; }
      }

      [XmlElement]
      public Reference Role
      {
         get {  return _role;}
         set { this._role = value; }
      }

      public String Password
      {
         get {  return _password;}
         set { this._password = value; }
      }

      [XmlElement]
      public GroupsList GroupReferences
      {
         get {  return _groupReferences;}
         set { this._groupReferences = value; }
      }

      /// <summary>
      /// Builds a new UserType for sending. Inherited Entity values are copied first, with the
      /// VCloudExtension and Link arrays and Tasks converted item by item through their own
      /// GetSchemaObject; a null array or object is left unset rather than sent empty. Each
      /// nullable value sets its Specified flag to match. For example, StoredVmQuota 5 gives
      /// StoredVmQuota = 5 with StoredVmQuotaSpecified true, while null gives
      /// StoredVmQuotaSpecified false, which XmlSerializer takes as leaving the element out.
      /// </summary>
      internal override Object GetSchemaObject()
      {
         var userType = new UserType();
         userType.id = this.Id;
         userType.name = this.Name;
         userType.type = this.Type;
         userType.operationKey = this.OperationKey;
         userType.href = this.Href;
         userType.AnyAttr = (System.Xml.XmlAttribute[]) this.AnyAttr;
         if(this.VCloudExtension != null)
         {
            userType.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; ++i)
            {
               userType.VCloudExtension[i] =  (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if(this.Link != null)
         {
            userType.Link = new LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; ++i)
            {
               userType.Link[i] =  (LinkType)this.Link[i].GetSchemaObject();
            }
         }
         userType.Description = this.Description;
         if (this.Tasks != null)
         {
            userType.Tasks = (TasksInProgressType) this.Tasks.GetSchemaObject();
         }
         userType.FullName = FullName;
         userType.EmailAddress = EmailAddress;
         userType.Telephone = Telephone;
          
         if (IsEnabled.HasValue)
         {
            userType.IsEnabled = this.IsEnabled.Value;
            userType.IsEnabledSpecified = true;
         }
         else
         {
            userType.IsEnabledSpecified = false;
         }
         if (IsLocked.HasValue)
         {
            userType.IsLocked = this.IsLocked.Value;
            userType.IsLockedSpecified = true;
         }
         else
         {
            userType.IsLockedSpecified = false;
         }
         userType.IM = IM;
         userType.NameInSource = NameInSource;
         if (IsAlertEnabled.HasValue)
         {
            userType.IsAlertEnabled = this.IsAlertEnabled.Value;
            userType.IsAlertEnabledSpecified = true;
         }
         else
         {
            userType.IsAlertEnabledSpecified = false;
         }
         userType.AlertEmailPrefix = AlertEmailPrefix;
         userType.AlertEmail = AlertEmail;
         if (IsExternal.HasValue)
         {
            userType.IsExternal = this.IsExternal.Value;
            userType.IsExternalSpecified = true;
         }
         else
         {
            userType.IsExternalSpecified = false;
         }
         userType.ProviderType = ProviderType;
         if (IsDefaultCached.HasValue)
         {
            userType.IsDefaultCached = this.IsDefaultCached.Value;
            userType.IsDefaultCachedSpecified = true;
         }
         else
         {
            userType.IsDefaultCachedSpecified = false;
         }
         if (IsGroupRole.HasValue)
         {
            userType.IsGroupRole = this.IsGroupRole.Value;
            userType.IsGroupRoleSpecified = true;
         }
         else
         {
            userType.IsGroupRoleSpecified = false;
         }
         if (StoredVmQuota.HasValue)
         {
            userType.StoredVmQuota = this.StoredVmQuota.Value;
            userType.StoredVmQuotaSpecified = true;
         }
         else
         {
            userType.StoredVmQuotaSpecified = false;
         }
         if (DeployedVmQuota.HasValue)
         {
            userType.DeployedVmQuota = this.DeployedVmQuota.Value;
            userType.DeployedVmQuotaSpecified = true;
         }
         else
         {
            userType.DeployedVmQuotaSpecified = false;
         }
         // Role and GroupReferences are converted only when present; otherwise the schema
         // properties keep their defaults.
         if (this.Role != null)
         {
            userType.Role = (ReferenceType) this.Role.GetSchemaObject();
         }
         userType.Password = Password;
         if (this.GroupReferences != null)
         {
            userType.GroupReferences = (GroupsListType) this.GroupReferences.GetSchemaObject();
         }
         return userType;
      }

      /// <summary>
      /// Replaces this view's data with a fresh read of its Href. PopulateFromSchemaObject runs
      /// only after the read returns, so a failed request is rethrown and leaves the fields
      /// untouched.
      /// </summary>
      public override void UpdateViewData()
      {
         UserType xmlEntity;
         try
         {
            xmlEntity = this.Client.RestClient.GetForObject<UserType>(this.GetHref());
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         PopulateFromSchemaObject(xmlEntity, this.Client);
      }

      /// <summary>
      /// POST a message to the server, telling it to create access permissions for this User.
      /// </summary>
      /// <param name="entityReferences">The entity that is being given permission to.</param>
      /// <returns>A representation of the rights granted on the given entity.</returns>
      public virtual UserEntityRights CreateEntityRight(EntityReferences entityReferences)
      {
         EntityReferencesType requestBodyObject;
         // The entity references view is turned into its schema form, so the REST client can
         // serialize it as the POST body.
         requestBodyObject = Util.CommonUtils.ConvertSingleObjectToSchemaObject<EntityReferencesType>(entityReferences);

         UserEntityRightsType response;
         // The target URL is combined by ComposeOperationHref from the client's base address, this
         // user's Href and a template containing {id}.
         String acquisitionUrlString = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri,
                                                                            this.Href, "/admin/user/{id}/entityRights");
         try
         {
            response = Client.RestClient.PostForObject<UserEntityRightsType>(acquisitionUrlString, requestBodyObject);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         // The reply becomes a new UserEntityRights view; this User itself is not changed.
         return new UserEntityRights(response, this.Client);
      }

      /// <summary>
      /// Delete User resource
      /// </summary>
      public void Delete()
      {
         try
         {
            // Sends DELETE to the user's own Href; this view keeps its local data afterwards.
            Client.RestClient.Delete(this.Href);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }

      /// <summary>
      /// Update the View data on the vCloud server. If the client-side User object is ever modified, calling
      /// this method will ensure the server is updated as well.
      /// </summary>
      /// <returns> A User of the new View data, as it now exists on the server.</returns>
      public User UpdateServerData()
      {
         // The schema object is built first, so that BeforeUpdateServerData can adjust it before
         // it is wrapped for sending.
         var requestBody = (UserType) this.GetSchemaObject();
         BeforeUpdateServerData(requestBody);
         // The callback serializes requestBody as a UserType with the client's message converters,
         // and the extractor reads the reply back as a UserType with the same converters.
         Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback =
            new Spring.Rest.Client.Support.HttpEntityRequestCallback(requestBody, typeof (UserType),
                                                                     Client.RestClient.MessageConverters);
         Spring.Rest.Client.Support.MessageConverterResponseExtractor<UserType> responseExtractor =
            new Spring.Rest.Client.Support.MessageConverterResponseExtractor<UserType>(
               Client.RestClient.MessageConverters);
         UserType result;
         try
         {
            result = Client.RestClient.Execute<UserType>(this.Href, Spring.Http.HttpMethod.PUT,
                                                                   requestCallback, responseExtractor);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         // The reply is wrapped in a new User and this instance keeps its local values, so callers
         // wanting the server's version of the data use the returned object.
         return new User(result, this.Client);
      }
      
      
      /// <summary>
      /// Retrieves a list of rights granted to a user or its effective rights provided by a role and group rights.
      /// </summary>
      /// <returns>List of references each pointing to a right mapping.</returns>
      public virtual References GetGrantedRights()
      {
         // This URL is this user's Href extended by BuildUrl, not one composed from an admin
         // template.
         String xmlUrl = Util.CommonUtils.BuildUrl(Href, "/grantedRights");
         
         try
         {
            // The cast sits inside the try, so a reply of another type also leaves as whatever
            // ConvertException produces.
            return (References) Client.GetView(xmlUrl);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }

      }
      
      /// <summary>
      /// Allows user to take ownership of a vCloud object
      /// to which he has administrative rights.
      /// </summary>
      ///
      public virtual void TakeOwnership()
      {
         // The POST carries no body; the URL alone selects the action.
         Object emptyBodyObject = null;
         String xmlUrl = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
                                                  "/admin/user/{id}/action/takeOwnership");

         try
         {
            this.Client.RestClient.PostForMessage(xmlUrl, emptyBodyObject);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }

      }
      

      
      /// <summary>
      /// Unlocks the user by resetting the number of failed login attempts to zero.
      /// </summary>
      [Obsolete("This operation is obsolete. It will be removed in a future release. For alternatives compatible"
      + " with future releases, check PowerCLI documentations and vCloud API documentation. The following additional"
         + " information is available: Since Version 5.1", true)]
      public virtual void Unlock()
      {
         // Because the Obsolete attribute is marked as an error, compiled calls to Unlock do not
         // build; when the method runs anyway, this warning is sent before the POST is made.
         Util.DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible"
            + " with future releases, check PowerCLI documentations and vCloud API documentation. The following additional"
            + " information is available: Since Version 5.1", true);
         Object emptyBodyObject = null;
         
         String xmlUrl = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
                                                  "/admin/user/{id}/action/unlock");

         try
         {
            this.Client.RestClient.PostForMessage(xmlUrl, emptyBodyObject);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }
   }
}
