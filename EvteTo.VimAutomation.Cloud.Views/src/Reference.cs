using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Resources;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Points at a server entity by href or id. It can be built from a server document or made by
   /// hand from an href.
   /// </summary>
   public class Reference : VCloudExtensible, IOriginalHref
   {
      #region Fields

      private string                                  _href             ;
      private string                                  _id               ;
      private string                                  _type             ;
      private string                                  _name             ;

      /// <summary>
      /// The parent client.
      /// </summary>
      protected CloudClient                         _client;

      /// <summary>
      /// The original href that was (possible) manually specified on the client side. This href
      /// is usefull for troubleshooting (i.e. resend the request)
      /// </summary>
      protected internal string                      _originalHref;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal Reference(
         ReferenceType   schemaObject,
         CloudClient     client
         )
         : base(
            schemaObject,
            client
         )
      {
         PopulateFromSchemaObject(
            schemaObject,
            client
            );

         // The client is kept after populating because GetCIView needs it. The parameterless and
         // href constructors never set it.
         _client = client;
      }

      internal override void PopulateFromSchemaObject( object schemaObjectData, CloudClient client )
      {
         base.PopulateFromSchemaObject(
            schemaObjectData,
            client
            );

         var schemaObject = (ReferenceType)schemaObjectData;

         // Every field is overwritten, so a null attribute from the server clears a value set
         // earlier.
         _href                   = schemaObject.href;
         
         _id                     = schemaObject.id;
         
         _type                   = schemaObject.type;
         
         _name                   = schemaObject.name;
         

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      public Reference()
      {
      }

      #endregion

      #region PublicProperties
	   
      /// <summary>
      /// Contains the URI to the entity.
      /// </summary>
      public string Href
      {
         get
         {
            return _href;
         }
         set
         {
            _href = value;
         }
      }

      /// <summary>
      /// Optional short, stable ID for the entity.
      /// </summary>
      public string Id
      {
         get
         {
            return _id;
         }
         set
         {
            _id = value;
         }
      }

      /// <summary>
      /// Contains the type of the the resource.
      /// </summary>
      public string Type
      {
         get
         {
            return _type;
         }
         set
         {
            _type = value;
         }
      }

      /// <summary>
      /// Contains the name of the entity.
      /// </summary>
      public string Name
      {
         get
         {
            return _name;
         }
         set
         {
            _name = value;
         }
      }
      #endregion

      #region IOriginalHref implementation
      string IOriginalHref.OriginalHref
      {
         get
         {
            return _originalHref;
         }
         set
         {
            _originalHref = value;
         }
      }
      #endregion

      internal override object GetSchemaObject()
      {
         var reference = new ReferenceType();
         reference.id = Id;
         reference.name = Name;
         reference.type = Type;
         reference.href = Href;
         reference.AnyAttr = AnyAttr;
         if( VCloudExtension != null )
         {
            reference.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for( int i = 0; i < VCloudExtension.Length; i++ )
            {
               reference.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }
         return reference;
      }

      /// <summary>
      /// Gets the href - either the normal 'href'; or 'originalHref' if the normal href is NULL
      /// </summary>
      protected internal string GetHref()
      {
         // An empty Href is not null, so it is returned as is and the original href is not used.
         return Href ?? ((IOriginalHref)this).OriginalHref;
      }
      
      /// <summary>
      /// A helper class that hides the fact that different CI objects are accessed differently.
      /// Assuming that the object is already created in CI, the constructor could be directly provided
      /// with 'id' or 'href' properties, which will be later used in operations such as "GetCIView"
      /// </summary>
      public Reference(string href)
      {
         // Only absolute, well-formed URIs are accepted. For example "vdc/1" throws, while a full
         // https URI passes.
         if( !Uri.IsWellFormedUriString(href, UriKind.Absolute) )
         {
            throw new System.InvalidOperationException(
                string.Format(Strings.Views_Reference_Ctor_InvalidHrefFormat, href)
                );
         }

         _href = href;
      }

      /// <summary>
      /// Retrieves the actual object that is referenced
      /// </summary>
      /// <returns>The referenced object</returns>
      public SchemaConvertable GetCIView()
      {
         // One of the two properties - either 'Id' or  'Href' should be specified before
         // calling this method
         if( string.IsNullOrEmpty( _href ) && string.IsNullOrEmpty( _id ) )
         {
            throw new System.InvalidOperationException(
                Strings.Views_Reference_GetView_EmptyHref
                );
         }

         SchemaConvertable view = null;

         // If both 'href' and 'id' are specified - always prefer 'href'
         if( !string.IsNullOrEmpty( _href ) )
         {
            // Needs a client. An object built with the href constructor has none, so this call
            // fails.
            view = _client.GetView( _href );
         }
         else
         {
            view = _client.GetView( _id, null, true );
         }

         return view;
      }
   }



}
