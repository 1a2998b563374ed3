using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VELLATROVdcTemplateListType"/>
   /// </summary>
   public class VELLATROVdcTemplateList : Resource
   {
      #region Private Data
      /// <summary>
      /// This holds references to templates, not full VELLATROVdcTemplate objects. VELLATROVdcTemplates
      /// carries the full form.
      /// </summary>
      private Reference[] _vellaTroVdcTemplate;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VELLATROVdcTemplateList class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VELLATROVdcTemplateList(Schema.VELLATROVdcTemplateListType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the VELLATROVdcTemplate
      /// </summary>
      public Reference[] VELLATROVdcTemplate {
         get { return _vellaTroVdcTemplate; }
         set { _vellaTroVdcTemplate = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VELLATROVdcTemplateListType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VELLATROVdcTemplateListType schemaObject = (Schema.VELLATROVdcTemplateListType)schemaObjectData;
         // A null array leaves the current field untouched, so a refresh keeps the previous
         // references. An empty array replaces them with an empty one.
         if( schemaObject.VELLATROVdcTemplate != null )
         {
            // The array has the same length and order as the schema array.
            _vellaTroVdcTemplate = new Reference[schemaObject.VELLATROVdcTemplate.Length];
            for (int i = 0; i < schemaObject.VELLATROVdcTemplate.Length; i++)
            {
               _vellaTroVdcTemplate[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VELLATROVdcTemplate[i], client);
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
         // No id or name is set here, unlike VELLATROVdcTemplate. Only type, href, AnyAttr, extensions,
         // links and the references are copied.
         Schema.VELLATROVdcTemplateListType schemaObject = new Schema.VELLATROVdcTemplateListType();
         schemaObject.type = Type;
         schemaObject.href = Href;
         schemaObject.AnyAttr = AnyAttr;
         // A null element in any of these arrays throws NullReferenceException.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new Schema.LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
               schemaObject.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         // A null property leaves the schema field null, while an empty array gives an empty one.
         if (this.VELLATROVdcTemplate != null)
         {
            schemaObject.VELLATROVdcTemplate = new Schema.ReferenceType[this.VELLATROVdcTemplate.Length];
            for (int i = 0; i < this.VELLATROVdcTemplate.Length; i++)
            {
               schemaObject.VELLATROVdcTemplate[i] = (Schema.ReferenceType)this.VELLATROVdcTemplate[i].GetSchemaObject();
            }
         }
         return schemaObject;
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to retrieve an existing VELLATROVdcTemplateList object
      /// </summary>
      /// <param name="href">Url at which the VELLATROVdcTemplateList object is available</param
      /// <param name="client">Client object to use in communication</param>
      public VELLATROVdcTemplateList(string href, CloudClient client) : base(href, client)
      {
      }
      
      /// <summary>
      /// Used to create a new VELLATROVdcTemplateList object
      /// </summary>
      public VELLATROVdcTemplateList()
      {
      }
      #endregion Constructors
      
   }
}
