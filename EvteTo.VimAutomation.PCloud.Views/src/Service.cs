using System.Linq;
using EvteTo.VimAutomation.PCloud.Schema;

namespace EvteTo.VimAutomation.PCloud.Views
{
   /// <summary>
   /// View for a PCloud's Service.
   /// </summary>
   public sealed class Service : PCloudViewBase
   {
      #region Private fields

      private readonly PCloudClient _client;
      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="Service"/> class.
      /// </summary>
      /// <param name="href">
      /// The href of the <see cref="Service"/>. Can be used to retrieve the <see cref="Service"/>.
      /// </param>
      /// <param name="client">The PCloud client that was used to visit the View with the specified href. This client will be used to visit all resources indicated by this view.</param>
      public Service(string href, PCloudClient client)
         : base(href)
      {
         _client = client;
         UpdateViewData();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="Service" /> class.
      /// </summary>
      /// <param name="service">The service schema object.</param>
      /// <param name="client">The PCloud client that was used to visit the View with the specified href. This client will be used to visit all resources indicated by this view.</param>
      public Service(ServiceType service, PCloudClient client)
          : base(service.href)
      {
          _client = client;
          PopulateFromSchemaObject(service);
      }
      #endregion

      #region Properties

      /// <summary>
      /// Gets the type of the service.
      /// </summary>
      public string ServiceType { get; private set; }

      /// <summary>
      /// Gets the service id.
      /// </summary>
      public string ServiceId { get; private set; }

      #endregion

      #region Public methods

      public override void UpdateViewData()
      {
         // The href is read as a generic service resource.
         var serviceType = _client.RestClient.GetForObject<ServiceType>(Href);
         PopulateFromSchemaObject(serviceType);
      }

      /// <summary>
      /// Populates the object from schema object.
      /// </summary>
      /// <param name="schemaObject">The schema object.</param>
      private void PopulateFromSchemaObject(ComputeType schemaObject)
      {
         // Href, ServiceId and ServiceType are all overwritten by the response.
         base.PopulateFromSchemaObject(schemaObject);
         ServiceId = schemaObject.serviceId;
         ServiceType = schemaObject.serviceType;
      }

      /// <summary>
      /// Populates the object from schema object.
      /// </summary>
      /// <param name="schemaObject">The schema object.</param>
      private void PopulateFromSchemaObject(ServiceType schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         ServiceId = schemaObject.serviceId;
         ServiceType = schemaObject.serviceType;
      }
      #endregion
   }
}
