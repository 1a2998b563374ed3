/*
 * AdminServiceLinks wraps an array of AdminServiceLink views. On the way in it converts each
 * schema entry one by one, and on the way out it maps each view back through GetSchemaObject. It
 * declares no href constructor and no REST operations. AdminService holds one as ServiceLinks and
 * builds it through SchemaConvertable.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System.Xml.Serialization ;
   using System.Linq ;
   using EvteTo.VimAutomation.Cloud.Views.Util ;

   public class AdminServiceLinks : VCloudExtensible
   {
      #region Fields
      private  AdminServiceLink[] _serviceLink ;

      #endregion

      #region Constructors

      /// <summary>
      /// Fills the wrapper and its link views from a server record.
      /// </summary>
      internal AdminServiceLinks (EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinksType  schemaObject ,
      CloudClient  client ) :
      base (schemaObject ,client )
      {
         PopulateFromSchemaObject (schemaObject ,client );
      }

      #endregion

      #region Internal methods

      /// <summary>
      /// The cast throws InvalidCastException for any other schema type. Base members are filled
      /// before the array.
      /// </summary>
      internal  override  void PopulateFromSchemaObject (object  schemaObjectData ,CloudClient  client )
      {
         base .PopulateFromSchemaObject (schemaObjectData ,client );
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinksType  data =
         (EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinksType )schemaObjectData ;
         // A null array from the server leaves ServiceLink unchanged. A non-null one replaces it
         // with a new array of equal length; for example, three schema links become three views at
         // the same indexes.
         if (data .ServiceLink  != null )
         {
            this .ServiceLink  =  
            new AdminServiceLink [data .ServiceLink .Length ];
            for (int  i = 0 ; i < data .ServiceLink .Length ; i++ )
            {
               this .ServiceLink [i ] =  
               SchemaConvertable.ConvertFromSchemaObject <AdminServiceLink >(data .ServiceLink [i ],client );
            }
         }
         AfterUpdateFromServer ();
      }

      #endregion

      #region Public constructors

      public AdminServiceLinks () : base () { }

      #endregion

      #region Public properties

      public  AdminServiceLink[] ServiceLink
      {
         get
         {
            return  _serviceLink ;
         }
         set
         {
            _serviceLink  =  value ;
         }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Only AnyAttr and VCloudExtension come from inherited members. No id, href or name is
      /// written.
      /// </summary>
      internal  override  object GetSchemaObject ( )
      {
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinksType  schemaObject =
         new EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinksType ();
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[] )this.AnyAttr ;
         if (this.VCloudExtension  != null )
         {
            schemaObject.VCloudExtension  =  
            new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType [this.VCloudExtension .Length ];
            for (int  i = 0 ; i < this.VCloudExtension .Length ; i++ )
            {
               schemaObject.VCloudExtension [i ] =  
               (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType )this.VCloudExtension [i ].GetSchemaObject ();
            }
         }
         // Each view is converted in order with Select, so index order is kept. A null ServiceLink
         // leaves the schema member unset.
         if (this.ServiceLink  != null )
            schemaObject.ServiceLink  =  
            this.ServiceLink .Select
            (c => (EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType )c.GetSchemaObject ()).ToArray ();
         return  schemaObject ;
      }

      #endregion
   }
}
