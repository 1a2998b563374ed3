/*
 * Converts Spring REST bodies to and from XML with XmlSerializer. On read, the DataHelper maps
 * pick the CLR type from the root element's name and namespace; on write, they pick the media type
 * from the content's class. Read serializers are cached in a static dictionary, one per type,
 * namespace and element name. Writes go through NilFilteringXmlWriter, so nil elements are left
 * out of the output.
 */
using Spring.Http;
using Spring.Http.Converters.Xml;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   public class CloudXmlSerializableHttpMessageConverter : AbstractXmlHttpMessageConverter
   {
      /// <summary>
      /// Static and shared by every instance; every access locks on the dictionary itself.
      /// </summary>
      private static readonly Dictionary<string, XmlSerializer> _xmlSerializerCache = new Dictionary<string, XmlSerializer>();

      private readonly DataHelper _dataHelper;

      public CloudXmlSerializableHttpMessageConverter(DataHelper dataHelper)
      {
         _dataHelper = dataHelper;
      }

      public CloudXmlSerializableHttpMessageConverter(DataHelper dataHelper, params MediaType[] supportedMediaTypes)
         : base(supportedMediaTypes)
      {
         _dataHelper = dataHelper;
      }

      /// <summary>
      /// The CLR type never rules this converter out; whether it is chosen depends on the media
      /// types it was built with.
      /// </summary>
      protected override bool Supports(Type type)
      {
         return true;
      }

      protected override MediaType GetDefaultContentType(object content)
      {
         string mediaType = null;
         MediaType mediaTypeToReturn = null;

         Type contentType = content.GetType();
         // Walks up the base classes until one is mapped, so a derived class with no entry of its
         // own gets its parent's media type; reaching object with no match leaves mediaType null.
         while(!_dataHelper.SchemaTypeToMediaTypeMap.TryGetValue(contentType, out mediaType) 
               && contentType.BaseType != null)
         {
            contentType = contentType.BaseType;
         }

         if (!String.IsNullOrEmpty(mediaType))
         {
            // Expects a type/subtype string: "application/sample+xml" becomes type "application"
            // and subtype "sample+xml".
            var parts = mediaType.Split('/');
            mediaTypeToReturn = new MediaType(parts[0], parts[1]);
         }
         else
         {
            return base.GetDefaultContentType(content);
         }

         return mediaTypeToReturn;
      }

      protected override T ReadXml<T>(XmlReader xmlReader)
      {         
         // Skips the declaration, whitespace and comments, so LocalName and Prefix below belong to
         // the root element.
         xmlReader.MoveToContent();

         // first we evaluate the actual schema type
         var type = _dataHelper.GetSchemaTypeByElementName(xmlReader.LocalName, xmlReader.LookupNamespace(xmlReader.Prefix));

         // if we fail to find that we fallback to the view type
         if (type == null)
         {
            type = typeof (T);
         }

         // The root is built from the element actually read, so deserialization accepts it even
         // when the chosen type declares a different root; the as cast yields null when the result
         // is not a T.
         XmlRootAttribute root = new XmlRootAttribute(xmlReader.LocalName);
         root.Namespace = xmlReader.LookupNamespace(xmlReader.Prefix);

         return GetXmlSerializer(type, root).Deserialize(xmlReader) as T;
      }

      public T ConvertFromXml<T> (XmlReader xmlReader) where T : class
      {
         // Public entry to the protected ReadXml, for callers that hold their own XmlReader.
         return this.ReadXml<T>(xmlReader);
      }

      protected override void WriteXml(XmlWriter xmlWriter, object content)
      {
         var serializer = GetXmlSerializerForWrite(content);

         // We use the custom NilFilteringXmlWriter because the xsi:nil attribute causes problems when posting NULL to
         // the server from clients such as Go and Java
         var nilFilteringWriter = new NilFilteringXmlWriter(xmlWriter);
         serializer.Serialize(nilFilteringWriter, content);
      }

      private static XmlSerializer GetXmlSerializerForWrite(object content)
      {
         return new XmlSerializer(content.GetType());
      }

      private Type GetSchemaTypeByElementName(string elementName, string namespaceURI)
      {
         Type type = null;

         // The key is the namespace, a space, then the element name, e.g. "urn:sample Item"; null
         // is returned when no entry matches.
         _dataHelper.ElementNameToSchemaTypeMap.TryGetValue(string.Format("{0} {1}", namespaceURI, elementName), out type);

         return type;
      }

      private static XmlSerializer GetXmlSerializer(Type type, XmlRootAttribute root)
      {
         XmlSerializer ser;
         // Example key: "Sample.Item:urn:sample Item". The XmlSerializer constructor that takes an
         // XmlRootAttribute builds a new serializer assembly on each call, so this cache keeps
         // that cost to once per key.
         var key = string.Format(CultureInfo.InvariantCulture, "{0}:{1} {2}", type.FullName, root.Namespace, root.ElementName);
         lock (_xmlSerializerCache)
         {
            if (_xmlSerializerCache.ContainsKey(key))
            {
               ser = _xmlSerializerCache[key];
            }
            else
            {
               ser = new XmlSerializer(type, root);
               _xmlSerializerCache[key] = ser;
            }
         }
         return ser;
      }
   }
}
