using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.Vim
{
   /// <summary>
   /// A connection to a VI server's SOAP service (<c>https://server/sdk</c>): the connection settings,
   /// the session, the service content and the view factory.
   /// </summary>
   public interface VimClient
   {
      /// <summary>
      /// The URL of the SOAP endpoint, for example <c>https://vc.example/sdk</c>.
      /// </summary>
      string ServiceUrl { get; set; }

      /// <summary>
      /// Timeout of each request in milliseconds; 0 or less: none.
      /// </summary>
      int ServiceTimeout { get; set; }

      bool UseSystemProxy { get; set; }

      bool IgnoreServerCertificateErrors { get; set; }

      Action<X509Certificate2> CertificateValidationHandler { get; set; }

      string UserAgent { get; set; }

      /// <summary>
      /// The value of the session cookie (<c>evteto_soap_session</c>); setting it joins an existing
      /// session.
      /// </summary>
      string SessionSecret { get; set; }

      /// <summary>
      /// What <see cref="Connect"/> read from the server; null before.
      /// </summary>
      ServiceContent ServiceContent { get; }

      /// <summary>
      /// The port the views send their requests through; null before <see cref="Connect"/>.
      /// </summary>
      VimPortType VimService { get; }

      /// <summary>
      /// Opens the channel to <see cref="ServiceUrl"/> and reads the service content.
      /// </summary>
      ServiceContent Connect();

      UserSession Login(string username, string password);

      void Logout();

      /// <summary>
      /// The view of the object with the given properties read (all when null or empty); null when
      /// the server returns nothing for it.
      /// </summary>
      ViewBase GetView(ManagedObjectReference moRef, string[] properties);

      /// <summary>
      /// The views of the objects, in their order, with the given properties read (all when null or
      /// empty); objects the server does not return are left out.
      /// </summary>
      List<ViewBase> GetViews(IEnumerable<ManagedObjectReference> moRefs, string[] properties);

      /// <summary>
      /// The views of collector results, filled from their properties.
      /// </summary>
      List<ViewBase> GetViews(ObjectContent[] objectContents, string[] properties);

      /// <summary>
      /// The inventory objects of <paramref name="viewType"/> below <paramref name="beginEntity"/>
      /// (the root folder when null) whose properties match every regular expression of
      /// <paramref name="filter"/> (property path -> pattern, case-insensitive).
      /// </summary>
      List<EntityViewBase> FindEntityViews(Type viewType, ManagedObjectReference beginEntity, NameValueCollection filter, string[] properties);
   }
}
