/*
 * Extracts a typed fault object from a WCF FaultException. When the exception's runtime type
 * declares a Detail property, that value is cast directly. Otherwise the raw detail XML is
 * deserialized. A pregenerated serializer found through the contract type is used when one exists;
 * if not, an XmlSerializer is built at runtime from the detail element's xsi:type.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EvteTo.Binding.Wcf
{
    public class FaultUtility
    {
        public static TFault GetMethodFault<TFault>(Type contract, FaultException soapEx) where TFault : class
        {
            if (soapEx == null)
            {
                throw new ArgumentNullException(nameof(soapEx));
            }
            // GetDeclaredProperty sees only members declared on the exact runtime type, so a
            // FaultException<TDetail> matches but a plain FaultException does not.
            var prop = soapEx.GetType().GetTypeInfo().GetDeclaredProperty("Detail");
            TFault fault;
            if (prop != null)
            {
                // If Detail holds something other than a TFault, the cast yields null rather than
                // throwing.
                fault = prop.GetValue(soapEx) as TFault;
            }
            else
            {
                var f = soapEx.CreateMessageFault();
                var serializer = MethodFaultXmlSerializer<TFault>.GetPregeneratedSerializer(contract);
                fault = GetMethodFault<TFault>(() => f.GetReaderAtDetailContents(), serializer);
            }

            return fault;
        }

        public static TFault GetMethodFault<TFault>(Func<XmlReader> getErrorContentReader, XmlSerializer serializer) where TFault : class
        {
            if (getErrorContentReader == null)
            {
                throw new ArgumentNullException(nameof(getErrorContentReader));
            }
            var r = getErrorContentReader();
            if (serializer == null)
            {
                // ReadFrom reads the detail element alone; Load would demand the end of the whole message.
                r.MoveToContent();
                var faultElement = (XElement)XNode.ReadFrom(r);
                var typeAttr = faultElement.Attribute(XName.Get("type", "http://www.w3.org/2001/XMLSchema-instance"));
                // The xsi:type value is appended to TFault's namespace. For example, type
                // "InvalidLogin" with TFault in namespace A.B looks up A.B.InvalidLogin in
                // TFault's assembly.
                var typeFullName = $"{typeof(TFault).Namespace}.{typeAttr.Value}";
                var faultType = typeof(TFault).GetTypeInfo().Assembly.GetType(typeFullName);

                // preserve some backwards compatibility. Some types of faults are not in the CLR
                // namespace. If we cannot find the type in the CLR namespace try with the generic
                // 'MethodFault.
                if (faultType == null)
                {
                    faultType = typeof(TFault);
                    // Dropping xsi:type stops the serializer from looking for a derived type it
                    // cannot resolve, so the element is read as plain TFault.
                    typeAttr.Remove();
                }

                r = faultElement.CreateReader();
                // The root name is taken from the element itself, so any detail element name
                // deserializes, with urn:vim25 as the default namespace.
                var rootAttr = new XmlRootAttribute(faultElement.Name.LocalName);
                serializer = new XmlSerializer(faultType, null, null, rootAttr, "urn:vim25");
            }

            // Yields null when the deserialized object is not a TFault.
            return serializer.Deserialize(r) as TFault;
        }
    }
}
