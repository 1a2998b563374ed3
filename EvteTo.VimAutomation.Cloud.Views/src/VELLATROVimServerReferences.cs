using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VELLATROVimServerReferencesType"/>
   /// </summary>
   public class VELLATROVimServerReferences : Resource
   {
      #region Private Data
      /// <summary>
      /// This holds references to the servers, not full server objects.
      /// </summary>
      private Reference[] _vimServerReference;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VELLATROVimServerReferences class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VELLATROVimServerReferences(Schema.VELLATROVimServerReferencesType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the VimServerReference
      /// </summary>
      public Reference[] VimServerReference {
         get { return _vimServerReference; }
         set { _vimServerReference = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VELLATROVimServerReferencesType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VELLATROVimServerReferencesType schemaObject = (Schema.VELLATROVimServerReferencesType)schemaObjectData;
         // A null array from the server leaves the current references untouched, so a refresh
         // keeps them. An empty array replaces them with an empty one.
         if( schemaObject.VimServerReference != null )
         {
            // The array has the same length and order as the schema array.
            _vimServerReference = new Reference[schemaObject.VimServerReference.Length];
            for (int i = 0; i < schemaObject.VimServerReference.Length; i++)
            {
               _vimServerReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VimServerReference[i], client);
            }
         }
         
         AfterUpdateFromServer();
      }
      #endregion Internal Methods
      
      #region Misc internal methods
      /// <summary>
      /// Gets the Schema object equivalent to this object
      /// </summary>
      internal override Object GetSchemaObject()
      {
         // No id or name is set here. Only type, href, AnyAttr, extensions, links and the
         // references are copied.
         Schema.VELLATROVimServerReferencesType schemaObject = new Schema.VELLATROVimServerReferencesType();
         schemaObject.type = Type;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         // A null element in any of these arrays throws NullReferenceException.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new Schema.LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
               schemaObject.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         // A null property leaves the schema field null, while an empty array gives an empty one.
         if (VimServerReference != null)
         {
            schemaObject.VimServerReference = new Schema.ReferenceType[this.VimServerReference.Length];
            for (int i = 0; i < this.VimServerReference.Length; i++)
            {
               schemaObject.VimServerReference[i] = (Schema.ReferenceType)this.VimServerReference[i].GetSchemaObject();
            }
         }
         return schemaObject;
      }
      
      /// <summary>
      /// Updates the View object with data fetched from the server
      /// </summary>
      public override void UpdateViewData()
      {
         Schema.VELLATROVimServerReferencesType schemaObject;
         try
         {
            // This object is filled only after the request returns. If the request fails, the
            // current references stay as they are.
            schemaObject = this.Client.RestClient.GetForObject<Schema.VELLATROVimServerReferencesType>(this.GetHref());
         }
         catch (Exception ex)
         {
            // unchecked exception raised by Spring.Rest is a RestClientException.
            // We need to convert it to CloudException.
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // This refreshes the instance in place rather than returning a new object.
         PopulateFromSchemaObject(schemaObject, Client);
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to retrieve an existing VELLATROVimServerReferences object
      /// </summary>
      /// <param name="href">Url at which the VELLATROVimServerReferences object is available</param
      /// <param name="client">Client object to use in communication</param>
      public VELLATROVimServerReferences(string href, CloudClient client) : base(href, client)
      {
      }
      
      /// <summary>
      /// Used to create a new VELLATROVimServerReferences object
      /// </summary>
      public VELLATROVimServerReferences()
      {
      }
      #endregion Constructors
      
   }
}
