using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using EvteTo.Binding.Ls2.Contract;

namespace EvteTo.Binding.Ls2
{
   /// <summary>
   /// Client of the lookup service (SOAP, urn:lookup): finds the registrations of the vCenter
   /// server, its vAPI and inventory endpoints and the security token service.
   /// </summary>
   public class LookupServiceClient
   {
      public const string CisProduct = "com.evteto.cis";
      public const string VcServiceType = "vcenterserver";
      public const string VApiServiceType = "cs.vapi";
      public const string InventoryServiceType = "cs.inventory";
      public const string IdentityServiceType = "cs.identity";
      public const string StsEndpointProtocol = "wsTrust";
      public const string StsEndpointType = "com.evteto.cis.cs.identity.sts";

      private const string SoapEnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

      private readonly Uri _url;
      private readonly HttpClient _httpClient;
      private readonly int _maxReceivedMessageSize;
      private ManagedObjectReference _serviceRegistration;

      private LookupServiceClient(Uri url, HttpClient httpClient, int maxReceivedMessageSize)
      {
         _url = url;
         _httpClient = httpClient;
         _maxReceivedMessageSize = maxReceivedMessageSize;
      }

      /// <summary>
      /// Creates a client of the lookup service at <paramref name="url"/>.
      /// </summary>
      /// <param name="url">The lookup service SDK URL, e.g. https://host/lookupservice/sdk.</param>
      /// <param name="ignoreServerCertificateErrors">Accept any server certificate.</param>
      /// <param name="certificateValidationHandler">Called with the server certificate when it fails
      /// validation and errors are not ignored; it throws to refuse the certificate.</param>
      /// <param name="maxReceivedMessageSize">The largest response accepted, in bytes.</param>
      public static LookupServiceClient Create(Uri url, bool ignoreServerCertificateErrors,
         Action<X509Certificate2> certificateValidationHandler, int maxReceivedMessageSize)
      {
         if (url == null)
         {
            throw new ArgumentNullException(nameof(url));
         }
         var handler = new HttpClientHandler();
         handler.ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
         {
            if (errors == System.Net.Security.SslPolicyErrors.None || ignoreServerCertificateErrors)
            {
               return true;
            }
            if (certificateValidationHandler == null)
            {
               return false;
            }
            certificateValidationHandler(new X509Certificate2(certificate));
            return true;
         };
         var httpClient = new HttpClient(handler) { MaxResponseContentBufferSize = maxReceivedMessageSize };
         return new LookupServiceClient(url, httpClient, maxReceivedMessageSize);
      }

      /// <summary>
      /// The vCenter server registration whose service id is <paramref name="vcInstanceUuid"/>
      /// (compared ignoring case), or null.
      /// </summary>
      public LookupServiceRegistrationInfo FindVcServiceByUuid(string vcInstanceUuid)
      {
         return List(new LookupServiceRegistrationFilter { serviceType = ServiceType(VcServiceType) })
            .FirstOrDefault(r => string.Equals(r.serviceId, vcInstanceUuid, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// The vAPI registration on the node <paramref name="nodeId"/>, or null.
      /// </summary>
      public LookupServiceRegistrationInfo FindVApiByNodeId(string nodeId)
      {
         return List(new LookupServiceRegistrationFilter { serviceType = ServiceType(VApiServiceType), nodeId = nodeId })
            .FirstOrDefault();
      }

      /// <summary>
      /// The inventory service registration on the node of the vCenter server, or null.
      /// </summary>
      public LookupServiceRegistrationInfo FindInventoryServiceForVCenter(LookupServiceRegistrationInfo vcRegistration)
      {
         if (vcRegistration == null)
         {
            throw new ArgumentNullException(nameof(vcRegistration));
         }
         return List(new LookupServiceRegistrationFilter { serviceType = ServiceType(InventoryServiceType), nodeId = vcRegistration.nodeId })
            .FirstOrDefault();
      }

      /// <summary>
      /// The other vCenter servers registered beside the one with <paramref name="vcInstanceUuid"/>
      /// (linked mode), each with at least one endpoint; null when that server itself is not
      /// registered.
      /// </summary>
      public LookupServiceRegistrationInfo[] GetFederatedVcs(string vcInstanceUuid)
      {
         var vcs = List(new LookupServiceRegistrationFilter { serviceType = ServiceType(VcServiceType) });
         if (!vcs.Any(r => string.Equals(r.serviceId, vcInstanceUuid, StringComparison.OrdinalIgnoreCase)))
         {
            return null;
         }
         return vcs.Where(r => !string.Equals(r.serviceId, vcInstanceUuid, StringComparison.OrdinalIgnoreCase)
                               && r.serviceEndpoints != null && r.serviceEndpoints.Length > 0)
            .ToArray();
      }

      /// <summary>
      /// The WS-Trust endpoint of the security token service.
      /// </summary>
      /// <exception cref="InvalidOperationException">No such endpoint is registered.</exception>
      public LookupServiceRegistrationEndpoint GetStsEndpoint()
      {
         var endpoint = List(new LookupServiceRegistrationFilter
            {
               serviceType = ServiceType(IdentityServiceType),
               endpointType = new LookupServiceRegistrationEndpointType { protocol = StsEndpointProtocol, type = StsEndpointType }
            })
            .SelectMany(r => r.serviceEndpoints ?? new LookupServiceRegistrationEndpoint[0])
            .FirstOrDefault(e => e.endpointType != null && e.endpointType.protocol == StsEndpointProtocol && e.endpointType.type == StsEndpointType);
         if (endpoint == null)
         {
            throw new InvalidOperationException(string.Format("The lookup service at {0} has no security token service endpoint registered.", _url));
         }
         return endpoint;
      }

      /// <summary>
      /// Lists the registrations matching <paramref name="filter"/>.
      /// </summary>
      public LookupServiceRegistrationInfo[] List(LookupServiceRegistrationFilter filter)
      {
         if (_serviceRegistration == null)
         {
            var instance = new ManagedObjectReference { type = "LookupServiceInstance", Value = "ServiceInstance" };
            var content = Invoke<LookupServiceContent>("RetrieveServiceContent", instance, null, null).SingleOrDefault();
            if (content == null || content.serviceRegistration == null)
            {
               throw new InvalidOperationException(string.Format("The lookup service at {0} returned no service registration.", _url));
            }
            _serviceRegistration = content.serviceRegistration;
         }
         return Invoke<LookupServiceRegistrationInfo>("List", _serviceRegistration, "filterCriteria", filter);
      }

      private static LookupServiceRegistrationServiceType ServiceType(string type)
      {
         return new LookupServiceRegistrationServiceType { product = CisProduct, type = type };
      }

      /// <summary>
      /// Sends one request (<c>&lt;method&gt;&lt;_this/&gt;&lt;argName/&gt;&lt;/method&gt;</c>) and reads
      /// the <c>returnval</c> elements of the response; a SOAP fault becomes an
      /// <see cref="InvalidOperationException"/> carrying the fault string.
      /// </summary>
      private T[] Invoke<T>(string method, ManagedObjectReference @this, string argName, object arg)
      {
         XNamespace soap = SoapEnvelopeNamespace;
         XNamespace lookup = LookupNamespace.Lookup;
         var request = new XElement(lookup + method, Serialize(@this, "_this"));
         if (arg != null)
         {
            request.Add(Serialize(arg, argName));
         }
         var envelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", soap.NamespaceName),
            new XElement(soap + "Body", request)));

         var message = new HttpRequestMessage(HttpMethod.Post, _url)
         {
            Content = new StringContent(envelope.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml")
         };
         message.Headers.Add("SOAPAction", LookupNamespace.SoapAction);
         var response = _httpClient.SendAsync(message).GetAwaiter().GetResult();
         var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
         if (text.Length > _maxReceivedMessageSize)
         {
            throw new InvalidOperationException(string.Format("The lookup service response exceeds {0} bytes.", _maxReceivedMessageSize));
         }

         XDocument reply;
         try
         {
            reply = XDocument.Parse(text);
         }
         catch (XmlException)
         {
            response.EnsureSuccessStatusCode();
            throw;
         }
         var body = reply.Root?.Element(soap + "Body");
         var fault = body?.Element(soap + "Fault");
         if (fault != null)
         {
            throw new InvalidOperationException(string.Format("The lookup service call {0} failed: {1}",
               method, (string)fault.Element("faultstring") ?? fault.Value));
         }
         response.EnsureSuccessStatusCode();
         var result = body?.Element(lookup + (method + "Response"));
         if (result == null)
         {
            return new T[0];
         }
         var serializer = new XmlSerializer(typeof(T), null, null, new XmlRootAttribute("returnval") { Namespace = LookupNamespace.Lookup }, LookupNamespace.Lookup);
         return result.Elements(lookup + "returnval").Select(e => (T)serializer.Deserialize(e.CreateReader())).ToArray();
      }

      private static XElement Serialize(object value, string elementName)
      {
         var serializer = new XmlSerializer(value.GetType(), null, null, new XmlRootAttribute(elementName) { Namespace = LookupNamespace.Lookup }, LookupNamespace.Lookup);
         var ns = new XmlSerializerNamespaces();
         ns.Add("", LookupNamespace.Lookup);
         var doc = new XDocument();
         using (var writer = doc.CreateWriter())
         {
            serializer.Serialize(writer, value, ns);
         }
         return doc.Root;
      }
   }
}
