using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Equivalent data object for <see cref="Schema.VELLATROVdcTemplatesType"/>
   /// </summary>
   public class VELLATROVdcTemplates : Resource
   {
      #region Private Data
      /// <summary>
      /// This holds full template objects, unlike VELLATROVdcTemplateList, which holds only references.
      /// </summary>
      private VELLATROVdcTemplate[] _vellaTroVdcTemplate;
      #endregion Private Data
      
      #region Internal Constructors
      
      /// <summary>
      /// Initializes a new instance of the VELLATROVdcTemplates class
      /// </summary>
      /// <param name="schemaObject">Schema type object to be the source</param
      /// <param name="client">Client object to bind this view to</param>
      internal VELLATROVdcTemplates(Schema.VELLATROVdcTemplatesType schemaObject, CloudClient client)
            : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      #endregion Internal Constructors
      
      #region Public Interface
      
      /// <summary>
      /// Gets or sets the value of the VELLATROVdcTemplate
      /// </summary>
      public VELLATROVdcTemplate[] VELLATROVdcTemplate {
         get { return _vellaTroVdcTemplate; }
         set { _vellaTroVdcTemplate = value; }
      }
      #endregion Public Interface
      
      #region Internal Methods
      /// <summary>
      /// Populates the data in the view object from the specified instance of the base Schema.VELLATROVdcTemplatesType
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.VELLATROVdcTemplatesType schemaObject = (Schema.VELLATROVdcTemplatesType)schemaObjectData;
         // A null array leaves the current templates untouched. An empty array replaces them with
         // an empty one.
         if( schemaObject.VELLATROVdcTemplate != null )
         {
            _vellaTroVdcTemplate = new VELLATROVdcTemplate[schemaObject.VELLATROVdcTemplate.Length];
            for (int i = 0; i < schemaObject.VELLATROVdcTemplate.Length; i++)
            {
               // Each entry becomes a VELLATROVdcTemplate bound to the same client, and it keeps the
               // same index as in the schema array.
               _vellaTroVdcTemplate[i] = SchemaConvertable.ConvertFromSchemaObject<VELLATROVdcTemplate>(schemaObject.VELLATROVdcTemplate[i], client);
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
         // No id or name is set here. Only type, href, AnyAttr, extensions, links and the
         // templates are copied.
         Schema.VELLATROVdcTemplatesType schemaObject = new Schema.VELLATROVdcTemplatesType();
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
         // Each template serializes itself in full, including its provider references and
         // specification.
         if (this.VELLATROVdcTemplate != null)
         {
            schemaObject.VELLATROVdcTemplate = new Schema.VELLATROVdcTemplateType[this.VELLATROVdcTemplate.Length];
            for (int i = 0; i < this.VELLATROVdcTemplate.Length; i++)
            {
               schemaObject.VELLATROVdcTemplate[i] = (Schema.VELLATROVdcTemplateType)this.VELLATROVdcTemplate[i].GetSchemaObject();
            }
         }
         return schemaObject;
      }
      #endregion Misc internal methods
      
      #region Constructors
      /// <summary>
      /// Used to retrieve an existing VELLATROVdcTemplates object
      /// </summary>
      /// <param name="href">Url at which the VELLATROVdcTemplates object is available</param
      /// <param name="client">Client object to use in communication</param>
      public VELLATROVdcTemplates(string href, CloudClient client) : base(href, client)
      {
      }
      
      /// <summary>
      /// Used to create a new VELLATROVdcTemplates object
      /// </summary>
      public VELLATROVdcTemplates()
      {
      }
      #endregion Constructors
      
   }
}
