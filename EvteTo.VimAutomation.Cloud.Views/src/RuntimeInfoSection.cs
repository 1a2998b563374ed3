using System;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <summary>
   ///<para>Attributes
   ///  href - The URI to this section.
   ///  type - The type of this resource.Contains runtime info about the virtual machine.
   ///</para>
   ///<hr/></remarks>
   /// <para>Contains information about the installed version of EvteTo Tools.
   ///    A runtime section, if present, will be present in the a response 
   ///    of a GET vApp request for a vApp that includes a powered on virtual system.
   ///    This section should be ignored by clients on incoming get vApp 
   ///    responses and will be dropped if present in a 
   ///    vApp create or vApp edit request.
   ///</para>
   ///<para>Returned by: VM.RuntimeInfoSection
   ///</para>
   ///<para>Remark: This type extends OVF and cannot be instantiated directly. 
   ///   In a vApp creation or modification document, use the vApp:RuntimeInfoSection element. 
   ///   In an InstantiateOVF document, use the ovf:RuntimeInfoSection element from the OVF namespace.
   ///</para></remarks>
   /// <para>Schema type name: RuntimeInfoSectionType</para>
   public class RuntimeInfoSection : OvfEnvelopeSection
   {
      
      private RuntimeInfoSectionTypeEvteToTools _evteToTools;
      
      private XmlElement[] _any;
      
      /// <summary>
      /// Server-side constructor. It fills the tools version and any extra elements from the record
      /// straight away.
      /// </summary>
      internal RuntimeInfoSection(Schema.RuntimeInfoSectionType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// The base class fills the OVF section fields first. The nested tools record then becomes a
      /// new view, and AfterUpdateFromServer runs last.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.RuntimeInfoSectionType src = ((Schema.RuntimeInfoSectionType)(schemaObjectData));
         _evteToTools = SchemaConvertable.ConvertFromSchemaObject<RuntimeInfoSectionTypeEvteToTools>(src.EvteToTools, client);
         // Unknown child elements are kept as the same XmlElement array, so they can be sent back
         // unchanged.
         _any = src.Any;
         AfterUpdateFromServer();
      }
      
      /// <summary>
      /// Creates a view that only knows its address. UpdateViewData fills in the rest.
      /// </summary>
      public RuntimeInfoSection(string href, CloudClient client) : 
            base(href, client)
      {
      }
      
      public RuntimeInfoSection() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Required.</para>
      /// </remarks>
      /// <para>Schema type: RuntimeInfoSectionType.EvteToTools</para>
      /// <para>Schema element name: EvteToTools</para>
      public RuntimeInfoSectionTypeEvteToTools EvteToTools
      {
         get
         {
            return _evteToTools;
         }
         set
         {
            _evteToTools = value;
         }
      }
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: XmlElement</para>
      /// <para>Schema element name: Any</para>
      [XmlAnyElementAttribute()]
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
      
      /// <summary>
      /// Rebuilds the OVF section for a request, carrying over the required flag, Info, the tools
      /// record and any extra elements.
      /// </summary>
      internal override object GetSchemaObject()
      {
         Schema.RuntimeInfoSectionType dest = new Schema.RuntimeInfoSectionType();
         dest.required = this.Required;
         dest.AnyAttr = AnyAttr;
         if ((this.Info != null))
         {
            dest.Info = ((Schema.Msg_Type)(this.Info.GetSchemaObject()));
         }
         if ((this.EvteToTools != null))
         {
            dest.EvteToTools = ((Schema.RuntimeInfoSectionTypeEvteToTools)(this.EvteToTools.GetSchemaObject()));
         }
         // The same element array is shared with the request, not copied.
         dest.Any = this.Any;
         return dest;
      }
      
      /// <summary>
      /// Fetches the section again from its href and overwrites this view. A failed GET is rethrown
      /// through ExceptionUtil, and in that case the fields are left as they were.
      /// </summary>
      public override void UpdateViewData()
      {
         Schema.RuntimeInfoSectionType responseObject;
         try
         {
            responseObject = Client.RestClient.GetForObject<Schema.RuntimeInfoSectionType>(GetHref());
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         PopulateFromSchemaObject(responseObject, Client);
      }
   }
}
