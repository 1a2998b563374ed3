/*
 * Converts between a vAPI string and an ApiEnumeration binding. Both directions first confirm,
 * through a reflective generic call, that the enum type's binding type derives from ApiEnumeration
 * of itself. FromValue invokes the binding type's static ValueOf(string) on the raw string, and
 * ToValue reads the binding's Name property. Any reflection failure is wrapped in a
 * ConverterException naming the binding type.
 */
using System;
using System.Reflection;

using evteto.vapi.bindings.convert;
using evteto.vapi.data;
using evteto.vapi.bindings.type;
using evteto.vapi.message;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert.impl
{
    /// <summary>
    /// Converter for enum types. Handles conversion between vAPI
    /// <see cref="evteto.vapi.bindings.type.EnumType"/> and C# <see cref="ApiEnumeration{T}"/> types.
    /// </summary>
    public class ApiEnumerationEnumConverter : IUniTypeConverter<StringValue, EnumType>
    {
        public B FromValue<B>(StringValue value, EnumType type, ITypeConverter converter) {
            // VerifyBindingType is private and generic over the binding type, so it is invoked by
            // name through RefUtil.
            var bValid = (bool) RefUtil.CallGenericMethod(this, "VerifyBindingType",
                              new Type[] { type.BindingType }, new object[] { });
            if (!bValid) {
                throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterEnumInvalidBindingClass, type.BindingType.FullName);
            }
            try {
                // ValueOf must be a static method taking a single string. If it is absent,
                // methodInfo is null, and the resulting exception is caught below and wrapped.
                var methodInfo = type.BindingType.GetTypeInfo().GetMethod("ValueOf", new Type[] { typeof(String) });
                var clrEnum = methodInfo.Invoke(null, new Object[] { value.Value });
                // The cast to B succeeds only when B matches what ValueOf returned.
                return (B)clrEnum;
            } catch (Exception e) {
                throw new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterEnumValueofError, type.BindingType.FullName, value.Value), e);
            }
        }

        public IDataValue ToValue(object enumBinding, EnumType type, ITypeConverter converter) {
            var bValid = (bool) RefUtil.CallGenericMethod(this, "VerifyBindingType",
                              new Type[] { type.BindingType }, new object[] { });
            if (!bValid) {
                throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterEnumInvalidBindingClass, type.BindingType.FullName);
            }
            try {
                // The string sent to vAPI is whatever the binding's Name property holds, so
                // ValueOf must accept that same text for a round trip.
                var apiName = type.BindingType.GetTypeInfo().GetProperty("Name");
                var value = (string) apiName.GetValue(enumBinding, null);
                return new StringValue(value);
            } catch(Exception e) {
                throw new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterEnumInvalidBindingClass, type.BindingType.FullName), e);
            }
        }

        /// <summary>
        /// This returns true only for the self-referential pattern, where T is or derives from
        /// ApiEnumeration&lt;T&gt;.
        /// </summary>
        private bool VerifyBindingType<T>(){
             return typeof(ApiEnumeration<T>)
                 .GetTypeInfo().IsAssignableFrom(typeof(T));
        }
    }
}
