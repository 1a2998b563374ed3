/*
 * Represents the addressable collection of rights as a list of references and keeps it in step
 * with the server. UpdateViewData fetches a RightRefsType with a GET and feeds it to
 * PopulateFromSchemaObject, which rebuilds the Right array as Reference views. GetSchemaObject
 * writes type, href, extensions, links and the references back into a new RightRefsType.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Xml.Serialization;
    using Spring.Rest.Client.Support;
    using Spring.Http;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class RightRefs : Resource
    {
        internal RightRefs(RightRefsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            RightRefsType schemaObject = (RightRefsType)schemaObjectData;
            // A schema without rights leaves the current array in place, so a refresh that returns
            // no rights keeps the ones read earlier. A reply with five rights replaces the array
            // with a new five-element one.
            if (schemaObject.Right != null)
            {
                _right = new Reference[schemaObject.Right.Length];
                for (int i = 0; i < schemaObject.Right.Length; i++)
                {
                    _right[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.Right[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public RightRefs(String href, CloudClient client)
            : base(href, client)
        {
        }

        public RightRefs()
        {
        }

        private Reference[] _right;

        public Reference[] Right
        {
            get
            {
                return this._right;
            }
            set
            {
                this._right = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            RightRefsType schemaObject = new RightRefsType();
            schemaObject.type = Type;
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
            // Each reference is converted through its own GetSchemaObject and cast to
            // ReferenceType, in the same order as the Right array. A null element would throw
            // here.
            if (Right != null)
            {
                schemaObject.Right = new ReferenceType[Right.Length];
                for (int i = 0; i < Right.Length; i++)
                {
                    schemaObject.Right[i] = ((ReferenceType)Right[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }

        public override void UpdateViewData()
        {
            RightRefsType schemaObject;
            try
            {
                // A failed GET is converted by ExceptionUtil and rethrown before
                // PopulateFromSchemaObject runs, so the view is left unchanged on error.
                schemaObject = Client.RestClient.GetForObject<RightRefsType>(GetHref());
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(schemaObject, Client);
        }
    }
}
