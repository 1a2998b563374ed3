using System;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Impl {
   /// <summary>
   /// The server's image profile engine: changes, checks, compares and exports image profiles.
   /// </summary>
   public class ImageProfileEngine {
      private readonly ImagefactoryPortTypeClient service;
      private readonly ManagedObjectReference moRef;

      public ImageProfileEngine (ImagefactoryPortTypeClient service, ManagedObjectReference moRef) {
         this.service = service;
         this.moRef = moRef;
      }

      /// <summary>
      /// Returns the profile with the packages of the given ids added; with replace, a package
      /// takes the place of another version of the same name.
      /// </summary>
      public ImagefactoryPkgImageProfile AddVib (ImagefactoryPkgImageProfile profile, string[] vibRef, bool replace) {
         return service.AddVib (moRef, profile, vibRef, replace);
      }

      public IPCompareResult DiffProfile (ImagefactoryPkgImageProfile refProfile, ImagefactoryPkgImageProfile compProfile) {
         return service.DiffProfile (moRef, refProfile, compProfile);
      }

      /// <summary>
      /// Starts making the profile's offline bundle; waiting for the task writes it to <paramref name="filepath"/>.
      /// </summary>
      public Task ExportProfile (ImagefactoryPkgImageProfile profile, string filepath, ImageBuilderBundleExportCustomisationSpec options) {
         return new Task (service, service.ImageFactoryExportProfile (moRef, profile, filepath, options), filepath);
      }

      /// <summary>
      /// The problems the profile has under the options; empty when it passes.
      /// </summary>
      public ImageFactoryProfileEngineProblem[] Validate (ImagefactoryPkgImageProfile profile, ImageFactoryValidationOptions options) {
         return service.Validate (moRef, profile, options) ?? new ImageFactoryProfileEngineProblem[0];
      }
   }
}
