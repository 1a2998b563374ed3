/*
 * Supplies the lookup tables that tie XML element names, schema types, view types and media types
 * together for the XML message converter.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.Cloud.Shared
{
    public interface DataHelper
    {
        /// <summary>
        /// element+namespace to type mapping
        /// </summary>
        Dictionary<string, Type> ElementNameToSchemaTypeMap { get; }
      
        /// <summary>
        /// schema type mapping
        /// </summary>
        Dictionary<string, Type> SchemaTypeNameToViewTypeMap { get; }

        Dictionary<string, Type> MediaTypeToViewTypeMap { get; }
        
        /// <summary>
        /// Read by the converter's GetDefaultContentType; each value is a type/subtype string.
        /// </summary>
        Dictionary<Type, string> SchemaTypeToMediaTypeMap { get; }

        Type GetSchemaTypeByElementName(string elementName, string namespaceURI);
    }
}
