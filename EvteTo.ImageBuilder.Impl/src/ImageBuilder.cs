using System;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Impl {
   /// <summary>
   /// The server's image builder: writes installable images of a profile.
   /// </summary>
   public class ImageBuilder {
      private readonly ImagefactoryPortTypeClient service;
      private readonly ManagedObjectReference moRef;

      public ImageBuilder (ImagefactoryPortTypeClient service, ManagedObjectReference moRef) {
         this.service = service;
         this.moRef = moRef;
      }

      /// <summary>
      /// Starts making the profile's ISO image; waiting for the task writes it to <paramref name="filepath"/>.
      /// </summary>
      public Task CreateIso (ImagefactoryPkgImageProfile profile, string filepath, ImageBuilderIsoCustomisationSpec options) {
         return new Task (service, service.CreateIso (moRef, profile, filepath, options), filepath);
      }
   }
}
