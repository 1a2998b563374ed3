using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VELLATROVdcTemplateBindingType"/>
   /// </summary>
   public class VELLATROVdcTemplateBinding : SchemaConvertable
   {
      #region Private Data
      private string _name;
      private Reference _value;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VELLATROVdcTemplateBinding class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VELLATROVdcTemplateBinding(Schema.VELLATROVdcTemplateBindingType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         // The object is fully populated by the time the internal constructor returns.
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the Name
      /// </summary>
      public string Name {
         get { return _name; }
         set { _name = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the Value
      /// </summary>
      public Reference Value {
         get { return _value; }
         set { _value = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VELLATROVdcTemplateBindingType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         // Base data is filled first, then the name and value, then the hook.
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VELLATROVdcTemplateBindingType schemaObject = (Schema.VELLATROVdcTemplateBindingType)schemaObjectData;
         _name = schemaObject.Name;
         // There is no null guard here, so a missing Value is passed to ConvertFromSchemaObject as
         // it is.
         _value = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.Value, client);
         
         AfterUpdateFromServer();
      }
      #endregion Internal Methods
      
      #region Misc internal methods
      /// <summary>
      /// Gets the Schema object equivalent to this object
      /// </summary>
      internal override Object GetSchemaObject()
      {
         Schema.VELLATROVdcTemplateBindingType schemaObject = new Schema.VELLATROVdcTemplateBindingType();
         schemaObject.Name = Name;
         // A null Value leaves the schema field unset, so a binding can be sent with a name only.
         if (this.Value != null)
         {
            schemaObject.Value = (Schema.ReferenceType)this.Value.GetSchemaObject();
         }
         return schemaObject;
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to create a new VELLATROVdcTemplateBinding object
      /// </summary>
      public VELLATROVdcTemplateBinding()
      {
      }
      #endregion Constructors
      
   }
}
