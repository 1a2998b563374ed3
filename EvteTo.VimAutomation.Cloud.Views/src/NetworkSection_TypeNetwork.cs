/*
 * Wraps one network entry of a network section: a name, extra XML attributes and a description.
 * PopulateFromSchemaObject copies these from the schema class of the same name and turns the
 * description into an OvfMsg. GetSchemaObject builds a new schema object from the properties.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using System.Xml;
   using EvteTo.VimAutomation.Cloud.Schema;

   
   public class NetworkSection_TypeNetwork : SchemaConvertable
   {

      
      private System.String _name;

      /// <summary>
      /// The schema parameter is fully qualified because this view class has the same simple name.
      /// </summary>
      internal NetworkSection_TypeNetwork(EvteTo.VimAutomation.Cloud.Schema.NetworkSection_TypeNetwork schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      ///<Remarks>
      ///<para>For internal use only.</para>
      ///</Remarks>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (EvteTo.VimAutomation.Cloud.Schema.NetworkSection_TypeNetwork) schemaObjectData;

         _name = data.name;
         _anyAttr = data.AnyAttr;
         // The description becomes an OvfMsg view here. GetSchemaObject turns it back into a
         // Msg_Type.
         _description = Views.SchemaConvertable.ConvertFromSchemaObject<OvfMsg>(data.Description, client);
         AfterUpdateFromServer();
      }     
      
      public NetworkSection_TypeNetwork() { }
      
      
      public System.String Name
      {
         get { return _name; }
         set { _name = value; }
      }
      #region Fields
      
      private XmlAttribute[] _anyAttr;
      #endregion
      
      public XmlAttribute[] AnyAttr
      {
         get { return _anyAttr; }
         set { _anyAttr = value; }
      }
      #region Fields
      
      private OvfMsg _description;
      #endregion
      
      public OvfMsg Description
      {
         get { return _description; }
         set { _description = value; }
      }

      internal override object GetSchemaObject()
      {
         var schemaObject = new EvteTo.VimAutomation.Cloud.Schema.NetworkSection_TypeNetwork();
         
         schemaObject.name = Name;
         schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
         // A null Description leaves the schema Description unset.
         if (Description != null) { schemaObject.Description = (Msg_Type) Description.GetSchemaObject(); }
         
         return schemaObject;
      }
   }
}
