// Stands in for System.Web.Services.Configuration.WebServicesSection (and its soapExtensionTypes list)
// of .NET Framework's System.Web.Services, which .NET 10 lacks. .NET Framework filled the list from
// the app's configuration file; here the program adds to it in code.
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;

namespace System.Web.Services.Configuration
{
    public enum PriorityGroup
    {
        High = 0,
        Low = 1,
    }

    /// <summary>One SoapExtension run on every call of every client proxy.</summary>
    public sealed class SoapExtensionTypeElement
    {
        public SoapExtensionTypeElement(Type type, int priority, PriorityGroup group)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            if (!typeof(SoapExtension).IsAssignableFrom(type))
                throw new ArgumentException("The type " + type.FullName + " does not derive from SoapExtension.", "type");
            Type = type;
            Priority = priority;
            Group = group;
        }

        public Type Type { get; private set; }

        public int Priority { get; private set; }

        public PriorityGroup Group { get; private set; }
    }

    public sealed class SoapExtensionTypeElementCollection
    {
        private readonly List<SoapExtensionTypeElement> items = new List<SoapExtensionTypeElement>();

        public int Count
        {
            get { lock (items) return items.Count; }
        }

        public void Add(SoapExtensionTypeElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");
            lock (items)
            {
                items.Add(element);
            }
        }

        public void Remove(SoapExtensionTypeElement element)
        {
            lock (items)
            {
                items.Remove(element);
            }
        }

        /// <summary>The entries of one group, lower Priority values first.</summary>
        internal List<SoapExtensionTypeElement> GetOrdered(PriorityGroup group)
        {
            var result = new List<SoapExtensionTypeElement>();
            lock (items)
            {
                foreach (SoapExtensionTypeElement item in items)
                    if (item.Group == group)
                        result.Add(item);
            }
            result.Sort((a, b) => a.Priority.CompareTo(b.Priority));
            return result;
        }
    }

    public sealed class WebServicesSection
    {
        private static readonly WebServicesSection current = new WebServicesSection();

        private readonly SoapExtensionTypeElementCollection soapExtensionTypes = new SoapExtensionTypeElementCollection();

        private WebServicesSection()
        {
        }

        public static WebServicesSection Current
        {
            get { return current; }
        }

        /// <summary>
        /// Read when a proxy type makes its first call: extensions added later do not apply to
        /// proxy types already in use.
        /// </summary>
        public SoapExtensionTypeElementCollection SoapExtensionTypes
        {
            get { return soapExtensionTypes; }
        }
    }
}
