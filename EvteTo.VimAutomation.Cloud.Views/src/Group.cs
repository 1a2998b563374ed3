/*
 * Wraps a group schema object as a client-side view. The internal constructor and
 * PopulateFromSchemaObject copy the schema fields into private fields, turning the nested users
 * list and role into view objects, and GetSchemaObject rebuilds a GroupType from the current
 * property values. UpdateViewData fetches the group with a GET on its href and refills this same
 * instance. UpdateServerData sends the rebuilt schema object with a PUT and returns a new Group
 * built from the reply, and Delete issues a DELETE. Every REST call here passes any exception
 * through ExceptionUtil.ConvertException with the client before rethrowing it.
 */
using System;
using System.Xml;
using System.Linq.Expressions;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using EvteTo.VimAutomation.Cloud.Schema;
   
   /// <summary>
   /// <para>Represents a group.

   ///</para>
   /// </summary>
   public class Group : Entity
   {
      
      private string _nameInSource;
      
      /// <summary>
      /// View form of the schema users list, converted when the group is populated.
      /// </summary>
      private UsersList _usersList;
      
      private string _providerType;
      
      /// <summary>
      /// View form of the schema role reference, converted when the group is populated.
      /// </summary>
      private Reference _role;

        /// <summary>
        /// The base constructor runs first, then the group-specific fields are filled from the same
        /// schema object.
        /// </summary>
        internal Group(GroupType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            // Inherited fields are filled before the group fields, so AfterUpdateFromServer at the
            // end sees a fully populated object.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException if anything other than a GroupType is passed
            // in.
            GroupType groupType = ((GroupType)(schemaObjectData));
            this._nameInSource = groupType.NameInSource;
            this._usersList = SchemaConvertable.ConvertFromSchemaObject<UsersList>(groupType.UsersList, client);
            this._providerType = groupType.ProviderType;
            this._role = SchemaConvertable.ConvertFromSchemaObject<Reference>(groupType.Role, client);
            // Runs only after every field, inherited and group-specific, has been assigned.
            AfterUpdateFromServer();
        }

        
      /// <summary>
      /// Leaves every field at its default, so the four group properties start as null.
      /// </summary>
      public Group() {
      }

      /// <summary>For creating the wrapper object giving object's HREF.</summary>
       /// <param name="href">The href.</param>
       /// <param name="client">The client.</param>
       public Group(string href, CloudClient client) :
              base(href, client) {
          
          
   }

      /// <summary>
      /// <para>The name of the group in its original source, e.g. LDAP.

      ///</para>
      /// </summary>
      public string NameInSource
      {
         get
         {
            return this._nameInSource;
         }
         set
         {
            this._nameInSource = value;
         }
      }

      /// <summary>
      /// <para>References to the users in the group.

      ///</para>
      /// </summary>
      public UsersList UsersList
      {
         get
         {
            return this._usersList;
         }
         set
         {
            this._usersList = value;
         }
      }

      /// <summary>
      /// <para>The type of the group.

      ///</para>
      /// </summary>
      public string ProviderType
      {
         get
         {
            return this._providerType;
         }
         set
         {
            this._providerType = value;
         }
      }

      /// <summary>
      /// <para>A reference to the role of this group.

      ///</para>
      /// </summary>
      public Reference Role
      {
         get
         {
            return this._role;
         }
         set
         {
            this._role = value;
         }
      }
      
      /// <summary>
      /// Builds a fresh GroupType on each call; nested views are turned back into schema objects
      /// through their own GetSchemaObject.
      /// </summary>
      internal override object GetSchemaObject()
      {
         GroupType schemaObject = new GroupType();
         schemaObject.id = this.Id;
         schemaObject.name = this.Name;
         schemaObject.type = this.Type;
         schemaObject.operationKey = this.OperationKey;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // A null array stays unset on the schema object; an empty array gives an empty schema
            // array of the same length.
            if (this.VCloudExtension != null) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if (this.Link != null) {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            // Tasks, UsersList and Role are copied only when non-null; otherwise the schema field
            // keeps its default.
            if ((this.Tasks != null)) {
                schemaObject.Tasks = ((TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            schemaObject.NameInSource = this.NameInSource;
            if ((this.UsersList != null)) {
                schemaObject.UsersList = ((UsersListType)(this.UsersList.GetSchemaObject()));
            }
            schemaObject.ProviderType = this.ProviderType;
            if ((this.Role != null)) {
                schemaObject.Role = ((ReferenceType)(this.Role.GetSchemaObject()));
            }
         return schemaObject;
      }

      /// <summary>
      ///   <example>
      ///     <code>C#:</code>This sample shows the usage of the method in C#.
      ///     <code>
      ///    firstGroup.UpdateViewData();
      ///</code>
      ///     <code>PowerShell:</code>This sample shows the usage of the cmdlet in PowerShell.
      ///     <code>
      ///     $firstGroup | Update-CIViewData 
      ///</code>
      ///   </example>
      /// </summary>
      public override void UpdateViewData()
      {
        GroupType updatedSchemaObjectData;
        try
        {
            // Reads from GetHref(), while UpdateServerData and Delete use the Href property.
            updatedSchemaObjectData = this.Client.RestClient.GetForObject<GroupType>(this.GetHref());
        }
        catch (Exception originalException)
        {
            throw ExceptionUtil.ConvertException(originalException, this.Client);
        }
        // Refills this instance, so every existing reference to it sees the server values.
        this.PopulateFromSchemaObject(updatedSchemaObjectData, Client);
      }
      
      public void Delete()
      {
         try
         {
            // Only the server copy is removed; the fields of this object stay as they were.
            this.Client.RestClient.Delete(this.Href);
         }
         catch (Exception originalException)
         {
            throw ExceptionUtil.ConvertException(originalException, this.Client);
         }
      }
      
      /// <summary>
      ///   <example>
      ///     <code>C#:</code>This sample shows the usage of the method in C#.
      ///     <code>
      ///    Group firstGroup = ...;
      ///    firstGroup = firstGroup.UpdateServerData();
      ///</code>
      ///     <code>PowerShell:</code>This sample shows the usage of the cmdlet in PowerShell.
      ///     <code>
      ///     $firstGroup = $firstGroup | Update-CIServerData 
      ///</code>
      ///   </example>
      /// </summary>
      public Group UpdateServerData()
      {
         GroupType schemaObject = ((GroupType)(this.GetSchemaObject()));
         // The hook gets the schema object before the request callback is built from it.
         this.BeforeUpdateServerData(schemaObject);
         // The callback serializes schemaObject as GroupType with the client's message converters,
         // and the extractor reads the reply back as GroupType.
         HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(GroupType), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<GroupType> responseExtractor = new MessageConverterResponseExtractor<GroupType>(Client.RestClient.MessageConverters);
         GroupType updatedSchemaObject;
         try
         {
            updatedSchemaObject = this.Client.RestClient.Execute<GroupType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (Exception originalException)
         {
            throw ExceptionUtil.ConvertException(originalException, this.Client);
         }
         // This instance is not updated, so callers must use the returned Group, as the example
         // reassigns firstGroup.
         return new Group(updatedSchemaObject, Client);
      }
   }
}
