using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VSphereWebClientUrlType"/>
   /// </summary>
   public class VSphereWebClientUrl : SchemaConvertable
   {
      #region Private Data
      /// <summary>
      /// The value is held as a plain string, and nothing here checks that it is a well-formed URL.
      /// </summary>
      private string _uRL;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VSphereWebClientUrl class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VSphereWebClientUrl(Schema.VSphereWebClientUrlType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         // The object is fully populated by the time the internal constructor returns.
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the URL
      /// </summary>
      public string URL {
         get { return _uRL; }
         set { _uRL = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VSphereWebClientUrlType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VSphereWebClientUrlType schemaObject = (Schema.VSphereWebClientUrlType)schemaObjectData;
         // A null URL in the schema object becomes null here, with no default.
         _uRL = schemaObject.URL;
         
         AfterUpdateFromServer();
      }
      #endregion Internal Methods
      
      #region Misc internal methods
      /// <summary>
      /// Gets the Schema object equivalent to this object
      /// </summary>
      internal override Object GetSchemaObject()
      {
         // Only the URL is carried. There is no href or id to send back.
         Schema.VSphereWebClientUrlType schemaObject = new Schema.VSphereWebClientUrlType();
         schemaObject.URL = URL;
         return schemaObject;
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to create a new VSphereWebClientUrl object
      /// </summary>
      public VSphereWebClientUrl()
      {
      }
      #endregion Constructors
      
   }
}
