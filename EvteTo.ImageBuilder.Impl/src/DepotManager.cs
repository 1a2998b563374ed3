using System;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Impl {
   /// <summary>
   /// The server's depot manager: the connected software depots, their channels, packages and image
   /// profiles, and the user channel that locally made profiles and loaded VIBs go to.
   /// </summary>
   public class DepotManager {
      private readonly ImagefactoryPortTypeClient service;
      private readonly ManagedObjectReference moRef;

      public DepotManager (ImagefactoryPortTypeClient service, ManagedObjectReference moRef) {
         this.service = service;
         this.moRef = moRef;
      }

      /// <summary>
      /// The depots the server is connected to now; null when there are none.
      /// </summary>
      public DepotManagerDepotSpec[] configuredDepot {
         get {
            return service.QueryConfiguredDepot (moRef);
         }
      }

      /// <summary>
      /// Starts connecting to the depots; the task's result is a <see cref="ConnectResult"/>.
      /// A timeout of 0 leaves the server's own network timeout in force.
      /// </summary>
      public Task Connect (string[] depotUrl, int timeout) {
         return new Task (service, service.Connect (moRef, depotUrl, timeout));
      }

      /// <summary>
      /// Disconnects the depots whose index URLs the specs name.
      /// </summary>
      public void Disconnect (DepotManagerDepotSpec[] depot) {
         service.Disconnect (moRef, depot);
      }

      public DepotManagerChannelSpec[] QueryChannels (ChannelFilterSpec filterSpec) {
         return service.QueryChannels (moRef, filterSpec) ?? new DepotManagerChannelSpec[0];
      }

      public ImagefactoryPkgVibPackageSpec[] QueryPackages (VibPackageFilterSpec filterSpec) {
         return service.QueryPackages (moRef, filterSpec) ?? new ImagefactoryPkgVibPackageSpec[0];
      }

      public ImagefactoryPkgImageProfile[] QueryProfiles (ImageFactoryProfileFilterSpec filterSpec) {
         return service.QueryProfiles (moRef, filterSpec) ?? new ImagefactoryPkgImageProfile[0];
      }

      /// <summary>
      /// Stores the profile in the channel and returns the server's copy of it. With overwrite a
      /// stored profile of the same id is replaced; with identicalByName a stored profile of the
      /// same name counts as the same profile.
      /// </summary>
      public ImagefactoryPkgImageProfile AddProfile (ImagefactoryPkgImageProfile profile, string channelName, bool overwrite, bool identicalByName) {
         return service.AddProfile (moRef, profile, channelName, overwrite, identicalByName);
      }

      public void RemoveProfile (string profileId, string channelName) {
         service.RemoveProfile (moRef, profileId, channelName);
      }

      /// <summary>
      /// Loads a .vib file into the channel and returns the package it holds.
      /// </summary>
      public ImagefactoryPkgVibPackageSpec AddVibFromUrl (string url, string channelName, bool overwrite) {
         return service.AddVibFromUrl (moRef, url, channelName, overwrite);
      }
   }
}
