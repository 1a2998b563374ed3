using System;
using System.ServiceModel;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Impl {
   /// <summary>
   /// The connection to the image factory server. The cmdlets share one instance; it reaches the
   /// server's urn:imagefactory port and hands out its four managers, each fetched from the service
   /// instance on first use.
   /// </summary>
   public class IfServer {
      /// <summary>
      /// Environment variable naming the URL of the image factory server's SOAP port.
      /// </summary>
      public const string UrlVariable = "EVTETO_IMAGEFACTORY_URL";

      /// <summary>
      /// Where the server listens when the environment names no URL.
      /// </summary>
      public const string DefaultUrl = "http://127.0.0.1:8099/imagefactory";

      private static readonly object instanceLock = new object ();
      private static IfServer instance;

      private readonly ImagefactoryPortTypeClient service;
      private readonly ManagedObjectReference serviceInstance;
      private DepotManager depotManager;
      private ImageProfileEngine imageProfileEngine;
      private ImageBuilder imageBuilder;
      private ConfigManager configManager;

      /// <summary>
      /// Connects to the server at <paramref name="url"/> over plain SOAP 1.1 (https when the URL
      /// says so).
      /// </summary>
      public IfServer (string url) {
         Uri uri = new Uri (url);
         BasicHttpBinding binding = new BasicHttpBinding (
            uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
         // Profiles, package lists and depot indexes can be large; long exports are polled, so
         // no single call needs to outlast this.
         binding.MaxReceivedMessageSize = int.MaxValue;
         binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
         binding.SendTimeout = TimeSpan.FromMinutes (10);
         binding.ReceiveTimeout = TimeSpan.FromMinutes (10);
         service = new ImagefactoryPortTypeClient (binding, new EndpointAddress (uri));
         serviceInstance = new ManagedObjectReference ();
         serviceInstance.type = "ServiceInstance";
         serviceInstance.Value = "ServiceInstance";
      }

      /// <summary>
      /// The shared connection, made on first use to the URL in <see cref="UrlVariable"/> (or
      /// <see cref="DefaultUrl"/>).
      /// </summary>
      public static IfServer Instance {
         get {
            lock (instanceLock) {
               if (instance == null) {
                  string url = Environment.GetEnvironmentVariable (UrlVariable);
                  instance = new IfServer (String.IsNullOrEmpty (url) ? DefaultUrl : url);
               }
               return instance;
            }
         }
      }

      public DepotManager DepotManager {
         get {
            if (depotManager == null) {
               depotManager = new DepotManager (service, service.GetDepotManager (serviceInstance));
            }
            return depotManager;
         }
      }

      public ImageProfileEngine ImageProfileEngine {
         get {
            if (imageProfileEngine == null) {
               imageProfileEngine = new ImageProfileEngine (service, service.GetImageProfileEngine (serviceInstance));
            }
            return imageProfileEngine;
         }
      }

      public ImageBuilder ImageBuilder {
         get {
            if (imageBuilder == null) {
               imageBuilder = new ImageBuilder (service, service.GetImageBuilder (serviceInstance));
            }
            return imageBuilder;
         }
      }

      public ConfigManager ConfigManager {
         get {
            if (configManager == null) {
               configManager = new ConfigManager (service, service.GetConfigManager (serviceInstance));
            }
            return configManager;
         }
      }
   }
}
