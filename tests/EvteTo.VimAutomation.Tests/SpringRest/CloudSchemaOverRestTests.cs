/*
 * Reads and posts generated cloud schema types through a RestTemplate against a loopback server,
 * using a converter built on XmlSerializer. The GET returns a vApp whose OVF sections appear under
 * their own element names and must land in Items as the matching types. The POST sends a catalog,
 * the server answers with a Task, and the recorded request body is then checked for what was and
 * was not written.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Http.Converters.Xml;
using Spring.Rest.Client;
using Xunit;

namespace EvteTo.VimAutomation.Tests.SpringRest
{
    /// <summary>
    /// The generated Cloud.Schema classes read and written through the RestTemplate: OVF sections by their
    /// substitution element names, Specified flags leaving unset values out.
    /// </summary>
    public class CloudSchemaOverRestTests
    {
        private const string VCloud = "http://www.evteto.com/vcloud/v1.5";
        private const string Ovf = "http://schemas.dmtf.org/ovf/envelope/1";

        /// <summary>
        /// Accepts every type and builds a new XmlSerializer for each call, so only the generated
        /// attributes decide element names and namespaces.
        /// </summary>
        private sealed class SchemaConverter : AbstractXmlHttpMessageConverter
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
                new XmlSerializer(content.GetType()).Serialize(xmlWriter, content);
            }
        }

        [Fact]
        public void ReadsAVAppWithItsSectionsAndPostsACatalogWithoutUnsetValues()
        {
            string vApp =
                "<VApp xmlns=\"" + VCloud + "\" xmlns:ovf=\"" + Ovf + "\" name=\"web\" status=\"4\" deployed=\"true\">" +
                "<Description>front end</Description>" +
                "<NetworkConfigSection href=\"http://127.0.0.1/vApp/1/networkConfigSection/\" ovf:required=\"false\"><ovf:Info>networks</ovf:Info></NetworkConfigSection>" +
                "<ovf:StartupSection><ovf:Info>order</ovf:Info></ovf:StartupSection>" +
                "</VApp>";
            string task = "<Task xmlns=\"" + VCloud + "\" status=\"running\" operation=\"create\"/>";
            // GET requests receive the vApp, and every other method receives the task document.
            using (LoopbackServer server = new LoopbackServer((r, body) => (200, "application/xml", r.HttpMethod == "GET" ? vApp : task)))
            {
                RestTemplate template = new RestTemplate(server.Url("/"));
                template.MessageConverters.Add(new SchemaConverter());

                VAppType read = template.GetForObject<VAppType>("vApp/1");
                // Setting IsPublishedSpecified to false keeps IsPublished out of the XML, which
                // the last assertion checks.
                TaskType created = template.PostForObject<TaskType>("catalogs", new CatalogType { name = "c", Description = "x", IsPublishedSpecified = false });

                Assert.Equal("web", read.name);
                // The status attribute is present, so statusSpecified is true.
                Assert.True(read.statusSpecified);
                Assert.Equal(4, read.status);
                Assert.True(read.deployed);
                // Items keeps document order: the network section comes first and the startup
                // section second.
                NetworkConfigSectionType network = Assert.IsType<NetworkConfigSectionType>(read.Items[0]);
                Assert.Equal("networks", network.Info.Value);
                // The prefixed ovf:required="false" attribute is read into required.
                Assert.False(network.required);
                Assert.IsType<StartupSection_Type>(read.Items[1]);
                Assert.Equal("running", created.status);

                XmlDocument posted = new XmlDocument();
                posted.LoadXml(server.Requests.Last().Body);
                Assert.Equal("Catalog", posted.DocumentElement.LocalName);
                Assert.Equal(VCloud, posted.DocumentElement.NamespaceURI);
                Assert.Equal("c", posted.DocumentElement.GetAttribute("name"));
                Assert.Equal("x", posted.DocumentElement["Description", VCloud].InnerText);
                Assert.Null(posted.DocumentElement["IsPublished", VCloud]);
            }
        }
    }
}
