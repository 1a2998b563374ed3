using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;


namespace EvteTo.Binding.Wcf
{
    /// <summary>
    /// Used to deserialize method faults generated at build-time.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This works around issues when trying to serialize/deserialize at runtime. On any system that
    /// has publish to Win10 set, the Linker will remove anything that it deems unnecessary. But 
    /// because this is done through reflection and without a derived XmlSerializer class there no
    /// way to preserve any required types.
    /// </para>
    /// </remarks>
    /// <typeparam name="T">An object tht represents a method fault.</typeparam>
    public class MethodFaultXmlSerializer<T> : XmlSerializer
    {
        /// <summary>
        /// Returns null whenever a pregenerated reader cannot be found. Callers then fall back to
        /// runtime serialization.
        /// </summary>
        public static MethodFaultXmlSerializer<T> GetPregeneratedSerializer(System.Type contractType)
        {
            if (contractType == null)
            {
                return null;
            }

            var serializerAttr = contractType.GetTypeInfo().GetCustomAttribute<XmlSerializerAssemblyAttribute>();
            if (serializerAttr == null)
            {
                // if a serializer assembly cannot be found don't bother returning a new instance
                return null;
            }

            // attempt to find the new serializer first
            var assembly = serializerAttr.AssemblyName == null
                ? contractType.GetTypeInfo().Assembly
                : Assembly.Load(serializerAttr.AssemblyName);

            // Picks the first generated reader type found in the assembly.
            var xmlSerializationReader = assembly.GetTypes()
                .FirstOrDefault(t => t.Namespace == "Microsoft.Xml.Serialization.GeneratedAssembly" && t.Name.StartsWith("XmlSerializationReader"));
            if (xmlSerializationReader == null)
            {
                return null;
            }

            return Create(xmlSerializationReader);
        }

        private static MethodFaultXmlSerializer<T> Create(System.Type xmlSerializationReader)
        {
            // The reflected members are cached per closed generic type T and found only once.
            // Concurrent first calls may both perform the lookup.
            if (_readMethodFault == null)
            {
                // The first non-public instance method named Read…_MethodFault is chosen as the
                // entry point.
                _readMethodFault = System.Array.Find(xmlSerializationReader.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic), m =>
                    m.Name.StartsWith("Read") && m.Name.EndsWith("_MethodFault"));
                _constructor = xmlSerializationReader.GetConstructor(new System.Type[0]);

                // If the lookup fails, the fields stay null, so the next call searches again.
                if (_readMethodFault == null || _constructor == null)
                {
                    // failed to find methods needed for serialization
                    return null;
                }
            }

            return new MethodFaultXmlSerializer<T>();
        }

        private MethodFaultXmlSerializer() { }

        /// <summary>
        /// A new generated reader is created for each deserialization.
        /// </summary>
        protected override XmlSerializationReader CreateReader()
        {
            return (XmlSerializationReader)_constructor.Invoke(new object[0]);
        }

        protected override object Deserialize(XmlSerializationReader reader)
        {
            // Passing isNullable false and checkType true makes the generated reader honour
            // xsi:type on the fault element.
            return ReadMethodFault(reader, false, true);
        }

        protected T ReadMethodFault(XmlSerializationReader reader, bool isNullable, bool checkType)
        {
            return (T)_readMethodFault.Invoke(reader, new object[] { isNullable, checkType });
        }

        public override bool CanDeserialize(XmlReader xmlReader)
        {
           // Always reports true, so element name checks are skipped and the generated reader
           // decides.
           return true;
        }

        private static MethodInfo _readMethodFault;

        private static ConstructorInfo _constructor;
    }
}
