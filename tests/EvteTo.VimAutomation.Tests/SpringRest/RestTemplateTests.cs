/*
 * Tests RestTemplate against a local HTTP listener that records each request. Every test builds
 * its template with `Template`, which adds two things: an XML converter that handles any type
 * through XmlSerializer, and an interceptor that rewrites the Accept header and adds a session
 * header before each request is sent. One test runs a GET and a POST. It checks the decoded
 * bodies, and also the paths and headers the listener saw. The other test checks that a 404 reply
 * becomes an HttpClientErrorException that carries the status and the body.
 */
using System;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using Spring.Http;
using Spring.Http.Client.Interceptor;
using Spring.Http.Converters.Xml;
using Spring.Rest.Client;
using Xunit;

namespace EvteTo.VimAutomation.Tests.SpringRest
{
    /// <summary>
    /// The Spring.Rest stand-in's RestTemplate against a loopback listener. The converter is a minimal
    /// subclass of the stand-in's AbstractXmlHttpMessageConverter, in the place that Cloud.Shared's
    /// CloudXmlSerializableHttpMessageConverter takes in the module.
    /// </summary>
    public class RestTemplateTests
    {
        [XmlRoot("Item", Namespace = "urn:test")]
        public class Item
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Supports answers true for every type, so this converter is offered for any body. Reading
        /// uses the requested type T, and writing uses the content's runtime type.
        /// </summary>
        private sealed class XmlConverter : AbstractXmlHttpMessageConverter
        {
            protected override bool Supports(Type type)
            {
                return true;
            }

            protected override T ReadXml<T>(XmlReader xmlReader)
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(xmlReader);
            }

            protected override void WriteXml(XmlWriter xmlWriter, object content)
            {
                // The runtime type's XmlRoot decides the element name and namespace, so an Item is
                // written as Item in urn:test, which the listener's reply also uses.
                new XmlSerializer(content.GetType()).Serialize(xmlWriter, content);
            }
        }

        private sealed class VersionInterceptor : IClientHttpRequestBeforeInterceptor
        {
            public void BeforeExecute(IClientHttpRequestContext request)
            {
                request.Headers.Remove("Accept");
                request.Headers.Accept = new[] { new MediaType("application", "*+xml", new System.Collections.Generic.Dictionary<string, string> { { "version", "5.1" } }) };
                request.Headers.Add("x-test-session", "abc");
            }
        }

        private static RestTemplate Template(LoopbackServer server)
        {
            // The base URL ends in "/", so relative URIs such as "items/1" resolve to the path
            // /items/1 that the first test expects.
            RestTemplate template = new RestTemplate(server.Url("/"));
            template.MessageConverters.Add(new XmlConverter());
            template.RequestInterceptors.Add(new VersionInterceptor());
            return template;
        }

        [Fact]
        public void GetsAndPostsXmlWithTheInterceptorsHeaders()
        {
            // A POST gets status 201 and its own body echoed back with "b" upper-cased to "B", so
            // a returned Name of "B" proves the body was written, sent and read back. Every other
            // method gets a fixed Item named "a".
            using (LoopbackServer server = new LoopbackServer((r, body) => r.HttpMethod == "POST"
                ? (201, "application/xml", body.Replace("<Name>b</Name>", "<Name>B</Name>"))
                : (200, "application/xml", "<Item xmlns=\"urn:test\"><Name>a</Name></Item>")))
            {
                RestTemplate template = Template(server);

                Item got = template.GetForObject<Item>("items/1");
                HttpResponseMessage<Item> posted = template.PostForMessage<Item>("items", new Item { Name = "b" });

                Assert.Equal("a", got.Name);
                Assert.Equal(HttpStatusCode.Created, posted.StatusCode);
                Assert.Equal("B", posted.Body.Name);

                var requests = server.Requests.ToArray();
                // Requests are recorded in the order sent, so the GET comes first and the POST
                // second.
                Assert.Equal(new[] { "GET /items/1", "POST /items" }, requests.Select(r => r.Request.HttpMethod + " " + r.Request.Url.AbsolutePath));
                Assert.All(requests, r => Assert.Equal("abc", r.Request.Headers["x-test-session"]));
                Assert.All(requests, r => Assert.Equal("application/*+xml;version=5.1", r.Request.Headers["Accept"]));
                // requests[1] is the POST, the only request with a body and a Content-Type.
                Assert.StartsWith("application/xml", requests[1].Request.Headers["Content-Type"]);
                Assert.Contains("<Name>b</Name>", requests[1].Body);
            }
        }

        [Fact]
        public void ClientErrorStatusBecomesHttpClientErrorExceptionWithTheBody()
        {
            // Every request gets a 404 with a small XML error body, whatever its path.
            using (LoopbackServer server = new LoopbackServer((r, body) => (404, "application/xml", "<Error message=\"no such item\"/>")))
            {
                RestTemplate template = Template(server);

                HttpClientErrorException error = Assert.Throws<HttpClientErrorException>(() => template.GetForObject<Item>("items/2"));

                // The exception keeps the response, so both the status and the raw body stay
                // readable after the failure.
                Assert.Equal(HttpStatusCode.NotFound, error.Response.StatusCode);
                Assert.Contains("no such item", error.GetResponseBodyAsString());
                Assert.Contains("404", error.Message);
            }
        }
    }
}
