/*
 * Represents a role and the rights it grants, with the server calls that read, change and delete
 * it. PopulateFromSchemaObject copies the shared entity fields through the base and turns the
 * nested RightReferencesType into a RightReferences view. GetSchemaObject reverses this and nests
 * the rights back as a RightReferencesType. UpdateViewData refreshes this instance with a GET,
 * Delete sends a DELETE to Href, and UpdateServerData PUTs the current state and returns the reply
 * as a new Role.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using Spring.Http;
    using Spring.Http.Converters;
    using Spring.Rest.Client.Support;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class Role : Entity
    {

        internal Role(RoleType schemaObject, CloudClient client) 
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            RoleType schemaObject = (RoleType)schemaObjectData;
            // Each populate replaces the right references with a new view built from the schema;
            // nothing is merged into the earlier RightReferences object.
            _rightReferences = SchemaConvertable.ConvertFromSchemaObject<RightReferences>(schemaObject.RightReferences, client);
            AfterUpdateFromServer();
        }

        public Role(String href, CloudClient client)
            : base(href, client)
        {
        }

        public Role()
        {
        }

        private RightReferences _rightReferences;

        public RightReferences RightReferences
        {
            get
            {
                return this._rightReferences;
            }
            set
            {
                this._rightReferences = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            RoleType schemaObject = new RoleType();
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)VCloudExtension[i].GetSchemaObject());
                }
            }
            if (Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++)
                {
                    schemaObject.Link[i] = ((LinkType)Link[i].GetSchemaObject());
                }
            }
            schemaObject.Description = Description;
            if (Tasks != null)
            {
                schemaObject.Tasks = ((TasksInProgressType)Tasks.GetSchemaObject());
            }
            // A null RightReferences leaves the schema field unassigned. A RightReferences whose
            // array is null still produces a RightReferencesType, just one with no references.
            if (RightReferences != null)
            {
                schemaObject.RightReferences = ((RightReferencesType)RightReferences.GetSchemaObject());
            }
            return schemaObject;
        }

        public override void UpdateViewData()
        {
            RoleType schemaObject;
            try
            {
                // The GET uses GetHref(), while Delete and UpdateServerData use Href.
                schemaObject = Client.RestClient.GetForObject<RoleType>(GetHref());
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(schemaObject, Client);
        }

        public void Delete()
        {
            try
            {
                // After a successful DELETE, this instance still holds the deleted role's data.
                Client.RestClient.Delete(Href);
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
        }

        public Role UpdateServerData()
        {
            // The PUT body is this role's current state, including the nested rights converted
            // through RightReferences.GetSchemaObject.
            RoleType schemaObject = (RoleType)GetSchemaObject();
            // BeforeUpdateServerData receives the body object before it is wrapped in the request
            // callback, so any change it makes to that object is sent.
            BeforeUpdateServerData(schemaObject);
            HttpEntityRequestCallback requestCallback =
                new HttpEntityRequestCallback(schemaObject, typeof(RoleType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<RoleType> responseExtractor =
                new MessageConverterResponseExtractor<RoleType>(Client.RestClient.MessageConverters);
            RoleType resultObject;
            try
            {
                // The request callback serializes the RoleType with the client's message
                // converters, and the response extractor parses the reply back into a RoleType
                // with the same converters.
                resultObject = Client.RestClient.Execute(Href, HttpMethod.PUT,
                    requestCallback,
                    responseExtractor);
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            // This instance is not updated from the reply, so the caller sees the server's version
            // of the role only through the returned Role.
            return new Role((RoleType)resultObject, Client);
        }
    }
}
