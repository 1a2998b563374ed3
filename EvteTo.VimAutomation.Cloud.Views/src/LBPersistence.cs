/*
 * Maps load balancer persistence settings, made up of a method, a cookie name and a cookie mode,
 * between LBPersistenceType and an editable view. PopulateFromSchemaObject copies the three
 * strings after the base class has filled the extension data. GetSchemaObject builds a new schema
 * object from the current properties each time it is called.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class LBPersistence : VCloudExtensible
    {
        /// <summary>
        /// The three strings are kept exactly as given; nothing here ties the cookie fields to the
        /// method.
        /// </summary>
        private String _method;
        private String _cookieName;
        private String _cookieMode;

        internal LBPersistence(LBPersistenceType schemaObject, CloudClient client)
            : base((VCloudExtensibleType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Throws InvalidCastException if the object passed is not an LBPersistenceType.
            LBPersistenceType schemaObjectTyped = (LBPersistenceType)schemaObjectData;
            this._method = schemaObjectTyped.Method;
            this._cookieName = schemaObjectTyped.CookieName;
            this._cookieMode = schemaObjectTyped.CookieMode;
            this.AfterUpdateFromServer();
        }


        public LBPersistence()
        {
        }

        public String Method
        {
            get
            {
                return this._method;
            }
            set
            {
                this._method = value;
            }
        }

        public String CookieName
        {
            get
            {
                return this._cookieName;
            }
            set
            {
                this._cookieName = value;
            }
        }

        public String CookieMode
        {
            get
            {
                return this._cookieMode;
            }
            set
            {
                this._cookieMode = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            LBPersistenceType schemaObjectTyped = new LBPersistenceType();
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            // A null extension array leaves the schema field unset; otherwise each element is
            // converted in order.
            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Null strings are copied through as null, with no check on their content.
            schemaObjectTyped.Method = this.Method;
            schemaObjectTyped.CookieName = this.CookieName;
            schemaObjectTyped.CookieMode = this.CookieMode;

            return (Object)schemaObjectTyped;
        }

    }
}
