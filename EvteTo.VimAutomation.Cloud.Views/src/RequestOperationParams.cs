/*
 * Carries a message for an operation request, built on Resource so it also has a type, href, links
 * and extensions. Schema data arrives through PopulateFromSchemaObject, which fills the Resource
 * fields and then the message. GetSchemaObject copies the type, href, attributes, extensions,
 * links and message into a new RequestOperationParamsType. The href-and-client constructor only
 * passes its arguments to Resource and reads nothing.
 */
using System;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class RequestOperationParams : Resource
   {
      #region Fields

      private string                                  _message          ;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal RequestOperationParams(
         RequestOperationParamsType  schemaObject,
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

         var schemaObject = (RequestOperationParamsType)schemaObjectData;

         // Overwritten even when null, so an absent message clears any earlier one.
         _message                = schemaObject.Message;
         

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      public RequestOperationParams(
         string href,
         CloudClient client
         )
         : base(
            href,
            client
         )
      {
      }


      public RequestOperationParams()
      {
      }

      #endregion

      #region PublicProperties
      /// <summary>
      /// Represents the parameters that should be provided to the operation.
      /// </summary>
      public string Message
      {
         get
         {
            return _message;
         }
         set
         {
            _message = value;
         }
      }
      #endregion

      internal override object GetSchemaObject()
      {
         var requestOperationParams = new RequestOperationParamsType();
         requestOperationParams.type = Type;
         // The Href property is copied as is; if it is null, the schema href stays null.
         requestOperationParams.href = Href;
         requestOperationParams.AnyAttr = AnyAttr;
         // Extensions and links are converted element by element, keeping the same length and
         // order. A null array leaves the schema array null, and a null element would throw.
         if( VCloudExtension != null )
         {
            requestOperationParams.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for( int i = 0; i < VCloudExtension.Length; i++ )
            {
               requestOperationParams.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
         }

         if( Link != null )
         {
            requestOperationParams.Link = new LinkType[Link.Length];
            for( int i = 0; i < Link.Length; i++ )
            {
               requestOperationParams.Link[i] = (LinkType)Link[i].GetSchemaObject();
            }
         }

         // The order of these assignments does not matter, since each one targets a separate
         // member.
         requestOperationParams.Message = Message;

         return requestOperationParams;
      }
   }

}
