/*
 * Converts between C# dictionaries and a vAPI list in which each key/value pair is a struct with
 * exactly a key field and a value field. ToValue walks any enumerable binding and converts each
 * entry's Key and Value through the shared converter, using the map type's key and value types.
 * FromValue takes the key and value binding types from B's generic arguments. It then calls the
 * private generic builder by reflection, which rebuilds a Dictionary and throws ConverterException
 * on malformed entries or repeated keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.message;
using evteto.vapi.util;
using evteto.vapi.util.converter;
using evteto.vapi.util.reflection;

using MapType = evteto.vapi.bindings.type.MapType;

namespace evteto.vapi.bindings.convert
{
    public class MapConverter : IUniTypeConverter<IDataValue, MapType>
    {
        public B FromValue<B>(IDataValue value, MapType type, ITypeConverter converter) {
            // The incoming value must already be a ListValue; any other IDataValue fails here with
            // a ConverterException.
            var vapiMapValue = ConvertUtil.NarrowType<ListValue>(value);
            // If B has exactly two generic arguments, they become K and V; otherwise both stay
            // object. For example, a non-generic B yields a Dictionary<object, object>.
            var temp = typeof(B).GetTypeInfo().GetGenericArguments();
            Type keyBindingType = typeof(Object), valueBindingType = typeof(Object);
            if (temp.Length == 2) {
                keyBindingType = temp[0];
                valueBindingType = temp[1];
            }
            // The builder is private and generic, so it is reached by name through RefUtil, and
            // renaming it breaks this call. The returned Dictionary<K,V> casts to B only when B is
            // a type that dictionary satisfies.
            return (B) RefUtil.CallGenericMethod(this, "ConvertListValueToCsharpMap", new Type[] { keyBindingType, valueBindingType }, new object[] { vapiMapValue, type, converter });
        }

        public IDataValue ToValue(object binding, MapType type, ITypeConverter converter) {
            var csharpMap = ConvertUtil.NarrowType<IEnumerable>(binding);
            var keyType = type.KeyType;
            var valueType = type.ValueType;
            var listValue = new ListValue();
            // Entries are read as dynamic, so anything exposing Key and Value members works, such
            // as KeyValuePair; elements without those members fail at run time.
            foreach (dynamic csharpMapEntry in csharpMap) {
                // Every entry struct carries the map type's entry name, and FromValue does not
                // check that name.
                var vapiMapEntry = new StructValue(type.EntryName);
                IDataValue vapiMapEntryKey = converter.ConvertToVapi(csharpMapEntry.Key, keyType);
                IDataValue vapiMapEntryValue = converter.ConvertToVapi(csharpMapEntry.Value, valueType);
                vapiMapEntry.SetField(Constants.MAP_TYPE_ENTRY_KEY_FIELD, vapiMapEntryKey);
                vapiMapEntry.SetField(Constants.MAP_TYPE_ENTRY_VALUE_FIELD, vapiMapEntryValue);
                listValue.Add(vapiMapEntry);
            }
            return listValue;
        }

        private IDictionary<K,V> ConvertListValueToCsharpMap<K,V>(ListValue value, MapType mapType, ITypeConverter converter) {
            var sharpMap = new Dictionary<K, V>();
            var keyType = mapType.KeyType;
            var valueType = mapType.ValueType;
            foreach (var entry in value) {
                if (!(entry is StructValue)) {
                    throw new ConverterException(
                        RuntimeMessages.VapiBindingsTypeconverterMapUnexpectedKeyValueEntry);
                }
                var entryStruct = entry as StructValue;
                // The struct must hold exactly the two expected fields: a missing key or value, or
                // any extra third field, is rejected.
                if (entryStruct.FieldNames.Count != 2
                        || !entryStruct.FieldNames.Contains(
                               Constants.MAP_TYPE_ENTRY_KEY_FIELD)
                        || !entryStruct.FieldNames.Contains(
                               Constants.MAP_TYPE_ENTRY_VALUE_FIELD)) {
                    throw new ConverterException(
                        RuntimeMessages.VapiBindingsTypeconverterMapUnexpectedKeyValueEntry);
                }
                var csharpKey = converter.ConvertToCSharp<K>(entryStruct.GetFieldValue(Constants.MAP_TYPE_ENTRY_KEY_FIELD), keyType);
                var csharpValue = converter.ConvertToCSharp<V>(entryStruct.GetFieldValue(Constants.MAP_TYPE_ENTRY_VALUE_FIELD), valueType);
                // Duplicates are detected after conversion, so two distinct vAPI keys that convert
                // to equal C# keys also throw instead of overwriting.
                if (sharpMap.ContainsKey(csharpKey)) {
                    throw new ConverterException(
                        RuntimeMessages.VapiBindingsTypeconverterMapDuplicateElement);
                }
                sharpMap.Add(csharpKey, csharpValue);
            }
            return sharpMap;
        }
    }
}
