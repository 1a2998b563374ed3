using System.Xml;
using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Editable view of a vApp network configuration section that can be read again and written back
   /// through a server task.
   /// </summary>
   public class NetworkConfigSection : OvfEnvelopeSection, IOriginalHref
   {
      // The object href.
      private string _href;

      // The object type.
      private string _type;

      // A reference to an entity or operation associated with this object.
      // A reference to an entity or operation.
      private LinkCollection _link;

      // Network configuration for this VApp.
      private VAppNetworkConfiguration[] _networkConfig;

      // Specification of extensible elements. It must encompass any to support vendor extensions.
      // Extensibility point to allow vendor specific extensions.
      private XmlElement[] _any;

      protected CloudClient _client;
      internal NetworkConfigSection(Schema.NetworkConfigSectionType schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         // The client field is set only after populate, so populate must not rely on it.
         PopulateFromSchemaObject(schemaObject, client);
         _client = client;
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.NetworkConfigSectionType schema = (Schema.NetworkConfigSectionType)schemaObjectData;

         _href = schema.href;
         _type = schema.type;
         // A null link list leaves the old links in place instead of clearing them.
         if (schema.Link != null)
         {
            _link = (LinkCollection)new Link[schema.Link.Length];
            for (int i = 0; i < schema.Link.Length; i++)
            {
               _link[i] = (Link)SchemaConvertable.ConvertFromSchemaObject<Link>(schema.Link[i], client);
            }
         }
         // A null network list leaves the previous entries as they were.
         if (schema.NetworkConfig != null)
         {
            _networkConfig = new VAppNetworkConfiguration[schema.NetworkConfig.Length];
            for (int i = 0; i < schema.NetworkConfig.Length; i++)
            {
               _networkConfig[i] = (VAppNetworkConfiguration)SchemaConvertable.ConvertFromSchemaObject<VAppNetworkConfiguration>(schema.NetworkConfig[i], client);
            }
         }
         // Extension elements are shared with the schema object, not copied.
         _any = schema.Any;

         AfterUpdateFromServer();
      }

      public NetworkConfigSection(string href, CloudClient client)
         : base(href, client)
      {
      }

      public NetworkConfigSection()
         : base()
      {
      }

      // The object href.
      public string Href
      {
         get
         {
            return _href;
         }
         set
         {
            _href = value;
         }
      }

      // The object type.
      public string Type
      {
         get
         {
            return _type;
         }
         set
         {
            _type = value;
         }
      }

      // A reference to an entity or operation associated with this object.
      // A reference to an entity or operation.
      public LinkCollection Link
      {
         get
         {
            return _link;
         }
         set
         {
            _link = value;
         }
      }

      // Network configuration for this VApp.
      public VAppNetworkConfiguration[] NetworkConfig
      {
         get
         {
            return _networkConfig;
         }
         set
         {
            _networkConfig = value;
         }
      }

      // Specification of extensible elements. It must encompass any to support vendor extensions.
      // Extensibility point to allow vendor specific extensions.
      public XmlElement[] Any
      {
         get
         {
            return _any;
         }
         set
         {
            _any = value;
         }
      }

      #region IOriginalHref Members

      /// <summary>
      /// Fallback href used when Href is null, such as for a section reached through its parent.
      /// </summary>
      string IOriginalHref.OriginalHref
      {
         get
         {
            return _originalHref;
         }
         set
         {
            _originalHref = value;
         }
      }
      #endregion

      protected internal String _originalHref;

      /// <summary>
      /// This method constructs schema type from the view type.
      /// </summary>
      /// <returns>Schema type.</returns>
      internal override object GetSchemaObject()
      {
         Schema.NetworkConfigSectionType schema = new Schema.NetworkConfigSectionType();
         schema.type = this.Type;
         // Required comes from the base section and must travel with the section so the envelope
         // keeps its required flag.
         schema.required = this.Required;
         schema.href = this.Href;
			schema.AnyAttr = (XmlAttribute[])this.AnyAttr;
         if (Info != null)
         {
            schema.Info = (Schema.Msg_Type)Info.GetSchemaObject();
         }
			if (this.Link != null)
			{
				schema.Link = new Schema.LinkType[this.Link.Length];
				for (int i = 0; i < this.Link.Length; i++)
				{
					schema.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
				}
			}
         if (NetworkConfig != null)
         {
            schema.NetworkConfig = new Schema.VAppNetworkConfigurationType[NetworkConfig.Length];
            for (int i = 0; i < NetworkConfig.Length; i++)
            {
               schema.NetworkConfig[i] = (Schema.VAppNetworkConfigurationType)NetworkConfig[i].GetSchemaObject();
            }
         }
         // Passes the same extension array instance back out.
         schema.Any = Any;
         return schema;
      }

      /// <summary>Update view type with data from a server.</summary>
      public override void UpdateViewData()
      {
         Schema.NetworkConfigSectionType schema;
         try
         {
            schema = Client.RestClient.GetForObject<Schema.NetworkConfigSectionType>(GetHref());
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         PopulateFromSchemaObject(schema, Client);
      }

      protected internal String GetHref()
      {
         // Own href takes priority; the original href is used only when Href is null.
         return (Href != null) ? Href : ((IOriginalHref)this).OriginalHref;
      }

      /// <summary>Propagate view data to a server.</summary>
      public Task UpdateServerData_Task()
      {
         NetworkConfigSectionType schemaObj = (NetworkConfigSectionType)GetSchemaObject();
         // Lets the base adjust the outgoing record before it is serialized.
         BeforeUpdateServerData(schemaObj);
         Spring.Rest.Client.Support.HttpEntityRequestCallback reqCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObj, typeof(Schema.NetworkConfigSectionType), Client.RestClient.MessageConverters);
         Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType> resExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType>(Client.RestClient.MessageConverters);
         Schema.TaskType resBody;
         try
         {
            // The PUT goes to GetHref, so a section known only by its original href is
            // sent to that original href.
            resBody = Client.RestClient.Execute<Schema.TaskType>(GetHref(), Spring.Http.HttpMethod.PUT, reqCallback, resExtractor);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }

         return new Task(resBody, Client);
      }

      /// <summary>
      /// This method will wait until reconfiguration is complete.
      /// </summary>
      public void UpdateServerData()
      {

         // Waits for reconfiguration to finish, so the call can block a long time.
         UpdateServerData_Task().Wait();
      }
   }
}
