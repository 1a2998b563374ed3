/*
 * Holds a resource whose only extra field is a User reference, and converts it to and from
 * OwnerType. It reloads itself with a GET and writes itself back with a synchronous PUT, and
 * unlike the section views it returns no server task. GetSchemaObject copies the inherited type,
 * href, extra attributes, extension entries and links before adding the user reference.
 */
using System;

#region AdditionalImports
using System.Xml;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using Spring.Http.Client;
using Spring.Http.Converters;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Http.Converters.Json;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml.Serialization;
#endregion

namespace EvteTo.VimAutomation.Cloud.Views
{
    public  class Owner  : Resource 
     
    {
        /// <summary>
        /// The base constructor receives the object as a ResourceType, and the user reference is
        /// filled right after.
        /// </summary>
        internal Owner(OwnerType schemaObject, CloudClient client) : base((ResourceType) schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            OwnerType schemaObject = (OwnerType) schemaObjectData;
            
            // The schema's user is converted into a Reference view.
            this._user = ConvertFromSchemaObject<Reference>(schemaObject.User, client);
            AfterUpdateFromServer();
        }

        public Owner(String href,CloudClient client) :base(href, client)
        {
        }
        public Owner()
        {
        }
        

        
        public Reference User {
            get {
                return _user;
            }
            set {
                _user = value;
            }
        }

        internal override object GetSchemaObject()

        {
            var schemaObj = new OwnerType();

            schemaObj.type = Type;
            schemaObj.href = Href;
            schemaObj.AnyAttr = (XmlAttribute[])AnyAttr;
            // The extension and link arrays are rebuilt element by element, so each element must
            // be non-null. A null array stays null.
            if(VCloudExtension!=null) {
  schemaObj.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];      
          for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObj.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
                }
            if(Link!=null) {
  schemaObj.Link = new LinkType[Link.Length];      
          for (int i = 0; i < Link.Length; i++)
                {
                    schemaObj.Link[i] = (LinkType)Link[i].GetSchemaObject();
            }
                }
            
            // A null User is left out of the schema object.
            if (User!=null )
                 schemaObj.User = (ReferenceType)User.GetSchemaObject();
            return schemaObj;
        }

       
        public override void UpdateViewData()
         
        {
              
            OwnerType responseEntity;
            try
            {
                responseEntity = Client.RestClient.GetForObject<OwnerType>(GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            
            PopulateFromSchemaObject(responseEntity, Client);
        }
        
        public  void UpdateServerData()
        {
            OwnerType schemaObj = (OwnerType) GetSchemaObject();
            BeforeUpdateServerData(schemaObj);
            try 
            { 
                // The PUT goes to Href and returns nothing, so success shows only as the absence
                // of an exception. Any exception is converted by ExceptionUtil.
                Client.RestClient.Put(Href, schemaObj);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

        private  Reference _user;
    }



}
