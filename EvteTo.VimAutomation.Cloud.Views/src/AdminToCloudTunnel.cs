/*
 * AdminToCloudTunnel adds a destination address, a port and an SSL flag to the members inherited
 * from ToCloudTunnel. PopulateFromSchemaObject lets the base fill the shared members first, then
 * copies these three from an AdminToCloudTunnelType. GetSchemaObject writes the inherited members,
 * including TrafficType, DestinationId and SourceId, then the three fields here. The class
 * declares no REST operations.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System ;
   using System.Xml.Serialization ;
   using EvteTo.VimAutomation.Cloud.Views.Util ;
   using Spring.Http ;
   using Spring.Rest.Client ;

   public class AdminToCloudTunnel : ToCloudTunnel
   {
      #region Fields
      private  string  _destinationIpAddress ;
      /// <summary>
      /// Port and SSL flag are plain int and bool, not nullable. A value the record leaves out
      /// reads as whatever the schema object holds, and both are written back unconditionally.
      /// </summary>
      private  int  _destinationPort ;
      private  bool  _useSsl ;
      #endregion

      #region Constructors

      /// <summary>
      /// Wraps a tunnel record already received from the server.
      /// </summary>
      internal AdminToCloudTunnel (EvteTo.VimAutomation.Cloud.Schema.AdminToCloudTunnelType  schemaObject ,
      CloudClient  client ) :
      base (schemaObject ,client )
      {
         PopulateFromSchemaObject (schemaObject ,client );
      }

      #endregion

      #region Internal methods

      /// <summary>
      /// The cast throws InvalidCastException for any other schema type. All three fields are
      /// assigned without any Specified check.
      /// </summary>
      internal  override  void PopulateFromSchemaObject (object  schemaObjectData ,CloudClient  client )
      {
         base .PopulateFromSchemaObject (schemaObjectData ,client );
         EvteTo.VimAutomation.Cloud.Schema.AdminToCloudTunnelType  data =
         (EvteTo.VimAutomation.Cloud.Schema.AdminToCloudTunnelType )schemaObjectData ;
         this .DestinationIpAddress  =  data .DestinationIpAddress ;
         this .DestinationPort  =  data .DestinationPort ;
         // On the schema object this member is named useSsl, in lower camel case, unlike the view
         // property.
         this .UseSsl  =  data .useSsl ;
         AfterUpdateFromServer ();
      }

      #endregion

      #region Public constructors

      /// <summary>
      /// Binds an empty view to an address. Fields keep their defaults (null, 0, false) until it is
      /// loaded.
      /// </summary>
      public AdminToCloudTunnel (string  href ,CloudClient  client ) :
      base (href ,client )
      {
      }

      public AdminToCloudTunnel () : base () { }

      #endregion

      #region Public properties

      public  string DestinationIpAddress
      {
         get
         {
            return  _destinationIpAddress ;
         }
         set
         {
            _destinationIpAddress  =  value ;
         }
      }

      public  int DestinationPort
      {
         get
         {
            return  _destinationPort ;
         }
         set
         {
            _destinationPort  =  value ;
         }
      }

      public  bool UseSsl
      {
         get
         {
            return  _useSsl ;
         }
         set
         {
            _useSsl  =  value ;
         }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Builds a new schema object. Extension and link elements are converted individually, while
      /// AnyAttr is shared by reference through the cast.
      /// </summary>
      internal  override  object GetSchemaObject ( )
      {
         EvteTo.VimAutomation.Cloud.Schema.AdminToCloudTunnelType  schemaObject =
         new EvteTo.VimAutomation.Cloud.Schema.AdminToCloudTunnelType ();
         schemaObject.id = this.Id ;
         schemaObject.name = this.Name ;
         schemaObject.type = this.Type ;
         schemaObject.operationKey = this.OperationKey ;
         schemaObject.href = this.Href ;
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
         if (Tasks  != null )
         {
            schemaObject.Tasks  =  
            (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType )this.Tasks.GetSchemaObject ();
         }
         // These three values come from the ToCloudTunnel base and are copied directly.
         schemaObject.TrafficType = this.TrafficType ;
         schemaObject.DestinationId = this.DestinationId ;
         schemaObject.SourceId = this.SourceId ;
         schemaObject.DestinationIpAddress = this.DestinationIpAddress ;
         // Sent as is, so a port left at 0 goes out as 0.
         schemaObject.DestinationPort = this.DestinationPort ;
         schemaObject.useSsl = this.UseSsl ;
         return  schemaObject ;
      }

      #endregion
   }
}
