using System;
using System.Collections;
using System.Collections.Generic;

using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert
{
   /**
 * Class that converts TList VAPI data type to a C# IList class and vice versa
 */
   public class ListConverter : IUniTypeConverter<ListValue, ListType>
   {
      /**
     * @see evteto.vapi.bindings.convert.IUniTypeConverter#FromValue(evteto.vapi.bindings.IDataValue,
     * evteto.vapi.bindings.IType)
     *
     * Converts ListValue data-value to IList type
     *
     * @throws ConverterException If the value, when unwrapped, is not a valid C# type compatible
     * with this instance.
     */
      public B FromValue<B>(ListValue value, ListType type, ITypeConverter converter)
      {
          // The element type comes from the first generic argument of B; for a non-generic B,
          // elements are converted as object.
          var genericArguments = typeof (B).GetGenericArguments();
          var listElementType = genericArguments.Length > 0 ? genericArguments[0] : typeof (object);
          // Reflection is used to call the generic helper with an element type that is only known
          // at runtime.
          return (B) RefUtil.CallGenericMethod(this, "ConvertListValueToCsharpList", 
              new Type[]{listElementType}, new object[]{value, type, converter});
      }

      /**
     * @see evteto.vapi.bindings.convert.IUniTypeConverter#ToValue(System.Object,
     * evteto.vapi.bindings.IType)
     *
     * Converts a IList to a ListValue data-value
     *
     * @throws ConverterException If the binding value is not a valid C# type
     */
      public IDataValue ToValue(Object binding, ListType type, ITypeConverter converter)
      {
         // Any IEnumerable is accepted, and elements are added in the order they are enumerated.
         var list = ConvertUtil.NarrowType<IEnumerable>(binding);
         var eleType = type.ElementType;
         var helem = new ListValue();
         foreach (var ele in list)
         {
            var elemVapi = converter.ConvertToVapi(ele, eleType);
            helem.Add(elemVapi);
         }

         return helem;
      }

       /**
     * Helper method to convert ListValue to Ilist based on element type
     */
       private IList<I> ConvertListValueToCsharpList<I>(ListValue value, ListType listType, ITypeConverter converter)
       {
           var result = new List<I>();
            var elemType = listType.ElementType;
           foreach (var ele in value)
           {
               // A failing element conversion throws out of the loop, so no partial list is
               // returned.
               var val = converter.ConvertToCSharp<I>(ele, elemType);
               result.Add(val);
           }

           return result;
       }
   }
}
