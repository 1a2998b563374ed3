/*
 * Converts between C# sets and a vAPI ListValue. Each element is converted through the shared
 * converter using the set type's element type. Reading back builds a HashSet and rejects any list
 * whose elements repeat once converted.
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

using SetType = evteto.vapi.bindings.type.SetType;

namespace evteto.vapi.bindings.convert
{
    public class SetConverter : IUniTypeConverter<ListValue, SetType>
    {
        public B FromValue<B>(ListValue value, SetType type, ITypeConverter converter) {
            var temp = typeof(B).GetTypeInfo().GetGenericArguments();
            // The first generic argument of B is taken as the element type, so a HashSet<string>
            // target gives string. A non-generic B falls back to object.
            Type elementBindingType = (temp.Length > 0)
                    ? temp[0]
                    : typeof(object);
            // The private generic builder is reached by name via RefUtil, so its name must match
            // this string.
            return (B) RefUtil.CallGenericMethod(this, "ConvertListValueToCsharpSet", new Type[]{ elementBindingType }, new object[]{ value, type, converter });
        }

        public IDataValue ToValue(object binding, SetType type, ITypeConverter converter) {
            var csharpSet = ConvertUtil.NarrowType<IEnumerable>(binding);
            var elementType = type.ElementType;
            var listValue = new ListValue();
            // The iteration order of the binding becomes the list order; no duplicate check is
            // made in this direction.
            foreach (var csharpElement in csharpSet) {
                var vapiElement = converter.ConvertToVapi(csharpElement, elementType);
                listValue.Add(vapiElement);
            }
            return listValue;
        }

        private ISet<I> ConvertListValueToCsharpSet<I>(ListValue value, SetType setType, ITypeConverter converter) {
            var sharpSet = new HashSet<I>();
            var elementType = setType.ElementType;
            foreach (var entry in value) {
                var csharpElement = converter.ConvertToCSharp<I>(entry, elementType);
                // Equality is judged on the converted C# elements with HashSet's default comparer,
                // so distinct vAPI values that convert to the same element throw.
                if (sharpSet.Contains(csharpElement)) {
                    throw new ConverterException(
                        RuntimeMessages.VapiBindingsTypeconverterSetDuplicateElement);
                }
                sharpSet.Add(csharpElement);
            }
            return sharpSet;
        }
    }
}
