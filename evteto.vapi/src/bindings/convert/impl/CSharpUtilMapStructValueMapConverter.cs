/*
 * Converts between a map binding and a StructValue in which each map key becomes a field name.
 * Both directions first check the declared key type against a fixed list, so only string-like key
 * kinds pass, and values go through the shared type converter with the declared value type.
 * Reading back builds a Dictionary with string keys by invoking the generic helper below through
 * reflection, with the requested value type as its type argument.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.std;
using evteto.vapi.util;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert.impl {

   /**
   * Converts a dictionary to a StructValue and back, using string keys and
   * converting the values with the provided type converter.
   */
   public class CSharpUtilMapStructValueMapConverter : IUniTypeConverter<IDataValue, MapType> {

      /// <summary>
      /// Allowed key kinds, compared by the exact runtime type of the declared key type, so a
      /// subclass of one of these would not match.
      /// </summary>
      private readonly List<System.Type> supportedKeyTypes = new List<System.Type>() {typeof(StringType), typeof(IdType), typeof(EnumType), typeof(UriType) };

      /**
      * Converts a StructValue object into a dictionary with string keys,
      * converting the field values to the dictionary's value type.
      */
      public B FromValue<B>(IDataValue value, MapType declaredType, ITypeConverter typeConverter) {
         StructValue structValue = ConvertUtil.NarrowType<StructValue>(value);

         EnsureSupportedKeyType(declaredType.KeyType);
         IType valueType = declaredType.ValueType;
         // Reads the generic arguments of the requested result type: for IDictionary<string, int>
         // the value argument is int, while any other number of arguments leaves object as the
         // value type.
         System.Type[] parameterizedTypes = typeof(B).GetTypeInfo().GetGenericArguments();
         System.Type k_type = typeof(object);
         System.Type v_type = typeof(object);
         if (parameterizedTypes.Length == 2) {
            k_type = parameterizedTypes[0];
            v_type = parameterizedTypes[1];
         }

         // The helper is instantiated with string as its key argument whatever key type was
         // requested, because field names are always strings.
         return (B)RefUtil.CallGenericMethod(this, "ConvertStructValueToCSharpMap", new System.Type[] {typeof(string), v_type}, new object[] {value, declaredType, typeConverter});
      }


      /**
      * Converts a dictionary into a StructValue by using its keys as field
      * names and converting its values to data values.
      */
      public IDataValue ToValue(object binding, MapType declaredType, ITypeConverter typeConverter) {
         System.Collections.IEnumerable bindingMap = ConvertUtil.NarrowType<System.Collections.IEnumerable>(binding);

         EnsureSupportedKeyType(declaredType.KeyType);
         IType valueType = declaredType.ValueType;

         StructValue dataValue = new StructValue(BuiltInDataFactory.MAP_STRUCT_NAME);
         // Entries are read dynamically through their Key and Value members, so any enumerable of
         // pair-like items works, and each key must narrow to string to serve as a field name.
         foreach (dynamic nextKey in bindingMap) {
            string fieldName = ConvertUtil.NarrowType<string>(nextKey.Key);
            IDataValue dataFieldValue = typeConverter.ConvertToVapi(nextKey.Value, valueType);
            dataValue.SetField(fieldName, dataFieldValue);
         }

         return dataValue;
      }

      private void EnsureSupportedKeyType(IType keyType) {
         if (!supportedKeyTypes.Contains(keyType.GetType())) {
            System.Text.StringBuilder allowedKeyTypes = new System.Text.StringBuilder();
            allowedKeyTypes.Append(typeof(StringType).Name).Append(", ");
            allowedKeyTypes.Append(typeof(IdType).Name).Append(", ");
            allowedKeyTypes.Append(typeof(EnumType).Name).Append(" or ");
            allowedKeyTypes.Append(typeof(UriType).Name);
            throw new ConverterException(MessageFactory.GetMessageByName("VapiBindingsTypeConverterUnexpectedType", new string[] {allowedKeyTypes.ToString(), keyType.GetType().Name}));
         }
      }

      private IDictionary<string, V> ConvertStructValueToCSharpMap<K, V>(StructValue structValue, MapType mapType, ITypeConverter converter)
         {
         Dictionary<string, V> map = new Dictionary<string, V>();

         IType keyType = mapType.KeyType;
         IType valueType = mapType.ValueType;

         // Every field is converted with the declared value type; the map key type is not
         // consulted here because field names are already strings.
         foreach (string fieldName in structValue.FieldNames) {
            V fieldValue = converter.ConvertToCSharp<V>(structValue.GetFieldValue(fieldName), valueType);
            map.Add(fieldName, fieldValue);
         }
         return map;
      }
   }
}
