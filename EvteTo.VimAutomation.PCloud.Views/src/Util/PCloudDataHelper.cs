using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Shared;
using EvteTo.VimAutomation.PCloud.Views;
using EvteTo.VimAutomation.PCloud.Views.Util;

namespace EvteTo.VimAutomation.PCloud.Views.Util
{
   /// <summary>
   /// Provides static information about all Schema's types and Views' types.
   /// </summary>
   public class PCloudDataHelper : EvteTo.VimAutomation.Cloud.Shared.DataHelper
   {
      #region Private fields

      /// <summary>
      /// Created eagerly when the type is first used. The private constructor keeps this the only
      /// instance.
      /// </summary>
      private static PCloudDataHelper _instance = new PCloudDataHelper();

      private volatile Dictionary<string, System.Type> _elementNameToSchemaTypeMap;
      private volatile Dictionary<string, System.Type> _schemaTypeNameToViewTypeMap;
      private volatile Dictionary<string, System.Type> _mediaTypeToViewTypeMap;
      private volatile Dictionary<System.Type, string> _schemaTypeToMediaTypeMap;
      /// <summary>
      /// Each map has its own lock, so initialising one never waits on another.
      /// </summary>
      private object _elementNameToSchemaTypeMapSyncRoot = new object();
      private object _schemaTypeNameToViewTypeMapSyncRoot = new object();
      private object _mediaTypeToViewTypeMapSyncRoot = new object();
      private object _schemaTypeToMediaTypeMapSyncRoot = new object();
      #endregion

      #region Constructors

      /// <summary>
      /// Prevents a default instance of the <see cref="PCloudDataHelper"/> class from being created.
      /// </summary>
      private PCloudDataHelper()
      {
      }
      #endregion

      #region Initializations

      /// <summary>
      /// Creates a new, empty map.
      /// </summary>
      /// <returns>
      /// The created map
      /// </returns>
      public Dictionary<string, System.Type> InitElementNameToSchemaTypeMap()
      {
         // The map starts empty, so every element-name lookup returns null until entries are
         // added.
         return new Dictionary<string, System.Type>();
      }

      /// <summary>
      /// Creates a new, empty map.
      /// </summary>
      /// <returns>
      /// The created map
      /// </returns>
      public Dictionary<string, System.Type> InitSchemaTypeNameToViewTypeMap()
      {
          return new Dictionary<string, System.Type>();
      }

      /// <summary>
      /// Creates a new, empty map.
      /// </summary>
      /// <returns>
      /// The created map
      /// </returns>
      public Dictionary<string, System.Type> InitMediaTypeToViewTypeMap()
      {
          return new Dictionary<string, System.Type>();
      }

      /// <summary>
      /// Creates a new, empty map.
      /// </summary>
      /// <returns>
      /// The created map
      /// </returns>
      public Dictionary<System.Type, string> InitSchemaTypeToMediaTypeMap()
      {
          return new Dictionary<System.Type, string>();
      }
      #endregion
      #region Properties

      /// <summary>
      /// Gets the instance.
      /// </summary>
      /// <value>
      /// The instance.
      /// </value>
      public static PCloudDataHelper Instance
      {
         get { return _instance; }
      }

      /// <summary>
      /// Gets the element name to schema type map.
      /// </summary>
      /// <value>
      /// The element name to schema type map.
      /// </value>
      public Dictionary<string, System.Type> ElementNameToSchemaTypeMap
      {
         get
         {
            // Double-checked locking: the field is volatile, so a second reader sees a fully built
            // map, and the lock ensures the map is created only once.
            if (_elementNameToSchemaTypeMap == null)
            {
               lock (_elementNameToSchemaTypeMapSyncRoot)
               {
                  if (_elementNameToSchemaTypeMap == null)
                  {
                     _elementNameToSchemaTypeMap = this.InitElementNameToSchemaTypeMap();
                  }
               }
            }
            // Callers get the shared Dictionary itself. It is not thread-safe for concurrent
            // writes.
            return _elementNameToSchemaTypeMap;
         }
      }

      /// <summary>
      /// Gets the schema type name to view type map.
      /// </summary>
      /// <value>
      /// The schema type name to view type map.
      /// </value>
      public Dictionary<string, System.Type> SchemaTypeNameToViewTypeMap
      {
         get
         {
            if (_schemaTypeNameToViewTypeMap == null)
            {
               lock (_schemaTypeNameToViewTypeMapSyncRoot)
               {
                  if (_schemaTypeNameToViewTypeMap == null)
                  {
                     _schemaTypeNameToViewTypeMap = this.InitSchemaTypeNameToViewTypeMap();
                  }
               }
            }
            return _schemaTypeNameToViewTypeMap;
         }
      }

      /// <summary>
      /// Gets the media type to view type map.
      /// </summary>
      /// <value>
      /// The media type to view type map.
      /// </value>
      public Dictionary<string, System.Type> MediaTypeToViewTypeMap
      {
         get
         {
            if (_mediaTypeToViewTypeMap == null)
            {
               lock (_mediaTypeToViewTypeMapSyncRoot)
               {
                  if (_mediaTypeToViewTypeMap == null)
                  {
                     _mediaTypeToViewTypeMap = this.InitMediaTypeToViewTypeMap();
                  }
               }
            }
            return _mediaTypeToViewTypeMap;
         }
      }

      /// <summary>
      /// Gets the schema type to media type map.
      /// </summary>
      /// <value>
      /// The schema type to media type map.
      /// </value>
      public Dictionary<System.Type, string> SchemaTypeToMediaTypeMap
      {
         get
         {
            if (_schemaTypeToMediaTypeMap == null)
            {
               lock (_schemaTypeToMediaTypeMapSyncRoot)
               {
                  if (_schemaTypeToMediaTypeMap == null)
                  {
                     _schemaTypeToMediaTypeMap = this.InitSchemaTypeToMediaTypeMap();
                  }
               }
            }
            return _schemaTypeToMediaTypeMap;
         }
      }
      #endregion

      #region Methods
/// <summary>
/// Gets the type of the schema by element name.
/// </summary>
/// <param name="elementName">Name of the element.</param>
/// <param name="namespaceURI">The namespace URI.</param>
         public System.Type GetSchemaTypeByElementName(string elementName, string namespaceURI)
         {
            System.Type schemaType = null;
            // The key is "namespace elementName" with one space between. For example, "urn:x Vdc".
            // A missing key returns null.
            this.ElementNameToSchemaTypeMap.TryGetValue($"{namespaceURI} {elementName}", out schemaType);
            return schemaType;
         }
      #endregion
   }
}
