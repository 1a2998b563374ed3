/*
 * Manages ViewComposerDomainAdministrator records. Helpers wrap the Base, Spec and Info data
 * objects and record each change in a string-keyed updates map, and the service methods forward
 * create, get, list, update and delete calls to service.ViewComposerDomainAdministrator. A typical
 * edit starts with read, which wraps a fetched Info. The caller then changes it through
 * getBaseHelper, whose child helper writes into the same map under "base.". Passing the helper to
 * update sends the collected entries with the Info's Id. The Spec and Info helpers each create
 * their data object with an empty Base attached.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections.Generic;

   using EvteTo.Vim;

   public class ViewComposerDomainAdministratorService {
      public ViewComposerDomainAdministratorService.ViewComposerDomainAdministratorBaseHelper getViewComposerDomainAdministratorBaseHelper() {
         return new ViewComposerDomainAdministratorService.ViewComposerDomainAdministratorBaseHelper();
      }

      public ViewComposerDomainAdministratorService.ViewComposerDomainAdministratorSpecHelper getViewComposerDomainAdministratorSpecHelper() {
         return new ViewComposerDomainAdministratorService.ViewComposerDomainAdministratorSpecHelper();
      }

      public ViewComposerDomainAdministratorService.ViewComposerDomainAdministratorInfoHelper getViewComposerDomainAdministratorInfoHelper() {
         return new ViewComposerDomainAdministratorService.ViewComposerDomainAdministratorInfoHelper();
      }

      /// <summary>
      /// Returns null rather than a helper when the fetch yields null. The new helper starts with
      /// an empty updates map, so only changes made after read are sent by update.
      /// </summary>
      public ViewComposerDomainAdministratorInfoHelper read(Services service, ViewComposerDomainAdministratorId entityId) {
          ViewComposerDomainAdministratorInfo dataObject = ViewComposerDomainAdministrator_Get(service, entityId);
          if (dataObject == null) { return null; }
          return new ViewComposerDomainAdministratorInfoHelper(dataObject);
      }

   /// <summary>
   /// An empty map means nothing was set since the helper was built or its map last replaced, so no
   /// remote call is made. Otherwise the map goes through ClientUtils.getUpdates and the result is
   /// sent with the Id of the wrapped Info. That Id is filled in by read or by the id constructor.
   /// </summary>
   public void update(Services service, ViewComposerDomainAdministratorInfoHelper client) {
       if (client.updates.Count == 0) {
          return;
       }
       MapEntry[] updates = ClientUtils.getUpdates(client.updates);
       ViewComposerDomainAdministrator_Update(service, client.getDataObject().Id, updates);
   }

      public ViewComposerDomainAdministratorService() {
      }

   /// <summary>
   /// Wraps a ViewComposerDomainAdministratorBase. Domain and user name are read-only here; only
   /// the password has a setter, and that setter records its change.
   /// </summary>
   public class ViewComposerDomainAdministratorBaseHelper {
      private ViewComposerDomainAdministratorBase vlsi;
      private string prefix;
      public IDictionary<string,object> updates;
      public ViewComposerDomainAdministratorBaseHelper():this(create(), null, null) {
      }
      public ViewComposerDomainAdministratorBaseHelper(ViewComposerDomainAdministratorBase vlsi):this(vlsi, null, null) {
      }
      public ViewComposerDomainAdministratorBaseHelper(ViewComposerDomainAdministratorBase vlsi, string prefix, IDictionary<string,object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
      }
      public static ViewComposerDomainAdministratorBase create() {
         ViewComposerDomainAdministratorBase f = new ViewComposerDomainAdministratorBase();
         return f;
      }
      public void setUpdates(IDictionary<string,object> updates) {
         this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
      }
      public ViewComposerDomainAdministratorBase getDataObject() {
        return vlsi;
      }
      public string getDomain() {
         return vlsi.Domain;
      }
      public string getUserName() {
         return vlsi.UserName;
      }
      public SecureString getPassword() {
         return vlsi.Password;
      }
      /// <summary>
      /// Writes the key prefix + "password". That key is "password" for a stand-alone helper and
      /// "base.password" when the helper was reached through a Spec or Info helper's getBaseHelper.
      /// </summary>
      public void setPassword(SecureString value) {
         vlsi.Password = value;
         updates[prefix + "password"] = vlsi.Password;
      }
   }

   /// <summary>
   /// Wraps the spec passed to ViewComposerDomainAdministrator_Create. Its VirtualCenter has only a
   /// getter, and its Base is edited through getBaseHelper or replaced with setBase or
   /// setBaseHelper.
   /// </summary>
   public class ViewComposerDomainAdministratorSpecHelper {
      private ViewComposerDomainAdministratorSpec vlsi;
      private string prefix;
      public IDictionary<string,object> updates;
      private ViewComposerDomainAdministratorBaseHelper wrappedBase;
      public ViewComposerDomainAdministratorSpecHelper():this(create(), null, null) {
      }
      public ViewComposerDomainAdministratorSpecHelper(ViewComposerDomainAdministratorSpec vlsi):this(vlsi, null, null) {
      }
      public ViewComposerDomainAdministratorSpecHelper(ViewComposerDomainAdministratorSpec vlsi, string prefix, IDictionary<string,object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
      }
      public static ViewComposerDomainAdministratorSpec create() {
         return new ViewComposerDomainAdministratorSpec {
            Base = ViewComposerDomainAdministratorBaseHelper.create(),
         };
      }
      public void setUpdates(IDictionary<string,object> updates) {
         this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
      }
      public ViewComposerDomainAdministratorSpec getDataObject() {
        return vlsi;
      }
      public VirtualCenterId getVirtualCenter() {
         return vlsi.VirtualCenter;
      }
      /// <summary>
      /// Builds the child helper once, on the same map and with prefix + "base.", and returns that
      /// cached helper on later calls. Returns null when the spec has no Base.
      /// </summary>
      public ViewComposerDomainAdministratorBaseHelper getBaseHelper() {
         if (vlsi.Base == null) { return null; }
         if (wrappedBase == null) {
            wrappedBase = new ViewComposerDomainAdministratorBaseHelper(vlsi.Base, prefix + "base.", updates);
         }
         return wrappedBase;
      }
      public void setBase(ViewComposerDomainAdministratorBase value) {
         vlsi.Base = value;
         // Clearing the cache stops getBaseHelper from returning a helper over the replaced
         // object.
         wrappedBase = null;
         updates[prefix + "base"] = vlsi.Base;
      }
      /// <summary>
      /// Caching a new helper over the adopted object on our map keeps later nested edits visible
      /// to update().
      /// </summary>
      public void setBaseHelper(ViewComposerDomainAdministratorBaseHelper value) {
         vlsi.Base = value.getDataObject();
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = new ViewComposerDomainAdministratorBaseHelper(vlsi.Base, prefix + "base.", updates);
         wrappedBase.setUpdates(updates);
      }
   }

   /// <summary>
   /// Wraps the Info that read returns and update sends; its Id selects the record the update
   /// applies to.
   /// </summary>
   public class ViewComposerDomainAdministratorInfoHelper {
      private ViewComposerDomainAdministratorInfo vlsi;
      private string prefix;
      public IDictionary<string,object> updates;
      private ViewComposerDomainAdministratorBaseHelper wrappedBase;
      public ViewComposerDomainAdministratorInfoHelper():this(create(), null, null) {
      }
      public ViewComposerDomainAdministratorInfoHelper(ViewComposerDomainAdministratorInfo vlsi):this(vlsi, null, null) {
      }
      public ViewComposerDomainAdministratorInfoHelper(ViewComposerDomainAdministratorInfo vlsi, string prefix, IDictionary<string,object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
      }
      public static ViewComposerDomainAdministratorInfo create() {
         return new ViewComposerDomainAdministratorInfo {
            Base = ViewComposerDomainAdministratorBaseHelper.create(),
         };
      }
      /// <summary>
      /// Starts from a blank Info with an empty Base and sets only the Id. This lets a caller
      /// change chosen fields and send just those through update without reading first.
      /// </summary>
      public ViewComposerDomainAdministratorInfoHelper(ViewComposerDomainAdministratorId id):this() {
         vlsi.Id = id;
      }
      public void setUpdates(IDictionary<string,object> updates) {
         this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
      }
      public ViewComposerDomainAdministratorInfo getDataObject() {
        return vlsi;
      }
      public ViewComposerDomainAdministratorId getId() {
         return vlsi.Id;
      }
      public ViewComposerDomainAdministratorBaseHelper getBaseHelper() {
         if (vlsi.Base == null) { return null; }
         if (wrappedBase == null) {
            wrappedBase = new ViewComposerDomainAdministratorBaseHelper(vlsi.Base, prefix + "base.", updates);
         }
         return wrappedBase;
      }
      public void setBase(ViewComposerDomainAdministratorBase value) {
         vlsi.Base = value;
         wrappedBase = null;
         updates[prefix + "base"] = vlsi.Base;
      }
      /// <summary>
      /// The given helper's data object is adopted and recorded whole under prefix + "base". A
      /// fresh child helper bound to this map replaces the cache, so later edits made through
      /// getBaseHelper are recorded here and not in the given helper's map.
      /// </summary>
      public void setBaseHelper(ViewComposerDomainAdministratorBaseHelper value) {
         vlsi.Base = value.getDataObject();
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = new ViewComposerDomainAdministratorBaseHelper(vlsi.Base, prefix + "base.", updates);
         wrappedBase.setUpdates(updates);
      }
   }

      /// <summary>
      /// The create, get, list, update and delete methods below forward their arguments to
      /// service.ViewComposerDomainAdministrator and return its result unchanged.
      /// </summary>
      public ViewComposerDomainAdministratorId ViewComposerDomainAdministrator_Create(Services service, ViewComposerDomainAdministratorSpec spec) {
          return service.ViewComposerDomainAdministrator.ViewComposerDomainAdministrator_Create(spec);
      }

      public ViewComposerDomainAdministratorInfo ViewComposerDomainAdministrator_Get(Services service, ViewComposerDomainAdministratorId id) {
          return service.ViewComposerDomainAdministrator.ViewComposerDomainAdministrator_Get(id);
      }

      public ViewComposerDomainAdministratorInfo[] ViewComposerDomainAdministrator_List(Services service, VirtualCenterId virtualCenter) {
          return service.ViewComposerDomainAdministrator.ViewComposerDomainAdministrator_List(virtualCenter);
      }

      public void ViewComposerDomainAdministrator_Update(Services service, ViewComposerDomainAdministratorId id, MapEntry[] updates) {
          service.ViewComposerDomainAdministrator.ViewComposerDomainAdministrator_Update(id, updates);
      }

      public void ViewComposerDomainAdministrator_Delete(Services service, ViewComposerDomainAdministratorId id) {
          service.ViewComposerDomainAdministrator.ViewComposerDomainAdministrator_Delete(id);
      }

      /// <summary>
      /// Each call returns a new reference with Type and Value both
      /// "ViewComposerDomainAdministrator".
      /// </summary>
      public ManagedObjectReference getMob() {
         ManagedObjectReference mor = new ManagedObjectReference();
         mor.Type = "ViewComposerDomainAdministrator";
         mor.Value = "ViewComposerDomainAdministrator";
         return mor;
      }
   }
}
