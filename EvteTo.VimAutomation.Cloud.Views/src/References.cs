/*
 * Wraps a list of references returned by the server, adding the Reference array to the paging and
 * link data inherited from Container. PopulateFromSchemaObject fills the base first and then
 * rebuilds the array from the schema. GetSchemaObject writes the paging values, links, extensions
 * and references back into a new ReferencesType. UpdateViewData ties the two together: it fetches
 * a fresh ReferencesType over the REST client from GetHref and repopulates this same instance in
 * place.
 */
using System;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;
using System.ComponentModel;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class References : Container
   {
      #region Fields

      /// <summary>
      /// Null until set, and null again whenever the last populated schema had no Reference
      /// element.
      /// </summary>
      private Reference[]                             _reference        ;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal References(
         ReferencesType  schemaObject,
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
      }

      /// <summary>
      /// populates this view from raw xml
      /// </summary>
      /// <param name="SchemaObjectData">raw xml object</param>
      internal override void PopulateFromSchemaObject(
         object          schemaObjectData,
         CloudClient     client
         )
      {
         base.PopulateFromSchemaObject(
            schemaObjectData,
            client
            );

         var schemaObject = (ReferencesType)schemaObjectData;

         // When the server sends no Reference element, the earlier array is cleared.
         _reference = null;
         if( schemaObject.Reference != null )
         {
            _reference = new Reference[schemaObject.Reference.Length];
            for( int i = 0; i < schemaObject.Reference.Length; i++ )
            {
               // Creates one view per schema entry, keeping the same order and length.
               _reference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(
                  schemaObject.Reference[i],
                  client
                  );
            }
         }

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods
      /// <summary>
      /// Makes a view that knows only its location and client. This constructor fills no
      /// references, so Reference stays null until UpdateViewData runs.
      /// </summary>
      public References(
         string href,
         CloudClient client
         )
         : base(
            href,
            client
         )
      {
      }


      public References()
      {
      }

      #endregion

      #region PublicProperties
      /// <summary>
      /// Contains a list of <see cref="ReferenceType" /> elements.
      /// </summary>
      public Reference[] Reference
      {
         get
         {
            return _reference;
         }
         set
         {
            _reference = value;
         }
      }
      #endregion

      internal override object GetSchemaObject()
      {
         var references = new ReferencesType();

         


         // Total, Page and PageSize are nullable. Each non-null value is copied with its Specified
         // flag set to true, and a null value only sets the flag to false. For example, Page = 2
         // gives page 2 with pageSpecified true.
         if( Total != null )
         {
            references.total = Total.Value;
            references.totalSpecified = true;
         }
         else
         {
            references.totalSpecified = false;
         }

         if( Page != null )
         {
            references.page = Page.Value;
            references.pageSpecified = true;
         }
         else
         {
            references.pageSpecified = false;
         }

         references.name = Name;

         if( PageSize != null )
         {
            references.pageSize = PageSize.Value;
            references.pageSizeSpecified = true;
         }
         else
         {
            references.pageSizeSpecified = false;
         }

         references.type = Type;
         references.href = Href;
         references.AnyAttr = AnyAttr;
         if( VCloudExtension != null )
         {
            references.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for( int i = 0; i < VCloudExtension.Length; i++ )
            {
               references.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }

         if( Link != null )
         {
            references.Link = new LinkType[Link.Length];
            for( int i = 0; i < Link.Length; i++ )
            {
               references.Link[i] = (LinkType)Link[i].GetSchemaObject();
            }
         }

         // Uses the same one-to-one conversion in reverse. A null element would throw when its
         // GetSchemaObject is called.
         if( Reference != null )
         {
            references.Reference = new ReferenceType[Reference.Length];
            for( int i = 0; i < Reference.Length; i++ )
            {
               references.Reference[i] = (ReferenceType)Reference[i].GetSchemaObject();
            }
         }

         return references;
      }

      /// <summary>
      /// Refreshes current object by fetching the latest data from server
      /// </summary>
      public override void UpdateViewData()
      {
         ReferencesType schemaObject;
         // Any failure of the request is passed through ExceptionUtil.ConvertException with the
         // client, and the converted exception is thrown instead. The view is then not repopulated
         // and keeps its previous data.
         try
         {
            schemaObject =
                 Client.RestClient.GetForObject<ReferencesType>(
                   GetHref()
                    );
         }catch(Exception Ex)
         {
             throw ExceptionUtil.ConvertException(Ex, Client);
         }
         // Reached only after a successful fetch.
         PopulateFromSchemaObject( schemaObject, Client );
      }
   }

}
