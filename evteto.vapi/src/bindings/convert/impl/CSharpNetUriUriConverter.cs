using System;
using System.Text.RegularExpressions;

using evteto.vapi.bindings.convert;
using evteto.vapi.data;
using evteto.vapi.message;

namespace evteto.vapi.bindings.convert.impl
{
    public sealed class CSharpNetUriUriConverter : IPrimitiveConverter<StringValue>
    {
        public object FromValue(StringValue value)
        {
            String str = value.Value;
            try {
                // Sample server side URIs - http://*. It is invalid to have
                // * in the URI required by C# even if it is the URI for the server
                // Replacing with localhost to avoid exception
                if (Regex.IsMatch(str, "://\\*")) return new Uri("http://localhost");
                return new Uri(str);
            } catch (UriFormatException e) {
                throw new ConverterException(MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterUriInvalidFormat, str), e);
            }
        }


        public StringValue ToValue(object primitiveBinding)
        {
            var uri = ConvertUtil.NarrowType<Uri>(primitiveBinding);
            // Uri.ToString returns the unescaped form, which may differ from the string originally
            // parsed.
            return new StringValue(uri.ToString());
        }

    }
}
