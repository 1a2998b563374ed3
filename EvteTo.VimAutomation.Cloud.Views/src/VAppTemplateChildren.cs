/*
 * Wraps a VAppTemplateChildrenType schema object as a view whose Vm array holds VAppTemplate
 * views. PopulateFromSchemaObject first lets the base class read attributes and extensions, then
 * converts each schema Vm entry into a view. GetSchemaObject goes the other way: it builds a fresh
 * schema object from the current view state and converts every view back at the same index.
 */
using System.Linq;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// A Class for VAppTemplateChildren
    /// </summary>

    public class VAppTemplateChildren : VCloudExtensible
    {
        #region Fields        
        /// <summary>
        /// Stays null when the schema object carried no Vm entries, and GetSchemaObject then leaves
        /// the schema Vm null as well.
        /// </summary>
        private VAppTemplate[] _vm;
        #endregion


        #region Constructors
        internal VAppTemplateChildren(VAppTemplateChildrenType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // The base constructor already reaches this override through virtual dispatch, so
            // population runs twice and must tolerate being repeated.
            PopulateFromSchemaObject(schemaObject, client);            
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var elem = (VAppTemplateChildrenType)schemaObjectData;

            // With no Vm array in the schema object, the earlier _vm value is kept rather than
            // cleared.
            if (elem.Vm != null)
            {
                _vm = new VAppTemplate[elem.Vm.Length];
                for(int i = 0 ; i< elem.Vm.Length; i++)
                {
                    _vm[i] = SchemaConvertable.ConvertFromSchemaObject<VAppTemplate>(elem.Vm[i], client);
                }
            }

            AfterUpdateFromServer();
        }

        public VAppTemplateChildren()
            : base()
        { }
        #endregion


        #region Properties

        public VAppTemplate[] Vm
        {
            get { return _vm; }
            set { _vm = value; }
        }

        #endregion

        #region Methods

        internal override object GetSchemaObject()
        {
            var schemaObject = new VAppTemplateChildrenType();
            // The attributes go into a new array, so later changes to the view's collection do not
            // alter this schema object's array.
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)(this.VCloudExtension[i]).GetSchemaObject();
                }
            }

            if (this.Vm != null)
            {
                schemaObject.Vm = new VAppTemplateType[this.Vm.Length];
                for (int i = 0; i < this.Vm.Length; i++)
                {
                    schemaObject.Vm[i] = (VAppTemplateType)this.Vm[i].GetSchemaObject();
                }
            }
            

            return schemaObject;
        }

        #endregion
    }
}
