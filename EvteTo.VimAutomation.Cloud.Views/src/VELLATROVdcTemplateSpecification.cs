using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VELLATROVdcTemplateSpecificationType"/>
   /// </summary>
   public abstract class VELLATROVdcTemplateSpecification : SchemaConvertable
   {
      #region Private Data
      private bool _thinProvision;
      private bool _fastProvisioningEnabled;
      private SchemaConvertable _item;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VELLATROVdcTemplateSpecification class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VELLATROVdcTemplateSpecification(Schema.VELLATROVdcTemplateSpecificationType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         // The class is abstract, so this constructor runs only as part of building a subclass.
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VELLATROVdcTemplateSpecificationType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VELLATROVdcTemplateSpecificationType schemaObject = (Schema.VELLATROVdcTemplateSpecificationType)schemaObjectData;
         // Both flags are plain bools and are copied as the schema object holds them. An unset
         // value arrives as false.
         _thinProvision = schemaObject.ThinProvision;
         _fastProvisioningEnabled = schemaObject.FastProvisioningEnabled;
         // Item is requested only as SchemaConvertable. Callers get the base type and must check
         // the runtime type before using type-specific members.
         _item = SchemaConvertable.ConvertFromSchemaObject<SchemaConvertable>(schemaObject.Item, client);
         
         // This runs after both flags and the item are set.
         AfterUpdateFromServer();
      }
      #endregion Internal Methods
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the ThinProvision
      /// </summary>
      public bool ThinProvision {
         get { return _thinProvision; }
         set { _thinProvision = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the FastProvisioningEnabled
      /// </summary>
      public bool FastProvisioningEnabled {
         get { return _fastProvisioningEnabled; }
         set { _fastProvisioningEnabled = value; }
      }
      
      /// <summary>
      /// Gets or sets the value of the Item
      /// </summary>
      public SchemaConvertable Item {
         get { return _item; }
         set { _item = value; }
      }
      #endregion Public Interface
      
      #region Constructors
      /// <summary>
      /// Used to create a new VELLATROVdcTemplateSpecification object
      /// </summary>
      public VELLATROVdcTemplateSpecification()
      {
      }
      #endregion Constructors
      
   }
}
