/*
 * AdminService is the client-side view of one AdminServiceType record. PopulateFromSchemaObject
 * copies a schema object into the fields, and GetSchemaObject builds a new schema object from the
 * properties. The internal constructor and UpdateViewData both feed a server record through
 * PopulateFromSchemaObject. UpdateServerData goes the other way: it sends the current properties
 * with PUT and returns a new AdminService built from the reply. The Create methods POST a
 * converted child object under this service and wrap the response, and the Get methods load child
 * collections through Client.GetView. Every network call rethrows whatever
 * ExceptionUtil.ConvertException returns for the caught exception.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System ;
   using System.Xml.Serialization ;
   using System.Linq ;
   using EvteTo.VimAutomation.Cloud.Views.Util ;
   using Spring.Http ;
   using Spring.Rest.Client ;
   using Spring.Rest.Client.Support ;

   /// <summary>
   /// Id, Name, Type, OperationKey, Href, AnyAttr, VCloudExtension, Link, Description, Tasks and
   /// Client are inherited. GetSchemaObject reads them alongside the fields declared here.
   /// </summary>
   public class AdminService : Entity
   {
      #region Fields
      private  string  _namespace ;
      /// <summary>
      /// Nullable so that a value whose Specified flag was false on the server can stay null.
      /// GetSchemaObject turns a null back into Specified = false.
      /// </summary>
      private  System.Nullable<bool>  _enabled ;
      private  System.Nullable<bool>  _authorizationEnabled ;
      private  string  _routingKey ;
      /// <summary>
      /// Nullable for the same reason as Enabled. A null here is sent with PrioritySpecified false,
      /// not as 0.
      /// </summary>
      private  System.Nullable<int>  _priority ;
      private  string  _exchange ;
      private  string  _vendor ;
      /// <summary>
      /// The four nested views are converted from schema objects in PopulateFromSchemaObject.
      /// GetSchemaObject leaves the matching schema member unset for any of them that is null.
      /// </summary>
      private  ApiFilters  _apiFilters ;
      private  AdminServiceLinks  _serviceLinks ;
      private  AdminApiDefinitions  _apiDefinitions ;
      private  ResourceClasses  _resourceClasses ;

      #endregion

      #region Constructors

      /// <summary>
      /// Wraps a record already received from the server. UpdateServerData uses it to turn the PUT
      /// reply into a fresh view.
      /// </summary>
      internal AdminService (EvteTo.VimAutomation.Cloud.Schema.AdminServiceType  schemaObject ,
      CloudClient  client ) :
      base (schemaObject ,client )
      {
         PopulateFromSchemaObject (schemaObject ,client );
      }

      #endregion

      #region Internal methods

      /// <summary>
      /// The cast throws InvalidCastException for any other schema type. Base members are filled
      /// first, then the fields here, and AfterUpdateFromServer runs only after every field is
      /// assigned.
      /// </summary>
      internal  override  void PopulateFromSchemaObject (object  schemaObjectData ,CloudClient  client )
      {
         base .PopulateFromSchemaObject (schemaObjectData ,client );
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceType  data =
         (EvteTo.VimAutomation.Cloud.Schema.AdminServiceType )schemaObjectData ;
         this .Namespace  =  data .Namespace ;
         // Optional values are copied only when their Specified flag is set. Otherwise the
         // property keeps its previous value: null on a new object, but whatever the last load
         // left when UpdateViewData refreshes.
         if (data .EnabledSpecified )
            this .Enabled  =  data .Enabled ;
         if (data .AuthorizationEnabledSpecified )
            this .AuthorizationEnabled  =  data .AuthorizationEnabled ;
         // Strings are assigned unconditionally, so a null from the server clears the property.
         this .RoutingKey  =  data .RoutingKey ;
         if (data .PrioritySpecified )
            this .Priority  =  data .Priority ;
         this .Exchange  =  data .Exchange ;
         this .Vendor  =  data .Vendor ;
         // Each nested schema object is converted with the same client that was passed in.
         this .ApiFilters  =  SchemaConvertable.ConvertFromSchemaObject <ApiFilters >(data .ApiFilters ,client );
         this .ServiceLinks  =  SchemaConvertable.ConvertFromSchemaObject <AdminServiceLinks >(data .ServiceLinks ,client );
         this .ApiDefinitions  =  SchemaConvertable.ConvertFromSchemaObject <AdminApiDefinitions >(data .ApiDefinitions ,client );
         this .ResourceClasses  =  SchemaConvertable.ConvertFromSchemaObject <ResourceClasses >(data .ResourceClasses ,client );
         AfterUpdateFromServer ();
      }

      #endregion

      #region Public constructors

      /// <summary>
      /// Binds an empty view to an address. The properties stay at their defaults until
      /// UpdateViewData loads the record.
      /// </summary>
      public AdminService (string  href ,CloudClient  client ) :
      base (href ,client )
      {
      }

      public AdminService () : base () { }

      #endregion

      #region Public properties

      public  string Namespace
      {
         get
         {
            return  _namespace ;
         }
         set
         {
            _namespace  =  value ;
         }
      }

      public  System.Nullable<bool>  Enabled
      {
         get
         {
            return  _enabled ;
         }
         set
         {
            _enabled  =  value ;
         }
      }

      public  System.Nullable<bool>  AuthorizationEnabled
      {
         get
         {
            return  _authorizationEnabled ;
         }
         set
         {
            _authorizationEnabled  =  value ;
         }
      }

      public  string RoutingKey
      {
         get
         {
            return  _routingKey ;
         }
         set
         {
            _routingKey  =  value ;
         }
      }

      public  System.Nullable<int>  Priority
      {
         get
         {
            return  _priority ;
         }
         set
         {
            _priority  =  value ;
         }
      }

      public  string Exchange
      {
         get
         {
            return  _exchange ;
         }
         set
         {
            _exchange  =  value ;
         }
      }

      public  string Vendor
      {
         get
         {
            return  _vendor ;
         }
         set
         {
            _vendor  =  value ;
         }
      }

      public  ApiFilters ApiFilters
      {
         get
         {
            return  _apiFilters ;
         }
         set
         {
            _apiFilters  =  value ;
         }
      }

      public  AdminServiceLinks ServiceLinks
      {
         get
         {
            return  _serviceLinks ;
         }
         set
         {
            _serviceLinks  =  value ;
         }
      }

      public  AdminApiDefinitions ApiDefinitions
      {
         get
         {
            return  _apiDefinitions ;
         }
         set
         {
            _apiDefinitions  =  value ;
         }
      }

      public  ResourceClasses ResourceClasses
      {
         get
         {
            return  _resourceClasses ;
         }
         set
         {
            _resourceClasses  =  value ;
         }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Builds a new schema object from the current values, the reverse of
      /// PopulateFromSchemaObject. Nested views and each VCloudExtension and Link element are
      /// converted by their own GetSchemaObject. AnyAttr is only cast, so the same attribute array
      /// is shared with the result.
      /// </summary>
      internal  override  object GetSchemaObject ( )
      {
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceType  schemaObject =
         new EvteTo.VimAutomation.Cloud.Schema.AdminServiceType ();
         schemaObject.id = this.Id ;
         schemaObject.name = this.Name ;
         schemaObject.type = this.Type ;
         schemaObject.operationKey = this.OperationKey ;
         schemaObject.href = this.Href ;
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[] )this.AnyAttr ;
         // A null array stays null in the output rather than becoming an empty one. A non-null one
         // is converted index by index into an array of equal length.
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
         schemaObject.Description = this.Description ;
         // Tasks is converted only when present. Otherwise the schema's Tasks stays unset.
         if (Tasks  != null )
         {
            schemaObject.Tasks  =  
            (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType )this.Tasks.GetSchemaObject ();
         }
         schemaObject.Namespace = this.Namespace ;
         // Each nullable value sets its Specified flag. For example, Enabled = true gives Enabled
         // true with EnabledSpecified true, while a null Enabled leaves Enabled untouched with
         // EnabledSpecified false.
         if (this.Enabled.HasValue )
         {
            schemaObject.Enabled = Enabled.Value ;
            schemaObject.EnabledSpecified = true ;            
         }
         else
         {
            schemaObject.EnabledSpecified = false ;
         }
         if (this.AuthorizationEnabled.HasValue )
         {
            schemaObject.AuthorizationEnabled = AuthorizationEnabled.Value ;
            schemaObject.AuthorizationEnabledSpecified = true ;            
         }
         else
         {
            schemaObject.AuthorizationEnabledSpecified = false ;
         }
         schemaObject.RoutingKey = this.RoutingKey ;
         // Priority = 5 yields Priority 5 with PrioritySpecified true. A null Priority sets only
         // PrioritySpecified false.
         if (this.Priority.HasValue )
         {
            schemaObject.Priority = Priority.Value ;
            schemaObject.PrioritySpecified = true ;            
         }
         else
         {
            schemaObject.PrioritySpecified = false ;
         }
         schemaObject.Exchange = this.Exchange ;
         schemaObject.Vendor = this.Vendor ;
         // Null nested views leave the corresponding schema members unset.
         if (this.ApiFilters  != null )
            schemaObject.ApiFilters  =  
            (EvteTo.VimAutomation.Cloud.Schema.ApiFiltersType )this.ApiFilters.GetSchemaObject ();
         if (ServiceLinks  != null )
         {
            schemaObject.ServiceLinks  =  
            (EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinksType )ServiceLinks.GetSchemaObject ();
         }
         if (ApiDefinitions  != null )
         {
            schemaObject.ApiDefinitions  =  
            (EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionsType )ApiDefinitions.GetSchemaObject ();
         }
         if (this.ResourceClasses  != null )
            schemaObject.ResourceClasses  =  
            (EvteTo.VimAutomation.Cloud.Schema.ResourceClassesType )this.ResourceClasses.GetSchemaObject ();
         return  schemaObject ;
      }

      /// <summary>
      /// Refreshes this instance in place: it GETs the record at GetHref() and repopulates from it.
      /// UpdateServerData, by contrast, leaves this object unchanged.
      /// </summary>
      public  override  void UpdateViewData ()
      {
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceType  response ;
         try
         {
            response = 
            Client .RestClient.GetForObject <EvteTo.VimAutomation.Cloud.Schema.AdminServiceType >(this .GetHref ());
         }
         catch(System.Exception e)
         {
            // The caught exception and the client go to ExceptionUtil.ConvertException, and its
            // result is thrown. PopulateFromSchemaObject is never reached, so the view keeps its
            // previous values.
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         PopulateFromSchemaObject (response,this.Client );
      }

      #region REST operations

      /// <summary>
      /// This operation adds REST API Documentation
      /// </summary>
      public  virtual  AdminApiDefinition CreateApidefinition (AdminApiDefinition adminApiDefinition)
      {
         // The argument is converted to its schema type before anything is sent.
         EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType  schemaObject =  
         CommonUtils.ConvertSingleObjectToSchemaObject <EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType >(adminApiDefinition );
         EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType  response ;
         // The target address comes from the client's base URI, this Href and the path template.
         // It is composed the same way in each Create method.
         string  operationHref = 
         CommonUtils.ComposeOperationHref (this.Client .RestClient.BaseAddress.AbsoluteUri ,
         this.Href , "/admin/extension/service/{id}/apidefinitions" );
         try
         {
            // POSTs the schema object and deserializes the reply as the same schema type.
            response = 
            Client .RestClient.PostForObject <EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType >(operationHref ,schemaObject );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         // The result is a new view built from the server's reply. The adminApiDefinition argument
         // is not updated.
         return  new AdminApiDefinition (response ,this.Client );
      }
      /// <summary>
      /// This operation adds API Filters to the specfied Service
      /// </summary>
      public  virtual  ApiFilter CreateApifilter (ApiFilter apiFilter)
      {
         // Same sequence as CreateApidefinition: convert, compose the address, POST, then wrap the
         // reply in a new ApiFilter.
         EvteTo.VimAutomation.Cloud.Schema.ApiFilterType  schemaObject =  
         CommonUtils.ConvertSingleObjectToSchemaObject <EvteTo.VimAutomation.Cloud.Schema.ApiFilterType >(apiFilter );
         EvteTo.VimAutomation.Cloud.Schema.ApiFilterType  response ;
         string  operationHref = 
         CommonUtils.ComposeOperationHref (this.Client .RestClient.BaseAddress.AbsoluteUri ,
         this.Href , "/admin/extension/service/{id}/apifilters" );
         try
         {
            response = 
            Client .RestClient.PostForObject <EvteTo.VimAutomation.Cloud.Schema.ApiFilterType >(operationHref ,schemaObject );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         return  new ApiFilter (response ,this.Client );
      }
      /// <summary>
      /// This operation verifies Right Sets of a given User
      /// </summary>
      public  virtual  AuthorizationCheckResponse CreateAuthorizationcheck (AuthorizationCheckParams authorizationCheckParams)
      {
         // Unlike the other Create methods, the request and response types differ.
         // AuthorizationCheckParamsType goes out and an AuthorizationCheckResponseType comes back.
         EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckParamsType  schemaObject =  
         CommonUtils.ConvertSingleObjectToSchemaObject <EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckParamsType >(authorizationCheckParams );
         EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckResponseType  response ;
         string  operationHref = 
         CommonUtils.ComposeOperationHref (this.Client .RestClient.BaseAddress.AbsoluteUri ,
         this.Href , "/admin/extension/service/{id}/authorizationcheck" );
         try
         {
            response = 
            Client .RestClient.PostForObject <EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckResponseType >(operationHref ,schemaObject );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         // Wraps the reply. The parameters object passed in is left unchanged.
         return  new AuthorizationCheckResponse (response ,this.Client );
      }
      /// <summary>
      /// This operation adds a service link to the specfied service
      /// </summary>
      public  virtual  AdminServiceLink CreateLink (AdminServiceLink adminServiceLink)
      {
         // Posts to the links path. The reply becomes a new AdminServiceLink, and ServiceLinks on
         // this instance is not updated until UpdateViewData runs.
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType  schemaObject =  
         CommonUtils.ConvertSingleObjectToSchemaObject <EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType >(adminServiceLink );
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType  response ;
         string  operationHref = 
         CommonUtils.ComposeOperationHref (this.Client .RestClient.BaseAddress.AbsoluteUri ,
         this.Href , "/admin/extension/service/{id}/links" );
         try
         {
            response = 
            Client .RestClient.PostForObject <EvteTo.VimAutomation.Cloud.Schema.AdminServiceLinkType >(operationHref ,schemaObject );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         return  new AdminServiceLink (response ,this.Client );
      }
      /// <summary>
      /// This operation adds REST API Resource Classes
      /// </summary>
      public  virtual  ResourceClass CreateResourceclass (ResourceClass resourceClass)
      {
         // Same convert, compose, POST and wrap sequence, with ResourceClassType on both sides.
         EvteTo.VimAutomation.Cloud.Schema.ResourceClassType  schemaObject =  
         CommonUtils.ConvertSingleObjectToSchemaObject <EvteTo.VimAutomation.Cloud.Schema.ResourceClassType >(resourceClass );
         EvteTo.VimAutomation.Cloud.Schema.ResourceClassType  response ;
         string  operationHref = 
         CommonUtils.ComposeOperationHref (this.Client .RestClient.BaseAddress.AbsoluteUri ,
         this.Href , "/admin/extension/service/{id}/resourceclasses" );
         try
         {
            response = 
            Client .RestClient.PostForObject <EvteTo.VimAutomation.Cloud.Schema.ResourceClassType >(operationHref ,schemaObject );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         return  new ResourceClass (response ,this.Client );
      }
      /// <summary>
      /// This operation adds a Right to the specfied Service
      /// </summary>
      public  virtual  Right CreateRight (Right right)
      {
         // Same sequence, with RightType on both sides. The reply becomes a new Right.
         EvteTo.VimAutomation.Cloud.Schema.RightType  schemaObject =  
         CommonUtils.ConvertSingleObjectToSchemaObject <EvteTo.VimAutomation.Cloud.Schema.RightType >(right );
         EvteTo.VimAutomation.Cloud.Schema.RightType  response ;
         string  operationHref = 
         CommonUtils.ComposeOperationHref (this.Client .RestClient.BaseAddress.AbsoluteUri ,
         this.Href , "/admin/extension/service/{id}/rights" );
         try
         {
            response = 
            Client .RestClient.PostForObject <EvteTo.VimAutomation.Cloud.Schema.RightType >(operationHref ,schemaObject );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         return  new Right (response ,this.Client );
      }
      /// <summary>
      /// This operation deletes a Service
      /// </summary>
      public  void Delete ()
      {
         try
         {
            // Sends DELETE to Href. This instance keeps its values afterwards.
            this.Client .RestClient.Delete (this.Href );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }
      /// <summary>
      /// This operation updates a Service
      /// </summary>
      public  AdminService  UpdateServerData ()
      {
         // GetSchemaObject snapshots the properties, and BeforeUpdateServerData is handed that
         // request object before it is serialized.
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceType  requestData = (EvteTo.VimAutomation.Cloud.Schema.AdminServiceType )GetSchemaObject ();
         BeforeUpdateServerData (requestData );
         // The request callback writes the body with the client's message converters, and the
         // extractor reads the reply with the same converters.
         HttpEntityRequestCallback  requestCallback =  new HttpEntityRequestCallback (requestData ,typeof (EvteTo.VimAutomation.Cloud.Schema.AdminServiceType ),this.Client .RestClient.MessageConverters );
         MessageConverterResponseExtractor <EvteTo.VimAutomation.Cloud.Schema.AdminServiceType > responseExtractor =  
         new MessageConverterResponseExtractor <EvteTo.VimAutomation.Cloud.Schema.AdminServiceType >(Client .RestClient.MessageConverters );
         EvteTo.VimAutomation.Cloud.Schema.AdminServiceType  response ;
         try
         {
            // Execute is called with PUT to Href, not to a composed operation address.
            response = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.AdminServiceType >(Href, HttpMethod.PUT ,requestCallback ,responseExtractor );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         // A new AdminService is returned. This instance is not repopulated, so callers needing
         // the server's values use the result or call UpdateViewData.
         return  new AdminService (response ,this.Client );
      }
      /// <summary>
      /// This operation fetches API Definitions from the specified Service
      /// </summary>
      public  virtual  Container GetApidefinitions ()
      {
         // BuildUrl joins Href and the segment. The view from Client.GetView is cast to Container
         // inside the try, so a failed cast also goes through ExceptionUtil.ConvertException.
         string  requestUrl =  CommonUtils.BuildUrl (this.Href , "/apidefinitions" );
         try
         {
            return (Container)Client.GetView (requestUrl );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }
      /// <summary>
      /// This operation gets all the API filters associated with a Service
      /// </summary>
      public  virtual  Container GetApifilters ()
      {
         // Same pattern as GetApidefinitions, with the apifilters segment.
         string  requestUrl =  CommonUtils.BuildUrl (this.Href , "/apifilters" );
         try
         {
            return (Container)Client.GetView (requestUrl );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }
      /// <summary>
      /// This operation gets service links of the specified service
      /// </summary>
      public  virtual  Container GetLinks ()
      {
         // Same pattern, with the links segment. The result is a Container, not an
         // AdminServiceLinks.
         string  requestUrl =  CommonUtils.BuildUrl (this.Href , "/links" );
         try
         {
            return (Container)Client.GetView (requestUrl );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }
      /// <summary>
      /// This operation gets the REST API Resource Classes matching the specified criterias
      /// </summary>
      public  virtual  Container GetResourceclasses ()
      {
         // Same pattern, with the resourceclasses segment.
         string  requestUrl =  CommonUtils.BuildUrl (this.Href , "/resourceclasses" );
         try
         {
            return (Container)Client.GetView (requestUrl );
         }
         catch(System.Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }
      /// <summary>
      /// This operation gets all the Rights associated with a Service
      /// </summary>
      public  virtual  RightRefs GetRights ()
      {
         // Unlike the other getters, the view is cast to RightRefs rather than Container.
         string  requestUrl =  CommonUtils.BuildUrl (this.Href , "/rights" );
         try
         {
            return (RightRefs)Client.GetView (requestUrl );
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
