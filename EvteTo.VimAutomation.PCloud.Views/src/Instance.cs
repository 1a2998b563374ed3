/*
 * Wraps one compute instance record that PCloudClient.GetComputeInstaces builds from the instance
 * listing. Its fields are copied once, at construction, into read-only properties. GetVCDSession
 * parses the record's JSON attribute string and logs in to the session URI named there. It sends
 * Basic credentials built from the owning client's stored user name and password, with the org
 * name appended to the user name. It returns the base URI and the token from the response header.
 * UpdateViewData throws, so the object only ever shows the record it was built from.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using Spring.Http;
using Spring.Http.Client;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Shared;
using EvteTo.VimAutomation.PCloud.Schema;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.PCloud.Views
{
    public sealed class Instance : PCloudViewBase
    {
        #region Fields

        private readonly PCloudClient _client;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Instance" /> class.
        /// </summary>
        internal Instance(InstanceType instance, PCloudClient client)
        {
            // The client is kept only so GetVCDSession can read the stored UserName and Password
            // set by a successful Connect.
            _client = client;
            // The parameterless base constructor is used and this populate method does not call
            // the base overloads, so Href stays null.
            this.PopulateFromSchemaObject(instance);
        }

        #endregion

        #region Properties

        public string Name { get; private set; }

        public string PlanId { get; private set; }

        public string ApiURL { get; private set; }

        public string DashBoardUrl { get; private set; }

        public string Description { get; private set; }

        public string Id { get; private set; }

        public string InstanceAttributes { get; private set; }

        public string InstanceVersion { get; private set; }

        public string Region { get; private set; }

        public string ServiceGroupId { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the VCD session details.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="VCDSessionDetails" /> class
        /// </returns>
        public VCDSessionDetails GetVCDSession()
        {
            VCDSessionDetails vcdSessionDetails = null;

            var jsonSerializer = new DataContractJsonSerializer(typeof(InstanceAttributeType));
            // InstanceAttributes must hold JSON with orgName and sessionUri keys; a null value
            // makes GetBytes throw before any request is sent.
            var memStrm = new MemoryStream(Encoding.UTF8.GetBytes(this.InstanceAttributes));
            var schemaObject = (InstanceAttributeType)jsonSerializer.ReadObject(memStrm);

            // The template is rooted at the session URI itself, so posting to an empty path
            // targets exactly that URI.
            RestTemplate restTemplate = new RestTemplate(schemaObject.sessionUri);
            // This template gets none of the client's interceptors, which is why the Accept and
            // Authorization headers are set by hand below.
            restTemplate.RequestFactory = new ConfiguredHttpRequestFactory(new CustomWebClientHttpRequestFactory());
            // The login name becomes "user@org", for example "alice" and org "o1" give "alice@o1".
            string base64Credentials = PCloudClient.GetBase64Credentials(this._client.UserName + "@" + schemaObject.orgName, this._client.Password.ConvertSecureStringToString());
            HttpEntity httpEntity = new HttpEntity();
            httpEntity.Headers.Accept = new[]{
                new MediaType("application", "*+xml", new System.Collections.Generic.Dictionary<string, string>{
                    {"version", "5.6"}
                })};
            httpEntity.Headers.Add("Authorization", "Basic " + base64Credentials);
            HttpResponseMessage responseMessage = restTemplate.PostForMessage("", httpEntity);
            // Only a 200 OK response produces details; any other status returns null.
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                var sessionId = responseMessage.Headers["x-vcloud-authorization"];
                var sessionUri = schemaObject.sessionUri;
                sessionUri = sessionUri.Substring(0, sessionUri.LastIndexOf("/api/session"));
                vcdSessionDetails = new VCDSessionDetails(sessionUri, sessionId);
            };
            return vcdSessionDetails;
        }

        /// <summary>
        /// Populates the object from the Retrieved schema object
        /// </summary>
        /// <param name="schemaObject">The Schema Object</param>
        private void PopulateFromSchemaObject(InstanceType schemaObject)
        {
            this.Id = schemaObject.id;
            this.Name = schemaObject.name;
            this.PlanId = schemaObject.planId;
            this.ApiURL = schemaObject.apiUrl;
            this.DashBoardUrl = schemaObject.dashboardUrl;
            this.Description = schemaObject.description;
            this.InstanceAttributes = schemaObject.instanceAttributes;
            this.InstanceVersion = schemaObject.instanceVersion;
            this.Region = schemaObject.region;
            this.ServiceGroupId = schemaObject.serviceGroupId;
        }

        /// <summary>
        /// There is no href to reread, so refreshing is not supported.
        /// </summary>
        public override void UpdateViewData()
        {
            throw new InvalidOperationException(Resources.Strings.OperationNotSupported);
        }
        #endregion

        #region Nested types

        /// <summary>
        ///  Holds the session properties of a compute instance 
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        private class InstanceAttributeType
        {
            /// <summary>
            /// The JSON keys are matched by these DataMember names, not by field order.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name = "orgName")]
            public string orgName;

            [System.Runtime.Serialization.DataMemberAttribute(Name = "sessionUri")]
            public string sessionUri;

            [System.Runtime.Serialization.DataMemberAttribute(Name = "apiVersionUri")]
            public string apiVersionUri;
        }
        #endregion
    }
}
