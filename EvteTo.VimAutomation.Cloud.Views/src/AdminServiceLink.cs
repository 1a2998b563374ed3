/*
 * AdminServiceLink is the view of one service link record. PopulateFromSchemaObject copies six
 * string values from an AdminServiceLinkType, and GetSchemaObject builds a new one from the
 * properties. UpdateViewData reloads this instance from GetHref(), and Delete sends DELETE to
 * Href. AdminService.CreateLink and AdminServiceLinks both produce instances of this type from
 * schema objects.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System ;
   using System.Xml.Serialization ;
   using System.Linq ;
   using EvteTo.VimAutomation.Cloud.Views.Util ;
   using Spring.Http ;
   using Spring.Rest.Client ;

   /// <summary>
   /// Unlike AdminService, the schema object built here carries no name, Description or Tasks. Its
   /// only inherited members are id, type, operationKey, href, AnyAttr, VCloudExtension and Link.
   /// </summary>
   public class AdminServiceLink : IdentifiableResource
   {
      #region Fields
      private  string  _linkHref ;
      private  string  _mimeType ;
      private  string  _rel ;
      private  string  _resourceType ;
      private  string  _resourceId ;
      private  string  _externalResourceId ;
      #endregion

      #region Constructors

      /// <summary>
      /// Wraps a record already received from the server, for example the reply to
      /// AdminService.CreateLink.
      /// </summary>
      internal AdminServiceLink (EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType  schemaObject ,
      CloudClient  client ) :
      base (schemaObject ,client )
      {
         PopulateFromSchemaObject (schemaObject ,client );
      }

      #endregion

      #region Internal methods

      /// <summary>
      /// The cast throws InvalidCastException for any other schema type. All six strings are
      /// assigned unconditionally, so a null in the record clears the matching property on a
      /// refresh.
      /// </summary>
      internal  override  void PopulateFromSchemaObject (object  schemaObjectData ,CloudClient  client )
      {
         base .PopulateFromSchemaObject (schemaObjectData ,client );
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType  data =
         (EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType )schemaObjectData ;
         this .LinkHref  =  data .LinkHref ;
         this .MimeType  =  data .MimeType ;
         this .Rel  =  data .Rel ;
         this .ResourceType  =  data .ResourceType ;
         this .ResourceId  =  data .ResourceId ;
         this .ExternalResourceId  =  data .ExternalResourceId ;
         // Runs after every field is set, so it sees the complete new state.
         AfterUpdateFromServer ();
      }

      #endregion

      #region Public constructors

      /// <summary>
      /// Binds an empty view to an address. The fields stay null until UpdateViewData loads them.
      /// </summary>
      public AdminServiceLink (string  href ,CloudClient  client ) :
      base (href ,client )
      {
      }

      public AdminServiceLink () : base () { }

      #endregion

      #region Public properties

      public  string LinkHref
      {
         get
         {
            return  _linkHref ;
         }
         set
         {
            _linkHref  =  value ;
         }
      }

      public  string MimeType
      {
         get
         {
            return  _mimeType ;
         }
         set
         {
            _mimeType  =  value ;
         }
      }

      public  string Rel
      {
         get
         {
            return  _rel ;
         }
         set
         {
            _rel  =  value ;
         }
      }

      public  string ResourceType
      {
         get
         {
            return  _resourceType ;
         }
         set
         {
            _resourceType  =  value ;
         }
      }

      public  string ResourceId
      {
         get
         {
            return  _resourceId ;
         }
         set
         {
            _resourceId  =  value ;
         }
      }

      public  string ExternalResourceId
      {
         get
         {
            return  _externalResourceId ;
         }
         set
         {
            _externalResourceId  =  value ;
         }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Builds a fresh schema object. VCloudExtension and Link elements are converted one by one,
      /// while the AnyAttr array is shared by reference through the cast.
      /// </summary>
      internal  override  object GetSchemaObject ( )
      {
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType  schemaObject =
         new EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType ();
         schemaObject.id = this.Id ;
         schemaObject.type = this.Type ;
         schemaObject.operationKey = this.OperationKey ;
         schemaObject.href = this.Href ;
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[] )this.AnyAttr ;
         // Null arrays stay null in the output. Non-null ones are converted into arrays of equal
         // length.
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
         if (this.Link  != null )
         {
            schemaObject.Link  =  
            new EvteTo.VimAutomation.Cloud.Schema.LinkType [this.Link .Length ];
            for (int  i = 0 ; i < this.Link .Length ; i++ )
            {
               schemaObject.Link [i ] =  
               (EvteTo.VimAutomation.Cloud.Schema.LinkType )this.Link [i ].GetSchemaObject ();
            }
         }
         schemaObject.LinkHref = this.LinkHref ;
         schemaObject.MimeType = this.MimeType ;
         schemaObject.Rel = this.Rel ;
         schemaObject.ResourceType = this.ResourceType ;
         schemaObject.ResourceId = this.ResourceId ;
         schemaObject.ExternalResourceId = this.ExternalResourceId ;
         return  schemaObject ;
      }

      /// <summary>
      /// GETs the record at GetHref() and repopulates this instance in place. If the call fails,
      /// the converted exception is thrown and the fields are left as they were.
      /// </summary>
      public  override  void UpdateViewData ()
      {
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType  response ;
         try
         {
            response = 
            Client .RestClient.GetForObject <EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType >(this .GetHref ());
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         PopulateFromSchemaObject (response,this.Client );
      }

      #region REST operations

      /// <summary>
      /// This operation deletes a Link from the speciefied Service
      /// </summary>
      public  void Delete ()
      {
         try
         {
            // Deletes the record at Href. The view object keeps its values.
            this.Client .RestClient.Delete (this.Href );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }
      #endregion

      #endregion
   }
}
