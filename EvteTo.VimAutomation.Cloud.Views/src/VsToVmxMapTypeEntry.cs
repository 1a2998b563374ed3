using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VsToVmxMapTypeEntry"/>
   /// </summary>
   public class VsToVmxMapTypeEntry : SchemaConvertable
   {
      #region Private Data
      /// <summary>
      /// All three values are kept as strings, exactly as the server sends them, with no parsing or
      /// validation.
      /// </summary>
      private string _biosUuid;
      private string _datastorePath;
      private string _storageProfile;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VsToVmxMapTypeEntry class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VsToVmxMapTypeEntry(Schema.VsToVmxMapTypeEntry schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         // The object is fully populated by the time the internal constructor returns.
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the BiosUuid
      /// </summary>
      public string BiosUuid {
         get { return _biosUuid; }
         set { _biosUuid = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the DatastorePath
      /// </summary>
      public string DatastorePath {
         get { return _datastorePath; }
         set { _datastorePath = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the StorageProfile
      /// </summary>
      public string StorageProfile {
         get { return _storageProfile; }
         set { _storageProfile = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VsToVmxMapTypeEntry
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VsToVmxMapTypeEntry schemaObject = (Schema.VsToVmxMapTypeEntry)schemaObjectData;
         // The schema members are lower-case, and each maps one-to-one to the property of the same
         // name.
         _biosUuid = schemaObject.biosUuid;
         _datastorePath = schemaObject.datastorePath;
         _storageProfile = schemaObject.storageProfile;
         
         AfterUpdateFromServer();
      }
      #endregion Internal Methods
      
      #region Misc internal methods
      /// <summary>
      /// Gets the Schema object equivalent to this object
      /// </summary>
      internal override Object GetSchemaObject()
      {
         // The assignment order differs from the reading order, but each property goes back to its
         // own schema member. A round trip therefore keeps all three values.
         Schema.VsToVmxMapTypeEntry schemaObject = new Schema.VsToVmxMapTypeEntry();
         schemaObject.storageProfile = StorageProfile;
         schemaObject.datastorePath = DatastorePath;
         schemaObject.biosUuid = BiosUuid;
         return schemaObject;
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to create a new VsToVmxMapTypeEntry object
      /// </summary>
      public VsToVmxMapTypeEntry()
      {
      }
      #endregion Constructors
      
   }
}
