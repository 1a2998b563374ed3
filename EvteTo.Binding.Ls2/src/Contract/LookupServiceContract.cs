using System.Xml.Serialization;

namespace EvteTo.Binding.Ls2.Contract
{
   /// <summary>
   /// The XML namespace of the lookup service types and the SOAPAction its requests carry.
   /// </summary>
   public static class LookupNamespace
   {
      public const string Lookup = "urn:lookup";

      public const string SoapAction = "urn:lookup/2.0";
   }

   [XmlType(Namespace = LookupNamespace.Lookup)]
   public partial class ManagedObjectReference
   {
      [XmlAttribute]
      public string type;

      [XmlText]
      public string Value;
   }

   /// <summary>
   /// The managed objects of the lookup service; only the registration is used.
   /// </summary>
   [XmlType(Namespace = LookupNamespace.Lookup)]
   public partial class LookupServiceContent
   {
      public ManagedObjectReference lookupService;
      public ManagedObjectReference serviceRegistration;
   }

   /// <summary>
   /// A product and service type, e.g. product "com.evteto.cis" and type "vcenterserver".
   /// </summary>
   [XmlType(Namespace = LookupNamespace.Lookup)]
   public partial class LookupServiceRegistrationServiceType
   {
      public string product;
      public string type;
   }

   /// <summary>
   /// The kind of an endpoint: its protocol (e.g. "vapi.json.https.public") and type.
   /// </summary>
   [XmlType(Namespace = LookupNamespace.Lookup)]
   public partial class LookupServiceRegistrationEndpointType
   {
      public string protocol;
      public string type;
   }

   /// <summary>
   /// One endpoint of a registered service: its URL, kind and the base64 DER certificates it
   /// presents.
   /// </summary>
   [XmlType(Namespace = LookupNamespace.Lookup)]
   public partial class LookupServiceRegistrationEndpoint
   {
      public string url;
      public LookupServiceRegistrationEndpointType endpointType;

      [XmlElement("sslTrust")]
      public string[] sslTrust;
   }

   /// <summary>
   /// A service registered with the lookup service: its id, the node it runs on, its type and its
   /// endpoints.
   /// </summary>
   [XmlType(Namespace = LookupNamespace.Lookup)]
   public partial class LookupServiceRegistrationInfo
   {
      public string ownerId;
      public LookupServiceRegistrationServiceType serviceType;
      public string nodeId;
      public string serviceId;

      [XmlElement("serviceEndpoints")]
      public LookupServiceRegistrationEndpoint[] serviceEndpoints;
   }

   /// <summary>
   /// Registrations to list: those matching every criterion set (an unset one matches all).
   /// </summary>
   [XmlType(Namespace = LookupNamespace.Lookup)]
   public partial class LookupServiceRegistrationFilter
   {
      public LookupServiceRegistrationServiceType serviceType;
      public string nodeId;
      public LookupServiceRegistrationEndpointType endpointType;
   }
}
