/*
 * Pairs a VimServer view with a ShieldManager view as one registration request.
 * PopulateFromSchemaObject fills the base and converts both schema members into views.
 * GetSchemaObject converts whichever of the two are set back into a new
 * RegisterVimServerParamsType.
 */
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class RegisterVimServerParams : SchemaConvertable
   {
      #region Fields

      private VimServer _vimServer;
      private ShieldManager _shieldManager;

      #endregion

      #region Constructors

      /// <summary>
      ///  Constructor which takes the backing object and populates this view 
      /// </summary>
      internal RegisterVimServerParams(
         RegisterVimServerParamsType schemaObject,
         CloudClient client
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
         object schemaObjectData,
         CloudClient client
         )
      {
         base.PopulateFromSchemaObject(
            schemaObjectData,
            client
            );

         var schemaObject = (RegisterVimServerParamsType)schemaObjectData;

         // Both members are converted without a null check here, so what an absent element becomes
         // depends on ConvertFromSchemaObject.
         _vimServer = SchemaConvertable.ConvertFromSchemaObject<VimServer>(
            schemaObject.VimServer,
            client
         );

         _shieldManager = SchemaConvertable.ConvertFromSchemaObject<ShieldManager>(
            schemaObject.ShieldManager,
            client
         );

         AfterUpdateFromServer();
      }
      #endregion

      #region ClassMethods

      /// <summary>
      /// Parameterless constructor for building the request by hand; both properties start null.
      /// </summary>
      public RegisterVimServerParams()
      {

      }

      #endregion

      #region PublicProperties

      public VimServer VimServer
      {
         get
         {
            return _vimServer;
         }
         set
         {
            _vimServer = value;
         }
      }
      public ShieldManager ShieldManager
      {
         get
         {
            return _shieldManager;
         }
         set
         {
            _shieldManager = value;
         }
      }

      #endregion

      internal override object GetSchemaObject()
      {
         // A property left null leaves the matching schema member null. A property that is set is
         // converted through its own GetSchemaObject and cast to the schema type.
         var registerVimServerParams = new RegisterVimServerParamsType();

         if( VimServer != null )
         {
            registerVimServerParams.VimServer = (VimServerType)VimServer.GetSchemaObject();
         }

         if( ShieldManager != null )
         {
            registerVimServerParams.ShieldManager = (ShieldManagerType)ShieldManager.GetSchemaObject();
         }

         return registerVimServerParams;
      }
   }
}
