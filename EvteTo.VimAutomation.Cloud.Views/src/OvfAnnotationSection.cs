using System.Xml;
using Ovf = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// OVF annotation section with an annotation message and any extra XML elements carried
   /// alongside it.
   /// </summary>
   public class OvfAnnotationSection : OvfEnvelopeSection
   {
      #region Data Properties
      private OvfMsg _annotation;
      private XmlElement[] _any;
      #endregion

      #region Constructors
      internal OvfAnnotationSection(Ovf.AnnotationSection_Type schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Ovf.AnnotationSection_Type schemaObject = (Ovf.AnnotationSection_Type)schemaObjectData;
         _annotation = SchemaConvertable.ConvertFromSchemaObject<OvfMsg>(schemaObject.Annotation, client);
         // The Any array is kept by reference. Changes to its elements are shared with the schema
         // object it came from.
         _any = schemaObject.Any;
         this.AfterUpdateFromServer();
      }

      /// <summary>Construct a local OvfAnnotationSection object that represents annotation meta section on the server
      /// that has the specified URL.</summary>
      /// <param name="href">URL that identifies a annotation meta section.</param>
      /// <param name="client"></param>
      public OvfAnnotationSection(string href, CloudClient client)
         : base(href, client)
      {
      }

      /// <summary>For internal use only, typically to create a placeholder object when creating
      /// a new object on the server. </summary>
      public OvfAnnotationSection()
      {
      }
      #endregion

      #region Public Properties

      /// <remarks>Annotation at VirtualSystemCollection level.</remarks>
      public OvfMsg Annotation
      {
         get { return _annotation; }
         set { _annotation = value; }
      }

      public XmlElement[] Any
      {
         get { return _any; }
         set { _any = value; }
      }
      #endregion

      #region Instance Methods
      internal override object GetSchemaObject()
      {
         Ovf.AnnotationSection_Type schemaObject = new Ovf.AnnotationSection_Type();
         // Only required, AnyAttr, Info, the annotation and the extra elements are written. This
         // section carries no href or type.
         schemaObject.required = this.Required;
         schemaObject.AnyAttr = this.AnyAttr;
         if (this.Info != null)
         {
            schemaObject.Info = (Ovf.Msg_Type)this.Info.GetSchemaObject();
         }
         if (this.Annotation != null)
         {
            schemaObject.Annotation = (Ovf.Msg_Type)this.Annotation.GetSchemaObject();
         }
         // The same array instance is handed to the new schema object. Later edits to it affect
         // both.
         schemaObject.Any = this.Any;
         return schemaObject;
      }
      #endregion
   } // end class
} // end namespace
