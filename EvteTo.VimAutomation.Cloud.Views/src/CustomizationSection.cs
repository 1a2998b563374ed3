using System;
using System.Xml.Serialization;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Resources;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views {
   /// <summary>
   /// View of a guest customization section; it keeps its own client and can fall back to an
   /// original href when Href was never filled from the server.
   /// </summary>
   public class CustomizationSection : OvfEnvelopeSection, IOriginalHref {
      #region Data members

      /// <summary>
      /// GoldMaster will be true for Gold Master Virtual machines. Guest customizations are not
      /// allowed on such VMs. The element is ignored when the section is specified against a
      /// non-VM object.
      /// </summary>
      private bool _goldMaster;

      /// <summary>
      /// Contains the URI of the object that this Section applies to, and is always found in
      /// responses to GET requests for this section type on that object. For PUT and POST
      /// requests, however, this attribute can be omitted, since its value will be overridden by
      /// the system to be the object that the section is being PUT or POSTed to.
      /// </summary>
      private string _href;

      /// <summary>
      /// Contains the type of the this section rather than of the object that it is being PUT or
      /// POSTed to. In responses to GET requests, this attribute will always be present, and will
      /// always be of the form "application/vnd.evteto.admin.some.section+xml". In PUT and POST
      /// requests, however, this attribute is optional, since its value will typically be
      /// overridden by the system to be the type of the object that the section is being PUT or
      /// POSTed to.
      /// </summary>
      private string _type;

      /// <summary>
      /// If true and there is a pending guest customization, the system will execute the pending
      /// customization before powering on the virtual machine. See vApp and VappTemplate entities
      /// for a description on how this element interacts with other elements, as the semantics of
      /// this element differs when specified against a vApp or a VappTemplate root. The element is
      /// ignored when the section is specified against a non-VM object.
      /// </summary>
      private bool _customizeOnInstantiate;

      private LinkCollection _link;

      // System.Xml.Serialization.XmlElement sample
      // Assume that a property need be associated with an XmlElement. 
      // The Microsoft .NET architecture requires that this property be an array. 
      // If the list that contains this property is serialized, one element named for the property is 
      // generated for each element in the array. 
      // If the list is deserialized, the process is reversed, and the array is filled with elements 
      // that may include any elements that member the deserializer could not locate. 
      // Thus, it actually acts as a catch-all mechanism for XML. 
      // Therefore, using the System.Xml.Serialization.XmlElement attribute, 
      // you can associate a generic property with an XML element. 
      private System.Xml.XmlElement[] _any;
      #endregion Data members

      protected CloudClient _client;
      protected internal string _originalHref = null;

      /// <summary>
      /// Updates the OVF Environment. Request type: PUT <br>
      /// User need <code>catalog: enable customization</code> right bundle for this operation.
      /// Otherwise it would fail.<br>
      /// 
      /// Api Version restrictions: this operation is deprecated in api version 5.5 and above.
      /// In these versions use InstantiateParameters to set specify OVf Environment.
      /// Command would not execute it in vertions above 5.5. 
      /// </summary>
      /// <exception cref="CloudException"> 
      /// if this operation called not in api version 5.0 and 5.1
      /// </exception>
      public Task UpdateServerData_Task() {
         // Rejects the call before any request is built, so an unsupported version never sends the
         // PUT.
         if (!Client.IsApiVersion(1, 5)) {
            string msg = string.Format(Strings.Views_OperationNotSupported, Client.Version);
            throw new InvalidOperationException(msg);
         }

         // The payload is rebuilt from the current property values, so local changes made since
         // the last read are what gets sent.
         CustomizationSectionType schemaObject = (CustomizationSectionType)GetSchemaObject();
         this.BeforeUpdateServerData(schemaObject);

         HttpEntityRequestCallback requestCallback =
                   new HttpEntityRequestCallback(
                         schemaObject,
                         typeof(CustomizationSectionType),
                         this.Client.RestClient.MessageConverters);

         // The PUT answers with a task, which is read back through the same message converters
         // used for the request.
         IResponseExtractor<TaskType> responseNoContent =
             new MessageConverterResponseExtractor<TaskType>(this.Client.RestClient.MessageConverters);

         TaskType response;
         try {
            // Sends through GetHref so a view created only from an original href can still be
            // updated.
            response = this.Client.RestClient.Execute<TaskType>(
               GetHref(),
               HttpMethod.PUT,
               requestCallback,
               responseNoContent
               );

         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }

         return new Task(response, Client);
      }

      /// <summary>
      /// Updates ovf Environment syncronously.
      /// User need <code>catalog: enable customization</code> right bundle for this operation.
      /// Otherwise it would fail.<br>
      /// <br>
      /// Api Version restrictions not supported. 
      /// This operation is deprecated in api version 5.5 and above. 
      /// Command would not execute it in vertions above 5.5.  <br>
      /// In these versions use InstantiateParameters to set specify ovf Environment.
      /// </summary>
      public void UpdateServerData() {
         // Blocks until the returned task finishes, so callers get the final outcome instead of a
         // pending task.
         UpdateServerData_Task().Wait();
      }

      #region Constructors

      internal CustomizationSection(CustomizationSectionType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
         // The client is stored after population, so during PopulateFromSchemaObject only the base
         // class client is set.
         _client = client;
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         CustomizationSectionType schemaObject = (CustomizationSectionType)schemaObjectData;
         this.GoldMaster = schemaObject.goldMaster;
         this.Href = schemaObject.href;
         this.Type = schemaObject.type;
         this.CustomizeOnInstantiate = schemaObject.CustomizeOnInstantiate;

         // Populate collection Link
         if (schemaObject.Link != null) {
            // Link is rebuilt only when the server sent links; otherwise the previous collection
            // stays in place.
            _link = (LinkCollection)new Link[schemaObject.Link.Length];
            for (int i = 0; i < schemaObject.Link.Length; i++)
               Link[i] = ConvertFromSchemaObject<Link>(schemaObject.Link[i], client);
         }
         // Unmapped XML elements are carried over so they survive a read and write cycle.
         Any = schemaObject.Any;

         AfterUpdateFromServer();
      }

      #endregion Constructors

      #region Constructors

      public CustomizationSection(string href, CloudClient client) : base(href, client) { }
      public CustomizationSection() { }

      #endregion Constructors

      #region Properties

      /// <summary>
      /// GoldMaster will be true for Gold Master Virtual machines. Guest customizations are not
      /// allowed on such VMs. The element is ignored when the section is specified against a
      /// non-VM object.
      /// </summary>
      public bool GoldMaster {
         get {
            return this._goldMaster;
         }
         set {
            _goldMaster = value;
         }
      }

      /// <summary>
      /// Contains the URI of the object that this Section applies to, and is always found in
      /// responses to GET requests for this section type on that object. For PUT and POST
      /// requests, however, this attribute can be omitted, since its value will be overridden by
      /// the system to be the object that the section is being PUT or POSTed to.
      /// </summary>
      public string Href {
         get {
            return this._href;
         }
         set {
            _href = value;
         }
      }

      /// <summary>
      /// Contains the type of the this section rather than of the object that it is being PUT or
      /// POSTed to. In responses to GET requests, this attribute will always be present, and will
      /// always be of the form "application/vnd.evteto.admin.some.section+xml". In PUT and POST
      /// requests, however, this attribute is optional, since its value will typically be
      /// overridden by the system to be the type of the object that the section is being PUT or
      /// POSTed to.
      /// </summary>
      public string Type {
         get {
            return this._type;
         }
         set {
            _type = value;
         }
      }

      /// <summary>
      /// If true and there is a pending guest customization, the system will execute the pending
      /// customization before powering on the virtual machine. See vApp and VappTemplate entities
      /// for a description on how this element interacts with other elements, as the semantics of
      /// this element differs when specified against a vApp or a VappTemplate root. The element is
      /// ignored when the section is specified against a non-VM object.
      /// </summary>
      public bool CustomizeOnInstantiate {
         get {
            return this._customizeOnInstantiate;
         }
         set {
            _customizeOnInstantiate = value;
         }
      }

      public LinkCollection Link {
         get {
            return this._link;
         }
         set {
            _link = value;
         }
      }

      // System.Xml.Serialization.XmlElement sample
      // Assume that a property need be associated with an XmlElement. 
      // The Microsoft .NET architecture requires that this property be an array. 
      // If the list that contains this property is serialized, one element named for the property is 
      // generated for each element in the array. 
      // If the list is deserialized, the process is reversed, and the array is filled with elements 
      // that may include any elements that member the deserializer could not locate. 
      // Thus, it actually acts as a catch-all mechanism for XML. 
      // Therefore, using the System.Xml.Serialization.XmlElement attribute, 
      // you can associate a generic property with an XML element. 
      public System.Xml.XmlElement[] Any {
         get {
            return this._any;
         }
         set {
            _any = value;
         }
      }

      #endregion Properties

      string IOriginalHref.OriginalHref {
         get {
            return _originalHref;
         }
         set {
            _originalHref = value;
         }
      }

      /// <summary>
      /// Builds a fresh schema object each call, so changes to the returned object don't flow back
      /// into this view.
      /// </summary>
      internal override object GetSchemaObject() {
         CustomizationSectionType schemaObject = new CustomizationSectionType();

         schemaObject.type = this.Type;
         schemaObject.required = this.Required;
         schemaObject.href = this.Href;
         schemaObject.goldMaster = this.GoldMaster;
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
         if (this.Info != null)
            schemaObject.Info = (Msg_Type)this.Info.GetSchemaObject();
         schemaObject.CustomizeOnInstantiate = this.CustomizeOnInstantiate;
         // Links are converted one by one; a null link entry would throw here.
         if (Link != null) {
            schemaObject.Link = new LinkType[Link.Length];
            for (int i = 0; i < Link.Length; i++)
               schemaObject.Link[i] = (LinkType)Link[i].GetSchemaObject();
         }
         schemaObject.Any = this.Any;

         return schemaObject;
      }

      public override void UpdateViewData() {
         CustomizationSectionType schemaObject;
         try {
            // Reads through GetHref so a view created only from an original href can still be
            // refreshed.
            schemaObject = Client.RestClient.GetForObject<CustomizationSectionType>(GetHref());
         } catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }

         // Repopulating overwrites every local property with the server's values, discarding
         // unsent edits.
         PopulateFromSchemaObject(schemaObject, this.Client);
      }

      /// <summary>
      ///  Method used to get URI of that object
      /// </summary>
      protected internal string GetHref() {
         // If href is null, it means this object was not retrieved from the 
         // server. We need to use Original Href from now on.
         return this.Href ?? ((IOriginalHref)this).OriginalHref;
      }
   }
}
