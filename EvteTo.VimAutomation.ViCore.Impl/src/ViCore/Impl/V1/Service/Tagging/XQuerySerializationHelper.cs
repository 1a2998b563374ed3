using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   /// <summary>
   /// This class contains objects which represent the results from XQuery requests. 
   /// All objects contain constructors that allow easily serialization with XMLSerializer.
   /// </summary>
   public static class XQuerySerilizationHelper
   {
      #region Public methods

      public const string RESULT_SET_ELEMENT_NAME = "resultSet";
      public const string TAG_XML_ELEMENT_NAME = "tag";
      public const string CATEGORY_XML_ELEMENT_NAME = "category";
      public const string ENTITY_XML_ELEMENT_NAME = "entity";
      public const string PORTGROUP_XML_ELEMENT_NAME = "portgroup";

      /// <summary>
      /// Deserializes the specified response in a collection of objects.
      /// </summary>
      /// <param name="response">The response from the XQuery request, it must conform to the resultSetSchema.xsd schema.</param>
      /// <returns>ICollection of deserialized objects</returns>
      public static ICollection<object> Deserialize(string response)
      {
         // An empty list is returned, not null, when the root is missing or has no children.
         var serializedDataCollection = new List<object>();
         try
         {
            var responseDoc = new XmlDocument();
            // With no resolver, the parser never fetches DTDs or external entities named in the
            // response.
            responseDoc.XmlResolver = null;
            responseDoc.LoadXml(response);
            // SelectSingleNode on the document matches only a root element named "resultSet".
            var root = responseDoc.SelectSingleNode(RESULT_SET_ELEMENT_NAME);
            
            if (root != null && root.ChildNodes.Count > 0)
            {
               // The first child picks the serializer for the whole result, so every child must
               // share that element name or deserialization fails.
               var ser = GetXmlSerializerForElementType(root.FirstChild.Name);
               // The reader starts at the root because the cached serializers expect "resultSet"
               // as their root element.
               var reader = new XmlNodeReader(root);
               // The serializer returns a typed array, which the cast can treat as
               // IEnumerable<object> through array covariance.
               serializedDataCollection.AddRange((IEnumerable<object>)ser.Deserialize(reader));
               
            }
         }
         catch
         {
            // Rethrowing keeps the original stack trace; parse and serializer errors reach the
            // caller unchanged.
            throw;
         }
         return serializedDataCollection;
      }

      /// <summary>
      /// Gets CLI data object using the XML node.
      /// </summary>
      /// <param name="node">The XML node.</param>
      /// <typeparam name="T">The type of the CLI data object.</typeparam>
      /// <returns>The CLI data object.</returns>
      public static T Deserialize<T>(XmlNode node)
      {
         // Unlike the collection path, this builds a new serializer on every call and bypasses the
         // cache.
         XmlSerializer ser;
         switch (node.Name)
         {
            case TAG_XML_ELEMENT_NAME:
               ser = new XmlSerializer(typeof(tag));
               break;
            case CATEGORY_XML_ELEMENT_NAME:
               ser = new XmlSerializer(typeof(category));
               break;
            case ENTITY_XML_ELEMENT_NAME:
               ser = new XmlSerializer(typeof(entity));
               break;
            case PORTGROUP_XML_ELEMENT_NAME:
               ser = new XmlSerializer(typeof(portgroup));
               break;
            default:
               throw new NotSupportedException(string.Format("Type '{0}' is not supported.", node.Name));
         }
         var reader = new XmlNodeReader(node);
         // The cast throws InvalidCastException when T does not match the type chosen from the
         // element name.
         return (T)ser.Deserialize(reader);
      }

      #endregion

      #region Privates

      /// <summary>
      /// Guards the dictionary, which is not thread-safe, so two callers cannot build and add the
      /// same key.
      /// </summary>
      static readonly object _serializerCacheLock = new object();

      // Holds a cache with serializers, so each one of them can be reused instead of loading and compiling it every time.
      // Serialization assemblies loading and compilation is extremely slow - it takes 2-3 seconds first time it is done.
      // This is a known issue existing in all Microsoft .NET versions and will not be fixed soon.
      // There is no better workaround than storing these assemblies in a cache.
      static readonly Dictionary<string, XmlSerializer> _serializerCache = new Dictionary<string, XmlSerializer>();

      /// <summary>
      /// Gets the XML serializer for element type.
      /// </summary>
      /// <param name="elementType">Type of the element.</param>
      /// <returns></returns>
      static XmlSerializer GetXmlSerializerForElementType(string elementType)
      {
         XmlSerializer ser;
         lock (_serializerCacheLock)
         {
            // Creation happens inside the lock, so each element name is compiled at most once;
            // other callers wait until it finishes.
            if (!_serializerCache.TryGetValue(elementType, out ser))
            {
               switch (elementType)
               {
                  case TAG_XML_ELEMENT_NAME:
                     // Serializers built with an XmlRootAttribute are not reused by the runtime,
                     // which is why caching them here matters.
                     ser = new XmlSerializer(typeof(tag[]), new XmlRootAttribute(RESULT_SET_ELEMENT_NAME));
                     break;
                  case CATEGORY_XML_ELEMENT_NAME:
                     ser = new XmlSerializer(typeof(category[]), new XmlRootAttribute(RESULT_SET_ELEMENT_NAME));
                     break;
                  case ENTITY_XML_ELEMENT_NAME:
                     ser = new XmlSerializer(typeof(entity[]), new XmlRootAttribute(RESULT_SET_ELEMENT_NAME));
                     break;
                  case PORTGROUP_XML_ELEMENT_NAME:
                     ser = new XmlSerializer(typeof(portgroup[]), new XmlRootAttribute(RESULT_SET_ELEMENT_NAME));
                     break;
                  default:
                     // Unknown names throw before anything is cached, so a bad name is never
                     // stored.
                     throw new NotSupportedException(string.Format("Type '{0}' is not supported.", elementType));
               }
               _serializerCache.Add(elementType, ser);
            }
         }
         return ser;
      }

      #endregion
   }

   // This is a CLI tag data object.
   // The CLI data objects are serialized\deserialized with XmlSerializer.
   [Serializable, XmlRoot("tag")]
   public class tag
   {
      /// <summary>
      /// Read from an attribute on the element, while the other fields are read from child
      /// elements.
      /// </summary>
      [XmlAttribute]
      public string id { get; set; }

      [XmlElement]
      public string name { get; set; }

      [XmlElement]
      public string description { get; set; }

      /// <summary>
      /// Nested category details for the tag come through this element.
      /// </summary>
      [XmlElement]
      public category category { get; set; }
   }

   // This is a CLI category data object.
   // The CLI data objects are serialized\deserialized with XmlSerializer.
   [Serializable, XmlRoot("category")]
   public class category
   {
      [XmlAttribute]
      public string id { get; set; }

      [XmlElement]
      public string name { get; set; }

      [XmlElement]
      public string description { get; set; }

      /// <summary>
      /// The enum is skipped here and carried through cardinalityString so its text form can be
      /// controlled.
      /// </summary>
      [XmlIgnore]
      public Cardinality cardinality { get; set; }

      /// <summary>
      /// Bypass conversion of Cardinality enum to string with XmlSerializer.
      /// </summary>
      [XmlElement("cardinality")]
      public string cardinalityString
      {
         get
         {
            // Written in lower case, for example a value named Single becomes "single".
            return cardinality.ToString().ToLower();
         }
         set
         {
            // Parsing goes by enum name through the helper, which decides how case and unknown
            // names are treated.
            cardinality = CommonUtil.ConvertEnumNameBased<Cardinality>(value);
         }
      }

      InventoryService_55.QName[] _entityTypes;

      // Wrapping entity types in additional element
      [XmlArray("entityTypes"), XmlArrayItem("entityType")]
      public InventoryService_55.QName[] entityTypes
      {
         get
         {
            return _entityTypes;
         }
         set
         {
            // An empty array is dropped and any earlier value is kept, so the field stays null
            // rather than empty when no types are present.
            if (!CommonUtil.IsEmpty(value))
            {
               _entityTypes = value;
            }
         }
      }
   }

   // This is a CLI entity data object.
   // The CLI data objects are serialized\deserialized with XmlSerializer.
   [Serializable, XmlRoot("entity")]
   public class entity
   {
      [XmlAttribute]
      public string id { get; set; }

      /// <summary>
      /// Both id and name come from attributes, unlike tag and category, which keep name in an
      /// element.
      /// </summary>
      [XmlAttribute]
      public string name { get; set; }

      // We do not reconstruct Tagging requests with the associated tags.
      // If we got the whole hierarchy, this would cause the entity deserialization to not work when there is missing attribute for the virtual entity.
      // As XQuery returns the whole hierarchy of tagged objects, we ignore it in our deserialization process 
      // and collect the necessary information by looping\querying over this fields.
      [XmlElement]
      public object additionalInfo { get; set; }

      /// <summary>
      /// Each associated tag is read from a repeated "tag" child element.
      /// </summary>
      [XmlElement]
      public tag[] tag { get; set; }
   }

   // This object is for deserialization to a portgroup PowerCLI object query result
   [Serializable, XmlRoot("portgroup")]
   public class portgroup
   {
      [XmlElement]
      public string key { get; set; }

      [XmlElement]
      public string hostId { get; set; }

      [XmlElement]
      public string vSwitchKey { get; set; }
   }
}
