/*
 * Maps vCloud schema objects for organization LDAP attribute names, LDAP settings, lease settings
 * and organization lists to client-side view objects. For each class, the internal constructor
 * hands the parsed schema object to PopulateFromSchemaObject. That method fills the inherited
 * fields first, then copies its own fields, then calls AfterUpdateFromServer. GetSchemaObject
 * works the other way, building a new schema object from the current property values. The
 * Resource-based classes can reload themselves with a GET (UpdateViewData), and two of them can
 * PUT their state back (UpdateServerData), which returns a new view built from the reply.
 * OrgLdapSettings also posts to action URLs that reset the LDAP certificate, keystore and SSPI
 * keytab or start uploads of them, and every REST failure is rethrown through
 * ExceptionUtil.ConvertException.
 */
#region ClassHeader

using System;
using Spring.Http.Converters;
using Spring.Http.Converters.Xml;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;
#endregion

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Holds the LDAP attribute names used for groups as plain strings. This class has no href,
   /// refresh or update method of its own, so its values move only through PopulateFromSchemaObject
   /// and GetSchemaObject.
   /// </summary>
   public class OrgLdapGroupAttributes : VCloudExtensible
   {
      /// <summary>
      /// Backing fields for the properties below. No setter validates or trims, so null and empty
      /// strings are kept exactly as given.
      /// </summary>
      private string _objectClass;
      private string _objectIdentifier;
      private string _groupName;
      private string _membership;
      private string _membershipIdentifier;
      private string _backLinkIdentifier;

      #region Constructors

      /// <summary>
      /// Used once a server reply has been parsed: the base part is built from the same object cast
      /// to VCloudExtensibleType, and then the attribute fields are filled in.
      /// </summary>
      internal
         OrgLdapGroupAttributes(OrgLdapGroupAttributesType schemaObject, CloudClient client) :
         base((VCloudExtensibleType) schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The argument must really be an OrgLdapGroupAttributesType, because the cast below throws
      /// InvalidCastException for any other type.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         // Inherited fields such as extensions and extra attributes are filled first, so they are
         // in place before the hook at the end runs.
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (OrgLdapGroupAttributesType) schemaObjectData;
         ObjectClass = schemaObject.ObjectClass;
         ObjectIdentifier = schemaObject.ObjectIdentifier;
         GroupName = schemaObject.GroupName;
         Membership = schemaObject.Membership;
         MembershipIdentifier = schemaObject.MembershipIdentifier;
         BackLinkIdentifier = schemaObject.BackLinkIdentifier;
         // Runs only after every inherited and own field holds the values from the schema object.
         AfterUpdateFromServer();
      }
    
      #endregion

      /// <summary>
      /// Builds a client-side value with every property null and no client attached.
      /// </summary>
      public OrgLdapGroupAttributes()
      {
      }

      #region Class Properties

      /// <summary>
      /// Each property is a plain get/set pair: setting it changes only this view, and the new
      /// value reaches a request only when GetSchemaObject is called.
      /// </summary>
      public string ObjectClass
      {
         get
         {
            return _objectClass;
         }
         set
         {
            _objectClass = value;
         }
      }

      public string ObjectIdentifier
      {
         get
         {
            return _objectIdentifier;
         }
         set
         {
            _objectIdentifier = value;
         }
      }

      public string GroupName
      {
         get
         {
            return _groupName;
         }
         set
         {
            _groupName = value;
         }
      }

      public string Membership
      {
         get
         {
            return _membership;
         }
         set
         {
            _membership = value;
         }
      }

      public string MembershipIdentifier
      {
         get
         {
            return _membershipIdentifier;
         }
         set
         {
            _membershipIdentifier = value;
         }
      }

      public string BackLinkIdentifier
      {
         get
         {
            return _backLinkIdentifier;
         }
         set
         {
            _backLinkIdentifier = value;
         }
      }
    #endregion

      /// <summary>
      ///   Gets the schema object.
      /// </summary>
      internal override object GetSchemaObject()
      {
         // Creates a new schema object on each call, so the result always reflects the property
         // values at the moment of the call.
         var schemaObject = new OrgLdapGroupAttributesType();
        
         schemaObject.AnyAttr = AnyAttr;
         
         // A null extension list leaves the schema field unset. Otherwise each element is
         // converted by its own GetSchemaObject into an array of the same length and order, so two
         // extensions give a two-element array.
         if (VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for (var i = 0; i < VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
            }
         }

         // The attribute strings are passed through unchanged, null included.
         schemaObject.ObjectClass = ObjectClass;
         schemaObject.ObjectIdentifier = ObjectIdentifier;
         schemaObject.GroupName = GroupName;
         schemaObject.Membership = Membership;
         schemaObject.MembershipIdentifier = MembershipIdentifier;
         schemaObject.BackLinkIdentifier = BackLinkIdentifier;

         return schemaObject;
      }
   
   }

   /// <summary>
   /// View of an organization's LDAP settings resource: OrgLdapMode, CustomUsersOu and the nested
   /// CustomOrgLdapSettings, plus action calls that reset or begin uploads of the LDAP CA
   /// certificates, client keystore and SSPI keytab.
   /// </summary>
   public class OrgLdapSettings : Resource
   {
      private string _orgLdapMode;
      private string _customUsersOu;
      private CustomOrgLdapSettings _customOrgLdapSettings;

      #region Constructors

      /// <summary>
      /// Builds the view from a parsed server reply; the base Resource part is filled from the same
      /// object cast to ResourceType.
      /// </summary>
      internal
         OrgLdapSettings(OrgLdapSettingsType schemaObject, CloudClient client) :
         base((ResourceType) schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (OrgLdapSettingsType) schemaObjectData;
         // Both strings are assigned without any check, unlike the Specified-guarded values in
         // OrgLeaseSettings.
         OrgLdapMode = schemaObject.OrgLdapMode;
         CustomUsersOu = schemaObject.CustomUsersOu;
         // The nested settings become their own view object through SchemaConvertable, bound to
         // the same client.
         CustomOrgLdapSettings = SchemaConvertable.ConvertFromSchemaObject<CustomOrgLdapSettings>(
            schemaObject.CustomOrgLdapSettings, client);
         AfterUpdateFromServer();
      }
 
      /// <summary>
      /// Creates a view that knows only its href and client; the properties stay unset until
      /// UpdateViewData fetches them.
      /// </summary>
      public OrgLdapSettings(string href, CloudClient client) :
         base(href, client)
      {
      }

      /// <summary>
      /// Client-side instance with no href or client, so the methods that use Client or Href need
      /// those set first.
      /// </summary>
      public OrgLdapSettings()
      {
      }

      #endregion

      #region Class Properties

      /// <summary>
      /// Plain get/set; a change is sent only when UpdateServerData serializes this instance.
      /// </summary>
      public string OrgLdapMode
      {
         get
         {
            return _orgLdapMode;
         }
         set
         {
            _orgLdapMode = value;
         }
      }

      public string CustomUsersOu
      {
         get
         {
            return _customUsersOu;
         }
         set
         {
            _customUsersOu = value;
         }
      }

      public CustomOrgLdapSettings CustomOrgLdapSettings
      {
         get
         {
            return _customOrgLdapSettings;
         }
         set
         {
            _customOrgLdapSettings = value;
         }
      }
 
      
    #endregion

      /// <summary>
      ///   Gets the schema object.
      /// </summary>
      internal override object GetSchemaObject()
      {
         // Works like the other GetSchemaObject methods, but as a Resource it also copies type,
         // href and links, so the PUT body carries them.
         var schemaObject = new OrgLdapSettingsType();
         schemaObject.type = Type;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         
         if (VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for (var i = 0; i < VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
            }
         }

         // Links follow the same rule as extensions: a null list stays unset, and otherwise each
         // link is converted in order.
         if (Link != null)
         {
            schemaObject.Link = new LinkType[Link.Length];
            for (var i = 0; i < Link.Length; i++)
            {
               schemaObject.Link[i] = (LinkType) Link[i].GetSchemaObject();
            }
         }

         schemaObject.OrgLdapMode = OrgLdapMode;
         schemaObject.CustomUsersOu = CustomUsersOu;
         
         // A null nested settings object leaves the schema field unset; otherwise its own
         // GetSchemaObject result is used.
         if (null != CustomOrgLdapSettings)
            schemaObject.CustomOrgLdapSettings = (CustomOrgLdapSettingsType) CustomOrgLdapSettings.GetSchemaObject();

         return schemaObject;
      }

      public override void UpdateViewData()
      {
         
         // Refreshes this same instance in place: it GETs the resource at GetHref(), parses the
         // reply as OrgLdapSettingsType and repopulates every field.
         OrgLdapSettingsType schemaObject;
         
         try
         {
            schemaObject = Client.RestClient.GetForObject<OrgLdapSettingsType>(GetHref());
         }
         catch (Exception e)
         {
            // Any failure of the request or parsing goes to ExceptionUtil.ConvertException, and
            // the exception it returns is thrown instead. Nothing is repopulated in that case.
            throw ExceptionUtil.ConvertException(e, Client);
         }

         PopulateFromSchemaObject(schemaObject, Client);
      }

      
      /// <summary>
      ///   Updates the object server side.
      /// </summary>
      /// <returns>
      ///   An OrgLdapSettings.
      /// </returns>
      public OrgLdapSettings UpdateServerData()
      {
         // Sends the current state by PUT to Href and returns a new view of the reply. This
         // instance is not changed, so callers must use the returned object to see the values the
         // server stored.
         OrgLdapSettingsType updatedObject;
         // The deprecation warning is sent on every call, before the request is built.
         DeprecationWarningWriter.SendWarningClientSide(
            "This operation is obsolete. It will be removed in a future release. For alternatives compatible with " +
            "future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: Since 5.1",
            true);
         // The body comes from GetSchemaObject, so it holds the properties as they are currently
         // set on this instance.
         var schemaObject = (OrgLdapSettingsType) GetSchemaObject();
         // BeforeUpdateServerData receives the schema object before it is wrapped, so anything it
         // changes on it becomes part of the body.
         BeforeUpdateServerData(schemaObject);
         // The callback writes the schema object as the PUT body using the client's message
         // converters, and the extractor reads the reply back as OrgLdapSettingsType with the same
         // converters.
         var hec = new HttpEntityRequestCallback(schemaObject, typeof(OrgLdapSettingsType),
            Client.RestClient.MessageConverters);
         var mce =
            new MessageConverterResponseExtractor<OrgLdapSettingsType>(Client.RestClient.MessageConverters);

         try
         {
            updatedObject = Client.RestClient.Execute<OrgLdapSettingsType>(Href,
               Spring.Http.HttpMethod.PUT,
               hec, mce);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         // Wrapping the reply runs PopulateFromSchemaObject on the new view only; this object
         // keeps its local values.
         return new OrgLdapSettings(updatedObject, Client);
      }

      /// <summary>
      ///   Resets the LDAP CA certificates to the system default.
      /// </summary>
      public virtual void ResetLdapCertificate()
      {
         // The reset actions post with no body; only the action path in the URL selects what is
         // reset.
         object requestContent = null;
         // The action URL is composed from the client's base address, this resource's Href and an
         // action template containing {id}.
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/resetLdapCertificate");
         try
         {
            // The response message is discarded: the method returns normally on success and throws
            // the converted exception on failure.
            Client.RestClient.PostForMessage(operationHref, requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }
      /// <summary>
      ///   Resets the LDAP client certificate to the system default.
      /// </summary>
      public virtual void ResetLdapKeyStore()
      {
         // Same request pattern as ResetLdapCertificate, targeting the keystore reset action.
         object requestContent = null;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/resetLdapKeyStore");
         try
         {
            Client.RestClient.PostForMessage(operationHref, requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }
      /// <summary>
      ///   Resets the LDAP Service Provider key table to the system default.
      /// </summary>
      public virtual void ResetLdapSspiKeytab()
      {
         // Same request pattern as ResetLdapCertificate, targeting the SSPI keytab reset action.
         object requestContent = null;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/resetLdapSspiKeytab");
         try
         {
            Client.RestClient.PostForMessage(operationHref, requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }
      /// <summary>
      ///   Upload the LDAP CA certificates.
      /// </summary>
      /// <param name="fileSize">
      ///   Size of file to be uploaded. The size will be verified on
      ///   the server side while uploading the file.
      /// </param>
      /// <returns>
      ///   A CertificateUploadSocket.
      /// </returns>
      public virtual CertificateUploadSocket UpdateLdapCertificate (long? fileSize)
      {
         var requestContent = new CertificateUpdateParamsType();
         // The flag records whether a size was given. A size of 4096 sets the flag to true and
         // fileSize to 4096, while null leaves the flag false and fileSize unwritten.
         requestContent.fileSizeSpecified = fileSize != null;
         
         if (fileSize != null) requestContent.fileSize = fileSize.Value;
        
         CertificateUploadSocketType responseContent;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/updateLdapCertificate");
         try
         {
            // POSTs the request and parses the reply as CertificateUploadSocketType; the file
            // transfer itself is not done in this method.
            responseContent = Client.RestClient.PostForObject<CertificateUploadSocketType>(operationHref,
               requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         // The reply is wrapped in a view bound to the same client, which the caller uses to
         // continue.
         return new CertificateUploadSocket(responseContent, Client);
      }

      /// <summary>
      ///   Upload the LDAP CA certificates.
      /// </summary>
      public virtual CertificateUploadSocket UpdateLdapCertificate (
         CertificateUpdateParams certificateUpdateParams)
      {
         // This overload takes a prepared params view and converts it to its schema type instead
         // of building the body from arguments. It targets the same action as the size-based
         // overload.
         var requestContent =
            CommonUtils.ConvertSingleObjectToSchemaObject<CertificateUpdateParamsType>(certificateUpdateParams);
         CertificateUploadSocketType responseContent;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/updateLdapCertificate");
         try
         {
            responseContent = Client.RestClient.PostForObject<CertificateUploadSocketType>(operationHref,
               requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new CertificateUploadSocket(responseContent, Client);
      }

      /// <summary>
      ///   Upload the LDAP client certificate.
      /// </summary>
      /// <param name="password">
      ///   Password information to verify the integrity of the JKS keystore.
      /// </param>
      /// <param name="fileSize">
      ///   Size of file to be uploaded. The size will be verified on
      ///   the server side while uploading the file.
      /// </param>
      /// <returns>
      ///   A KeystoreUploadSocket.
      /// </returns>
      public virtual KeystoreUploadSocket UpdateLdapKeyStore (
         string password,
         long? fileSize)
      {
         var requestContent = new KeystoreUpdateParamsType();
         // The password is assigned as given, null included, and the file size follows the same
         // flag rule as in UpdateLdapCertificate.
         requestContent.password = password;
         requestContent.fileSizeSpecified = fileSize != null;
         if (fileSize != null) requestContent.fileSize = fileSize.Value;

         KeystoreUploadSocketType responseContent;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/updateLdapKeyStore");
         try
         {
            // The reply is parsed as KeystoreUploadSocketType and wrapped in a view on return.
            responseContent = Client.RestClient.PostForObject<KeystoreUploadSocketType>(operationHref,
               requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new KeystoreUploadSocket(responseContent, Client);
      }
      /// <summary>
      ///   Upload the LDAP client certificate.
      /// </summary>
      /// <returns>
      ///   A KeystoreUploadSocket.
      /// </returns>
      public virtual KeystoreUploadSocket UpdateLdapKeyStore(KeystoreUpdateParams keystoreUpdateParams)
      {
         // Same as the size-based keystore overload, except that the body is converted from the
         // given params view.
         var requestContent =
            CommonUtils.ConvertSingleObjectToSchemaObject<KeystoreUpdateParamsType>(keystoreUpdateParams);
         KeystoreUploadSocketType responseContent;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/updateLdapKeyStore");
         try
         {
            responseContent = Client.RestClient.PostForObject<KeystoreUploadSocketType>(operationHref,
               requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new KeystoreUploadSocket(responseContent, Client);
      }

      /// <summary>
      ///   Upload the LDAP Service Provider key table.
      /// </summary>
      /// <param name="sspiServiceProviderName">
      ///   Name of the SSPI service provider.
      /// </param>
      /// <param name="fileSize">
      ///   Size of file to be uploaded. The size will be verified on
      ///   the server side while uploading the file.
      /// </param>
      /// <returns>
      ///   A SspiKeytabUploadSocket.
      /// </returns>
      public virtual SspiKeytabUploadSocket UpdateLdapSspiKeytab (
         string sspiServiceProviderName,
         long? fileSize)
      {
         var requestContent = new SspiKeytabUpdateParamsType();
         // The provider name is assigned as given, and a null fileSize leaves fileSizeSpecified
         // false.
         requestContent.SspiServiceProviderName = sspiServiceProviderName;
         requestContent.fileSizeSpecified = fileSize != null;
         if (fileSize != null) requestContent.fileSize = fileSize.Value;

         SspiKeytabUploadSocketType responseContent;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/updateLdapSspiKeytab");
         try
         {
            // The reply is parsed as SspiKeytabUploadSocketType and wrapped in a view on return.
            responseContent = Client.RestClient.PostForObject<SspiKeytabUploadSocketType>(operationHref,
               requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new SspiKeytabUploadSocket(responseContent, Client);
      }
      /// <summary>
      ///   Upload the LDAP Service Provider key table.
      /// </summary>
      /// <returns>
      ///   A SspiKeytabUploadSocket.
      /// </returns>
      public virtual SspiKeytabUploadSocket UpdateLdapSspiKeytab(SspiKeytabUpdateParams sspiKeytabUpdateParams)
      {
         // Same as the size-based keytab overload, except that the body is converted from the
         // given params view.
         var requestContent =
            CommonUtils.ConvertSingleObjectToSchemaObject<SspiKeytabUpdateParamsType>(sspiKeytabUpdateParams);
         SspiKeytabUploadSocketType responseContent;
         var operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href,
            "/admin/org/{id}/settings/ldap/action/updateLdapSspiKeytab");
         try
         {
            responseContent = Client.RestClient.PostForObject<SspiKeytabUploadSocketType>(operationHref,
               requestContent);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new SspiKeytabUploadSocket(responseContent, Client);
      }
               
   }

   /// <summary>
   /// View of the LDAP attribute names used for users. It is built and converted the same way as
   /// OrgLdapGroupAttributes, but with user fields such as UserName, Email and the group membership
   /// and back-link attributes.
   /// </summary>
   public class OrgLdapUserAttributes : VCloudExtensible
   {
      /// <summary>
      /// Backing fields with no validation; each one holds whatever string the schema object or the
      /// caller supplies.
      /// </summary>
      private string _objectClass;
      private string _objectIdentifier;
      private string _userName;
      private string _email;
      private string _fullName;
      private string _givenName;
      private string _surname;
      private string _telephone;
      private string _groupMembershipIdentifier;
      private string _groupBackLinkIdentifier;

      #region Constructors

      internal
         OrgLdapUserAttributes(OrgLdapUserAttributesType schemaObject, CloudClient client) :
         base((VCloudExtensibleType) schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Fills the inherited fields first, then copies all ten attribute strings unconditionally.
      /// The argument must be an OrgLdapUserAttributesType or the cast throws.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (OrgLdapUserAttributesType) schemaObjectData;
         ObjectClass = schemaObject.ObjectClass;
         ObjectIdentifier = schemaObject.ObjectIdentifier;
         UserName = schemaObject.UserName;
         Email = schemaObject.Email;
         FullName = schemaObject.FullName;
         GivenName = schemaObject.GivenName;
         Surname = schemaObject.Surname;
         Telephone = schemaObject.Telephone;
         GroupMembershipIdentifier = schemaObject.GroupMembershipIdentifier;
         GroupBackLinkIdentifier = schemaObject.GroupBackLinkIdentifier;
         // Runs only after every field has been copied.
         AfterUpdateFromServer();
      }
    
      #endregion

      /// <summary>
      /// Client-side instance with all properties null and no client.
      /// </summary>
      public OrgLdapUserAttributes()
      {
      }

      #region Class Properties

      /// <summary>
      /// Plain get/set; a change takes effect only through GetSchemaObject.
      /// </summary>
      public string ObjectClass
      {
         get
         {
            return _objectClass;
         }
         set
         {
            _objectClass = value;
         }
      }

      public string ObjectIdentifier
      {
         get
         {
            return _objectIdentifier;
         }
         set
         {
            _objectIdentifier = value;
         }
      }

      public string UserName
      {
         get
         {
            return _userName;
         }
         set
         {
            _userName = value;
         }
      }

      public string Email
      {
         get
         {
            return _email;
         }
         set
         {
            _email = value;
         }
      }

      public string FullName
      {
         get
         {
            return _fullName;
         }
         set
         {
            _fullName = value;
         }
      }

      public string GivenName
      {
         get
         {
            return _givenName;
         }
         set
         {
            _givenName = value;
         }
      }

      public string Surname
      {
         get
         {
            return _surname;
         }
         set
         {
            _surname = value;
         }
      }

      public string Telephone
      {
         get
         {
            return _telephone;
         }
         set
         {
            _telephone = value;
         }
      }

      public string GroupMembershipIdentifier
      {
         get
         {
            return _groupMembershipIdentifier;
         }
         set
         {
            _groupMembershipIdentifier = value;
         }
      }

      public string GroupBackLinkIdentifier
      {
         get
         {
            return _groupBackLinkIdentifier;
         }
         set
         {
            _groupBackLinkIdentifier = value;
         }
      }
    #endregion

      /// <summary>
      ///   Gets the schema object.
      /// </summary>
      internal override object GetSchemaObject()
      {
         // Builds a new schema object on each call from the current property values.
         var schemaObject = new OrgLdapUserAttributesType();
        
         schemaObject.AnyAttr = AnyAttr;
         
         // A null extension list stays unset; otherwise each element is converted in order into an
         // array of the same length.
         if (VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for (var i = 0; i < VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
            }
         }

         // The user attribute strings are passed through unchanged.
         schemaObject.ObjectClass = ObjectClass;
         schemaObject.ObjectIdentifier = ObjectIdentifier;
         schemaObject.UserName = UserName;
         schemaObject.Email = Email;
         schemaObject.FullName = FullName;
         schemaObject.GivenName = GivenName;
         schemaObject.Surname = Surname;
         schemaObject.Telephone = Telephone;
         schemaObject.GroupMembershipIdentifier = GroupMembershipIdentifier;
         schemaObject.GroupBackLinkIdentifier = GroupBackLinkIdentifier;

         return schemaObject;
      }
   
   }

   /// <summary>
   /// View of an organization's lease settings. Its three values are nullable so that "not
   /// specified" can be told apart from false or zero.
   /// </summary>
   public class OrgLeaseSettings : Resource
   {
      /// <summary>
      /// In these fields null means not specified; the schema type expresses the same thing with a
      /// separate Specified flag for each value.
      /// </summary>
      private bool? _deleteOnStorageLeaseExpiration;
      private int? _deploymentLeaseSeconds;
      private int? _storageLeaseSeconds;

      #region Constructors

      internal
         OrgLeaseSettings(OrgLeaseSettingsType schemaObject, CloudClient client) :
         base((ResourceType) schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Each value is copied only when the schema object flags it as specified. An unspecified
      /// value leaves the property as it was, so after UpdateViewData a field the server omits
      /// keeps any value set locally before.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (OrgLeaseSettingsType) schemaObjectData;
         if (schemaObject.DeleteOnStorageLeaseExpirationSpecified)
         {
            DeleteOnStorageLeaseExpiration = schemaObject.DeleteOnStorageLeaseExpiration;
         }
         if (schemaObject.DeploymentLeaseSecondsSpecified)
         {
            DeploymentLeaseSeconds = schemaObject.DeploymentLeaseSeconds;
         }
         if (schemaObject.StorageLeaseSecondsSpecified)
         {
            StorageLeaseSeconds = schemaObject.StorageLeaseSeconds;
         }
         AfterUpdateFromServer();
      }
 
      /// <summary>
      /// Creates a view that knows only its href and client; the values stay null until
      /// UpdateViewData runs.
      /// </summary>
      public OrgLeaseSettings(string href, CloudClient client) :
         base(href, client)
      {
      }

      public OrgLeaseSettings()
      {
      }

      #endregion

      #region Class Properties

      /// <summary>
      /// Setting this to null means it is sent as not specified, rather than as false.
      /// </summary>
      public bool? DeleteOnStorageLeaseExpiration
      {
         get
         {
            return _deleteOnStorageLeaseExpiration;
         }
         set
         {
            _deleteOnStorageLeaseExpiration = value;
         }
      }

      public int? DeploymentLeaseSeconds
      {
         get
         {
            return _deploymentLeaseSeconds;
         }
         set
         {
            _deploymentLeaseSeconds = value;
         }
      }

      public int? StorageLeaseSeconds
      {
         get
         {
            return _storageLeaseSeconds;
         }
         set
         {
            _storageLeaseSeconds = value;
         }
      }
 
      
    #endregion

      /// <summary>
      ///   Gets the schema object.
      /// </summary>
      internal override object GetSchemaObject()
      {
         // Builds a new schema object carrying type, href, extra attributes, extensions and links,
         // then the three lease values.
         var schemaObject = new OrgLeaseSettingsType();
         schemaObject.type = Type;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         
         if (VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for (var i = 0; i < VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
            }
         }

         if (Link != null)
         {
            schemaObject.Link = new LinkType[Link.Length];
            for (var i = 0; i < Link.Length; i++)
            {
               schemaObject.Link[i] = (LinkType) Link[i].GetSchemaObject();
            }
         }

         // Each nullable becomes a value plus a flag. DeploymentLeaseSeconds = 3600 gives 3600
         // with its flag true, while null sets the flag false and leaves the value field
         // unwritten.
         if (DeleteOnStorageLeaseExpiration != null)
         {
            schemaObject.DeleteOnStorageLeaseExpiration = DeleteOnStorageLeaseExpiration.Value;
            schemaObject.DeleteOnStorageLeaseExpirationSpecified = true;
         }
         else
         {
            schemaObject.DeleteOnStorageLeaseExpirationSpecified = false;
         }
         if (DeploymentLeaseSeconds != null)
         {
            schemaObject.DeploymentLeaseSeconds = DeploymentLeaseSeconds.Value;
            schemaObject.DeploymentLeaseSecondsSpecified = true;
         }
         else
         {
            schemaObject.DeploymentLeaseSecondsSpecified = false;
         }
         if (StorageLeaseSeconds != null)
         {
            schemaObject.StorageLeaseSeconds = StorageLeaseSeconds.Value;
            schemaObject.StorageLeaseSecondsSpecified = true;
         }
         else
         {
            schemaObject.StorageLeaseSecondsSpecified = false;
         }

         return schemaObject;
      }

      public override void UpdateViewData()
      {
         
         // Refreshes this instance in place from a GET at GetHref(); failures are converted and
         // rethrown before any field changes.
         OrgLeaseSettingsType schemaObject;
         
         try
         {
            schemaObject = Client.RestClient.GetForObject<OrgLeaseSettingsType>(GetHref());
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         PopulateFromSchemaObject(schemaObject, Client);
      }

      
      /// <summary>
      ///   Updates the object server side.
      /// </summary>
      /// <returns>
      ///   An OrgLeaseSettings.
      /// </returns>
        
      public OrgLeaseSettings UpdateServerData()
      {
         // PUTs the current state to Href and returns a new view of the reply, leaving this
         // instance unchanged. Unlike OrgLdapSettings.UpdateServerData, it sends no deprecation
         // warning.
         OrgLeaseSettingsType updatedObject;

         var schemaObject = (OrgLeaseSettingsType) GetSchemaObject();
         // Runs before wrapping, so any change it makes to the schema object is included in the
         // body.
         BeforeUpdateServerData(schemaObject);
         var hec = new HttpEntityRequestCallback(schemaObject, typeof(OrgLeaseSettingsType),
            Client.RestClient.MessageConverters);
         var mce =
            new MessageConverterResponseExtractor<OrgLeaseSettingsType>(Client.RestClient.MessageConverters);

         try
         {
            updatedObject = Client.RestClient.Execute<OrgLeaseSettingsType>(Href,
               Spring.Http.HttpMethod.PUT,
               hec, mce);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new OrgLeaseSettings(updatedObject, Client);
      }
               
   }

   /// <summary>
   /// View of a list of organization references. It can be reloaded with UpdateViewData, but no
   /// method here sends it back to the server.
   /// </summary>
   public class OrgList : Resource
   {
      /// <summary>
      /// One Reference view per organization; it stays null until populated or set.
      /// </summary>
      private Reference[] _org;

      #region Constructors

      internal
         OrgList(OrgListType schemaObject, CloudClient client) :
         base((ResourceType) schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (OrgListType) schemaObjectData;
         // A null list from the server leaves Org as it was. Otherwise a new array replaces it,
         // with each entry converted in order, so three organizations give an Org.Length of 3.
         if (null != schemaObject.Org)
         {
            Org = new Reference[schemaObject.Org.Length];
            for (var i = 0; i < schemaObject.Org.Length; i++)
            {
               Org[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.Org[i], client);
            }
         }
         AfterUpdateFromServer();
      }
 
      public OrgList(string href, CloudClient client) :
         base(href, client)
      {
      }

      public OrgList()
      {
      }

      #endregion

      #region Class Properties

      public Reference[] Org
      {
         get
         {
            return _org;
         }
         set
         {
            _org = value;
         }
      }
 
      
    #endregion

      /// <summary>
      ///   Gets the schema object.
      /// </summary>
      internal override object GetSchemaObject()
      {
         var schemaObject = new OrgListType();
         schemaObject.type = Type;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         
         if (VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for (var i = 0; i < VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
            }
         }

         if (Link != null)
         {
            schemaObject.Link = new LinkType[Link.Length];
            for (var i = 0; i < Link.Length; i++)
            {
               schemaObject.Link[i] = (LinkType) Link[i].GetSchemaObject();
            }
         }

         // A null Org leaves the schema field unset; otherwise each Reference is converted back in
         // the same order.
         if (Org != null)
         {
            schemaObject.Org = new ReferenceType[Org.Length];
            for (var i = 0; i < Org.Length; i++)
            {
               schemaObject.Org[i] = (ReferenceType) Org[i].GetSchemaObject();
            }
         }

         return schemaObject;
      }

      public override void UpdateViewData()
      {
         
         // Reloads the list in place from a GET at GetHref(). On failure the converted exception
         // is thrown and Org keeps its previous value.
         OrgListType schemaObject;
         
         try
         {
            schemaObject = Client.RestClient.GetForObject<OrgListType>(GetHref());
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         PopulateFromSchemaObject(schemaObject, Client);
      }

               
   }


}
