using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VELLATROVdcTemplateProviderVdcSpecificationType"/>
   /// </summary>
   public class VELLATROVdcTemplateProviderVdcSpecification : Reference
   {
      #region Private Data
      /// <summary>
      /// These are the bindings of this provider reference, kept in the order the server sent them.
      /// </summary>
      private VELLATROVdcTemplateBinding[] _binding;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VELLATROVdcTemplateProviderVdcSpecification class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VELLATROVdcTemplateProviderVdcSpecification(Schema.VELLATROVdcTemplateProviderVdcSpecificationType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the Binding
      /// </summary>
      public VELLATROVdcTemplateBinding[] Binding {
         get { return _binding; }
         set { _binding = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VELLATROVdcTemplateProviderVdcSpecificationType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         // The reference fields come from the base call. Only the bindings are added at this
         // level.
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VELLATROVdcTemplateProviderVdcSpecificationType schemaObject = (Schema.VELLATROVdcTemplateProviderVdcSpecificationType)schemaObjectData;
         // A null array leaves the current bindings untouched. An empty array replaces them with
         // an empty one.
         if( schemaObject.Binding != null )
         {
            _binding = new VELLATROVdcTemplateBinding[schemaObject.Binding.Length];
            for (int i = 0; i < schemaObject.Binding.Length; i++)
            {
               _binding[i] = SchemaConvertable.ConvertFromSchemaObject<VELLATROVdcTemplateBinding>(schemaObject.Binding[i], client);
            }
         }
         
         AfterUpdateFromServer();
      }
      #endregion Internal Methods
      
      #region Misc internal methods
      /// <summary>
      /// Gets the Schema object equivalent to this object
      /// </summary>
      internal override Object GetSchemaObject()
      {
         Schema.VELLATROVdcTemplateProviderVdcSpecificationType schemaObject = new Schema.VELLATROVdcTemplateProviderVdcSpecificationType();
         // The inherited reference attributes are copied first, then the extensions and bindings.
         schemaObject.id = Id;
         schemaObject.name = Name;
         schemaObject.type = Type;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         // A null element in either array throws NullReferenceException.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         // A null Binding leaves the schema field null, while an empty array sends an empty one.
         if (this.Binding != null)
         {
            schemaObject.Binding = new Schema.VELLATROVdcTemplateBindingType[Binding.Length];
            for (int i = 0; i < Binding.Length; i++)
            {
               schemaObject.Binding[i] = (Schema.VELLATROVdcTemplateBindingType)Binding[i].GetSchemaObject();
            }
         }
         return schemaObject;
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to create a new VELLATROVdcTemplateProviderVdcSpecification object
      /// </summary>
      public VELLATROVdcTemplateProviderVdcSpecification()
      {
      }
      #endregion Constructors
      
   }
}
