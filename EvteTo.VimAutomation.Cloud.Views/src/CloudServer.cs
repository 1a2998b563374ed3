using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views {
   /// <summary>
   /// View of the server root; every getter below builds its href relative to this object's Href
   /// and the rest client's base address, so both must be set before any call.
   /// </summary>
   public class CloudServer : Entity {
      //
      // Entity operations
      //

      /// <summary>
      /// This method supports use cases that involve retrieving a large set of records
      /// based on some filter criteria. A query is better than performing multiple
      /// requests and concatenating the results.
      /// </summary>
      /// <param name="type">
      /// The lower case first character of the record type. E.g. vApp, VappTemplate,
      /// OrgVdcNetwork
      /// </param>
      /// <returns>query result records for the type.</returns>
      /// <exception cref="CloudException">
      /// <para>if the user does not have permission to execute this operation</para>
      /// <para>if one or more of the query params are invalid</para>
      /// <para>if an RC server side error occurs</para>
      /// </exception>
      public QueryResultRecords Query(QueryType type) {
         // Passes null for every optional argument, so the request carries only the type parameter
         // and the server applies its own defaults for format, paging and sorting.
         return Query(type, null, null, null, null, null, null, null, null);
      }

      /// <summary>
      /// This method supports use cases that involve retrieving a large set of records
      /// based on some filter criteria. A query is better than performing multiple
      /// requests and concatenating the results.
      /// </summary>
      /// <param name="type">
      /// The lower case first character of the record type. E.g. vApp, VappTemplate,
      /// OrgVdcNetwork
      /// </param>
      /// <param name="format">page metadata for the query: references, records,
      /// or idrecords</param>
      /// <param name="fields">the list of fields to return in each record, and the
      /// order of those fields. This parameter is honored only when using
      /// format=idrecords or format=records.</param>
      /// <param name="filter">the filter expression, based on a syntax similar to
      /// OData $filter.</param>
      /// <param name="sortAscBy">name of the field to sort results by in ascending
      /// order</param>
      /// <param name="sortDescBy">name of the field to sort results by in descending
      /// order</param>
      /// <param name="page">the page number to return, starting at 1</param>
      /// <param name="pageSize">the number of result records to return, where the
      /// default is 25</param>
      /// <param name="offset">a zero-based offset from the beginning of the result
      /// set. This parameter supports use cases where you want to return pages of
      /// results that are not divisible by the pageSize</param>
      /// <returns>query result records for the type.</returns>
      /// <exception cref="CloudException">
      /// <para>if the user does not have permission to execute this operation</para>
      /// <para>if one or more of the query params are invalid</para>
      /// <para>if an RC server side error occurs</para>
      /// </exception>
      public QueryResultRecords Query(
            QueryType type, string format, string[] fields, string filter,
            string sortAscBy = null, string sortDescBy = null, int? page = null,
            int? pageSize = null, int? offset = null) {

         // The query endpoint hangs off the client's base address, not this object's Href, so
         // queries go to the same place whatever Href this view holds.
         string href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, "query");

         Dictionary<string, string> queryParameters = new Dictionary<string,string>();
         // The enum name is sent with its first letter lowered, for example a value named VApp
         // becomes "vApp", which is the form the type parameter takes.
         queryParameters["type"] = CommonUtils.LowercaseFirst(type.ToString());
         // Empty strings are treated like null and left out, so an empty filter or format never
         // reaches the server as a blank parameter.
         if (!string.IsNullOrEmpty(format)) {
            queryParameters["format"] = format;
         }
         if (fields != null) {
            // Fields are joined with commas in the caller's order, which also sets the field order
            // in each record; an empty array still adds the parameter, with an empty value.
            queryParameters["fields"] = string.Join(",", fields);
         }
         if (!string.IsNullOrEmpty(filter)) {
            queryParameters["filter"] = filter;
         }
         if (!string.IsNullOrEmpty(sortAscBy)) {
            // Ascending and descending sorts are checked independently; if both are given, both
            // parameters are sent and the server decides how to treat them.
            queryParameters["sortAsc"] = sortAscBy;
         }
         if (!string.IsNullOrEmpty(sortDescBy)) {
            queryParameters["sortDesc"] = sortDescBy;
         }
         // Paging values are added only when supplied; zero or negative numbers are passed through
         // unchanged for the server to reject.
         if (page != null) {
            queryParameters["page"] = page.ToString();
         }
         if (pageSize != null) {
            queryParameters["pageSize"] = pageSize.ToString();
         }
         if (offset != null) {
            queryParameters["offset"] = offset.ToString();
         }

         // Keys are added once each, so no parameter is ever duplicated in the query string.
         href = string.Format("{0}?{1}", href, FormatQueryParameters(queryParameters));

         // Any failure from this request propagates as thrown by GetView, without the
         // ExceptionUtil conversion the other operations apply.
         return (QueryResultRecords)Client.GetView(href);
      }

      /// <summary>
      /// Joins the pairs as key=value with ampersands. Values are inserted as given, so a filter
      /// such as "name==a&amp;b" would be split by the server at the ampersand.
      /// </summary>
      private static string FormatQueryParameters(Dictionary<string, string> parameters) {
         List<string> formattedParameters = new List<string>();
         foreach (var parameterKey in parameters.Keys) {
            formattedParameters.Add(String.Format("{0}={1}", parameterKey, parameters[parameterKey]));
         }
         return String.Join("&", formattedParameters.ToArray());
      }

      /// <summary>Retrieve a rest API entity given its id.</summary>
      /// <param name="id">The id of the entity to be retrieved.</param>
      /// <returns>The retrieved rest API entity.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Entity GetEntity(string id) {
         try {
            // The id is appended as given, with no urn prefix trimming, unlike the typed getters
            // below.
            return (Entity)Client.GetView(CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri,"entity/" + id));
         } catch (Exception ex) {
            // Every failure, whatever its type, is turned into the client's own exception so
            // callers see one error shape.
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      #region Constructors

      internal CloudServer(EntityType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         // The base constructor receives the schema object too; repopulating here lets this class
         // run its own update hook after the base fields are set.
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         EntityType schemaObject = (EntityType)schemaObjectData;
         // Runs after the base population so the hook sees a fully populated object.
         AfterUpdateFromServer();
      }

      #endregion Constructors

      #region Constructors

      public CloudServer(string href, CloudClient client) : base(href, client) { }
      public CloudServer() { }

      /// <summary>
      /// Relative path used as the template root when composing operation hrefs; subclasses
      /// override it to place the same operations under another root.
      /// </summary>
      protected internal virtual string GetRetrievalMetaUri() {
         return "/";
      }

      #endregion Constructors

      #region Methods

      /// <summary>
      /// Represents login operation.
      /// </summary>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Session CreateSession() {
         // The session POST sends no body.
         Object requestPayload = null;

         // IPV6: Creating the HREF in this manner since the href property is added as an absolute url onto
         // the RestClient.BaseAddress. In a scenario where the request href starts with a '/', the url resolver
         // would consider this href as the absolute href, and not append it to the base address - so trimming
         String requestHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/sessions");
         SessionType schemaObject;

         try {
            schemaObject = Client.RestClient.PostForObject<SessionType>(
               requestHref,
               requestPayload);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }

         // The new session view shares this client, so later calls use the same connection
         // settings.
         return new Session(schemaObject, this.Client);
      }

      /// <summary>Retrieve vcloud given its id.</summary>
      /// <returns>The retrieved vcloud.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual VCloud GetAdmin() {
         // Three steps, repeated in every getter: join this object's Href with the relative path,
         // let ComposeOperationHref reconcile it with the template rooted at
         // GetRetrievalMetaUri(), then make the result absolute against the base address. Keep the
         // order; the last step expects the composed relative form. The admin root hangs off the
         // base address, as the query endpoint does: the connection of an admin keeps the admin
         // root itself (a VCloud, whose Href is already .../admin/) as its cloud server view.
         String href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, "admin/");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "admin/"), "/admin/");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (VCloud)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve api definition given its id.</summary>
      /// <returns>The retrieved api definition.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual ApiDefinition GetApidefinition(string id) {
         // TrimUriUrnPrefix lets callers pass either a bare id or its urn form; the result is
         // substituted where the "{id}" template expects it.
         String href = CommonUtils.BuildUrl(Href, "apidefinition/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "apidefinition/{id}"), "/apidefinition/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (ApiDefinition)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve api definition list given its id.</summary>
      /// <returns>The retrieved api definition list.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Container GetApidefinitions() {
         // No id is taken here; the container of all api definitions is read.
         String href = CommonUtils.BuildUrl(Href, "apidefinitions");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "apidefinitions"), "/apidefinitions");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Container)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve catalog item given its id.</summary>
      /// <returns>The retrieved catalog item.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual CatalogItem GetCatalogItem(string id) {
         String href = CommonUtils.BuildUrl(Href, "catalogItem/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "catalogItem/{id}"), "/catalogItem/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (CatalogItem)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve catalog given its id.</summary>
      /// <returns>The retrieved catalog.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Catalog GetCatalog(string id) {
         String href = CommonUtils.BuildUrl(Href, "catalog/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "catalog/{id}"), "/catalog/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Catalog)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve disk given its id.</summary>
      /// <returns>The retrieved disk.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Disk GetDisk(string id) {
         String href = CommonUtils.BuildUrl(Href, "disk/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "disk/{id}"), "/disk/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Disk)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve extensibility api given its id.</summary>
      /// <returns>The retrieved extensibility api.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual ApiExtensibility GetExtensibility() {
         String href = CommonUtils.BuildUrl(Href, "extensibility");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "extensibility"), "/extensibility");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (ApiExtensibility)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve files given its id.</summary>
      /// <returns>The retrieved files.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Container GetFiles() {
         String href = CommonUtils.BuildUrl(Href, "files");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "files"), "/files");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Container)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve media given its id.</summary>
      /// <returns>The retrieved media.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Media GetMedia(string id) {
         String href = CommonUtils.BuildUrl(Href, "media/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "media/{id}"), "/media/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Media)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve network given its id.</summary>
      /// <returns>The retrieved network.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual OrgNetwork GetNetwork(string id) {
         String href = CommonUtils.BuildUrl(Href, "network/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "network/{id}"), "/network/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (OrgNetwork)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve org list given its id.</summary>
      /// <returns>The retrieved org list.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual OrgList GetOrg() {
         // Overloaded: without an id the list of organizations is returned, with an id a single
         // Org.
         String href = CommonUtils.BuildUrl(Href, "org");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "org"), "/org");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (OrgList)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve org given its id.</summary>
      /// <returns>The retrieved org.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Org GetOrg(string id) {
         String href = CommonUtils.BuildUrl(Href, "org/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "org/{id}"), "/org/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Org)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve service list given its id.</summary>
      /// <returns>The retrieved service list.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Container GetService() {
         String href = CommonUtils.BuildUrl(Href, "service");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "service"), "/service");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Container)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve service given its id.</summary>
      /// <returns>The retrieved service.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Service GetService(string id) {
         String href = CommonUtils.BuildUrl(Href, "service/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "service/{id}"), "/service/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Service)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve session given its id.</summary>
      /// <returns>The retrieved session.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Session GetSession() {
         String href = CommonUtils.BuildUrl(Href, "session");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "session"), "/session");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Session)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve shadow vm given its id.</summary>
      /// <returns>The retrieved shadow vm.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual VAppTemplate GetShadowVm(string id) {
         // A shadow vm is read through the vApp template view type, so the cast is to
         // VAppTemplate.
         String href = CommonUtils.BuildUrl(Href, "shadowVm/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "shadowVm/{id}"), "/shadowVm/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (VAppTemplate)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve supported systems info given its id.</summary>
      /// <returns>The retrieved supported systems info.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual SupportedOperatingSystemsInfo GetSupportedSystemsInfo() {
         String href = CommonUtils.BuildUrl(Href, "supportedSystemsInfo");
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "supportedSystemsInfo"), "/supportedSystemsInfo");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (SupportedOperatingSystemsInfo)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve task given its id.</summary>
      /// <returns>The retrieved task.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Task GetTask(string id) {
         String href = CommonUtils.BuildUrl(Href, "task/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "task/{id}"), "/task/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Task)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve tasks list given its id.</summary>
      /// <returns>The retrieved tasks list.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual TasksList GetTasksList(string id) {
         String href = CommonUtils.BuildUrl(Href, "tasksList/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "tasksList/{id}"), "/tasksList/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (TasksList)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve vapp template given its href.</summary>
      /// <returns>The retrieved vapp template.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual VAppTemplate GetVAppTemplate(string href) {
         // The href is used as given, with no composing against the base address, so it must
         // already be a full url.
         try {
            return (VAppTemplate)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve vapp given its href.</summary>
      /// <returns>The retrieved vapp.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual AbstractVApp GetVApp(string href) {
         // The result is cast to the abstract type, so either concrete vApp kind returned by
         // GetView is accepted.
         try {
            return (AbstractVApp)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve vdc storage profile given its id.</summary>
      /// <returns>The retrieved vdc storage profile.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual VdcStorageProfile GetVdcStorageProfile(string id) {
         String href = CommonUtils.BuildUrl(Href, "vdcStorageProfile/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "vdcStorageProfile/{id}"), "/vdcStorageProfile/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (VdcStorageProfile)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      /// <summary>Retrieve vdc given its id.</summary>
      /// <returns>The retrieved vdc.</returns>
      /// <exception cref="CloudException">
      /// if the user does not have permission to execute this operation
      /// if one or more of the query params are invalid
      /// if an RC server side error occurs
      /// </exception>
      public virtual Vdc GetVdc(string id) {
         String href = CommonUtils.BuildUrl(Href, "vdc/" + CommonUtils.TrimUriUrnPrefix(id));
         href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, href, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "vdc/{id}"), "/vdc/{id}");
         href = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, href);

         try {
            return (Vdc)Client.GetView(href);
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }

      #endregion Methods
   }
}
