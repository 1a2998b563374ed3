/*
 * Declares the core service views. Every method follows one pattern: it creates its request type,
 * sets _this to the view's MoRef, copies the arguments in and passes the request with
 * VimServiceProxy to VimMethod.Invoke, returning whatever comes back. The properties are plain
 * auto-properties, so reading Content, CurrentSession or Info sends nothing, and no method here
 * writes to them. The only change made to an argument is in RetrievePropertiesEx, which replaces
 * null options with a new RetrieveOptions.
 */
using System;

namespace EvteTo.Vim
{
   /// <summary>
   /// The root object of the service ("ServiceInstance").
   /// </summary>
   public partial class ServiceInstance : ViewBase
   {
      public ServiceInstance(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ServiceContent Content { get; set; }

      public DateTime ServerClock { get; set; }

      /// <summary>
      /// Asks the server on each call and returns the result without storing it in Content.
      /// </summary>
      public ServiceContent RetrieveServiceContent()
      {
         var requestType = new RetrieveServiceContentRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns the time from VimMethod.Invoke; ServerClock is left as it was.
      /// </summary>
      public DateTime CurrentTime()
      {
         var requestType = new CurrentTimeRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public partial class SessionManager : ViewBase
   {
      public SessionManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// The session of this connection; null when it is not logged in.
      /// </summary>
      public UserSession CurrentSession { get; set; }

      /// <summary>
      /// The returned UserSession is not stored in CurrentSession, so a caller that wants
      /// CurrentSession filled must assign it.
      /// </summary>
      public UserSession Login(string userName, string password, string locale)
      {
         var requestType = new LoginRequestType();
         requestType._this = MoRef;
         requestType.userName = userName;
         requestType.password = password;
         requestType.locale = locale;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// base64Token is sent exactly as passed in, with no encoding or validation here.
      /// </summary>
      public UserSession LoginBySSPI(string base64Token, string locale)
      {
         var requestType = new LoginBySSPIRequestType();
         requestType._this = MoRef;
         requestType.base64Token = base64Token;
         requestType.locale = locale;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Does not clear CurrentSession; reading it after Logout still gives whatever was last
      /// assigned.
      /// </summary>
      public void Logout()
      {
         var requestType = new LogoutRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public string AcquireCloneTicket()
      {
         var requestType = new AcquireCloneTicketRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public partial class PropertyCollector : ViewBase
   {
      public PropertyCollector(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// specSet is sent unchanged, including a null or empty array.
      /// </summary>
      public ObjectContent[] RetrieveProperties(PropertyFilterSpec[] specSet)
      {
         var requestType = new RetrievePropertiesRequestType();
         requestType._this = MoRef;
         requestType.specSet = specSet;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public RetrieveResult RetrievePropertiesEx(PropertyFilterSpec[] specSet, RetrieveOptions options)
      {
         var requestType = new RetrievePropertiesExRequestType();
         requestType._this = MoRef;
         requestType.specSet = specSet;
         // A null options argument becomes a default-constructed RetrieveOptions, so the request
         // always carries an options object. An options object supplied by the caller is sent
         // unchanged.
         requestType.options = options ?? new RetrieveOptions();
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Goes with RetrievePropertiesEx: it sends only the token string and returns the same
      /// RetrieveResult type.
      /// </summary>
      public RetrieveResult ContinueRetrievePropertiesEx(string token)
      {
         var requestType = new ContinueRetrievePropertiesExRequestType();
         requestType._this = MoRef;
         requestType.token = token;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns a bare reference, not a PropertyFilter view; wrap it in new PropertyFilter(client,
      /// moRef) to call DestroyPropertyFilter on it.
      /// </summary>
      public ManagedObjectReference CreateFilter(PropertyFilterSpec spec, bool partialUpdates)
      {
         var requestType = new CreateFilterRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         requestType.partialUpdates = partialUpdates;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Blocks until the objects of this session's filters change after <paramref name="version"/>
      /// (null or empty: the first call, answering with the current state).
      /// </summary>
      public UpdateSet WaitForUpdates(string version)
      {
         var requestType = new WaitForUpdatesRequestType();
         requestType._this = MoRef;
         requestType.version = version;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public partial class PropertyFilter : ViewBase
   {
      public PropertyFilter(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public void DestroyPropertyFilter()
      {
         var requestType = new DestroyPropertyFilterRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   /// <summary>
   /// A server task; <see cref="Info"/> holds its state once read.
   /// </summary>
   public partial class Task : ExtensibleManagedObject
   {
      public Task(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public TaskInfo Info { get; set; }

      /// <summary>
      /// Returns as soon as VimMethod.Invoke does; Info is not refreshed, so it can still show the
      /// state from before the cancel.
      /// </summary>
      public void CancelTask()
      {
         var requestType = new CancelTaskRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
