using System;
using EvteTo.VimAutomation.PCloud.Schema;
using EvteTo.VimAutomation.PCloud.Views;
using EvteTo.VimAutomation.PCloud.Views.Util;

namespace EvteTo.VimAutomation.PCloud.Views
{
   /// <summary>
   /// Provides details about a PCloud Compute Datacenter.
   /// </summary>
   public sealed class Datacenter : PCloudViewBase
   {
      #region Private fields

      private readonly PCloudClient _client;
      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="Datacenter"/> class.
      /// </summary>
      /// <param name="href">
      /// The href of the datacenter. Can be used to retrieve the <see cref="Datacenter"/>.
      /// </param>
      /// <param name="client">The PCloud client that was used to visit the View with the specified href. This client will be used to visit all resources indicated by this view.</param>
      public Datacenter(string href, PCloudClient client)
         : base(href)
      {
         _client = client;
         UpdateViewData();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="Datacenter" /> class.
      /// </summary>
      /// <param name="vdc">The datacenter reference.</param>
      /// <param name="client">The PCloud client that was used to visit the View with the specified href. This client will be used to visit all resources indicated by this view.</param>
      internal Datacenter(VdcReferenceType vdc, PCloudClient client)
         : base(vdc.href)
      {
         _client = client;
         PopulateFromSchemaObject(vdc);
      }
      #endregion

      #region Properties
      /// <summary>
      /// Gets the name of the Datacenter.
      /// </summary>
      public string Name { get; private set; }

      /// <summary>
      /// Gets the state of the Datacenter.
      /// </summary>
      public string Status { get; private set; }

      #endregion

      #region Public methods

      /// <summary>
      /// Reloads name, status and href from the datacenter's own href, so it needs a connected
      /// client whose RestClient is not null.
      /// </summary>
      public override void UpdateViewData()
      {
         var vdc = _client.RestClient.GetForObject<VdcReferenceType>(Href);
         PopulateFromSchemaObject(vdc);
      }

      /// <summary>
      /// Gets the VCD session details.
      /// </summary>
      /// <returns>
      /// An instance of <see cref="VCDSessionDetails"/> class
      /// </returns>
      public VCDSessionDetails GetVCDSession()
      {
          VCDSessionDetails vcdSessionDetails = null;
          // Posts an empty body to the datacenter's vcloudsession link and reads back a link to
          // the underlying endpoint along with its token.
          VCloudSessionType vcdSession = _client.RestClient.PostForObject<VCloudSessionType>(this.Href + "/vcloudsession", "");
          // Returns null when no session comes back or the session carries no VdcLink; callers
          // must check for null.
          if (vcdSession != null && vcdSession.VdcLink != null)
          {
              var uri = new Uri(vcdSession.VdcLink.href);
              vcdSessionDetails = new VCDSessionDetails(uri.Host, vcdSession.VdcLink.authorizationToken);
          }
          return vcdSessionDetails;
      }
      #endregion

      #region Private methods

      /// <summary>
      /// Populates the object from schema object.
      /// </summary>
      /// <param name="schemaObject">The schema object.</param>
      private void PopulateFromSchemaObject(VdcReferenceType schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Name = schemaObject.name;
         Status = schemaObject.status;
      }
      #endregion
   }
}
