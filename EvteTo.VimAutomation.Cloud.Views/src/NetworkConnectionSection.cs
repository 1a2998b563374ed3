/*
 * Holds a client-side view of a network connection section. PopulateFromSchemaObject copies a
 * NetworkConnectionSectionType's href, type, optional primary index, connections, links and extra
 * XML elements into fields, converting each nested schema object to its view class.
 * GetSchemaObject does the reverse, building a schema object from the public properties.
 * UpdateViewData reads the section with GET and repopulates it, while UpdateServerData_Task sends
 * it with PUT and wraps the returned task; UpdateServerData waits on that task. Both requests use
 * GetHref, which falls back to the href kept through IOriginalHref when Href is null.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using System.Xml;
   using EvteTo.Vim;

   
   public class NetworkConnectionSection : OvfEnvelopeSection, IOriginalHref
   {    
      private System.String _href;
      private System.String _type;
      /// <summary>
      /// Null means the server did not specify an index. It is kept apart from zero so that an
      /// absent index is not sent back as 0.
      /// </summary>
      private System.Nullable<System.Int32> _primaryNetworkConnectionIndex;
      private NetworkConnection[] _networkConnection;
      private LinkCollection _link;
      private XmlElement[] _any;
      
      protected CloudClient _client;
      /// <summary>
      /// Read and written only through the explicit IOriginalHref.OriginalHref property; GetHref
      /// uses it when _href is null.
      /// </summary>
      protected internal string _originalHref;

      /// <summary>
      /// Fields are filled from the schema object before _client is stored.
      /// PopulateFromSchemaObject gets the client as an argument, so it does not depend on _client
      /// being set.
      /// </summary>
      internal NetworkConnectionSection(NetworkConnectionSectionType schemaObject, CloudClient client) : 
          base((Section_Type)schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
          _client = client;
      }
      
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         // The base class fills the inherited section data first. The cast below then throws
         // InvalidCastException if the data is any other type.
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NetworkConnectionSectionType) schemaObjectData;

         _href = data.href;
         _type = data.type;
         // The index is taken only when the Specified flag is set. Otherwise the field keeps its
         // previous value, which is null on a new view.
         if (data.PrimaryNetworkConnectionIndexSpecified) { _primaryNetworkConnectionIndex = data.PrimaryNetworkConnectionIndex; } 
         // A null array from the server leaves _networkConnection as it was rather than clearing
         // it. An empty array yields an empty view array.
         if (data.NetworkConnection != null)
         {
            _networkConnection = new NetworkConnection[data.NetworkConnection.Length];
            for (int i = 0; i < data.NetworkConnection.Length; i++)
            {
               _networkConnection[i] = Views.SchemaConvertable.ConvertFromSchemaObject<NetworkConnection>(data.NetworkConnection[i], client);
            }
         }
         if (data.Link != null)
         {
            _link = (LinkCollection)new Link[data.Link.Length];
            for (int i = 0; i < data.Link.Length; i++)
            {
               _link[i] = Views.SchemaConvertable.ConvertFromSchemaObject<Link>(data.Link[i], client);
            }
         }
         
         // Unrecognised XML elements are stored as the same array reference, so GetSchemaObject
         // writes them back unchanged.
         _any = data.Any;
         AfterUpdateFromServer();
      }     
      
      /// <summary>
      /// Takes only an href and a client and copies no schema data, so UpdateViewData is what fills
      /// this section's own fields.
      /// </summary>
      public NetworkConnectionSection(System.String href, CloudClient client)
         : base(href, client) { }
      
      
      public NetworkConnectionSection() { }
      
      
      public System.String Href
      {
         get { return _href; }
         set { _href = value; }
      }
      
      public System.String Type
      {
         get { return _type; }
         set { _type = value; }
      }
      ///<Remarks>XSD element is nullable, but is not specified as such in XSD.</Remarks>
      public System.Nullable<System.Int32> PrimaryNetworkConnectionIndex
      {
         get { return _primaryNetworkConnectionIndex; }
         set { _primaryNetworkConnectionIndex = value; }
      }
      
      public NetworkConnection[] NetworkConnection
      {
         get { return _networkConnection; }
         set { _networkConnection = value; }
      }
      
      public LinkCollection Link
      {
         get { return _link; }
         set { _link = value; }
      }
      
      public XmlElement[] Any
      {
         get { return _any; }
         set { _any = value; }
      }

      string IOriginalHref.OriginalHref
      {
         get => _originalHref;
         set => _originalHref = value;
      }

      /// <summary>
      /// Builds a new schema object from the public properties, including the inherited Required,
      /// AnyAttr and Info. Whatever was set through the setters is what gets sent.
      /// </summary>
      internal override Object GetSchemaObject()
      {
         var schemaObject = new NetworkConnectionSectionType();
         
         schemaObject.type = Type;
         schemaObject.required = Required;
         schemaObject.href = Href;
         schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
         if (Info != null) { schemaObject.Info = (Msg_Type) Info.GetSchemaObject(); }
         // HasValue drives the Specified flag, so a null index is left out rather than written as
         // 0.
         if (PrimaryNetworkConnectionIndex.HasValue)
         {
            schemaObject.PrimaryNetworkConnectionIndex = (System.Int32) PrimaryNetworkConnectionIndex;
            schemaObject.PrimaryNetworkConnectionIndexSpecified = true;
         }
         else
         {
            schemaObject.PrimaryNetworkConnectionIndexSpecified = false;
         }
         // Each nested view is converted with its own GetSchemaObject. A null array stays null in
         // the schema object.
         if (this.NetworkConnection != null)
         {
            schemaObject.NetworkConnection = new NetworkConnectionType[this.NetworkConnection.Length];
            for (int i = 0; i < this.NetworkConnection.Length; i++)
            {
               schemaObject.NetworkConnection[i] = (NetworkConnectionType)this.NetworkConnection[i].GetSchemaObject();
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
               schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
            }
         }
         
         schemaObject.Any = Any;
         return schemaObject;
      }

      /// <summary>
      /// Reads the section with GET from GetHref and repopulates this same instance. A client
      /// exception is converted by ExceptionUtil and rethrown, and no fields change in that case.
      /// </summary>
      public override void UpdateViewData()
      {
         NetworkConnectionSectionType networkconnectionsectiontypeschemaobject;

         try
         {
            networkconnectionsectiontypeschemaobject = this.Client.RestClient.GetForObject<NetworkConnectionSectionType>(this.GetHref(), new Object[0]);
         }
         catch(Exception ex)
         {
            throw Views.ExceptionUtil.ConvertException(ex, this.Client);
         }
         this.PopulateFromSchemaObject(networkconnectionsectiontypeschemaobject, this.Client);
      }
      

      protected internal string GetHref()
      {
         // Example: with Href null and OriginalHref set, requests go to the original href. When
         // both are null, the result is null.
         return this.Href ?? ((IOriginalHref) this).OriginalHref;
      }
      
       /// <summary>
       /// Sends the whole section with PUT to GetHref(), so a view that has only an
       /// original href is saved there too; returns the server task.
       /// </summary>
       public Views.Task UpdateServerData_Task()
       {
           // The schema object is built from the current properties before BeforeUpdateServerData
           // sees it, and that same object is sent as the request body.
           var schemaObject = (NetworkConnectionSectionType)this.GetSchemaObject();
           base.BeforeUpdateServerData(schemaObject);
           var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObject, typeof(NetworkConnectionSectionType), this.Client.RestClient.MessageConverters);
           var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(this.Client.RestClient.MessageConverters);
           TaskType responseObject;

           try
           {
               // A PUT request. The response body is read as a TaskType, not as the section.
               responseObject = this.Client.RestClient.Execute<TaskType>(this.GetHref(), Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor, new object[0]);
           }
           catch (Exception ex)
           {
               throw Views.ExceptionUtil.ConvertException(ex, this.Client);
           }
           return new Views.Task(responseObject, this.Client);
       }

      public void UpdateServerData()
       {
           var task = this.UpdateServerData_Task();
           // Blocks the caller until the server task finishes.
           task.Wait();
       }
    }
}
