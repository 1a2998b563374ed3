/*
 * Base type for view objects that are built from generated schema objects. ConvertFromSchemaObject
 * picks the view type for a schema object by one of three routes: array input maps straight to the
 * requested type, a name listed in DataHelper's map uses that entry, and any other name follows a
 * naming convention. It then calls the view's constructor through reflection. Subclasses override
 * GetSchemaObject to turn a view back into its schema form.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Reflection;
    using Exceptions;
    using Resources;
    using Schema;
    using Util;

    public class SchemaConvertable
    {
        #region private data fields

        protected const string VIEWS_NS = "EvteTo.VimAutomation.Cloud.Views";

        private const string SCHEMA_NS = "EvteTo.VimAutomation.Cloud.Schema";

        #endregion

        #region constructors

        internal SchemaConvertable( object schemaObject, CloudClient client )
        {
        }

        public SchemaConvertable()
        {
        }

        #endregion

        internal void AfterUpdateFromServer()
        {
        }

        internal void BeforeUpdateServerData( object objectToSend )
        {
        }

        /// <summary>
        /// Returns null here, so a subclass that sends data back to the server must override this
        /// method.
        /// </summary>
        internal virtual object GetSchemaObject()
        {
            return null;
        }

        /// <summary>
        /// A null schema object gives null. Otherwise the constructor taking (schema type,
        /// CloudClient) is preferred, public or not. If there is none, the constructor taking only
        /// the schema type is used.
        /// </summary>
        internal static T ConvertFromSchemaObject<T>( object schemaObject, CloudClient client ) where T : SchemaConvertable
        {
            T viewData = null;

            if (schemaObject != null)
            {
                Type viewType = GetViewTypeFromSchemaObject<T>(schemaObject);
                ConstructorInfo ctorInfo = viewType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { schemaObject.GetType(), typeof(CloudClient) }, null);
                if (ctorInfo != null)
                {
                    viewData = (T) ctorInfo.Invoke(new object[] {schemaObject, client});
                }
                else
                {
                    ctorInfo = viewType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { schemaObject.GetType() }, null);
                    viewData = (T)ctorInfo.Invoke(new object[] { schemaObject });
                }
            }

            return viewData;
        }

        private static Type GetViewTypeFromSchemaObject<T>(object schemaObject) where T : SchemaConvertable
        {
            Type viewType;
            // The type of an array gives no view name, so the caller's requested type is used
            // instead. For example, a VimObjectRefType[] converted as VimObjectRefs uses that
            // class's array constructor.
            if (schemaObject.GetType().IsArray)
            {
                viewType = typeof(T);
            }

            else if (DataHelper.Instance.SchemaTypeNameToViewTypeMap.ContainsKey(schemaObject.GetType().Name))
            {
                viewType = DataHelper.Instance.SchemaTypeNameToViewTypeMap[schemaObject.GetType().Name];
            }
            else
            {
                // By convention the view name is the schema type name with "Type" removed, looked
                // up in this assembly. For example, VimObjectRefType becomes
                // EvteTo.VimAutomation.Cloud.Views.VimObjectRef. Replace removes every "Type" in
                // the name, not just a trailing one.
                viewType = typeof(SchemaConvertable).Assembly.GetType(string.Format("{0}.{1}", VIEWS_NS, schemaObject.GetType().Name.Replace("Type", "")));
            }

            if (viewType == null)
            {
                throw new CloudException(string.Format(Strings.Views_SchemaConvertable_ConvertFromSchemaObject_ViewTypeNotFoud, schemaObject.GetType().Name));
            }

            return viewType;
        }

        internal virtual void PopulateFromSchemaObject( object viewData, CloudClient client )
        {
        }
    }
}
