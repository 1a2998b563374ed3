/*
 * View over an array of VimObjectRefType schema objects. Each element is converted to and from its
 * own VimObjectRef view, in the same order.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using Schema;

    public class VimObjectRefs : SchemaConvertable
    {
        private VimObjectRef[] _vimObjectRef;

        /// <summary>
        /// ConvertFromSchemaObject reaches this constructor when it is given an array and asked for
        /// VimObjectRefs. A null array leaves VimObjectRef null.
        /// </summary>
        internal VimObjectRefs(VimObjectRefType[] schemaObject, CloudClient client) : base(schemaObject, client)
        {
            if (schemaObject != null)
            {
                _vimObjectRef = new VimObjectRef[schemaObject.Length];
                for (int i = 0; i < schemaObject.Length; i++)
                {
                    // Each element goes through the normal naming lookup, so VimObjectRefType
                    // resolves to the VimObjectRef view.
                    _vimObjectRef[i] = (VimObjectRef)SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(schemaObject[i], client);
                }
            }
        }

        public VimObjectRefs() {}
        #region public properties

        public VimObjectRef[] VimObjectRef
        {
            get { return _vimObjectRef; }
            set { _vimObjectRef = value; }
        }

        #endregion

        /// <summary>
        /// A null array gives null. Otherwise the result matches the view array index for index.
        /// </summary>
        internal override object GetSchemaObject()
        {
            VimObjectRefType[] schemaObject = null;

            if (this.VimObjectRef != null)
            {
                schemaObject = new VimObjectRefType[this.VimObjectRef.Length];
                for (int i = 0; i < this.VimObjectRef.Length; i++)
                {
                    schemaObject[i] = (VimObjectRefType)this.VimObjectRef[i].GetSchemaObject();
                }
            }

            return schemaObject;
        }
    }
}
