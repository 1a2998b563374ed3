/*
 * Typed view for AllocationPoolVdcTemplateSpecificationType that adds no fields of its own to
 * VdcTemplateSpecification. It can be built from that schema type or with the parameterless
 * constructor, and it converts back to a new, empty schema object.
 */
using System;
using System.Xml.Serialization;
using Spring.Rest.Client;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AllocationPoolVdcTemplateSpecification : VdcTemplateSpecification 
    {

        internal AllocationPoolVdcTemplateSpecification(AllocationPoolVdcTemplateSpecificationType schemaObject, CloudClient client) : base((VdcTemplateSpecificationType) schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
            
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
             base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast only checks that the data is an AllocationPoolVdcTemplateSpecificationType,
            // throwing InvalidCastException otherwise; its result is not used.
            AllocationPoolVdcTemplateSpecificationType schemaObject = (AllocationPoolVdcTemplateSpecificationType) schemaObjectData;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AllocationPoolVdcTemplateSpecification" /> class.
        /// </summary>
        public AllocationPoolVdcTemplateSpecification()
        {
        }

       internal override object GetSchemaObject()
        { 
        // Returns a new, empty schema object; none of the values held by the base class are copied
        // into it.
        return new AllocationPoolVdcTemplateSpecificationType();
          
        }
        }
}
