/*
 * Runs an HttpListener on a free loopback port, with Serve answering it on a background task and
 * recording each path and query string into a shared list. The test connects through the cloud
 * client manager, reads organization records, and then disconnects and unregisters the connection.
 * The assertions then look at the recorded requests to see how many query pages were fetched and
 * with what URLs. Serve answers the versions probe, the session login, two query pages and the
 * logout DELETE, and returns a 403 cloud error for anything else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Task = System.Threading.Tasks.Task;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Cloud
{
   /// <summary>
   /// The cloud query service through the public factory against a small cloud server on 127.0.0.1:
   /// it logs in, then reads the query's pages by following the server's nextPage links.
   /// </summary>
   [Collection("SdkCoreService")]
   public class QueryPagingTests
   {
      /// <summary>
      /// Namespace used for the session, query result and error bodies.
      /// </summary>
      private const string VCloud = "http://www.evteto.com/vcloud/v1.5";

      [Fact]
      public void QueryRecordsAreReadPageByPageUntilThereIsNoNextPageLink()
      {
         // Written by Serve under a lock and read by the test after the queries have finished.
         var requests = new List<string>();
         int port = LoopbackServer.FreePort();
         string api = "http://127.0.0.1:" + port + "/api/";
         // Disposing the listener at the end of the test makes GetContext throw, which ends Serve.
         using var listener = new HttpListener();
         listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         listener.Start();
         Task.Run(() => Serve(listener, api, requests));

         // The http scheme means the connection runs without TLS against the listener.
         var server = CIServiceFactory.CICoreService.ClientManager.ConnectCloudServer(
            "127.0.0.1", "http", port, "org", "user", "pass", null);
         CIClient client = server.GetClient();

         // GetRecords keeps requesting pages until a page has no nextPage link.
         var names = client.QueryService.GetRecords(QueryType.Organization, null, null)
            .Cast<QueryResultOrgRecord>().Select(r => r.Name).ToArray();

         // Disconnect sends the DELETE that Serve answers with 204.
         client.ConnectivityService.Disconnect();
         // As Disconnect-CIServer does: a connection left registered is searched by later lookups by name.
         CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);

         Assert.Equal(new[] { "a", "b", "c" }, names);
         var queries = requests.Where(r => r.StartsWith("/api/query")).ToArray();
         // The first request asks for pages of 128 records; the second is the server's nextPage href.
         Assert.Equal(2, queries.Length);
         Assert.Contains("type=organization", queries[0]);
         Assert.Contains("pageSize=128", queries[0]);
         // The &amp; in the nextPage href is decoded to '&', and the client requests that href
         // exactly.
         Assert.Equal("/api/query?type=organization&format=idrecords&page=2", queries[1]);
      }

      private static void Serve(HttpListener listener, string api, List<string> requests)
      {
         // GetContext blocks until a request arrives. Once the listener is stopped or disposed it
         // throws, and the loop returns.
         while (listener.IsListening)
         {
            HttpListenerContext context;
            try
            {
               context = listener.GetContext();
            }
            catch (Exception)
            {
               return;
            }

            // PathAndQuery keeps the query string, so the page and type parameters can be matched
            // and recorded.
            string path = context.Request.Url.PathAndQuery;
            lock (requests)
            {
               requests.Add(path);
            }

            int status = 200;
            string type = "application/xml";
            string body;
            if (context.Request.HttpMethod == "DELETE")
            {
               // Logout.
               status = 204;
               body = "";
            }
            else if (path == "/api/versions")
            {
               body = "<SupportedVersions xmlns=\"http://www.evteto.com/vcloud/versions\"><VersionInfo><Version>1.5</Version>" +
                      "<LoginUrl>" + api + "sessions</LoginUrl></VersionInfo></SupportedVersions>";
               type = "application/vnd.evteto.vcloud.supportedVersions+xml";
            }
            else if (path == "/api/sessions")
            {
               // The session token is sent in this response header, and the type is set before the
               // body so the Session element can repeat it.
               context.Response.Headers["x-vcloud-authorization"] = "session-key";
               type = "application/vnd.evteto.vcloud.session+xml";
               body = "<Session xmlns=\"" + VCloud + "\" user=\"user\" org=\"org\" type=\"" + type + "\" href=\"" + api + "session/\">" +
                      "<Link rel=\"down\" type=\"application/vnd.evteto.vcloud.orgList+xml\" href=\"" + api + "org/\"/>" +
                      "<Link rel=\"down\" type=\"application/vnd.evteto.vcloud.query.queryList+xml\" href=\"" + api + "query\"/>" +
                      "</Session>";
            }
            else if (path.StartsWith("/api/query"))
            {
               type = "application/vnd.evteto.vcloud.query.idrecords+xml";
               // Any query without page=2 gets page 1: a, b and a nextPage link. Page 2 holds c
               // and has no nextPage, so reading stops with 3 records in total.
               bool first = !path.Contains("page=2");
               body = "<QueryResultRecords xmlns=\"" + VCloud + "\" name=\"organization\" page=\"" + (first ? 1 : 2) + "\" pageSize=\"2\" total=\"3\" type=\"" + type + "\" href=\"" + api + "query\">" +
                      "<Link rel=\"firstPage\" type=\"" + type + "\" href=\"" + api + "query?type=organization&amp;format=idrecords&amp;page=1\"/>" +
                      (first ? "<Link rel=\"nextPage\" type=\"" + type + "\" href=\"" + api + "query?type=organization&amp;format=idrecords&amp;page=2\"/>" : "") +
                      (first ? Org(api, "a", 1) + Org(api, "b", 2) : Org(api, "c", 3)) +
                      "</QueryResultRecords>";
            }
            else
            {
               // Any other path gets a 403 cloud error body.
               status = 403;
               type = "application/vnd.evteto.vcloud.error+xml";
               body = "<Error xmlns=\"" + VCloud + "\" message=\"Forbidden\" majorErrorCode=\"403\" minorErrorCode=\"ACCESS_TO_RESOURCE_IS_FORBIDDEN\"/>";
            }

            // For the 204 logout the body is empty, so zero bytes are written.
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
         }
      }

      /// <summary>
      /// Builds one organization record whose id is urn:vcloud:org:n and whose href is api +
      /// "org/n".
      /// </summary>
      private static string Org(string api, string name, int n)
      {
         // The records are given by their schema type, which the schema classes read; the
         // substitution element names (OrgRecord) are not mapped there.
         return "<Record xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"QueryResultOrgRecordType\" name=\"" + name + "\" displayName=\"" + name + "\" isEnabled=\"true\" id=\"urn:vcloud:org:" + n + "\" href=\"" + api + "org/" + n + "\"/>";
      }
   }
}
