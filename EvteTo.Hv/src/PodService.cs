using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;
using ViewApi;

namespace EvteTo.Hv {
   /// <summary>
   /// Thin wrapper over the pod endpoint of the given Services handle. It holds no state, so one
   /// instance can serve any number of Services handles.
   /// </summary>
   public  class PodService  {



    /**
    * Create a helper class for PodInfo.
    * <P>
    * @param return a {@link PodInfoHelper}
    */
   public PodInfoHelper getPodInfoHelper() {
      return new PodInfoHelper();
   }



    /**
    * Gets the specified pod.
    * <P>
    * @param service handle to a {@link Services} object to use to make web
    *     service calls
    * @param entityId a {@link PodId} referencing the Pod
    * @return a a {@link PodInfoHelper} describing the requested pod
    * @throws ObjectNotFoundException thrown if the requested pod does not exist
    */
   public  PodInfoHelper read(Services service, PodId  entityId) {
      // A null result is passed back as null rather than wrapped, so callers must check read() for
      // null before using the helper.
      PodInfo pod =  Pod_Get(service, entityId);
      if (pod == null){
         return null;
      }
      // The helper starts with an empty update map, so reading a pod never queues changes for a
      // later update().
      return new PodInfoHelper(pod);
   }

    /**
    * Updates the state of a {@link PodInfoHelper}.
    * <P>
    *
    * @param service handle to a {@link Services} object to use to make web
    *     service calls
    * @param client helper object describing the pod to update
    * @throws InvalidArgumentException thrown if the
    *     {@link PodInfoHelper} references an invalid {@link PodInfo}
    */
   public  void update(Services service, PodInfoHelper client) {
         // An empty change map means no setter was called, so the round trip to the service is
         // skipped entirely.
         if (client.updates.Count == 0) {
                  return;
         }

         // Each tracked key, such as "displayName", becomes one MapEntry, so only properties
         // changed through setters reach the service.
         MapEntry[] updates = ClientUtils.getUpdates(client.updates);
         // The Id comes from the wrapped PodInfo, so a helper made with the no-argument
         // constructor has a null Id unless one was supplied; build it from a PodId or from
         // read().
         Pod_Update(service, client.getDataObject().Id, updates);
   }

   /**
    * Gets the specified pod.
    * <P>
    * @param id a reference to a {@link PodId}
    * @return a {@link PodInfo} describing the requested resource
    * @throws ObjectNotFoundException
    *    thrown if the requested resource does not exist
    */
   public  PodInfo Pod_Get(Services service, PodId id) {
      // The service call is made directly, so no null handling or retry happens at this layer.
      return service.Pod.Pod_Get(id);
   }

   /**
    * Get the list of all Pods in the system.
    * <P>
    * @return a list of {@link PodInfo} describing the
    *     various pods
    */
   public  PodInfo[] Pod_List(Services service) {
      return service.Pod.Pod_List();
   }

   /**
    * Updates a {@link PodInfo}.
    * <P>
    *
    * @param id a reference to {@link PodId} to update
    * @param updates a {@link MapEntry}[] describing the updates to be made
    * @throws InvalidArgumentException thrown if the
    *     {@link PodInfoHelper} references an invalid {@link PodInfo}
    */
   public  void Pod_Update(Services service, PodId id,
      MapEntry[] updates) {
      service.Pod.Pod_Update(id, updates);
   }

   /**
    * returns the Pod Service WSDL's MOID
    * @return Managed Object Reference object
    */
   public ManagedObjectReference getMob() {
      ManagedObjectReference moRef = new ManagedObjectReference();
      // Type and Value are both "Pod"; together they name the service object rather than any
      // single pod.
      moRef.Type = "Pod";
      moRef.Value = "Pod";
      return moRef;
   }



    /** Helper class for wrapping PodInfo objects
    * <P>
    * Helper class for PodInfo objects.  This class is provided to make working with
    * certain EJB operations easier.
    *
    * <P>Typically, when performing read like operations, the values returned
    * from the EJB implementation are what we want to operate against.
    * However, when dealing with write-like operations, typically we don't
    * want to write the entire object back down to the EJB since this will
    * may unintentional cause concurrency problems.  Instead, we want only to
    * particular properties that we know we've changed.  PodInfoHelper
    * makes this easier to do by keeping track of the property changes that
    * are made to PodInfo.  This information can then be gathered and
    * passed to the appropriate update call when we're ready to write out
    * back to the EJB.
    *
    * <P>Read-like operations:
    * <PRE>
    *   PodInfo info = endpoint.get();
    *   PodInfoHelper infoHelper = new PodInfoHelper(info);
    * </PRE>
    * <P>
    * Write-like operations:
    * <PRE>
    *   PodInfoHelper infoHelper = new PodInfoHelper();
    *   infoHelper.setXXX(newValue);
    *   endpoint.update(infoHelper);
    * </PRE>
    * <P>
    */
   public class PodInfoHelper  {
      /// <summary>
      /// The wrapped data object; setters write through to it and also record the change in
      /// updates.
      /// </summary>
      private PodInfo vlsi;
      /// <summary>
      /// Prepended to every update key; empty for a top-level helper, or a dotted path such as
      /// "globalPolicies." for a nested one.
      /// </summary>
      private string prefix;
      /// <summary>
      /// Maps a property path to its new value. Repeated sets of one property overwrite its entry,
      /// so only the last value is sent. The map is public and may be shared with nested helpers.
      /// </summary>
      public IDictionary<string, object> updates;

      /**
       * Construct a new helper wrapper around the underlying PodInfo
       *
       */
      public  PodInfoHelper() : this( create(), null, null) {
      }
      /**
       * Construct a new helper wrapper around the underlying PodInfo
       *
       * @param vlsi the interface object managed by this
       * helper class
       */
      public  PodInfoHelper(PodInfo vlsi) : this(vlsi, null, null) {
      }

      /**
       * Package private for internal use by helper objects stitched together to
       * multiple levels of object depth
       */
      public  PodInfoHelper(PodInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         // A null prefix becomes "" so key building never yields a leading "null".
         this.prefix = prefix == null ? "" : prefix;
         // A supplied map is used as is rather than copied, so changes made through this helper
         // appear in the caller's map.
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      /**
       * Create a new instance of the managed inteface object
       * @return new instance of PodInfo
       */
      public static PodInfo create() {
         PodInfo vlsi = new PodInfo();
         return vlsi;
      }

      public  PodInfoHelper(PodId id) : this() {
         // Sets Id directly without recording an update, because the Id selects the pod to change
         // and is not itself a change.
         vlsi.Id = id;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         // Replacing the map drops every change recorded so far; null starts a new empty map.
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
/**
       * Get the underlying data object managed by this helper object.
       *
       * Typically, callers will use this method to get the underlying
       * data object to pass to an operation (such as update).
       *
       * @return a PodInfo containing the various attribute values.
       */

      public  PodInfo getDataObject() {
         // Returns the live object, not a copy, so edits made to it directly bypass change
         // tracking.
         return vlsi;
      }
       /**
        * Get the value of the <code> id </code> field.
        * <br> Indentifies the pod
       * @return  id {@link com.evteto.vdi.vlsi.xsd._20080825.PodId} The <code> id </code> value
       */
      public  PodId getId() {
         return vlsi.Id;
      }



       /**
        * Get the value of the <code> site </code> field.
        * <br> The id of the site to which the pod belongs
       * @return  site {@link com.evteto.vdi.vlsi.xsd._20080825.SiteId} The <code> site </code> value
       */
      public  SiteId getSite() {
         return vlsi.Site;
      }
       /**
        * Set the value of the <code> site </code> field
        * <br> The id of the site to which the pod belongs
       *
       * @param value value to set the <code> site </code> to.
       */
       public  void setSite(SiteId value) {
          vlsi.Site = value;
          // The key is the camel-case wire name plus the prefix, for example "site" at top level.
          updates[prefix + "site"] = vlsi.Site;
      }

       /**
        * Get the value of the <code> displayName </code> field.
        * <br> Name to show in user interface
       * @return  displayName {@link java.lang.String} The <code> displayName </code> value
       */
       public  string getDisplayName() {
          return vlsi.DisplayName;
      }
       /**
        * Set the value of the <code> displayName </code> field
        * <br> Name to show in user interface
       *
       * @param value value to set the <code> displayName </code> to.
       */
       public  void setDisplayName(string value) {
          vlsi.DisplayName = value;
          updates[prefix + "displayName"] = vlsi.DisplayName;
      }

       /**
        * Get the value of the <code> description </code> field.
        * <br> Description to show in user interface
       * @return  description {@link java.lang.String} The <code> description </code> value
       */
       public  string getDescription() {
          return vlsi.Description;
      }
       /**
        * Set the value of the <code> description </code> field
        * <br> Description to show in user interface
       *
       * @param value value to set the <code> description </code> to.
       */
       public  void setDescription(string value) {
          vlsi.Description = value;
          updates[prefix + "description"] = vlsi.Description;
      }

       /**
        * Get the value of the <code> localPod </code> field.
        * <br> True if pod is local to this connection server
       * @return  localPod value The <code> localPod </code> value
       */
       public  bool getLocalPod() {
          // No setter exists for LocalPod, so it is never included in an update.
          return vlsi.LocalPod;
      }

       /**
        * Get the value of the <code> endpoints </code> field.
        * <br> A collection of pod endpoint ids
       * @return  endpoints {@link com.evteto.vdi.vlsi.xsd._20080825.PodEndpointId;} The <code> endpoints </code> value
       */
       public  List<PodEndpointId> getEndpoints() {
          // A fresh list is returned on each call, so adding to it does not change the pod; a null
          // array yields an empty list, never null.
          List<PodEndpointId> returnList = new List<PodEndpointId>();
          if (vlsi.Endpoints == null) { return returnList;}
          foreach(PodEndpointId ele in vlsi.Endpoints){
      returnList.Add(ele);
          }
          return returnList;
      }

       /**
        * Get the value of the <code> activeGlobalEntitlements </code> field.
        * <br> A collection of active global entitlement ids
       * @return  activeGlobalEntitlements {@link com.evteto.vdi.vlsi.xsd._20080825.GlobalEntitlementId;} The <code> activeGlobalEntitlements </code> value
       */
       public  List<GlobalEntitlementId> getActiveGlobalEntitlements() {
          List<GlobalEntitlementId> returnList = new List<GlobalEntitlementId>();
          if (vlsi.ActiveGlobalEntitlements == null) { return returnList;}
          foreach(GlobalEntitlementId ele in vlsi.ActiveGlobalEntitlements){
      returnList.Add(ele);
          }
          return returnList;
      }

       /**
        * Get the value of the <code> activeGlobalApplicationEntitlements </code> field.
        * <br> A collection of active global application entitlement ids
       * @return  activeGlobalApplicationEntitlements {@link com.evteto.vdi.vlsi.xsd._20080825.GlobalApplicationEntitlementId;} The <code> activeGlobalApplicationEntitlements </code> value
       */
       public  List<GlobalApplicationEntitlementId> getActiveGlobalApplicationEntitlements() {
          List<GlobalApplicationEntitlementId> returnList = new List<GlobalApplicationEntitlementId>();
          if (vlsi.ActiveGlobalApplicationEntitlements == null) { return returnList;}
          foreach(GlobalApplicationEntitlementId ele in vlsi.ActiveGlobalApplicationEntitlements){
      returnList.Add(ele);
          }
          return returnList;
      }
   }}
}
