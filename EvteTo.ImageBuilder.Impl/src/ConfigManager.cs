using System;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Impl {
   /// <summary>
   /// The server's settings for reaching depots: network timeout and number of retries.
   /// </summary>
   public class ConfigManager {
      private readonly ImagefactoryPortTypeClient service;
      private readonly ManagedObjectReference moRef;

      public ConfigManager (ImagefactoryPortTypeClient service, ManagedObjectReference moRef) {
         this.service = service;
         this.moRef = moRef;
      }

      public void SetTimeout (int timeout) {
         service.SetTimeout (moRef, timeout);
      }

      public void SetRetries (int retries) {
         service.SetRetries (moRef, retries);
      }
   }
}
